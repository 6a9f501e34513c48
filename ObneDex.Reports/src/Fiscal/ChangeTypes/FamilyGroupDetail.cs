/*
 * Assigns fixed numbers to family-group settings. Two runs of values are defined: 1 to 20 and 30
 * to 40.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum FamilyGroupDetail
    {
        Text1 = 1,
        Text2 = 2,
        TaxClass = 3,
        TakeAwayTaxClass = 4,
        MajorGroup = 5,
        EmployeeTrackingGroup = 6,
        SortGroup = 7,
        Price1 = 8,
        Price2 = 9,
        PriceTakeAway = 10,
        Disabled = 11,
        RequiredCondiment = 12,
        PriceEntry = 13,
        DirectMultiplication = 14,
        Subtotal = 15,
        Function = 16,
        NuberOfDigitsPriceEntry = 17,
        DefaultPrinterValue1 = 18,
        RedirectPrinterValue1 = 19,
        TypeOfReceipt = 20,
        /// <summary>
        /// Numbering jumps here from TypeOfReceipt (20) to 30. Casting 21 to 29 gives values with
        /// no name, and Enum.IsDefined returns false for them.
        /// </summary>
        UnitOfMeasure = 30,
        StockOnHand = 31,
        ParStock = 32,
        DefaultPrinterValue2 = 33,
        RedirectPrinterValue2 = 34,
        Price4 = 35,
        Price5 = 36,
        Price6 = 37,
        Price7 = 38,
        Price8 = 39,
        Price9 = 40
    }
}
