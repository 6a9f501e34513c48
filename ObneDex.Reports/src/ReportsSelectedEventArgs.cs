using System;
using System.Collections.Generic;

using ObneDex.Reports.Generators;

namespace ObneDex.Reports
{
	// === ReportsSelectedEventArgs ===============================================================
	/// <summary>
	/// Raised by ReportSelector: the reports to add, or with Change set, the one that replaces the
	/// selected row.
	/// </summary>
	public class ReportsSelectedEventArgs : EventArgs
	{
		public List<ReportGeneratorParams> RptParams;
		public bool Change;
	}
}
