/*
 * Copies every journal-type fiscal data file that the migrator finds into its journal destination
 * folder, one file at a time. A failed copy does not stop the loop. Its message is added as one
 * line, together with the folder name, to the returned text, so an empty string means every copy
 * succeeded.
 */
using System;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public class FiscalMigrationJobJournal : MigrationJobBase
    {
        public FiscalMigrationJobJournal(FiscalMigrator migrator)
            : base(migrator)
        {
        }

        #region IMigrationJob Members

        /// <summary>
        /// Copies journal files to the fiscal journal destination path
        /// </summary>
        /// <param name="notUsed">Value not used</param>
        /// <returns>Erroroutput during transfer</returns>
        public override string DoJob(params object[] notUsed)
        {
            Fiscal.Data.FiscalData[] fiscalDatas = _migrator.FindAllFiscalData(FiscalDataType.Journal);
            string JournalError = string.Empty;

            foreach (ObneDex.Reports.Fiscal.Data.FiscalData data in fiscalDatas)
            {
                try          
                {
                    // The destination is the journal path joined to the file's own name with a
                    // backslash, so the copy keeps its file name.
                    data.CopyFile(_migrator.FiscalDestJournalPath + "\\" + data.FileName);
                }
                catch (Exception e)
                {
                    JournalError += "JournalFailure " + data.Foldername + " :   " + e.Message + "\n";
                }
            }
            return JournalError;
        }
        #endregion
    }
}
