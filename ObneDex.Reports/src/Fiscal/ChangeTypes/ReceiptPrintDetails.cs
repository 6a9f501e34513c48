/*
 * Numbers the order receipt print options from 1 to 15 without gaps. Every name starts with Order,
 * and the values are fixed explicitly.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum ReceiptPrintDetails
    {
        OrderHeaderLogo = 1,
        OrderFooterLogo = 2,
        OrderTableNuberOnHeader = 3,
        OrderTableNuberOnFooter = 4,
        OrderEmployeeName = 5,
        OrderSuNumber = 6,
        OrderTime = 7,
        OrderTax = 8,
        OrderService = 9,
        OrderNet = 10,
        OrderTotal = 11,
        OrderSingleRevenue = 12,
        OrderMenuItemNumber = 13,
        OrderRemotePrnPrice = 14,
        OrderSubtotals = 15
    }
}
