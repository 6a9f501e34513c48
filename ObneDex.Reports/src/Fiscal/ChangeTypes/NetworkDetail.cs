/*
 * Numbers the network address settings, from 1 to 4.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum NetworkDetail
    {
        Gateway = 1,
        IpAdresseKasse = 2,
        IpAdresseGCP = 3,
        IpAdresseFerndrucker = 4
    }
}
