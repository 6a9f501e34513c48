/*
 * Numbers the report chain fields, from 1 to 3.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum ReportChainDetail
    {
        ReportNumber = 1,
        FromValue = 2,
        ToValue = 3
    }
}
