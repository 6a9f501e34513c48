/*
 * Assigns fixed numbers to employee settings. Together the values run from 1 to 40 without gaps.
 * Casting an integer to this enum gives the member with that value, wherever that member is
 * written.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum EmployeeDetail
    {
        Name = 1,
        Pin = 2,
        PinAndTimeManagement = 3,
        PriceLevel = 4,
        /// <summary>
        /// Written after PriceLevel (4) but holds 40, the highest value. Its place in the list says
        /// nothing about its number.
        /// </summary>
        userId = 40,
        Salutation = 5,
        DebitEmployee = 6,
        CreditEmployee = 7,
        TrainingEmployee = 8,
        StockEmployee = 9,
        Cashier = 10,
        TakeAwayEmployee = 11,
        DrawerAllowed = 12,
        Drawer = 13,
        EmployeeReportInR = 14,
        Disable = 15,
        TableRequired = 16,
        TempWithoutTableRequiriance = 17,
        ReactivateTable = 18,
        PrivateConsumption = 19,
        ManualBill = 20,
        NoBill = 21,
        ClosingTableAllowed = 22,
        OnHouse = 23,
        JournalPermission = 24,
        PriceEntry = 25,
        ZeroBalance = 26,
        DirectVoid = 27,
        Return = 28,
        ChangeCustomerAddress = 29,
        NumberOfGuest = 30,
        ChargeDiscount = 31,
        MiPerEmployee = 32,
        CheckarchiveAllowed = 33,
        CheckarchiveShowAmount = 34,
        CheckarchiveEnableDelete = 35,
        Discount = 36,
        PositionVoidTable = 37,
        PosAccess = 38,
        PositionVoidGeneral = 39
    }
}
