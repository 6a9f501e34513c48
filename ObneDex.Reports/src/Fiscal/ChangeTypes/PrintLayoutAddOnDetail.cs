/*
 * Numbers the add-on receipt layout options from 1 to 18. The same name can carry a different
 * number in other layout enums, for example PriceOnPosBons, which is 17 here.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintLayoutAddOnDetail
    {
        StartLogo = 1,
        EndLogo = 2,
        StartPicture = 3,
        EndPicture = 4,
        EmployeeName = 5,
        PosNumber = 6,
        Time = 7,
        Tax = 8,
        Service = 9,
        Net = 10,
        Total = 11,
        SingleRevenues = 12,
        PluNumber = 13,
        PrintExchangeRate = 14,
        Subtotal = 15,
        SeperatingLineOnPosBon = 16,
        PriceOnPosBons = 17,
        DraftPrint = 18
    }
}
