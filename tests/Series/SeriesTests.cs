using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Divelements.SandGrid;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Report series from Program.Main as the user works: the chain editor (SeriesEditor
	/// with its ReportSelector) makes, renames and orders a series and its reports; the series page
	/// (SeriesReports) runs it against the register stand-in. Every test has its own settings folder.
	/// </summary>
	public class SeriesTests : IDisposable
	{
		static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		readonly string _home = Path.Combine(Path.GetTempPath(), "SeriesTests", Guid.NewGuid().ToString("N"));

		public SeriesTests()
		{
			Directory.CreateDirectory(_home);
			Environment.SetEnvironmentVariable("HOME", _home);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_home, "data"));
			Cis.Log.Unattended = true;
			Cis.Log.UnattendedAnswer = DialogResult.Yes;
			Cis.Log.Shown.Clear();
		}

		public void Dispose()
		{
			try { Directory.Delete(_home, true); } catch (IOException) { }
		}

		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Any).GetValue(o);
		}

		static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>
		/// Runs Program.Main; once the main window is up, work runs on the UI thread and the window is
		/// closed, so Main saves the settings and returns.
		/// </summary>
		static void Start(Action work)
		{
			Exception failure = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				if (World.View == null || !World.View.Visible) return;
				timer.Stop();
				try { work(); }
				catch (Exception e) { failure = e; }
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != World.View).ToList()) f.Close();
				World.View.Close();
			};
			World.View = null;
			timer.Start();
			Program.Main(new[] { "/nosingleinstance" });
			timer.Dispose();
			if (failure != null) throw new Exception("in the running program", failure);
		}

		/// <summary>Opens a page through its link in the Reports pane, as the user clicks it.</summary>
		static T Open<T>(string command) where T : Control
		{
			Click(Field<LinkLabel>(ReportsEntry.ReportFormSelector, "e" + command));
			return ModReportsMenu.UiPagesContainer.Controls.OfType<T>().Single();
		}

		/// <summary>Types a name into the name cell of a series row and leaves the cell; false if the editor kept it open.</summary>
		static bool EnterName(DataGridView series, int row, string name)
		{
			if (!series.IsCurrentCellInEditMode)
			{
				series.CurrentCell = series.Rows[row].Cells[1];
				series.BeginEdit(true);
			}
			series.EditingControl.Text = name;
			bool left = series.EndEdit();
			Application.DoEvents();
			return left;
		}

		/// <summary>Adds one report through the selector beside the editor: its code, then "Hinzufügen".</summary>
		static void AddReport(SeriesEditor editor, int code)
		{
			ReportSelector selector = Field<ReportSelector>(editor, "cTweaker");
			Field<TextBox>(selector, "cCode").Text = code.ToString();
			Click(Field<Button>(selector, "cAddReport"));
		}

		/// <summary>
		/// Points the series and reports folders into the test's folder, as the user sets them in the
		/// options (Mono keeps the documents folder of the process start, whatever HOME says later).
		/// </summary>
		void UseFolders()
		{
			World.Settings.ReportSettingsPath = Directory.CreateDirectory(Path.Combine(_home, "Series")).FullName + Path.DirectorySeparatorChar;
			World.Settings.ReportsPath = Directory.CreateDirectory(Path.Combine(_home, "Reports")).FullName + Path.DirectorySeparatorChar;
			World.Settings.ReportsExportPath = World.Settings.ReportsPath + "Export" + Path.DirectorySeparatorChar;
		}

		static ReportGeneratorType[] Codes(SandGrid grid)
		{
			return grid.Rows.Cast<ReportGridRow>().Select(r => r.RptParam.RptGeneratorType).ToArray();
		}

		static List<ReportGeneratorParams> ReadSeries(string file)
		{
			return (List<ReportGeneratorParams>)Cis.XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), file);
		}

		static readonly ReportGeneratorType[] Order = { ReportGeneratorType.Rpt10001, ReportGeneratorType.Rpt12001, ReportGeneratorType.Rpt8101 };

		[Fact]
		public void ZSeriesMadeInTheChainEditorRunsFromTheSeriesPage()
		{
			string folder = Path.Combine(_home, "Series") + Path.DirectorySeparatorChar;
			Start(() =>
			{
				UseFolders();
				SeriesEditor editor = Open<SeriesEditor>("ReportsEditChains");
				DataGridView series = Field<DataGridView>(editor, "cSeriesGridView");
				SandGrid reports = Field<SandGrid>(editor, "cReportsGrid");
				Click(Field<Button>(editor, "cInsertSeriesZ"));
				Assert.True(EnterName(series, 0, "Tag"));
				AddReport(editor, 10001);
				AddReport(editor, 8101);
				AddReport(editor, 12001);
				AddReport(editor, 9101);
				Click(Field<Button>(editor, "cDelete"));
				Field<TextBox>(editor, "cHeader1").Text = "Restaurant Anna";

				Assert.True(EnterName(series, 0, "Abend"));
				reports.Rows[2].Selected = true;
				Click(Field<Button>(editor, "cMoveUp"));
				Assert.Equal(Order, Codes(reports));
				reports.Rows[1].Selected = false;
				reports.Rows[2].Selected = true;
				ReportSelector selector = Field<ReportSelector>(editor, "cTweaker");
				Field<TextBox>(selector, "cFrom").Text = "5";
				Click(Field<Button>(selector, "cModifyReport"));
			});

			Assert.False(File.Exists(folder + "Tag.rsz"));
			List<ReportGeneratorParams> saved = ReadSeries(folder + "Abend.rsz");
			Assert.Equal(Order, saved.Select(p => p.RptGeneratorType).ToArray());
			Assert.Equal(new[] { 1, 2, 3 }, saved.Select(p => p.SequenceNumber).ToArray());
			Assert.Equal(new[] { 1, 0, 5 }, saved.Select(p => p.RptFrom).ToArray());
			Assert.All(saved, p => Assert.Equal("Restaurant Anna", p.Header1));
			Assert.All(saved, p => Assert.Equal(ReportDataType.Z, p.RptDataType));
			Assert.Equal(new[] { "Abend.rsz" }, (List<string>)Cis.XmlFileSerializer.Deserialize(typeof(List<string>), folder + "series.xml"));

			using (Register register = new Register(_home))
			{
				string[] listed = null, statuses = null;
				int previewed = 0;
				Start(() =>
				{
					SeriesEditor editor = Open<SeriesEditor>("ReportsEditChains");
					DataGridView series = Field<DataGridView>(editor, "cSeriesGridView");
					Assert.Equal("Abend", series.Rows[0].Cells[1].Value);
					Assert.Equal(Order, Codes(Field<SandGrid>(editor, "cReportsGrid")));

					World.Settings.ModSettingsPresenter.Items[0].StoreAddress = register.Address;
					SeriesReports page = Open<SeriesReports>("ReportsCreateSeriesReports");
					listed = Field<ComboBox>(page, "cSeries").Items.Cast<string>().ToArray();
					Click(Field<RadioButton>(page, "cAfterReceiveSaveAndPreview"));
					Field<CheckBox>(page, "cReportsExport").Checked = true;
					Field<CheckBox>(page, "cTopasExport").Checked = true;
					WhenShown<AddressInputDialog>(dialog => Click(Field<Button>(dialog, "okButton")));
					Click(Field<Button>(page, "cStart"));
					statuses = Field<SandGrid>(page, "cReportsGrid").Rows.Cast<ReportGridRow>().Select(r => r.RptParam.Status).ToArray();
					PreviewContainer preview = Application.OpenForms.OfType<PreviewContainer>().Single();
					previewed = Field<TD.SandDock.SandDockManager>(preview, "cSandDockManager").GetDockControls().Length;
				});

				Assert.Equal(new[] { "Z - Abend" }, listed);
				Assert.Contains("POST zlist", register.Output);
				Assert.Equal(3, previewed);
				Assert.Contains(Cis.Log.Shown, m => m.StartsWith("Der Topas-Export wurde im Ordner"));
				Assert.DoesNotContain(Cis.Log.Shown, m => m.StartsWith("Fehler"));
				Assert.NotEmpty(Directory.GetFiles(World.Settings.ReportsExportPath, "*.TXT", SearchOption.AllDirectories));
				Assert.All(statuses, s => Assert.Equal("Gelesen, Summen gelöscht", s));
				string run = Directory.GetFiles(World.Settings.ReportsPath, "Z*.xml").Single();
				Assert.Equal(Order, ReadSeries(run).Select(p => p.RptGeneratorType).ToArray());
				Assert.True(File.Exists(Path.ChangeExtension(run, ".raw")));
			}
		}

		/// <summary>
		/// A series name must be given, be unique among the series of its kind (an X and a Z series may
		/// share one: their files differ) and be a valid file name; each refusal shows the program's
		/// message and keeps the cell open. A deleted series leaves the folder and the order.
		/// </summary>
		[Fact]
		public void SeriesNamesAreCheckedAndADeletedSeriesDropsOut()
		{
			string folder = Path.Combine(_home, "Series") + Path.DirectorySeparatorChar;
			Start(() =>
			{
				UseFolders();
				SeriesEditor editor = Open<SeriesEditor>("ReportsEditChains");
				DataGridView series = Field<DataGridView>(editor, "cSeriesGridView");
				Click(Field<Button>(editor, "cInsertSeriesZ"));
				Assert.False(EnterName(series, 0, "Tag:1"));
				Assert.False(EnterName(series, 0, ""));
				Assert.True(EnterName(series, 0, "Tag"));
				Click(Field<Button>(editor, "cInsertSeriesZ"));
				Assert.False(EnterName(series, 1, "Tag"));
				Assert.True(EnterName(series, 1, "Nacht"));
				Click(Field<Button>(editor, "cInsertSeriesX"));
				Assert.True(EnterName(series, 2, "Tag"));
				series.CurrentCell = series.Rows[1].Cells[0];
				Click(Field<Button>(editor, "cDeleteSeries"));
			});

			Assert.Equal(new[] { "Der Name enthält Zeichen, die in einem Dateinamen nicht erlaubt sind.",
				"Bitte einen Namen für die Abrufkette eingeben.", "Es gibt bereits eine Abrufkette mit diesem Namen." }, Cis.Log.Shown);
			Assert.Equal(new[] { "Tag.rsz", "Tag.rsx" }, (List<string>)Cis.XmlFileSerializer.Deserialize(typeof(List<string>), folder + "series.xml"));
			Assert.True(File.Exists(folder + "Tag.rsx") && !File.Exists(folder + "Nacht.rsz") && !File.Exists(folder + "Tag:1.rsz"));
		}

		/// <summary>
		/// Does the work on the first open form of type T as soon as it shows; used for the modal
		/// dialogs the program opens.
		/// </summary>
		static void WhenShown<T>(Action<T> work) where T : Form
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null) return;
				timer.Stop();
				timer.Dispose();
				work(form);
			};
			timer.Start();
		}

		/// <summary>The register stand-in (bin/Register.exe) on a free port with a new 2.2 image.</summary>
		sealed class Register : IDisposable
		{
			readonly Process _process;
			readonly List<string> _output = new List<string>();
			public readonly string Address;

			public Register(string home)
			{
				string dir = Path.Combine(home, "register");
				Directory.CreateDirectory(dir);
				var data = RegisterImage.Create(2, 2, fa => fa.nksDruck = 2);
				data.MemAplR.CurrentRecord = 0;
				data.MemAplR.umsT_fiWeg_bar_btr = 1234.56m;
				RegisterImage.Save(data, Path.Combine(dir, "cmos.raw"));
				int port = RegisterStandIn.FreePort();
				Address = "127.0.0.1:" + port;
				string exe = Path.Combine(Path.GetDirectoryName(typeof(SeriesTests).Assembly.Location), "Register.exe");
				_process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, Path.Combine(dir, "cmos.raw")))
				{ UseShellExecute = false, RedirectStandardOutput = true });
				_process.OutputDataReceived += (s, e) => { lock (_output) _output.Add(e.Data); };
				_process.BeginOutputReadLine();
				for (int i = 0; i < 100 && Output.Length == 0; i++) System.Threading.Thread.Sleep(100);
			}

			public string Output { get { lock (_output) return string.Join("\n", _output); } }

			public void Dispose()
			{
				_process.Kill();
				_process.WaitForExit();
			}
		}
	}
}
