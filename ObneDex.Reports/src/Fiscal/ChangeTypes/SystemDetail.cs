/*
 * Numbers the kinds of system load events, from 1 to 4.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum SystemDetail
    {
        InoLoaded = 1,
        InoReceived = 2,
        SoupLoaded = 3,
        UnknownFileLoded = 4
    }
}
