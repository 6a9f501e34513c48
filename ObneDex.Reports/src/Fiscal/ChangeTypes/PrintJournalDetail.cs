/*
 * Numbers the journal print options from 1 to 8. Private and ManualBill share names with other
 * enums but have their own values here.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintJournalDetail
    {
        SingleItemsInAddOnReceipt = 1,
        Private = 2,
        ManualBill = 3,
        TrainingEmployee = 4,
        StockEmployee = 5,
        PrintReceiptNumberInBottomLine = 6,
        PrintGuestCheckComplete = 7,
        IfCheckAmountIsOver = 8
    }
}
