/*
 * Assigns fixed numbers to POS format settings, from 1 to 32 without gaps. Some names look alike,
 * for example Employee (6) and Employees (16), and MenuItems (8) and NumberOfMenuItem (17).
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PosFormatDetail
    {
        PosEdition = 1,
        NumberOfPosWst = 2,
        NumberOfRemotePrinter = 3,
        NumberOfGcpPrinter = 4,
        NumberOfFiscalPrinter = 5,
        Employee = 6,
        FamilyGroup = 7,
        MenuItems = 8,
        MiLinks = 9,
        TableCustomer = 10,
        Currencies = 11,
        InfoText = 12,
        Macros = 13,
        BarCodes = 14,
        NumberOfFax = 15,
        /// <summary>
        /// A separate member from Employee (6); the names differ only by the plural, so check the
        /// number when mapping values.
        /// </summary>
        Employees = 16,
        NumberOfMenuItem = 17,
        PriceLevel = 18,
        NumberOfGuestTextLines = 19,
        CustomerAddresses = 20,
        CustomerColumns = 21,
        TwoNames = 22,
        Inventory = 23,
        MonthlyReports = 24,
        CheckReport = 25,
        RotateJournal = 26,
        RechArchive = 27,
        FiscalGer = 28, 
        AlternatePrinterExtended = 29,
        HappyHourOnOff = 30,
        HappyHour = 31,
        HappyHourArtikel = 32
    }
}
