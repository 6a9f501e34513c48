/*
 * Numbers the two price sub-kinds, Price3 and TakeAway.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PriceTypeSubDetail
    {
        Price3 = 1,
        TakeAway = 2
    }
}
