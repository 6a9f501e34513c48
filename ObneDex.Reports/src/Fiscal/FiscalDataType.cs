/*
 * Lists fiscal data kinds with implicit values from 0 to 9. Unknown is the last, at 9.
 */
namespace ObneDex.Reports.Fiscal
{
    public enum FiscalDataType
    {
        Ino, InoDump, InoFormat, Change,
        ReportTarGz, ReportInfo, Journal, Log, Others,
        Unknown
    }
}
