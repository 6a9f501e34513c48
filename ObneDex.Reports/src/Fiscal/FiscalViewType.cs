/*
 * Numbers the fiscal views from 0 to 4: Log, Journal, Report, Change and Backup.
 */
namespace ObneDex.Reports.Fiscal
{
    public enum FiscalViewType
    {
        Log = 0,
        Journal = 1,
        Report = 2,
        Change = 3,
        Backup = 4
    }
}
