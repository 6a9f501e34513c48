/*
 * Numbers the receipt layout options from 1 to 41 without gaps. StartLogo and EndLogo are 1 and 2
 * here, as they are in the add-on, guest-check and GCP layout enums. Most other shared names
 * differ between them: PriceOnPosBons is 38 here but 17 in the add-on enum, and Tablenumber is 3
 * here but 5 in the guest-check enum.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintLayoutReceiptDetail
    {
        StartLogo = 1,
        EndLogo = 2,
        Tablenumber = 3,
        TablenumberAtEnd = 4,
        EmployeeName = 5,
        PosNumber = 6,
        Time = 7,
        Tax = 8,
        Service = 9,
        Net = 10,
        Total = 11,
        SingleRevenues = 12,
        PluNumber = 13,
        PriceOnKitchenBon = 14,
        Subtotal = 15,
        TransferWithoutBon = 16,
        PrintDisabled = 17,
        CopyAccumulativeBon = 18,
        ChainBonaccumulated = 19,
        PrintExchangeRate = 20,
        ChronlogicalAddOn = 21,
        SortGroupAddOn = 22,
        CutAtChangeSortGroup = 23,
        WithInkrementalBonCounter = 24,
        BonNumberWithoutItemCounter = 25,
        SeperatingLineOnPosBon = 26,
        SeperatingLineOnKitchenBon = 27,
        ExternBonsOnAbsToo = 28,
        ExternTaBonsOnAbsToo = 29,
        ExternDoubleBonsOnAbs = 30,
        AddOnButtonNotLikeSingleBon = 31,
        /// <summary>
        /// Listed among the other receipt options with the next value in the run. Inserting a
        /// member before it would not shift its number, because every value is explicit.
        /// </summary>
        MaxBonCount = 32,
        BonOffValidForOneBon = 33,
        BonOnOffAsButton = 34,
        BonOffOnlyOnPosPrinter = 35,
        WithDispenserBon = 36,
        NumberOfGuest = 37,
        PriceOnPosBons = 38,
        NameOfPrintDestinationOnBon = 39,
        StornoRedOrInvertedOnBon = 40,
        RedOrInvertedAtZstorno = 41
    }
}
