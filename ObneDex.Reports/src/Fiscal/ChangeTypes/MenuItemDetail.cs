/*
 * Assigns fixed numbers to menu-item settings. Values 1 to 27 and 31 to 42 are defined. Second
 * printer and selection-window values sit in the upper range, apart from their first counterparts.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum MenuItemDetail
    {
        Text1 = 1,
        Text2 = 2,
        FamilyGroup = 3,
        Disabled = 4,
        CondimentsType = 5,
        MiLinks = 6,
        RequiredCondiment = 7,
        PriceEntry = 8,
        DirectMultiplication = 9,
        Subtotal = 10,
        MiPerEmployee = 11,
        Price1 = 12,
        Price2 = 13,
        Price3 = 14,
        SelectionWindow1Value1 = 15,
        SelectionWindow2Value1 = 16,
        SelectionWindow3Value1 = 17,
        SelectionWindow4Value1 = 18,
        DefaultPrinterValue1 = 19,
        RedirectPrinterValue1 = 20,
        MultiplePrintSystemUnit = 21,
        MultiplePrintRemotePrinter = 22,
        SuAccess = 23,
        ParStock = 24,
        UnitsOfMeasure = 25,
        LdsType = 26,
        StockOnHand = 27,

        /// <summary>
        /// Numbering resumes at 31 after StockOnHand (27). Values 28 to 30 have no member.
        /// </summary>
        DefaultPrinterValue2 = 31,
        RedirectPrinterValue2 = 32,

        /// <summary>
        /// Each second selection-window value is its first value plus 18. For example,
        /// SelectionWindow1Value1 (15) plus 18 gives SelectionWindow1Value2 (33).
        /// </summary>
        SelectionWindow1Value2 = 33,
        SelectionWindow2Value2 = 34,
        SelectionWindow3Value2 = 35,
        SelectionWindow4Value2 = 36,

        Price4 = 37,
        Price5 = 38,
        Price6 = 39,
        Price7 = 40,
        Price8 = 41,
        Price9 = 42
    }
}
