/*
 * Numbers the employee report print options from 1 to 8 without gaps.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintEmployeeReportDetail
    {
        Void = 1,
        Private = 2,
        ZeroSkip = 3,
        ManualBill = 4,
        OpenTablesRooms = 5,
        SalesTotalsTable = 6,
        SalesTotalsFastTrans = 7,
        NoPostToTotalItems = 8
    }
}
