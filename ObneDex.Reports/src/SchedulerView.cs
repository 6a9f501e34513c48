/*
 * Runs scheduled backup, restore, sync and report jobs for stores from a user control. Activate
 * loads jobs from scheduler.xml into TaskParam rows bound to the grid. The timer ticks every
 * second and calls UpdateTasks, which first schedules new tasks through CreateTask and then, when
 * the scheduler is active and idle, lets CheckRunTask run each due task through its Process
 * method. RunCount holds the task state: 0 not yet scheduled, -1 finished, 1 and up scheduled and
 * counting retries. The static Scheduler flags are the state shared by the timer, the start button
 * and the job runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Cis;
using Cis.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Specialized;
using ObneDex;
using Packager;
using GalleMex;
using GalleMex.Data;
using GalleMex.DataTypes;
using ObneDex.Common;
using ObneDex.Cmd;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Properties;
using ObneDex.Configurator.Cmd;
using System.Collections.Generic;

namespace ObneDex.Reports
{
	public partial class SchedulerView : UserControl, IActivate
	{
		/// <summary>
		/// Jobs already warned about today. The list is static, so every SchedulerView shares it,
		/// and it is cleared on a day change and on each start or stop.
		/// </summary>
		private static List<JobParam> warnedJobs = new List<JobParam>();
		/// <summary>
		/// Starts one day back so that the first CheckIfJobEnds call sees a new day and clears
		/// warnedJobs.
		/// </summary>
		private static DateTime today = DateTime.Now.AddDays(-1);

		private List<TaskParam> _taskParams = new List<TaskParam>();
		/// <summary>
		/// Both limits are set only by the TextChanged handlers and stay 0 until those run, which
		/// makes RunTimeParamsValid fail.
		/// </summary>
		private int _repeatInterval;
		private int _maxRunCount;
		private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
		
		public SchedulerView()
		{
			InitializeComponent();
			cAutoStart.Checked = World.Settings.SchedulerAutoStart;
			cRepeatInterval.Text = World.Settings.SchedulerRepeatInterval.ToString();
			cMaxRunCount.Text = World.Settings.SchedulerMaxRunCount.ToString();
		}

		#region IActivate Members

		/// <summary>
		/// Activate SchedulerView
		/// </summary>
		public void Activate()
		{
			Parent.Text = Resources.strSchedulerViewTitle;
			World.View.TaskBar.HideBar();
	
			// While the scheduler runs, the loaded task list and its counters are kept; jobs are
			// reloaded only after it has been stopped.
			if (Scheduler.Activ)
				return;	
	
			// activate
			_taskParams = new List<TaskParam>();
			string path = World.Settings.ReportSettingsPath + "scheduler.xml";

			if (File.Exists(path))
			{
				// create jobs
				List<JobParamEx> jobParams = JobLoader.LoadJobs(path);
				foreach (JobParamEx jobParam in jobParams)
				{
					if (jobParam.JobType == JobType.Restore || jobParam.JobType == JobType.SyncAll)
					{
						// A bare archive name becomes a full .ino path under the report settings
						// folder.
						if (!Path.HasExtension(jobParam.Parameter))
							jobParam.Parameter = string.Format("{0}{1}.ino",
								World.Settings.ReportSettingsPath, jobParam.Parameter);
					}

					// set Name
					jobParam.StoreName = string.Empty;
					for (int i = 0; i < _settingsPresenter.Items.Count; i++)
					{
						SettingsItem item = _settingsPresenter.Items[i];
						if (jobParam.IpAddress.Contains(item.StoreAddress))
						{
							jobParam.StoreName = item.StoreName;
							break;
						}
					}

					// add to list
					TaskParam taskParam = new TaskParam();
					taskParam.StoreName = jobParam.StoreName;
					taskParam.IpAddress = jobParam.IpAddress;
					taskParam.Job = jobParam.GetJobName() + "  " + jobParam.Parameter;
					taskParam.JobParam = jobParam;
					taskParam.BusinessDateDayBefore = jobParam.BusinessDateDayBefore;
					_taskParams.Add(taskParam);
				}
			}

			// run all unprocessed tasks
			UpdateTasks();

			cJobsGrid.AutoGenerateBoundColumns = false;
			// The grid shows this same list, so the status and time changes made later appear when
			// the timer repaints it.
			cJobsGrid.DataSource = _taskParams;
		}

		/// <summary>
		/// DeActivate SchedulerView
		/// </summary>
		public void DeActivate()
		{
		}

		#endregion

		private void cTimer_Tick(object sender, System.EventArgs e)
		{
			// active scheduler
			UpdateTasks();

			// refresh grid
			cJobsGrid.Invalidate();
			World.View.cStatusLogin.UpdateSchedulerInfo(string.Format(Resources.strSchedulerActive, DateTime.Now));
		}

		private void UpdateTasks()
		{
			// create date & time info for each single task ... for the first time
			foreach (TaskParam taskParam in _taskParams)
			{
				// RunCount 0 marks a task that was never scheduled. This step runs even while the
				// scheduler is stopped, so the grid still shows next run times.
				if (taskParam.RunCount == 0)
					CreateTask(taskParam);
			}

			// is scheduler active
			if (!Scheduler.Activ)
				return;

			// is one task still running
			if (Scheduler.TaskRunning)
				return;

			// check which task is ready to run .. and run it ..
			foreach (TaskParam taskParam in _taskParams)
			{
				// Finished tasks (-1) are skipped. Since each job runs synchronously and clears
				// TaskRunning, one call can run several due tasks in turn.
				if (taskParam.RunCount > 0)
					CheckRunTask(taskParam);
			}
		}

		private void CheckIfJobEnds(TaskParam taskParam)
		{
			// inform user before terminate job
			DateTime now = DateTime.Now;
			if (World.Settings.WarnIfJobTimeEnd)
			{
				// The first check of a new day empties the warned list, so each job can warn again
				// once that day.
				if (now.Date != today.Date)
				{
					warnedJobs.Clear();
					today = now;
				}

				// A value of zero warning days turns warnings off.
				if (World.Settings.WarnDaysBefore == 0)
					return;
				if (!warnedJobs.Contains(taskParam.JobParam))
				{
					DateTime nextDate = now.Add(TimeSpan.FromDays(World.Settings.WarnDaysBefore)).Date;
					// Example: WarnDaysBefore 3, today the 10th; a job ending on the 13th warns
					// with 3 days.
					if (nextDate == taskParam.JobParam.EndDate)
					{
						PutOutWarnMessage(taskParam, World.Settings.WarnDaysBefore);
						return;
					}
					// With WarnDaily, nearer days also warn. For a job ending on the 12th, the
					// loop tries 3 (the 13th), then 2 (the 12th), and warns with 2.
					if (World.Settings.WarnDaily)
					{
						// look for the next previous day
						for (int i = World.Settings.WarnDaysBefore; i >= 1; i--)
						{
							if (now.Add(TimeSpan.FromDays(i)).Date == taskParam.JobParam.EndDate)
							{
								PutOutWarnMessage(taskParam, i);
								return;
							}
						}
					}
				}
			}
		}

		private void PutOutWarnMessage(TaskParam taskParam, int daysBeforeEnd)
		{
			// German wording: the singular for one day, otherwise the number of days.
			string daysString = daysBeforeEnd == 1 ? "einem Tag" : daysBeforeEnd + " Tagen"; 
			string text = string.Format(
				"Der Job {0} von {1} wird in {2} am {3} um {4} gestoppt. \n\n"
				+ "Zeitpunkt der Warnung: {5} {6}",
				taskParam.Job, taskParam.StoreName,daysString,
				taskParam.JobParam.EndDate.ToLongDateString(),
				taskParam.RunTime.ToShortTimeString(), DateTime.Now.ToLongDateString(),
				DateTime.Now.ToLongTimeString());
			new SchedulerWarnBox(text).Show(); // warnbox.show doesn't return a dialogresult
			// Recording the job stops a new box appearing on every tick until the day changes.
			warnedJobs.Add(taskParam.JobParam);
		}

		private void CheckRunTask(TaskParam taskParam)
		{
			// End warnings are checked on every tick for every scheduled task, before the due time
			// is tested.
			CheckIfJobEnds(taskParam);

			// check time
			DateTime now = DateTime.Now;
			if (now < taskParam.RunTime)
				return;

			// check state
			bool running = false;

			// reset scheduler params
			Scheduler.Canceled = false;
			// Canceled, Exception and RepeatCount are reset so that the error message read after
			// the job belongs to this run only.
			Scheduler.Exception = null;
			Scheduler.TaskRunning = true;
			Scheduler.RepeatCount = 0;
			JobType jobType = taskParam.JobParam.JobType;
			// Job types not listed leave running false and are treated as a failure.
			switch (jobType)
			{
				case JobType.Backup:
					running = ProcessBackup(taskParam);
					break;
				case JobType.Restore:
					running = ProcessRestore(taskParam);
					break;
				case JobType.SyncAll:
					running = ProcessSyncAll(taskParam);
					break;
				case JobType.Report:
					running = ProcessReport(taskParam);
					break;
			}
			Scheduler.TaskRunning = false;

			// task last executed
			taskParam.LastTime = now.ToString("f");

			// On success the next regular run is scheduled, which resets RunCount to 1.
			if (running)
			{
				Log.Trace(taskParam.Job, taskParam.Status);
				CreateTask(taskParam);
				return;
			}

			// task failed
			taskParam.Status = string.Format(Resources.strSchedulerJobError, taskParam.RunCount, Scheduler.GetErrorMessage());
			Log.Trace(taskParam.Job, taskParam.Status);
			// Retry example with max run count 3, interval 10 min, due 08:00: failures reschedule
			// to 08:10 (RunCount 2) and 08:20 (RunCount 3). A third failure falls back to
			// CreateTask and the next regular slot.
			if (taskParam.RunCount < _maxRunCount)
			{
				taskParam.RunCount++;
				taskParam.RunTime = taskParam.RunTime.AddMinutes(_repeatInterval);
				taskParam.NextTime = taskParam.RunTime.ToString("f");
			}
			else
			{
				CreateTask(taskParam);
			}
		}

		private bool ProcessReport(TaskParam taskParam)
		{
			try
			{
				JobParamEx jobParam = taskParam.JobParam;
				string parameter = jobParam.Parameter;
				// The first character of the parameter picks the series file type: Z gives .rsz,
				// anything else gives .rsx. The name starts at the fifth character. A string
				// shorter than four characters throws and is caught as a failure.
				string version = parameter.Substring(0, 1);
				string fileName = parameter.Substring(4);
				string extension = version == "Z" ? ".rsz" : ".rsx";

				// check if the file exists
				string path = World.Settings.ReportSettingsPath + fileName + extension;
				// A missing series sets an exception whose message becomes the failure status.
				if (!File.Exists(path))
				{
					Scheduler.Exception = new Exception(Resources.strSchedulerSeriesNotFound);
					return false;
				}
				List<ReportGeneratorParams> generatorParams = (List<ReportGeneratorParams>)XmlFileSerializer.Deserialize(
					typeof(List<ReportGeneratorParams>), path);

				DateTime businessDate = DateTimeUtil.StrokeZero(DateTime.Now);
				// Jobs flagged for the day before report on yesterday's date.
				if (jobParam.BusinessDateDayBefore)
					businessDate = businessDate.AddDays(-1);

				foreach (ReportGeneratorParams generatorParam in generatorParams)
				{
					generatorParam.RptStoreName = jobParam.StoreName;
				}

				Reporter reporter = new Reporter(generatorParams, businessDate);
				reporter.WksIpAddress = jobParam.IpAddress;

				Log.Trace();
				// A false result here returns false without setting Scheduler.Exception.
				if (reporter.GetReports(jobParam.AccountArchive, jobParam.BusinessDateDayBefore))
				{
					bool success = true;
					taskParam.Status = "Ok";

					// print reports
					if (jobParam.Print)
						ReportPresenter.PrintReports(generatorParams);

					// topas export
					if (World.Settings.ReportTopasExport && version == "Z")
					{
						// Only Z series export to Topas, with one export for each Z0 fiscal
						// generator entry.
						for (int i = generatorParams.Count - 1; i >= 0; i--)
						{
							ReportGeneratorParams generatorParam = generatorParams[i];
							if (generatorParam.RptGeneratorType == ReportGeneratorType.FsreportZ0FiscalData)
							{
								if (!reporter.TopasExport(generatorParam))
									success = false;
							}
						}
					}
	
					// obrotroStock excel export
					if (World.Settings.ObrotroStockExport)
					{
						// Any failed export marks the job as failed, but the remaining exports
						// still run.
						if (!reporter.ObrotroStockExport(generatorParams))
							success = false;
					}

					// xml export
					if (World.Settings.XmlExport)
					{
						if (!reporter.XmlExport(World.Settings.UserFriendlyNames, generatorParams))
							success = false;
					}

					// pdf export
					if (World.Settings.PdfExport)
					{
						if (!reporter.PdfExport(World.Settings.UserFriendlyNames, generatorParams))
							success = false;
					}

					// excel export
					if (World.Settings.XlsExport)
					{
						if (!reporter.ExcelExport(World.Settings.UserFriendlyNames, generatorParams))
							success = false;
					}

					return success;
				}
			}
			catch (Exception e)
			{
				Log.Trace(e);
				Scheduler.Exception = e;
			}
			return false;
		}

		private bool ProcessSyncAll(TaskParam taskParam)
		{
			try
			{
				XferKapro xferKapro = new XferKapro();
				bool success = xferKapro.SyncAllWithPcPriority(taskParam.IpAddress, taskParam.JobParam.Parameter);
				// Ok is set before the result is checked; CheckRunTask replaces it with the error
				// text when success is false.
				taskParam.Status = "Ok";
				return success;
			}
			catch (Exception e)
			{
				Log.Trace(e);
				Scheduler.Exception = e;
			}
			return false;
		}

		private bool ProcessRestore(TaskParam taskParam)
		{
			try
			{
				string fileName = taskParam.JobParam.Parameter;

				// check decompress
				string dir = DataArchiveEntry.GetArchiveDirectoryName(World.Settings.TempDataPath, fileName, false);
				// Decompressing is skipped when an earlier run already left config.xml in this
				// archive's temp folder.
				if (!File.Exists(dir + "\\config.xml"))
				{
					Package pkg = new Package(true);
					pkg.Decompress(fileName, dir);
				}

				// check PosEdition
				DataConfig config = DataArchiveEntry.LoadDataConfigStruct(dir);
				// A missing config counts as not PosEdition 0.
				bool posSc = config != null ? config.PosEdition == 0 : false;

				// send ino file
				XferCommand xferCommand = new XferCommand();
				bool success = xferCommand.SendIno(taskParam.IpAddress, false, fileName, false, false, posSc);
				taskParam.Status = "Ok";
				return success;
			}
			catch (Exception e)
			{
				Log.Trace(e);
				Scheduler.Exception = e;
			}
			return false;
		}

		private bool ProcessBackup(TaskParam taskParam)
		{
			try
			{
				XferCommand xferCommand = new XferCommand();
				// Drops the last character of the path, for example turning C:\Reports\ into
				// C:\Reports.
				string path = World.Settings.ReportSettingsPath.Remove(World.Settings.ReportSettingsPath.Length - 1);
				bool success = xferCommand.ReceiveIno(taskParam.IpAddress, false, false, false, path, true);
				// && binds tighter than ||, so a (Backup) parameter copies the received file even
				// when success is false; otherwise both the setting and success are needed.
				if (World.Settings.DataBackupByReceiveIno && success != false || taskParam.JobParam.Parameter == "(Backup)")
				{
					File.Copy(xferCommand.FileName, xferCommand.FormatBackupFileName(World.Settings.DataBackupPath,
						xferCommand.FileName, taskParam.IpAddress, DateTime.Now));
				}
				// For backups, the status shows the received file name instead of Ok.
				taskParam.Status = Path.GetFileNameWithoutExtension(xferCommand.FileName);
				return success;
			}
			catch (Exception e)
			{
				Log.Trace(e);
				Scheduler.Exception = e;
			}
			return false;
		}

		private void CreateTask(TaskParam taskParam)
		{
			// create date/time
			DateTime now = DateTime.Now;
			JobParamEx jp = taskParam.JobParam;

			bool ready = false;
			DateTime date = default (DateTime);

			// The search starts today, or at BeginDate when that date is still ahead.
			int mon = now.Month, year = now.Year, day = now.Day;
			if (now < jp.BeginDate)	// no time travel ...
			{
				mon = jp.BeginDate.Month;
				year = jp.BeginDate.Year;
				day = jp.BeginDate.Day;
			}

			if (jp.IsDaily())
			{
				date = new DateTime(year, mon, day, jp.BeginDate.Hour, jp.BeginDate.Minute, 0);

				// max 7 times for each day
				int i;
				// Eight days cover today plus a full week. Example: now Monday 10:00, job on
				// Mondays at 08:00. Monday 08:00 has passed, Tuesday to Sunday are not run days,
				// and next Monday 08:00 is found at i 7.
				for (i = 0; i < 8; i++) // +1
				{
					if (jp.RunsDayOfWeek(date.DayOfWeek))
					{
						if (now < date)
							break;
					}
					date = date.AddDays(1);
				}
				// No match in eight days means no weekday is enabled, so the task is done.
				ready = i == 8; // +1
			}
			else // monthly
			{
				int[] monthlyDays = jp.GetMonthlyDays();
				int i;
				for (i = 0; i < 13; i++)
				{
					// monthlyDays holds one run day per month, indexed by month-1, where 0 or less
					// means no run that month. Thirteen steps reach the same month next year.
					day = monthlyDays[mon-1];
					if (day > 0)
					{
						date = new DateTime(year, mon, monthlyDays[mon-1], jp.BeginDate.Hour, jp.BeginDate.Minute, 0);
						if (now < date)
							break;
					}
					mon++;
					if (mon > 12)
					{
						mon = 1;
						year ++;
					}
				}
				ready = i == 13;
			}

			// check end date
			if (!ready)
			{
				// The limit is the EndDate day at the job's time, so a run exactly at that time
				// still takes place.
				DateTime limitDate = new DateTime(jp.EndDate.Year, jp.EndDate.Month, jp.EndDate.Day,
					jp.BeginDate.Hour, jp.BeginDate.Minute, 0);
				ready = date > limitDate;
			}

			// task ready
			if (ready)
			{
				taskParam.NextTime = "Erledigt";
				// -1 keeps the task out of both loops in UpdateTasks.
				taskParam.RunCount = -1;
				return;
			}

			// task next run time
			taskParam.NextTime = date.ToString("f");
			taskParam.RunCount = 1;
			taskParam.RunTime = date;
		}

		private void cStart_Click(object sender, EventArgs e)
		{
			// check password
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				// Only stopping a running scheduler is guarded; without report permission the
				// click ends after this warning.
				Log.Warning(Resources.strNoModulPermission);
				return;
			}

			// start/stop scheduler
			if (cTimer.Enabled)
			{
				warnedJobs.Clear();
				TimerStop();
				return;
			}

			// Activate runs while Scheduler.Activ is false, so the job file is reloaded and all
			// counters start again.
			Activate();
			warnedJobs.Clear();
			TimerStart();
		}

		internal void TimerStart()
		{
			// Invalid limits leave the timer off and the Start button disabled.
			if (RunTimeParamsValid())
			{
				cAutoStart.Enabled = false;
				cMaxRunCountLabel.Enabled = false;
				cMaxRunCount.Enabled = false;
				cRepeatIntervalLabel.Enabled = false;
				cRepeatInterval.Enabled = false;

				cTimer.Start();
				cStart.Text = Resources.strSchedulerViewStop;
				Scheduler.Activ = true;
				// An immediate tick runs due tasks without waiting for the first timer interval.
				cTimer_Tick(null, null);
			}
		}

		internal void TimerStop()
		{
			cTimer.Stop();
			cStart.Text = Resources.strSchedulerViewStart;
			World.View.cStatusLogin.UpdateSchedulerInfo(null);
			Scheduler.Activ = false;

			cAutoStart.Enabled = true;
			cMaxRunCountLabel.Enabled = true;
			cMaxRunCount.Enabled = true;
			cRepeatIntervalLabel.Enabled = true;
			cRepeatInterval.Enabled = true;
		}

		private void cJobsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			foreach (GridRow row in cJobsGrid.SelectedElements)
			{
				TaskParam taskParam = row.DataItem as TaskParam;
				// Selecting a row makes its task due now, so the next tick runs it if it is
				// scheduled; the NextTime text is left unchanged.
				taskParam.RunTime = DateTime.Now;
			}
		}

		/// <summary>
		/// Check if all the user data input is valid.
		/// </summary>
		/// <returns>True, if the user data input is valid, false otherwise.</returns>
		private bool RunTimeParamsValid()
		{
			bool valid = true;
			if (_maxRunCount < 1 || _maxRunCount > 20)
				valid = false;
			if (_repeatInterval < 1 || _repeatInterval > 120)
				valid = false;
			cStart.Enabled = valid;
			return valid;
		}

		private void cAutoStart_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.SchedulerAutoStart = cAutoStart.Checked;
		}

		private void cMaxRunCount_TextChanged(object sender, EventArgs e)
		{
			// Text that cannot be parsed gives 0, which fails the 1 to 20 check.
			int.TryParse(cMaxRunCount.Text, out _maxRunCount);
			if (_maxRunCount <  1 || _maxRunCount > 20)
			{
				cErrorProvider.SetError(cMaxRunCount, Resources.strSchedulerValidRunCount);
				cStart.Enabled = false;
				return;
			}
			cErrorProvider.SetError(cMaxRunCount, null);
			World.Settings.SchedulerMaxRunCount = _maxRunCount;
			// Start is enabled again only if the other limit is valid too.
			RunTimeParamsValid();
		}

		private void cRepeatInterval_TextChanged(object sender, EventArgs e)
		{
			// Text that cannot be parsed gives 0, which fails the 1 to 120 minute check.
			int.TryParse(cRepeatInterval.Text, out _repeatInterval);
			if (_repeatInterval < 1 || _repeatInterval > 120)
			{
				cErrorProvider.SetError(cRepeatInterval, Resources.strSchedulerValidRepeatInterval);
				cStart.Enabled = false;
				return;
			}
			cErrorProvider.SetError(cRepeatInterval, null);
			World.Settings.SchedulerRepeatInterval = _repeatInterval;
			RunTimeParamsValid();
		}
	}
}
