/*
 * Holds the filter choices for a report view: store index, report mode, period start and end, and
 * a list of report-number strings that starts empty.
 */
using System;
using System.Collections.Generic;

using ObneDex;

namespace ObneDex.Reports
{

	// === ReportFilterApplyEventArgs =============================================================
	public class ReportFilterApplyEventArgs
	{
		public int StoreIndex;
		public ReportMode ReportMode;
		public DateTime PeriodStart;
		public DateTime PeriodEnd;

		public List<string> ReportNumbers = new List<string>();
	}
}
