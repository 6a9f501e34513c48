/*
 * Assigns an explicit number to each top-level change category. The members are listed out of
 * numeric order, so the order in the source does not match the order of their values. Others (100)
 * has the lowest value and Error (911) the highest.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum ChangeLogCode
    {
        General = 701,
        TaxService = 702,
        TableCustomerReceipt = 703,
        ReportChain = 704,
        HappyHourOption = 705,
        HappyHourArtikel = 706,

        PosOption = 721,
        PrintSelection = 724,

        Network = 751,

        PrintLayoutReceipt = 601,
        PrintLayoutAddOn = 602,
        PrintLayoutGuestCheck = 603,
        /// <summary>
        /// Listed next to 603 but valued 613. Sorting by value therefore places it after
        /// PrinterParameter (611) instead of before PrintLayoutReoportGeneral (604).
        /// </summary>
        PrintLayoutGuestCheckGCP = 613,
        PrintLayoutReoportGeneral = 604,
        PrintEmployeeReport = 605,
        PrintFinancialReport = 606,
        PrintJournal = 607,
        PrinterAssignment = 609,
        PrinterRedirection = 610,
        PrinterParameter = 611,

        Employee = 300,
        Familygroup = 400,
        MenuItem = 500,
        Table = 510,

        PosFormat = 200,

        System = 110,

        Others = 100,
        Error = 911
    }
}
