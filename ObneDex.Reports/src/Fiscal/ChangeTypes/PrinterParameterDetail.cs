/*
 * Numbers the printer parameters from 1 to 16 without gaps. The serial-line settings run from
 * InterfaceNumber (12) to StopBists (16).
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PrinterParameterDetail
    {
        Name = 1,
        DeviceNumber = 2,
        PosNumber = 3,
        PrinterType = 4,
        Contrast = 5,
        FlatBasePrinter = 6,
        LineCount = 7,
        PreLines = 8,
        BlanksLeft = 9,
        CanGraphics = 10,
        BeepX = 11,
        InterfaceNumber = 12,
        Baud = 13,
        DataBits = 14,
        Parity = 15,
        StopBists = 16
    }
}
