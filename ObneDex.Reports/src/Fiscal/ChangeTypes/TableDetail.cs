/*
 * Numbers the table settings from 1 to 11 without gaps. The values are explicit, so reordering
 * leaves each number as it is.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum TableDetail
    {
        Number = 1,
        IsRoom = 2,
        AreaProtection = 3,
        AssignAreaEmployee = 4,
        SplitAfterTransfer = 5,
        BillingProtection = 6,
        BallanceUpperLimit = 7,
        Discount = 8,
        CoverCharge = 9,
        StartPlu = 10,
        OnlyForInhouse = 11
    }
}
