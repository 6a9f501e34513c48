using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.InoCovert;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Fiscal;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Reports.Fiscal.Views;
using ObneDex.Reports.Generators;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The fiscal (Belgium) USB archive as a user works with it: the register stand-in records a Z,
	/// a clock change and a data update and writes its USB stick; the Fiscal pane analyses and loads
	/// the stick, and its views show the stick's journals, reports, changes and backups.
	/// </summary>
	public class FiscalArchiveTests
	{
		/// <summary>
		/// Name under which the analysed stick is stored; tests build the customer's fiscal path
		/// and connection string from it and pick it in the Load combo box.
		/// </summary>
		const string UsbId = "000001_20240101-000001";
		static readonly DateTime RegisterTime = new DateTime(2024, 3, 1, 10, 0, 0);
		static readonly Lazy<string> Stick = new Lazy<string>(WriteStick);

		[Fact]
		public void AnalyseAndLoadFillTheFiscalTreeAndChangeDb()
		{
			// Open(null) gives a new fiscal folder, so the analysis starts without an archive of
			// this customer.
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				pane.Analyse(Stick.Value);
				string root = FiscalLoader.GetFiscalPath("Shop", UsbId, string.Empty);
				// Analyse copies the stick's journal, the Z report and the backed-up ino into the
				// archive root; no migration log is expected there.
				Assert.True(File.Exists(Path.Combine(root, "Journal", "journal_0324.ecr")));
				Assert.Single(Directory.GetFiles(Path.Combine(root, "Report"), "Z240301,*.xml"));
				Assert.Single(Directory.GetFiles(Path.Combine(root, "BackupInos"), "fiscal20240301_*.ino"));
				Assert.False(File.Exists(Path.Combine(root, "MigrationLog.txt")));
				// The change table must hold the data update's rename of waiter 2 under code 300;
				// SQLite returns integers as long, hence the double cast.
				DataTable changes = FiscalSqLite.SelectAllFromChangeTableOrderByDate(FiscalSqLite.GetConnectionString("Shop", UsbId));
				Assert.Contains(changes.Rows.Cast<DataRow>(), r => (int)(long)r["Code"] == 300 && (string)r["NewValue"] == "Berta" && (string)r["OldValue"] == "Bernd");
				// The log view must show a line for the stick's shop entry, and a successful
				// analysis enables every fiscal view.
				Assert.Contains(pane.Lines("logView"), l => l.EndsWith("shop"));
				Assert.True(pane.View.AllViewsEnabled);
			}
		}

		[Fact]
		public void JournalViewShowsTheStickJournalOfALoadedArchive()
		{
			string fiscalPath;
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				pane.Analyse(Stick.Value);
				// The folder this session analysed into is kept so that a second session, with new
				// settings, can be pointed at it.
				fiscalPath = World.Settings.FiscalPath;
			}
			// a later session loads the analysed archive: customer, then the archive, then Load
			using (FiscalPane pane = FiscalPane.Open(fiscalPath))
			{
				ComboBox customers = Field<ComboBox>(pane.View, "comboBox_Name");
				customers.SelectedItem = "Shop";
				Field<RadioButton>(pane.View, "radioButton_Load").Checked = true;
				Field<ComboBox>(pane.View, "comboBox_Load").SelectedItem = UsbId;
				Field<Button>(pane.View, "button_Load").PerformClick();
				Assert.True(pane.View.AllViewsEnabled);

				// Exactly one journal is expected; selecting it fills the journal view with the
				// section heading, the Z heading at RegisterTime and the 5101 row with the same 1
				// and 6 that WriteStick passed to SetReportsDelete.
				pane.View.ShowFiscalView(FiscalViewType.Journal);
				ListView journals = Field<ListView>(Field<Control>(pane.View, "journalView"), "listView1");
				ListViewItem march = Assert.Single(journals.Items.Cast<ListViewItem>());
				march.Selected = true;
				List<string> lines = pane.Lines("journalView");
				Assert.Contains(lines, l => l.StartsWith("neuer Abschnitt - Journal"));
				Assert.Contains(lines, l => l.StartsWith("Z-Abschluss 01.03.2024 10:00"));
				Assert.Contains(lines, l => l.Trim() == "Bericht 5101 1 6");
			}
		}

		[Fact]
		public void ReportViewListsTheStickReportsOfTheChosenPeriodAndExportsThem()
		{
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				pane.Analyse(Stick.Value);
				FiscalReportView reports = Field<FiscalReportView>(pane.View, "reportView");
				// Reads the grid's rows anew on each call, so each assertion sees the grid after
				// the latest filter.
				Func<List<ReportGeneratorParams>> shown = () => Field<Divelements.SandGrid.SandGrid>(reports, "cReportsGrid").Rows.Cast<ReportGridRow>().Select(r => r.RptParam).ToList();
				// Both reports of the Z must be listed with status Ok; the generator types are
				// compared as ints, and the labels are sorted so that row order does not matter.
				Assert.Equal(new[] { "Rpt5101 Ok", "Rpt8101 Ok" }, shown().Select(p => (int)p.RptGeneratorType == (int)ReportGeneratorType.Rpt5101 ? "Rpt5101 " + p.Status : "Rpt8101 " + p.Status).OrderBy(x => x));
				Assert.All(shown(), p => Assert.Equal(RegisterTime.Date, p.BusinessDate));

				// A period after RegisterTime's day empties the grid and the day itself brings
				// both rows back, so the filter works on the business date.
				reports.FilterReports(RegisterTime.AddDays(1), RegisterTime.AddDays(2));
				Assert.Empty(shown());
				reports.FilterReports(RegisterTime.Date, RegisterTime.Date);
				Assert.Equal(2, shown().Count);

				// export as PDF: generated from the fiscal folder's raw data
				Divelements.SandGrid.SandGrid grid = Field<Divelements.SandGrid.SandGrid>(reports, "cReportsGrid");
				// Only the 8101 row is selected and PDF is chosen before the export handler is
				// called directly.
				grid.Rows.Cast<ReportGridRow>().First(r => (int)r.RptParam.RptGeneratorType == (int)ReportGeneratorType.Rpt8101).Selected = true;
				Field<CheckBox>(reports, "cPdf").Checked = true;
				// Cleared so that any message raised by the export shows up in the last check.
				Cis.Log.Shown.Clear();
				Invoke(reports, "cExport_Click");
				string pdf = null;
				// The PDF may appear only after the handler returns, so the loop polls the export
				// folder up to 200 times at 50 ms, about 10 seconds, pumping the message loop
				// between tries; the 08101 in the file name marks the 8101 report.
				for (int i = 0; i < 200 && pdf == null; i++, System.Threading.Thread.Sleep(50), Application.DoEvents())
					pdf = Directory.GetFiles(World.Settings.ReportsExportPath, "*08101*.pdf").FirstOrDefault();
				Assert.NotNull(pdf);
				Assert.Empty(Cis.Log.Shown);
			}
		}

		[Fact]
		public void ChangeViewShowsTheChangesOfTheChosenAreaAndDates()
		{
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				pane.Analyse(Stick.Value);
				pane.View.ShowFiscalView(FiscalViewType.Change);
				// The tweaker holds the search controls; its search handler refills the change
				// view's binding source that shown reads.
				FiscalChangesTweaker tweaker = Field<FiscalChangesTweaker>(pane.View, "changeTweaker");
				Func<List<FiscalChangeData>> shown = () => Field<BindingSource>(Field<Control>(pane.View, "changeView"), "ItemsBindingSource").Cast<FiscalChangeData>().ToList();
				// after loading: all changes, the initial programming and the clock set among them
				Assert.Contains(shown(), c => c.Code == 701 && c.Detail1 == 2 && c.NewValue == "01.03.2024");
				// Waiter 1's first name appears as a change whose old value is the program's
				// created text rather than an earlier name.
				Assert.Contains(shown(), c => c.Code == 300 && c.Id == 1 && c.NewValue == "Anna" && c.OldValue == Text("strFiscalCreated"));

				ComboBox areas = Field<ComboBox>(tweaker, "comboBox_Code");
				// Restricting the area to code 300 and hiding the initial programming leaves only
				// the rename of waiter 2, whose field name is built from two resource texts around
				// the id.
				areas.SelectedItem = areas.Items.Cast<ComboboxChangeItem>().Single(i => i.Code == 300);
				Field<CheckBox>(tweaker, "checkBox_ShowInit").Checked = false;
				Invoke(tweaker, "button_Search_Click");
				FiscalChangeData renamed = Assert.Single(shown());
				Assert.Equal(new object[] { 2, "Bernd", "Berta", Text("strFiscalEmpHeader") + " 2 " + Text("strFiscalEmpName") },
					new object[] { renamed.Id, renamed.OldValue, renamed.NewValue, renamed.FieldName });

				// A period after the register's day finds nothing, so the dates restrict the
				// search as well.
				Field<DateTimePicker>(tweaker, "cPeriodStartTime").Value = RegisterTime.AddDays(1);
				Field<DateTimePicker>(tweaker, "cPeriodEndTime").Value = RegisterTime.AddDays(2);
				Invoke(tweaker, "button_Search_Click");
				Assert.Empty(shown());
			}
		}

		[Fact]
		public void BackupViewShowsEachBackedUpInoWithItsDefinitions()
		{
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				pane.Analyse(Stick.Value);
				pane.View.ShowFiscalView(FiscalViewType.Backup);
				Control backups = Field<Control>(pane.View, "backupView");
				// The stick carries one backed-up ino with the fiscal prefix; clicking its Details
				// button fills the backup view, whose first line repeats the item's title.
				InoViewItem ino = Assert.Single(Field<Panel>(backups, "panel_Inos").Controls.Cast<InoViewItem>());
				Assert.StartsWith("fiscal20240301_", ino.Text);
				ino.Details.PerformClick();
				List<string> lines = pane.Lines("backupView");
				Assert.Equal(ino.Text, lines[0]);
				// Among the definitions is the menu item count line, expected to end in 2.
				Assert.Contains(lines, l => l.EndsWith(Text("strFiscalPosHeader") + " " + Text("strFiscalPosNumberOfMenuItem") + " ... 2"));
			}
		}

		[Fact]
		public void AStickWithoutTheInitialProgrammingLoadsAfterTheQuestionAndLogsTheGap()
		{
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				// A copy of the shared stick without the files ending in _init.ecr, so the shared
				// stick stays whole for the other tests.
				string stick = Path.Combine(Path.GetTempPath(), "FiscalArchive-noinit-" + Guid.NewGuid().ToString("N"));
				foreach (string file in Directory.GetFiles(Stick.Value, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith("_init.ecr")))
				{
					// The path below the stick's root is kept, so the copy has the same folder
					// tree.
					Directory.CreateDirectory(Path.GetDirectoryName(stick + file.Substring(Stick.Value.Length)));
					File.Copy(file, stick + file.Substring(Stick.Value.Length));
				}
				// Without the initial programming the program asks a question; the unattended Yes
				// lets the load go on, the log records the gap, and the later rename still reaches
				// the change table.
				pane.Analyse(stick);
				Assert.Contains(Text("strInitFailure"), Cis.Log.Shown);
				Assert.True(pane.View.AllViewsEnabled);
				Assert.Contains(pane.Lines("logView"), l => l.Contains("DefinitionChangeFailure formatInit dumpInit"));
				DataTable changes = FiscalSqLite.SelectAllFromChangeTableOrderByDate(FiscalSqLite.GetConnectionString("Shop", UsbId));
				Assert.Contains(changes.Rows.Cast<DataRow>(), r => (string)r["NewValue"] == "Berta");
			}
		}

		[Fact]
		public void AFolderWithoutTheStickFileEndsInTheProgramsMessage()
		{
			using (FiscalPane pane = FiscalPane.Open(null))
			{
				string folder = Path.Combine(Path.GetTempPath(), "FiscalArchive-nostick-" + Guid.NewGuid().ToString("N"));
				// A folder with one empty subfolder and no stick file.
				Directory.CreateDirectory(Path.Combine(folder, "fs20240301_100000"));
				pane.Analyse(folder);
				// Apart from strFiscalCustumerFolderDoesNotExsist, the only message must be the
				// USB path error, and no customer folder may be created.
				Assert.Equal(new[] { Text("strFiscalErrorUsbPath") }, Cis.Log.Shown.Where(t => t != Text("strFiscalCustumerFolderDoesNotExsist")));
				Assert.False(Directory.Exists(Path.Combine(World.Settings.FiscalPath, "Shop")));
			}
		}

		/// <summary>Opens the program's main window with a new user's settings and the Fiscal pane.</summary>
		sealed class FiscalPane : IDisposable
		{
			/// <summary>
			/// Found among the report module's UI pages after the Fiscal command runs.
			/// </summary>
			public FiscalView View;
			MainForm _main;
			string _oldHome = Environment.GetEnvironmentVariable("HOME"), _oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

			/// <param name="fiscalPath">The fiscal folder (null: a new one).</param>
			public static FiscalPane Open(string fiscalPath)
			{
				// Each pane gets its own home folder, and HOME and XDG_DATA_HOME point into it
				// before the settings are loaded.
				string home = Path.Combine(Path.GetTempPath(), "FiscalArchive-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(home);
				Environment.SetEnvironmentVariable("HOME", home);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
				// Unattended mode answers every question with Yes, so the program's dialogs do not
				// block a test.
				Cis.Log.Unattended = true;
				Cis.Log.UnattendedAnswer = DialogResult.Yes;
				Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
				World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
				World.Settings.EnsureFoldersExistsForPathes();
				// A null path gives a new folder under the home; the path is given a trailing
				// separator, as is the export path.
				World.Settings.FiscalPath = fiscalPath ?? Path.Combine(home, "Usb-Archive") + Path.DirectorySeparatorChar;
				Directory.CreateDirectory(World.Settings.ReportsExportPath = Path.Combine(home, "Export") + Path.DirectorySeparatorChar);
				// The main form is made through the Cistalk system, given no command-line
				// arguments and shown; DoEvents lets it finish loading before the Fiscal command
				// runs by its full name.
				FiscalPane pane = new FiscalPane { _main = Cis.Cistalk.CistalkSystem.Initialize<MainForm>() };
				pane._main.CommandLineArgs = new ReadOnlyCollection<string>(new string[0]);
				pane._main.Show();
				Application.DoEvents();
				Cis.Cmd.Commands.ExecuteFullName("ObneDex.Reports.Cmd.FiscalViewContents");
				Application.DoEvents();
				// Single asserts that exactly one FiscalView was opened; start-up messages are
				// cleared so that tests see only their own.
				pane.View = ModReportsMenu.UiPagesContainer.Controls.OfType<FiscalView>().Single();
				Cis.Log.Shown.Clear();
				return pane;
			}

			/// <summary>Customer "Shop", the stick's folder, Analyse, as the user enters them.</summary>
			public void Analyse(string usbFolder)
			{
				// Leave is invoked by hand because setting Text does not raise it; the customer is
				// set before the folder and the analysis.
				Field<ComboBox>(View, "comboBox_Name").Text = "Shop";
				Invoke(View, "comboBox_Name_Leave");
				Field<TextBox>(View, "textBox_AnalyseUSB").Text = usbFolder;
				// DoEvents lets queued UI work finish before the test checks the results.
				Field<Button>(View, "button_StartAnalyse").PerformClick();
				Application.DoEvents();
			}

			/// <summary>The text lines a view hands to its report viewer.</summary>
			public List<string> Lines(string view)
			{
				// Each view keeps its lines in a private DataBindingSource of FiscalClearViewData
				// items.
				BindingSource data = Field<BindingSource>(Field<Control>(View, view), "DataBindingSource");
				return data.Cast<FiscalClearViewData>().Select(l => l.Line).ToList();
			}

			public void Dispose()
			{
				// The UI pages container is closed before the main form, so the next Open finds a
				// new one.
				if (ModReportsMenu.UiPagesContainer != null)
					ModReportsMenu.UiPagesContainer.Close();
				_main.Close();
				_main.Dispose();
				ModReportsMenu.UiPagesContainer = null;	// its close does not run where its window was never made
				Environment.SetEnvironmentVariable("HOME", _oldHome);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldData);
			}
		}

		/// <summary>A text of the reports module's resources.</summary>
		static string Text(string name)
		{
			// A new ResourceManager reads the reports assembly's texts for the current UI culture,
			// so the expected texts match what the program shows.
			return new System.Resources.ResourceManager("ObneDex.Reports.Properties.Resources", typeof(FiscalView).Assembly).GetString(name);
		}

		static T Field<T>(object o, string name)
		{
			// Only instance fields that are not public are found; a wrong name makes GetField
			// return null, and GetValue then throws a NullReferenceException.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		static object Invoke(object o, string method, params object[] args)
		{
			// Without arguments the call is made like a WinForms event, with the object as sender
			// and EventArgs.Empty; the method is looked up by name alone, so it must not be
			// overloaded.
			if (args.Length == 0)
				args = new object[] { o, EventArgs.Empty };
			return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
		}

		/// <summary>
		/// The register stand-in with an image of two waiters (Anna, Bernd): its clock set to
		/// 1 March 2024 10:00, a Z (8101, 5101 and the business day), a data update that renames waiter 2
		/// to Berta and adds article 1, then the USB archive. Returns the stick's folder.
		/// </summary>
		static string WriteStick()
		{
			string dir = Path.Combine(Path.GetTempPath(), "FiscalArchive-register-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "files"));
			// Records are filled by first choosing CurrentRecord, since each field write goes to
			// the chosen record.
			DataAccessors data = RegisterImage.Create(2, 2, fa => { fa.nksDruck = 2; fa.pluAnz = 2; });
			data.MemRa.CurrentRecord = 0;
			data.MemRa.kaNr = 1;
			data.MemKeR.CurrentRecord = 0;
			data.MemKeR.kePrg_name_str = "Anna";
			data.MemKeR.keUmsT_fiWeg_bar_btr = 123.45m;
			data.MemKeR.CurrentRecord = 1;
			data.MemKeR.kePrg_name_str = "Bernd";
			data.MemAplR.CurrentRecord = 0;
			data.MemAplR.umsT_fiWeg_bar_btr = 123.45m;
			// This first state is the register's memory at start; the changes below go only into
			// the update package.
			RegisterImage.Save(data, Path.Combine(dir, "cmos.raw"));

			// The rename of waiter 2 and article 1 form the data update, and UpdateCs runs after
			// all writes, before the image is saved.
			data.MemKeR.CurrentRecord = 1;
			data.MemKeR.kePrg_name_str = "Berta";
			data.MemPluF.CurrentRecord = data.MemPluR.CurrentRecord = 0;
			data.MemPluF.pluNr = 1;
			data.MemPluR.text1_str = "Wasser";
			data.MemPluR.preis1 = 2.5m;
			RegisterImage.UpdateCs(data);
			Directory.CreateDirectory(Path.Combine(dir, "shop"));
			// The changed image is saved as cmos.bin under a 2.2 header and packed into shop.ino,
			// the file the data update sends.
			CmosHeader header = new CmosHeader { HdrVersion = 4, Length = 512, DataRev = 5630, SoftVerMajor = 2, SoftVerMinor = 2 };
			DataArchiveEntry writer = new DataArchiveEntry(null, null) { Header = header, Accessors = data };
			writer.BuildOffsets(header);
			writer.SaveAccessors(Path.Combine(dir, "shop", "cmos.bin"));
			new Packager.Package(true).Compress(Path.Combine(dir, "shop.ino"), Path.Combine(dir, "shop"));

			string address;
			Process register = RegisterStandIn.Start(Path.Combine(dir, "cmos.raw"), Path.Combine(dir, "files"), out address);
			try
			{
				WksWebClient wks = new WksWebClient(address, true, false, false);
				// The version read back is passed to the data update; the clock is set before the
				// Z so that the reports' business date is RegisterTime's day.
				int version = wks.GetSoftVersion();
				wks.SetDatetime(RegisterTime);
				// One call runs the 8101, 5101 and 815 reports, and the update follows; both calls
				// must report success.
				Assert.True(wks.SetReportsDelete(new List<WksWebClient.ReportParams> { new WksWebClient.ReportParams(8101, 1, 1), new WksWebClient.ReportParams(5101, 1, 6), new WksWebClient.ReportParams(815, 0, 0) }));
				Assert.True(wks.SetDataUpdate(version, Path.Combine(dir, "shop.ino"), false, false));
				// The USB archive is written last, so it holds the Z, the clock change and the
				// update.
				wks.UsbArchive(true, false, false, 0, true);
			}
			finally
			{
				register.Kill();
			}
			return Path.Combine(dir, "files", "usb");
		}
	}
}
