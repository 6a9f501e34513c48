/*
 * Numbers the general report layout options from 1 to 18 without gaps. Its logo entry, SartLogo,
 * is 15, unlike StartLogo (1) in the layout enums.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintLayoutReoportGeneralDetail
    {
        CountInReports = 1,
        StockInFamItemReport = 2,
        StockInMenuItemReport = 3,
        ZeroskipInMenuFamItemReport = 4,
        ShortReceiptReport = 5,
        StockEmployeeInReceiptReport = 6,
        ReactivatedTableInTableRoomReport = 7,
        ManuallyReceiptInTableRoomReport = 8,
        RetourInFinanceEmployeeReport = 9,
        ChainReportPartialCut = 10,
        ZKeyWithStorno = 11,
        Cain10WithoutPrintInZ = 12,
        MonthlyReportInX = 13,
        Time = 14,
        /// <summary>
        /// Holds 15. It is not the same number as StartLogo (1) in the receipt, add-on and
        /// guest-check enums.
        /// </summary>
        SartLogo = 15,
        TableReportWithCustomerAddress = 16,
        ReportPrinterXZ = 17,
        DraftPrint = 18
    }
}
