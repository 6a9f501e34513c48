/*
 * Numbers happy-hour options from 1 to 11. Sunday is 5 through Saturday 11, which is DayOfWeek
 * plus five.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum HappyHourOptionDetail
    {
        Name = 1,
        Activ = 2,
        StartTime = 3,
        EndTime = 4,
        Sunday = 5,
        Monday = 6,
        Tuesday = 7,
        Wednesday = 8,
        Thursday = 9,
        Friday = 10,
        Saturday = 11
    }
}
