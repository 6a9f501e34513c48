/*
 * Has a single member, Pos1, equal to 0, so default(PrinterAssignmentDetail) is Pos1.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrinterAssignmentDetail
    {
        Pos1 = 0
    }
}
