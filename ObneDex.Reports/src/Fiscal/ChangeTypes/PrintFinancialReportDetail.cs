/*
 * Numbers the financial report print options from 1 to 15 without gaps. The values are fixed
 * explicitly.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintFinancialReportDetail
    {
        DirectVoid = 1,
        PositionVoid = 2,
        ZModeVoid = 3,
        TotalVoid = 4,
        TenderQuantity = 5,
        GrandTotal = 6,
        HeaderLogo = 7,
        BonNumbers = 8,
        Z1Daily = 9,
        Z2Monthly = 10,
        FinanceReportCounter = 11,
        Private = 12,
        TakeAway = 13,
        SalesTotalsTable = 14,
        SalesTotalsFastTrans = 15
    }
}
