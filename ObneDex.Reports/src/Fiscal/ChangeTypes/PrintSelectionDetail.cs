/*
 * Numbers the three print selection targets, from 1 to 3.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrintSelectionDetail
    {
        Rechnung = 1,
        Zwischenrechnung = 2,
        Ausweichdrucker = 3
    }
}
