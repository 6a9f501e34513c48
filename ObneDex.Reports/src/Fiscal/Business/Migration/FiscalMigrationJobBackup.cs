using System;
using System.IO;
using ObneDex.Reports.Fiscal.Data;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public class FiscalMigrationJobBackup : MigrationJobBase
    {
        public FiscalMigrationJobBackup(FiscalMigrator migrator): base(migrator)
        {

        }

        /// <summary>
        /// Copies each backed-up INO of the stick into BackupInos and writes beside it, in a folder
        /// of its name, inoFormat.fis: the clear text of the definitions the register recorded with
        /// it (the format file of the same date; empty if there is none), which the backup view
        /// shows as details. Returns one line per INO that failed.
        /// </summary>
        public override string DoJob(params object[] notUsed)
        {
            FiscalData[] formats = _migrator.FindAllFiscalData(FiscalDataType.InoFormat);
            string errors = String.Empty;
            foreach (FiscalData ino in _migrator.FindAllFiscalData(FiscalDataType.Ino))
            {
                try
                {
                    ino.CopyFile(_migrator.FiscalDestBackupPath + "\\" + ino.FileName);
                    FiscalData format = Array.FindLast(formats, f => f.DateAndTime == ino.DateAndTime && !f.FileName.Contains("_before"));
                    string fisPath = _migrator.FiscalDestBackupPath + "\\" + ino.FileNameWithoutExtension + "\\inoFormat.fis";
                    Directory.CreateDirectory(Path.GetDirectoryName(fisPath));
                    File.WriteAllText(fisPath, format != null && format.Decrypt() ? format.ValueText : String.Empty);
                }
                catch (Exception e)
                {
                    errors += "BackupFailure " + ino.Foldername + " :   " + e.Message + "\n";
                }
            }
            return errors;
        }
    }
}
