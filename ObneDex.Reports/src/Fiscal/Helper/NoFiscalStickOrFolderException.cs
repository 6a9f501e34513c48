using System;

namespace ObneDex.Reports.Fiscal.Helper
{
	/// <summary>
	/// Thrown by FiscalUsb.Create when the folder holds no journal_usb_stick.txt.
	/// </summary>
	public class NoFiscalStickOrFolderException : Exception
	{
	}
}
