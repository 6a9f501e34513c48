/*
 * Defines a migration job: a GUID that identifies it, the FiscalMigrator it belongs to, and DoJob,
 * which takes any number of arguments and returns a string.
 */
using System;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public interface IAmMigrationJob
    {
        Guid JobGuid
        {
            get;
        }

        FiscalMigrator Migrator
        {
            get;
        }

        string DoJob(params object[] data);
    }
}
