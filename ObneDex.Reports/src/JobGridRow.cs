/*
 * Adapts one JobParamEx to a SandGrid row. GetCellValue maps column indexes to the job's fields,
 * and assigning a new JobParam asks the grid to redraw the row.
 */
using Divelements.SandGrid;

namespace ObneDex.Reports
{
	// === JobGridRow =============================================================================
	/// <summary>
	/// One scheduled job in the JobsEditor grid. The cells follow the column order of cJobsGrid.
	/// </summary>
	public class JobGridRow : GridRow
	{
		JobParamEx _jobParam;

		// ctor
		public JobGridRow(JobParamEx jobParam)
		{
			_jobParam = jobParam;
		}

		// Properties
		public JobParamEx JobParam
		{
			get { return _jobParam; }
			// Assigning a new job redraws the row at once, so the cells show the new values
			// without further calls.
			set
			{
				_jobParam = value;
				Update();
			}
		}

		// Methods
		public override object GetCellValue(GridColumn column)
		{
			// The index follows the grid's column order. Any index outside 0 to 9 yields an empty
			// string rather than an error.
			switch (column.Index)
			{
				case 0: return _jobParam.StoreName;
				case 1: return _jobParam.GetJobName();
				case 2: return _jobParam.Parameter;
				case 3: return _jobParam.BeginDate;
				case 4: return _jobParam.EndDate;
				case 5: return _jobParam.BeginDate;
				case 6: return _jobParam.Interval;
				case 7: return _jobParam.BusinessDateDayBefore;
				case 8: return _jobParam.Print;
				case 9: return _jobParam.AccountArchive;
				default: return string.Empty;
			}
		}
		public void Update()
		{
			base.RedrawNeeded();
		}
	}
}
