/*
 * Fills the ChangeTable in the migrator's SQLite database from the fiscal data the migrator finds.
 * DoJob splits the InoFormat and InoDump data into init, before and after sets by file name. It
 * creates and indexes ChangeTable, then inserts rows in a fixed order: the init rows, then the
 * before/after pair results, then rows taken straight from Change data. Each before/after pair is
 * loaded into the temporary tables BeforeTable and AfterTable, and the new, deleted and changed
 * rows are read back through FiscalSqLite queries and appended to ChangeTable. A failing item adds
 * a line to the returned error string, and missing init data asks the user whether to abort.
 */
using System;
using System.Collections.Generic;
using ObneDex.Tools.DataTableTools;
using ObneDex.Tools.SQLiteDB;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Reports.Fiscal.Data;
using System.Data;
using System.Windows.Forms;
using Cis;
using ObneDex;
using ObneDex.Reports.Properties;
using Microsoft.Reporting.WinForms;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public class FiscalMigrationJobChange : MigrationJobBase
    {
        /// <summary>
        /// Property names left out whenever DataTableMethods turns FiscalChangeData objects into
        /// tables; every conversion passes this same list, so the schema and the filled tables get
        /// matching columns.
        /// </summary>
        private string[] _blackList = {"Pk", "DateStr", "TimeStr", "DateTimeStr", "Ok","Line","FieldName"};

        /// <summary>
        /// TableName of change table in given connectionString.
        /// </summary>
        private string _changeTableName = "ChangeTable";

        /// <summary>
        /// TableName of before in given connectionString.
        /// </summary>
        private string _beforeTableName = "BeforeTable";

        /// <summary>
        ///  TableName of after table in given connectionString.
        /// </summary>
        private string _afterTableName = "AfterTable";

        /// <summary>
        /// Only hands the migrator to the base class; it supplies the connection string and the
        /// fiscal data lookups.
        /// </summary>
        public FiscalMigrationJobChange(FiscalMigrator migrator)
            : base(migrator)
        {
        }

        #region IAmMigrationJob Members

        /// <summary>
        /// fills the change table from init, before/after and change data
        /// </summary>
        /// <param name="notUsed">not used</param>
        /// <returns>Error Strings</returns>
        public override string DoJob(params object[] notUsed)
        {
            FiscalData[] inoFiles = _migrator.FindAllFiscalData(FiscalDataType.InoFormat);
            FiscalData[] dumpFiles = _migrator.FindAllFiscalData(FiscalDataType.InoDump);
            FiscalData[] changesFiles = _migrator.FindAllFiscalData(FiscalDataType.Change);

            // Matching is a substring test on the name without extension, so a file named like
            // "fs20080413_x_before" lands in the before set; a name holding two of the markers
            // would land in both sets.
            FiscalData[] FormatInit = this.FindFiscalDataFromFileNameWithOutExtension(inoFiles, @"_init");
            FiscalData[] FormatChangeBefore = this.FindFiscalDataFromFileNameWithOutExtension(inoFiles, "_before");
            FiscalData[] FormatChangeAfter = this.FindFiscalDataFromFileNameWithOutExtension(inoFiles, "_after");

            FiscalData[] DumpInit = this.FindFiscalDataFromFileNameWithOutExtension(dumpFiles, "_init");
            FiscalData[] DumpChangeBefore = this.FindFiscalDataFromFileNameWithOutExtension(dumpFiles, "_before");
            FiscalData[] DumpChangeAfter = this.FindFiscalDataFromFileNameWithOutExtension(dumpFiles, "_after");

            // One default FiscalChangeData is converted only to get ChangeTable's column layout
            // before any real rows exist.
            DataTable change = DataTableMethods.GetDataTableFromObjects(_changeTableName, _blackList, new FiscalChangeData());
            
            // Pk is passed as the key column here, unlike the temporary before/after tables.
            SQLiteGeneralQueries.CreateSQLiteTable(_migrator.ConnectionString, change, "Pk");
            // These index column sets are repeated on BeforeTable and AfterTable.
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "ChangeIndexIdent", change.TableName, "Code", "Id", "Detail1", "Detail2", "Detail3");            
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "ChangeIndexDate", change.TableName, "Date");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "ChangeIndexBig", change.TableName, "Date", "Code", "Id", "Detail1", "Detail2", "Detail3");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "ChangeIndexPk", change.TableName, "Pk");

            // errors collects the per-item messages returned to the caller; tmpErrors only names
            // the init sources that are missing.
            string errors = String.Empty;
            string tmpErrors = String.Empty;
            
            // create changes from _init
            if (FormatInit.Length > 0)
                CreateChangeFromInit(FormatInit[0]);
            else
                tmpErrors = "formatInit ";
            
            // Only the first matching init entry of each kind is used, even if several file names
            // contain "_init".
            if (DumpInit.Length > 0)
                CreateChangeFromInit(DumpInit[0]);
            else
                tmpErrors += "dumpInit ";
            
            // With both inits missing, tmpErrors is "formatInit dumpInit ". Answering No throws
            // with that text and stops the job; answering Yes records it as a single line and
            // continues.
            if(tmpErrors != String.Empty)
            {
                DialogResult dr = Log.MsgBoxYesNo(Resources.strInitFailure);
                if(dr == DialogResult.No)
                    throw new Exception(tmpErrors);
                else
                    errors += "DefinitionChangeFailure " + tmpErrors + " :   missing\n";
            }
            
            //create Changes from Doc before And after
            foreach(FiscalData fiscalData in FormatChangeBefore)
            {
                // Each pair has its own try, so one failing pair only adds a message and the
                // remaining pairs still run.
                try
                {
                    FiscalData after = this.FindPair(fiscalData, FormatChangeAfter);
                    CreateChangeFromDump(fiscalData, after);
                }
                catch (Exception ex)
                {
                    errors += "DefinitionChangeFailure " + fiscalData.Foldername + " :   " + ex.Message + "\n";
                }
            }
            
            // Dump pairs go through the same path as format pairs, one at a time, because both use
            // the same two temporary table names.
            foreach(FiscalData fiscalData in DumpChangeBefore)
            {
                try
                {
                    FiscalData after = this.FindPair(fiscalData, DumpChangeAfter);
                    CreateChangeFromDump(fiscalData, after);
                }
                catch (Exception ex)
                {
                    errors += "DefinitionChangeFailure " + fiscalData.Foldername + " :   " + ex.Message + "\n";
                }
            }
            
            //create change from DOC change
            foreach (FiscalData fiscalData in changesFiles)
            {
                // Change data needs no pairing; its rows are appended to ChangeTable as they are.
                try
                {
                    this.CreateChange(fiscalData);
                }
                catch (Exception ex)
                {
                    errors += "DefinitionChangeFailure " + fiscalData.Foldername + " :   " + ex.Message + "\n";
                }
            }
               
            // An empty string means every step succeeded or nothing was found to process.
            return errors;
        }
       
        /// <summary>
        /// Builds ChangeTable rows from one init entry and appends them. It returns false without
        /// writing when the collection yields no items; DoJob ignores the result.
        /// </summary>
        private bool CreateChangeFromInit(FiscalData init)
        {
            FiscalChangeDataCollection initChangeData = new FiscalChangeDataCollection(true);
            initChangeData.Add(init);
            if (initChangeData.Count <= 0) return false;
            DataTable initChangeTable = DataTableMethods.GetDataTableFromObjects(_changeTableName, _blackList, initChangeData.Items.ToArray());
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, initChangeTable);
            return true;
        }

        /// <summary>
        /// Same as CreateChangeFromInit, but it uses the collection's parameterless constructor for
        /// data of the Change type.
        /// </summary>
        private bool CreateChange(FiscalData change)
        {
            FiscalChangeDataCollection beforeChangeData = new FiscalChangeDataCollection();
            beforeChangeData.Add(change);
            if (beforeChangeData.Count <= 0) return false;
            
            DataTable beforeChangeTable = DataTableMethods.GetDataTableFromObjects(_changeTableName, _blackList, beforeChangeData.Items.ToArray());
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, beforeChangeTable);
            return true;
        }

        /// <summary>
        /// Returns false before touching the database if either side yields no items. Otherwise
        /// both sides are written to BeforeTable and AfterTable, and the three query results are
        /// appended to ChangeTable.
        /// </summary>
        private bool CreateChangeFromDump(FiscalData before, FiscalData after)
        {  
            FiscalChangeDataCollection beforeChangeData = new FiscalChangeDataCollection();
            FiscalChangeDataCollection afterChangeData = new FiscalChangeDataCollection();
            beforeChangeData.Add(before);
            afterChangeData.Add(after);
            if (beforeChangeData.Count <= 0 || afterChangeData.Count <= 0) return false;
            DataTable beforeChangeTable = DataTableMethods.GetDataTableFromObjects(_beforeTableName, _blackList, beforeChangeData.Items.ToArray());
            DataTable afterChangeTable = DataTableMethods.GetDataTableFromObjects(_afterTableName, _blackList, afterChangeData.Items.ToArray());

            
            // The finally drops both temporary tables whether or not a step fails, because every
            // pair reuses the names BeforeTable and AfterTable.
            try
            {
            SQLiteGeneralQueries.CreateSQLiteTable(_migrator.ConnectionString, beforeChangeTable);
            SQLiteGeneralQueries.CreateSQLiteTable(_migrator.ConnectionString, afterChangeTable);
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, beforeChangeTable);
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, afterChangeTable);

            // The indexes are built after the tables are filled, on the same column sets as
            // ChangeTable.
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "BeforeIndexIdent", beforeChangeTable.TableName, "Code", "Id", "Detail1", "Detail2", "Detail3");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "BeforeIndexDate", beforeChangeTable.TableName, "Date");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "BeforeIndexBig", beforeChangeTable.TableName, "Date", "Code", "Id", "Detail1", "Detail2", "Detail3");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "AfterIndexIdent", afterChangeTable.TableName, "Code", "Id", "Detail1", "Detail2", "Detail3");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "AfterIndexDate", afterChangeTable.TableName, "Date");
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "AfterIndexBig", afterChangeTable.TableName, "Date", "Code", "Id", "Detail1", "Detail2", "Detail3");
           
           
            
            // These queries run only once both temporary tables are filled and indexed.
            DataTable tmpAdded = FiscalSqLite.SelectAllNew(_migrator.ConnectionString);
            DataTable tmpDeleted = FiscalSqLite.SelectAllDeleted(_migrator.ConnectionString);
            DataTable tmpChanged = FiscalSqLite.SelectAllChanged(_migrator.ConnectionString);
            // The fill call writes to the table named by TableName, so all three results are
            // renamed to land in ChangeTable.
            tmpAdded.TableName = tmpDeleted.TableName = tmpChanged.TableName = _changeTableName;

            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, tmpAdded);
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, tmpDeleted);
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, tmpChanged);

            
            }
            finally
            {
            SQLiteGeneralQueries.DropTable(_migrator.ConnectionString, beforeChangeTable.TableName);
            SQLiteGeneralQueries.DropTable(_migrator.ConnectionString, afterChangeTable.TableName);
            }

            return true;
            


        }

        

        /// <summary>
        /// Keeps the input order and returns an empty array when nothing matches.
        /// </summary>
        private FiscalData[] FindFiscalDataFromFileNameWithOutExtension(FiscalData[] data, string toFind)
        {
            List<FiscalData> list = new List<FiscalData>(data);
            List<FiscalData> find = list.FindAll((FiscalData fd) =>
                fd.FileNameWithoutExtension.Contains(toFind));
            return find.ToArray();
        }

        private FiscalData FindPair(FiscalData aSingle, FiscalData[] mayBeAPartner)
        {
             //every Change Pair has same foldername, e.G.
            //1. fs2008041317291820_printcopy_before
            //2. fs2008041317291820_printcopy_after

            string familyName = aSingle.FileNameWithoutExtension.Replace("_after", String.Empty).Replace("_before", String.Empty);
            // Returns the first candidate whose name contains the family name, or null when none
            // does.
            List<FiscalData> list = new List<FiscalData>(mayBeAPartner);
            return list.Find((FiscalData fd) =>
                fd.FileNameWithoutExtension.Contains(familyName));
        }
        #endregion
    }
}
