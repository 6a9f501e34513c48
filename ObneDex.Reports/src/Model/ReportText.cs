/*
 * Null-tolerant text cleanup: Normalize removes underscores, NormalizeComma turns commas into
 * dots, and null stays null.
 */
using System;


namespace ObneDex.Reports.Model
{
	public static class ReportText
	{
		public static string Normalize(string text)
		{
			if (text == null)
			{
				return null;
			}
			return text.Replace("_", "");
		}
		public static string NormalizeComma(string text)
		{
			if (text == null)
			{
				return null;
			}
			return text.Replace(",", ".");
		}
	};
}
