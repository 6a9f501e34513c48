/*
 * Lists the redirection targets without explicit values, so they are numbered 0, 1 and 2 in source
 * order.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrinterRedirectionDetail
    {
        Pos1,
        GCP,
        RemotePrinter
    }
}
