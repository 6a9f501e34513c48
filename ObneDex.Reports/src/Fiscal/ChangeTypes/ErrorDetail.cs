/*
 * Numbers the error kinds, from 1 to 3.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum ErrorDetail
    {
        ErrorCopyFiscalToUSB = 1,
        ErrorInoDataBackup = 2,
        ErrorNoFormatFileInObneDexIno = 3
    }
}
