/*
 * Numbers the tax and service settings from 1 to 7. The service fields mirror the tax fields at an
 * offset of three.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum TaxServiceDetail
    {
        TaxText = 1,
        TaxValue = 2,
        TaxBN = 3,
        ServText = 4,
        ServValue = 5,
        ServBN = 6,
        ServiceFromBruttoTax = 7
    }
}
