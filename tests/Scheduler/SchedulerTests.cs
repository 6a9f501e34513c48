/*
 * Exercises scheduled jobs end to end: each test makes a job in the jobs editor, starts the
 * scheduler page and checks what the run leaves behind. Session owns the shared setup: a fresh
 * home folder with redirected settings folders, a register image with known values served by a
 * RegisterStandIn process, the first store pointed at it, and the main window shown. Its helpers
 * reach private controls by reflection, click through protected OnClick, and wait by pumping
 * messages. Dispose must undo all of it, since the scheduler, the page container and the
 * environment variables live beyond one test.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Divelements.SandGrid;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.InoCovert;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Scheduled jobs as the user makes and runs them: the jobs editor and the scheduler page of
	/// the Reports pane in the program's main window, against the register stand-in
	/// (bin/Register.exe) serving an image made by 001's code.
	/// </summary>
	public class SchedulerTests
	{
		/// <summary>
		/// Covers public and private instance members so Get can reach the forms' private controls.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		[Fact]
		public void ReportJobMadeInTheEditorForAMinuteAheadRunsOnItsOwnAndSavesItsReports()
		{
			using (Session s = new Session())
			{
				// Saves a two-report X series as abend.rsx in the series folder, so the editor can
				// offer it as the job's parameter.
				var series = new List<ReportGeneratorParams>();
				foreach (ReportGeneratorType type in new[] { ReportGeneratorType.Rpt8101, ReportGeneratorType.Rpt9101 })
					series.Add(new ReportGeneratorParams { RptGeneratorType = type, RptDataType = ReportDataType.X, RptFrom = 1, RptTo = 99 });
				Cis.XmlFileSerializer.Serialize(series, typeof(List<ReportGeneratorParams>), World.Settings.ReportSettingsPath + "abend.rsx");

				JobsEditor editor = s.NewJob(0);
				Assert.Equal("X - abend", s.Job(editor).Parameter);

				// Single also asserts that exactly one task, the new job, is listed.
				TaskParam task = s.StartScheduler().Single();
				// Compared as HH:mm only, because the editor takes the time as typed text.
				Assert.Equal(s.Due.ToString("HH:mm"), task.RunTime.ToString("HH:mm"));
				// No RunNow here: the scheduler's own timer must start the task, and 90 seconds
				// covers the minute until Due plus the run.
				s.WaitFor(() => task.Status != null, 90);

				Assert.Equal("Ok", task.Status);
				string xml = Directory.GetFiles(World.Settings.ReportsPath, "X*.xml").Single();
				Assert.True(File.Exists(Path.ChangeExtension(xml, ".raw")));
				var saved = (List<ReportGeneratorParams>)Cis.XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), xml);
				// The generator types are mapped to their report numbers, so the saved run must
				// hold 8101 then 9101 in series order.
				Assert.Equal(new[] { 8101, 9101 }, saved.Select(p => ReportPresenter.ReportGenerators[p.RptGeneratorType].Value.GeneratorDesc.RptNumber));
				Assert.All(saved, p => Assert.Equal("Ok", p.Status));
			}
		}

		[Fact]
		public void BackupJobSavesTheRegistersArchiveInTheBackupFolder()
		{
			using (Session s = new Session())
			{
				JobsEditor editor = s.NewJob(1);
				// With this box checked, the backup's file name is expected to carry the address
				// and status checked below.
				s.Get<CheckBox>(editor, "checkBox_WithDate").Checked = true;

				TaskParam task = s.RunNow(s.StartScheduler().Single());

				string backup = Directory.GetFiles(World.Settings.DataBackupPath, "*.ino").Single();
				// The name starts with the task's address and status joined by commas.
				Assert.StartsWith(task.IpAddress + "," + task.Status + ",", Path.GetFileName(backup));
				DataArchive archive = new DataArchive();
				// Unpacking the archive and reading record 0 back checks that it holds the image
				// Session built, with its turnover of 45.60.
				Assert.True(archive.LoadFile(backup, Path.Combine(s.Dir, "unpacked") + Path.DirectorySeparatorChar));
				archive.DataEntry.Accessors.MemWgR.CurrentRecord = 0;
				Assert.Equal(45.60m, archive.DataEntry.Accessors.MemWgR.ums1T_btr);
			}
		}

		/// <summary>The store-file jobs: "send store file" (restore) and "sync all" both send the chosen INO to the register.</summary>
		[Theory]
		[InlineData(2)]
		[InlineData(3)]
		public void StoreFileJobSendsTheSavedArchiveToTheRegister(int jobType)
		{
			using (Session s = new Session())
			{
				// Builds an archive folder from the session's data, packs it into north.ino and
				// adds it to the first store's INO names, so the editor offers it as the job
				// parameter.
				string folder = Path.Combine(s.Dir, "north");
				Directory.CreateDirectory(folder);
				File.WriteAllText(Path.Combine(folder, "inkadb.def"), "Database north\n");
				CmosHeader header = new CmosHeader { HdrVersion = 4, Length = 512, DataRev = 5630, SoftVerMajor = 2, SoftVerMinor = 2 };
				DataArchiveEntry writer = new DataArchiveEntry(null, null) { Header = header, Accessors = s.Data };
				writer.BuildOffsets(header);
				writer.SaveAccessors(Path.Combine(folder, DataArchiveEntry.CmosFileName));
				string ino = Path.Combine(s.Dir, "north.ino");
				new Packager.Package(true).Compress(ino, folder);
				SettingsItem store = World.Settings.ModSettingsPresenter.Items[0];
				store.InoNames.Add(new SettingsInoNameItem(store, ino));

				JobsEditor editor = s.NewJob(jobType);
				Assert.Equal(ino, s.Job(editor).Parameter);

				TaskParam task = s.RunNow(s.StartScheduler().Single());

				Assert.Equal("Ok", task.Status);
				// The register is expected to keep the received file at the image path plus
				// ".daup.north.ino", byte for byte equal to the one sent.
				Assert.Equal(File.ReadAllBytes(ino), File.ReadAllBytes(s.Image + ".daup.north.ino"));
			}
		}

		[Fact]
		public void JobForARegisterThatDoesNotAnswerFailsAndIsRetriedAfterTheRepeatInterval()
		{
			using (Session s = new Session())
			{
				// FreePort gives a port with no listener, so every connection attempt fails.
				World.Settings.ModSettingsPresenter.Items[0].StoreAddress = "127.0.0.1:" + RegisterStandIn.FreePort();
				s.NewJob(1);

				TaskParam task = s.RunNow(s.StartScheduler().Single());

				// A RunCount of 2 and a RunTime moved on by SchedulerRepeatInterval minutes,
				// rounded to whole minutes, show the retry was scheduled.
				Assert.StartsWith("Fehler beim 1. Versuch: ", task.Status);
				Assert.Equal(2, task.RunCount);
				Assert.Equal(World.Settings.SchedulerRepeatInterval, (int)Math.Round((task.RunTime - DateTime.Now).TotalMinutes));
				// A failed backup must neither write a file nor show a message.
				Assert.Empty(Directory.GetFiles(World.Settings.DataBackupPath));
				Assert.Empty(Cis.Log.Shown);
			}
		}

		[Fact]
		public void AutostartRunsTheSchedulerWhenTheProgramStarts()
		{
			// autoStart is set before the main window exists, so the scheduler page must be open
			// and running without any click.
			using (Session s = new Session(autoStart: true))
			{
				SchedulerView view = s.Page<SchedulerView>();
				Assert.True(view.Visible);
				Assert.True(Scheduler.Activ);
				Assert.True(s.Get<Timer>(view, "cTimer").Enabled);
				Assert.Equal("Stopp", s.Get<Button>(view, "cStart").Text);
				foreach (string box in new[] { "cMaxRunCount", "cRepeatInterval" })
				{
					// Each number box must mark a minus key press as handled, so no negative value
					// can be typed.
					KeyPressEventArgs minus = new KeyPressEventArgs('-');
					typeof(Control).GetMethod("OnKeyPress", Any).Invoke(s.Get<Control>(view, box), new object[] { minus });
					Assert.True(minus.Handled, box + " refuses a minus");
				}
			}
		}

		[Fact]
		public void JobNearItsEndDateShowsItsWarning()
		{
			using (Session s = new Session())
			{
				// With warnings three days ahead and the job ending in exactly three days,
				// starting the scheduler must open one SchedulerWarnBox.
				World.Settings.WarnIfJobTimeEnd = true;
				World.Settings.WarnDaysBefore = 3;
				JobsEditor editor = s.NewJob(1);
				s.Get<DateTimePicker>(editor, "cTimeEnd").Value = DateTime.Today.AddDays(3);

				s.StartScheduler();

				SchedulerWarnBox box = Application.OpenForms.OfType<SchedulerWarnBox>().Single();
				string text = box.Controls.OfType<Label>().Single().Text;
				Assert.Contains("Datensicherung", text);
				Assert.Contains("in 3 Tagen am " + DateTime.Today.AddDays(3).ToLongDateString(), text);
			}
		}

		/// <summary>
		/// The program in a fresh home folder with the main window shown and the register stand-in
		/// as the first store.
		/// </summary>
		sealed class Session : IDisposable
		{
			/// <summary>
			/// A GUID per session keeps each test's settings, images and output apart.
			/// </summary>
			public readonly string Dir = Path.Combine(Path.GetTempPath(), "Scheduler-" + Guid.NewGuid().ToString("N"));
			public string Image;
			public DataAccessors Data;
			/// <summary>The time a minute ahead that new jobs are made for.</summary>
			public readonly DateTime Due = DateTime.Now.AddMinutes(1);
			/// <summary>
			/// Read before the constructor changes them, so Dispose can restore them.
			/// </summary>
			readonly string _oldHome = Environment.GetEnvironmentVariable("HOME"), _oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			readonly MainForm _view;
			readonly Process _register;

			/// <summary>
			/// Order matters: the variables are set before the settings load, the folders and the
			/// autostart flag before the main window is made, and the register runs before the
			/// store is pointed at it.
			/// </summary>
			public Session(bool autoStart = false)
			{
				Directory.CreateDirectory(Dir);
				Environment.SetEnvironmentVariable("HOME", Dir);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Dir, "data"));
				Cis.Log.Unattended = true;
				Cis.Log.Shown.Clear();
				Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
				World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
				// Mono reads the personal folder once per process, so the folders under it are set here.
				World.Settings.ReportSettingsPath = Path.Combine(Dir, "Settings") + Path.DirectorySeparatorChar;
				World.Settings.ReportsPath = Path.Combine(Dir, "Reports") + Path.DirectorySeparatorChar;
				typeof(ObneDexSettings).GetField("DataBackupPath").SetValue(World.Settings, Path.Combine(Dir, "Backup") + Path.DirectorySeparatorChar);
				World.Settings.EnsureFoldersExistsForPathes();
				World.Settings.SchedulerAutoStart = autoStart;

				DataAccessors data = Data = RegisterImage.Create(2, 2, fa => { fa.nksDruck = 2; });
				// Record 0 of both tables gets the values that tests later read back, such as the
				// 45.60 turnover.
				data.MemWgF.CurrentRecord = data.MemWgR.CurrentRecord = 0;
				data.MemWgF.fkt = 1;
				data.MemWgR.text1_str = "Getraenke";
				data.MemWgR.ums1T_btr = 45.60m;
				Image = Path.Combine(Dir, "cmos.raw");
				RegisterImage.Save(data, Image);
				Directory.CreateDirectory(Path.Combine(Dir, "files"));
				string address;
				// The process is kept so Dispose can kill it; address is what the first store
				// connects to.
				_register = RegisterStandIn.Start(Image, Path.Combine(Dir, "files"), out address);
				SettingsItem store = World.Settings.ModSettingsPresenter.Items[0];
				store.StoreAddress = address;
				store.IsActual = true;

				_view = Cis.Cistalk.CistalkSystem.Initialize<MainForm>();
				_view.CommandLineArgs = new ReadOnlyCollection<string>(new string[0]);
				_view.Show();
				Application.DoEvents();
			}

			public T Get<T>(object owner, string field)
			{
				// A missing field makes GetField return null and throws here; a wrong T throws
				// InvalidCastException.
				return (T)owner.GetType().GetField(field, Any).GetValue(owner);
			}

			public T Page<T>() where T : Control
			{
				// Single fails if the page is missing or present more than once.
				return ModReportsMenu.UiPagesContainer.Controls.OfType<T>().Single();
			}

			void Link(string command)
			{
				// Pane links are private fields named "e" plus the command.
				Click(Get<Control>(ReportsEntry.ReportFormSelector, "e" + command));
			}

			/// <summary>Opens the jobs editor through its pane link, presses "new job", picks the job type and sets it to run until tomorrow, from a minute ahead.</summary>
			public JobsEditor NewJob(int jobType)
			{
				Link("ReportsEditJobs");
				JobsEditor editor = Page<JobsEditor>();
				Click(Get<Button>(editor, "cNew"));
				Get<ComboBox>(editor, "cJobType").SelectedIndex = jobType;
				Get<DateTimePicker>(editor, "cTimeEnd").Value = DateTime.Today.AddDays(1);
				// The time goes in as text, so Due is formatted the same way the task's RunTime is
				// compared.
				Get<TextBox>(editor, "cTimeTime").Text = Due.ToString("HH:mm");
				return editor;
			}

			public JobParamEx Job(JobsEditor editor)
			{
				return Get<JobGridRow>(editor, "_jobGridRow").JobParam;
			}

			/// <summary>Opens the scheduler page through its pane link and presses Start; the page's tasks.</summary>
			public List<TaskParam> StartScheduler()
			{
				Link("ReportsRunJobs");
				SchedulerView view = Page<SchedulerView>();
				Click(Get<Button>(view, "cStart"));
				// Returns the view's own list, so the TaskParam objects are the ones the scheduler
				// updates and tests can poll them.
				return Get<List<TaskParam>>(view, "_taskParams");
			}

			/// <summary>Selects the task's row on the scheduler page, which makes it due, and waits until it ran.</summary>
			public TaskParam RunNow(TaskParam task)
			{
				// Rows are matched by reference to the task object.
				foreach (GridRow row in Get<SandGrid>(Page<SchedulerView>(), "cJobsGrid").Rows)
					if (row.DataItem == task)
						row.Selected = true;
				// LastTime is set once the task has run, whatever its outcome.
				WaitFor(() => task.LastTime != null, 30);
				return task;
			}

			public void WaitFor(Func<bool> done, int seconds)
			{
				// Polls every 50 ms and pumps messages, so UI timers and callbacks run on this
				// thread; on timeout the shown messages become the failure text.
				DateTime end = DateTime.Now.AddSeconds(seconds);
				while (!done() && DateTime.Now < end)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(50);
				}
				Assert.True(done(), string.Join("\n", Cis.Log.Shown));
			}

			public void Dispose()
			{
				// The scheduler's timer is stopped first so no job starts while the windows close.
				if (Scheduler.Activ)
					typeof(SchedulerView).GetMethod("TimerStop", Any).Invoke(Page<SchedulerView>(), null);
				// ToArray copies the forms first, since closing one changes Application.OpenForms.
				foreach (SchedulerWarnBox box in Application.OpenForms.OfType<SchedulerWarnBox>().ToArray())
					box.Close();
				if (ModReportsMenu.UiPagesContainer != null)
					ModReportsMenu.UiPagesContainer.Close();
				_view.Close();
				_view.Dispose();
				ModReportsMenu.UiPagesContainer = null;	// its close does not run where its window was never made
				// Killed only if still running, and awaited so its image file is released before
				// the next test.
				if (!_register.HasExited)
				{
					_register.Kill();
					_register.WaitForExit();
				}
				// Restored last, after everything that might still read these variables has
				// closed.
				Environment.SetEnvironmentVariable("HOME", _oldHome);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldData);
			}
		}

		static void Click(Control control)
		{
			// OnClick is protected, so it is invoked by reflection; DoEvents lets the click's
			// effects complete before the caller goes on.
			typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}
	}
}
