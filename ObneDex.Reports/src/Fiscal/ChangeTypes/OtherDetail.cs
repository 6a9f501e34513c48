/*
 * Numbers the delete, reset and other maintenance actions from 1 to 16 without gaps. Because the
 * values are explicit, adding a member needs the next free number, 17.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum OtherDetail
    {
        DeleteJournal = 1,
        DeleteWithoutStock = 2,
        DeleteTotal = 3,
        DeleteMemory = 4,
        DeleteRevenue = 5,
        DeleteStock = 6,
        PrintAndDeleteErrorList = 7,
        PrintAndDeleteLog = 8,
        DeleteGtZ12AndFinancialReport = 9,
        DeleteCheckarchive = 10,
        ObneDexGeneratesZ = 11,
        FactoryReset = 12,
        DeleteMenuItem = 13,
        DeleteTable = 14,
        DeleteObrotroMobileSettings = 15,
		OpeningAtPos = 16
    }
}
