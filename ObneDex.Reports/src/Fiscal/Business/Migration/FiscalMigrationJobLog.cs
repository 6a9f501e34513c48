using System;
using System.Collections.Generic;
using ObneDex.Tools.DataTableTools;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Tools.SQLiteDB;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    /// <summary>
    /// Datenbankaufbau-Klasse fuer FiscalLog-Datei
    /// </summary>
    public class FiscalMigrationJobLog : MigrationJobBase
    {
        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public FiscalMigrationJobLog(FiscalMigrator migrator)
            : base(migrator)
        {

        }

        /// <summary>
        /// Datenbankaufbau
        /// </summary>
        /// <returns></returns>
        public override string DoJob(params Object[] notUsed)
        {
            // Reads all log-type fiscal records through the migrator; the collection just gathers
            // them for the table builder.
            var data = _migrator.FindAllFiscalData(FiscalDataType.Log);
            var flcDataColl = new FiscalChangeDataCollection();
            flcDataColl.AddRange(data);

            // These property names are left out of the table; every other public property of the
            // items becomes a column. The names match case-sensitively, so "PK" leaves out nothing
            // (the property is Pk); that column is removed below instead.
            var flcProperties = new string[] { "PK", "DateStr", "TimeStr", "DateTimeStr", "Ok", "Line", "FieldName" };
            var flcTable = DataTableMethods.GetDataTableFromObjects("Log", flcProperties, flcDataColl.Items.ToArray());
            // A null table means nothing could be built, so no database table or index is created.
            if (flcTable == null)
            {
                return String.Empty;
            }

            // PK is removed before creation so CreateSQLiteTable can add its own key column named
            // "PK" and the filled data does not collide with it.
            flcTable.Columns.Remove("PK");
            SQLiteGeneralQueries.CreateSQLiteTable(_migrator.ConnectionString, flcTable, "PK");
            SQLiteGeneralQueries.FillDataToSQLiteTable(_migrator.ConnectionString, flcTable);
            // The index runs after the fill, so inserts do not update it row by row.
            SQLiteGeneralQueries.CreateIndex(_migrator.ConnectionString, "LogIndexIdent", flcTable.TableName, new string[] { "Code", "Id", "Detail1", "Detail2", "Detail3" });

            return String.Empty;
        }
    }
}
