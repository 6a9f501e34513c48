/*
 * Numbers the GCP guest-check layout options from 1 to 23. Net and Service are in the opposite
 * order from the guest-check enum.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintLayoutReceiptGuestCheckGcpDetail
    {
        StartLogo = 1,
        EndLogo = 2,
        Tablenumber = 3,
        EmployeeName = 4,
        PosNumber = 5,
        Time = 6,
        PrintBalance = 7,
        Tax = 8,
        /// <summary>
        /// Net (9) comes before Service (10) here, but in the guest-check enum Service (11) comes
        /// before Net (12).
        /// </summary>
        Net = 9,
        Service = 10,
        Total = 11,
        SinglePrice = 12,
        SingleRevenues = 13,
        BillingAmount = 14,
        PrintSum = 15,
        PluNumber = 16,
        PrintExchangeRate = 17,
        NoReceiptOnSubBon = 18,
        SubTotalReceiptWithBottomLine = 19,
        PrintGermanTaxTrailer = 20,
        NumberOfLinesGermanTaxTrailer = 21,
        NumberOfGuest = 22,
        BalanceOnSubtotalReceipt = 23
    }
}
