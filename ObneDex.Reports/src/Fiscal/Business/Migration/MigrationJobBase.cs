/*
 * Base for migration jobs: it keeps the FiscalMigrator a job works against and gives each instance
 * a new Guid when constructed; subclasses implement DoJob and decide what its arguments and
 * returned string mean.
 */
using System;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public abstract class MigrationJobBase : IAmMigrationJob
    {

        protected Guid _jobGuid;
        protected FiscalMigrator _migrator;

        #region IAmMigrationJob Members

        public abstract string DoJob(params object[] data);

        public Guid JobGuid
        {
            get 
            {
                return _jobGuid;
            }
        }

        public FiscalMigrator Migrator
        {
            get 
            {
                return _migrator;
            }
        }

        #endregion

        public MigrationJobBase(FiscalMigrator migrator)
        {
            _jobGuid = Guid.NewGuid();
            _migrator = migrator;
        }
    }

}
