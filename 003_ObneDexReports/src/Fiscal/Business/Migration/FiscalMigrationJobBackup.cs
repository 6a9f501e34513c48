using System;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public class FiscalMigrationJobBackup : MigrationJobBase
    {
        public FiscalMigrationJobBackup(FiscalMigrator migrator): base(migrator)
        {

        }

        /// <summary>
        /// Returns an empty string and ignores its arguments.
        /// </summary>
        public override string DoJob(params object[] notUsed)
        {
   
            return String.Empty;
        }
    }
}
