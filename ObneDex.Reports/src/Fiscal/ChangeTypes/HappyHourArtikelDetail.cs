/*
 * Numbers happy-hour item settings from 1 to 12 without gaps. The values are explicit, so
 * reordering the members keeps each number.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum HappyHourArtikelDetail
    {
        HappyHourIndex = 1,
        OptionFamGroup = 2,
        MenuItem = 3,
        Pricelevel = 4,
        OptionManPrice = 5,
        PercentigeDiscount = 6,
        PricelevelTa = 7,
        OptionManPriceTa = 8,
        PercentageDiscountTa = 9,
        ManPrice = 10,
        ManuPriceTa = 11,
        FamGroup = 12
    }
}
