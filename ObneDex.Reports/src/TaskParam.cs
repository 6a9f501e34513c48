using System;

namespace ObneDex.Reports
{
	// === TaskParam ==============================================================================
	/// <summary>
	/// A job of scheduler.xml while SchedulerView runs it: when it runs next, how often it has
	/// been tried, and what the grid shows (StoreTitle, Job, NextTime, LastTime, Status).
	/// </summary>
	public class TaskParam
	{
		public string StoreName = string.Empty;
		public string IpAddress = string.Empty;
		public JobParamEx JobParam;
		public bool BusinessDateDayBefore;
		public int RunCount;
		public DateTime RunTime;

		public string StoreTitle
		{
			get { return string.Format("{0} - {1}", StoreName, IpAddress); }
		}
		public string Job { get; set; }
		public string NextTime { get; set; }
		public string LastTime { get; set; }
		public string Status { get; set; }
	}
}
