/*
 * Numbers the guest-check layout options from 1 to 24. Many names repeat those in the GCP variant
 * with different values. Tablenumber is 5 here but 3 there, so a number only makes sense together
 * with its enum.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintLayoutGuestCheckDetail
    {
        StartLogo = 1,
        EndLogo = 2,
        StartPicture = 3,
        EndPicture = 4,
        Tablenumber = 5,
        EmployeeName = 6,
        PosNumber = 7,
        Time = 8,
        PrintBalance = 9,
        Tax = 10,
        Service = 11,
        Net = 12,
        Total = 13,
        SingleRevenues = 14,
        ReceiptTotoal = 15,
        FullAmount = 16,
        PluNumber = 17,
        PrintExchangeRate = 18,
        NoReceiptOnSubBon = 19,
        SubTotalReceiptWithBottomLine = 20,
        PrintGermanTaxTrailer = 21,
        NumberOfLinesGermanTaxTrailer = 22,
        NumberOfGuest = 23,
        BalanceOnSubtotalReceipt = 24
    }
}
