/*
 * A date-time grid column whose group heading is the row's cell value cast to DateTime and shown
 * as a long date; a null or non-DateTime value makes the cast throw.
 */
using System;

using Divelements.SandGrid;
using Divelements.SandGrid.Specialized;

namespace ObneDex.Reports
{
	// === ReportGridDateTimeColumn ===============================================================
	public class ReportGridDateTimeColumn : GridDateTimeColumn
	{
		protected override string GetGroupHeadingText(GridRow row)
		{
			return ((DateTime) row.GetCellValue(this)).ToLongDateString();
		}
	}
}
