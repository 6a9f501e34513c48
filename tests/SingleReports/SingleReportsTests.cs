/*
 * Drives the program's main window through reflection and simulated clicks to run single X and Z
 * reports against a register process serving a saved memory image, then checks the saved list and
 * raw data, the exports, the preview text and the messages shown through the log. Each test builds
 * a Session, which points HOME and XDG_DATA_HOME at a fresh temp folder, loads settings there,
 * shows the main window and starts a 100 ms timer that answers the address and web-client message
 * dialogs. StartRegister must come before Run when a register is wanted, since Run writes the
 * returned address into the first store setting before clicking the pane link, adding the chosen
 * reports and pressing Start. Disposing the session kills the register process, closes previews,
 * the pages window and the main window, and restores the two environment variables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalleMex.Accessor;
using Microsoft.Reporting.WinForms;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The single X and Z report pages as the user runs them: the program's main window, the
	/// Reports pane link, reports picked in the selector, Start; the address dialog is answered
	/// with the register stand-in (bin/Register.exe) serving an image made by 001's code.
	/// </summary>
	public class SingleReportsTests
	{
		/// <summary>
		/// Non-public is needed because the grid, selector, list and button fields and
		/// Control.OnClick are not public.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		[Fact]
		public void XRunOfSeveralReportsSavesListAndDataAndPreviewsTheImagesValues()
		{
			using (Session s = new Session())
			{
				s.Run("ReportsCreateSingleReportsX", s.StartRegister(), 5101, 8101, 9101);

				// Single throws on zero or several matches; each Session starts with an empty
				// Reports folder, so exactly one X list means the run saved once.
				string xml = Directory.GetFiles(World.Settings.ReportsPath, "X*.xml").Single();
				// The list XML and its raw data share one base name and differ only in extension.
				Assert.True(File.Exists(Path.ChangeExtension(xml, ".raw")));
				var saved = (List<ReportGeneratorParams>)Cis.XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), xml);
				// Each saved entry is mapped back through its generator type to a report number;
				// Assert.Equal compares in order, so the saved order must be 5101, 8101, 9101.
				Assert.Equal(new[] { 5101, 8101, 9101 }, saved.Select(p => ReportPresenter.ReportGenerators[p.RptGeneratorType].Value.GeneratorDesc.RptNumber));
				string preview = s.PreviewText();
				// The quotes make each check match a whole value in the rendered text; 45.60 and
				// 7.50 are the totals StartRegister wrote.
				Assert.Contains("\"X 5101 - ", preview);
				Assert.Contains("\"Getraenke\"", preview);
				Assert.Contains("\"45.60\"", preview);
				Assert.Contains("\"Bier\"", preview);
				Assert.Contains("\"7.50\"", preview);
				Assert.Empty(Cis.Log.Shown);
			}
		}

		[Fact]
		public void ZRunSavesListAndDataPreviewsTheValuesAndLeavesTheRegistersTotalsCleared()
		{
			using (Session s = new Session())
			{
				s.Run("ReportsCreateSingleReportsZ", s.StartRegister(), 8101, 9101);

				string xml = Directory.GetFiles(World.Settings.ReportsPath, "Z*.xml").Single();
				// The saved .raw is the data as fetched before clearing, while s.Image is the
				// register's own file after the Z run.
				DataAccessors saved = RegisterImage.Load(File.ReadAllBytes(Path.ChangeExtension(xml, ".raw")));
				DataAccessors register = RegisterImage.Load(File.ReadAllBytes(s.Image));
				// CurrentRecord picks which record the field properties read; record 0 is where
				// StartRegister put the totals.
				saved.MemWgR.CurrentRecord = register.MemWgR.CurrentRecord = 0;
				saved.MemPluR.CurrentRecord = register.MemPluR.CurrentRecord = 0;
				Assert.Equal(45.60m, saved.MemWgR.ums1T_btr);
				// A zero group and article total in the register's image shows that the Z run
				// cleared them.
				Assert.Equal(0m, register.MemWgR.ums1T_btr);
				Assert.Equal(0m, register.MemPluR.ums1T_btr);
				Assert.Contains("\"45.60\"", s.PreviewText());
				Assert.Empty(Cis.Log.Shown);
			}
		}

		[Fact]
		public void ReportPrintsItsPagesAndExportsToPdfAndXml()
		{
			using (Session s = new Session())
			{
				// Replaces the constructor's SAVE_AND_PREVIEW with SAVE for this run.
				World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SAVE;
				World.Settings.ReportsExport = World.Settings.PdfExport = World.Settings.XmlExport = World.Settings.XlsExport = true;
				World.Settings.ReportsExportFormat = -1;	// the export formats chosen before
				SingleReports page = s.Run("ReportsCreateSingleReportsX", s.StartRegister(), 8101);

				// The export name carries the report number 8101 padded to five digits after X.
				string pdf = Directory.GetFiles(World.Settings.ReportsExportPath, "RE,X08101,*.pdf").Single();
				Assert.StartsWith("%PDF", File.ReadAllText(pdf));
				string xml = File.ReadAllText(Directory.GetFiles(World.Settings.ReportsExportPath, "RE,X08101,*.xml").Single());
				Assert.Contains("<WgTxt>Getraenke</WgTxt>", xml);
				// The XML writes the total as 45.6, without the trailing zero seen in the preview.
				Assert.Contains("<Preis1Ums>45.6</Preis1Ums>", xml);
				// Excel goes through Jet OLEDB, which Mono lacks: the program's message, no crash
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Assert.Contains(Cis.Log.Shown, m => m.Contains("RE,X08101,") && m.Contains(".xls"));

				// printed as ReportPresenter.PrintReports prints, onto images instead of a printer
				ReportGeneratorParams fetched = Rows(page).Single();
				LocalReport report = new LocalReport();
				new ReportBinding(report).AddDataSource(fetched);
				using (var document = new ReportPrintDocument { LocalReport = report, OutputFormat = ImageOutputFormat.Gif })
				{
					// PreviewPrintController renders each printed page to an in-memory image
					// instead of a printer, and GetPreviewPageInfo returns them.
					var images = new PreviewPrintController();
					document.PrintController = images;
					document.Print();
					Assert.NotEmpty(images.GetPreviewPageInfo());
				}
			}
		}

		[Fact]
		public void RegisterThatDoesNotAnswerEndsInTheProgramsOwnMessage()
		{
			using (Session s = new Session())
			{
				// No register is started, so nothing answers at this port.
				SingleReports page = s.Run("ReportsCreateSingleReportsX", "127.0.0.1:" + RegisterStandIn.FreePort(), 8101);

				// Answer sets WebClientMessage only when the message form is visible, so a value
				// here proves the message appeared and was cancelled.
				Assert.NotNull(s.WebClientMessage);
				Assert.Single(Cis.Log.Shown);
				// The row's Status stays null and no X list is written when nothing was fetched.
				Assert.Null(Rows(page).Single().Status);
				Assert.Empty(Directory.GetFiles(World.Settings.ReportsPath, "X*.xml"));
			}
		}

		[Fact]
		public void EachPageOffersEveryReportOfItsDataTypeButNoChainOrDataBackup()
		{
			ReportPresenter presenter = new ReportPresenter();
			int[] x = presenter.GetGeneratorInfos(ReportDataType.MOD).Select(i => i.Code).ToArray();
			int[] z = presenter.GetGeneratorInfos(ReportDataType.Z).Select(i => i.Code).ToArray();
			// Eleven of the registered generators are left out of the X page's list.
			Assert.Equal(ReportPresenter.ReportGenerators.Count - 11, x.Length);
			Assert.Contains(1500, x);
			Assert.DoesNotContain(1500, z);
			foreach (int code in new[] { 5101, 6101, 7101, 8101, 10001, 15002 })
				Assert.Contains(code, z);
			// Codes 100 and 1 appear on neither page.
			Assert.DoesNotContain(100, x.Concat(z));
			Assert.DoesNotContain(1, x.Concat(z));
		}

		static IEnumerable<ReportGeneratorParams> Rows(SingleReports page)
		{
			// The iterator is lazy, so the grid is read only when the caller enumerates, while the
			// page is still open.
			var grid = (Divelements.SandGrid.SandGrid)typeof(SingleReports).GetField("cReportsGrid", Any).GetValue(page);
			foreach (ReportGridRow row in grid.Rows)
				yield return row.RptParam;
		}

		static void Click(Control control)
		{
			// Calling the protected OnClick raises Click as a user click would; DoEvents then runs
			// the queued window messages so the handlers' follow-up work happens before returning.
			typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>
		/// The program in a fresh home folder with the main window shown, and the register
		/// stand-in when started; answers the address dialog with OK and the unreachable-register
		/// message with Cancel, as the user does.
		/// </summary>
		sealed class Session : IDisposable
		{
			/// <summary>
			/// The GUID in "N" format gives each session its own folder, so files from other tests
			/// never match the searches.
			/// </summary>
			readonly string _dir = Path.Combine(Path.GetTempPath(), "SingleReports-" + Guid.NewGuid().ToString("N"));
			/// <summary>
			/// Kept so Dispose can put both variables back, including back to unset when they were
			/// null.
			/// </summary>
			readonly string _oldHome = Environment.GetEnvironmentVariable("HOME"), _oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			readonly MainForm _view;
			/// <summary>
			/// A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
			/// loop, which is what lets Answer reach dialogs that block the test.
			/// </summary>
			readonly Timer _answer = new Timer { Interval = 100 };
			Process _register;
			public string Image;
			public string WebClientMessage;

			public Session()
			{
				Directory.CreateDirectory(_dir);
				Environment.SetEnvironmentVariable("HOME", _dir);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_dir, "data"));
				Cis.Log.Unattended = true;
				// Emptied so each test's checks of Shown see only its own messages.
				Cis.Log.Shown.Clear();
				Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
				// Settings load under the new HOME, then the report paths are moved into the
				// session folder and created.
				World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
				World.Settings.ReportsPath = Path.Combine(_dir, "Reports") + Path.DirectorySeparatorChar;
				World.Settings.ReportsExportPath = Path.Combine(_dir, "Export") + Path.DirectorySeparatorChar;
				World.Settings.EnsureFoldersExistsForPathes();
				World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SAVE_AND_PREVIEW;
				_view = Cis.Cistalk.CistalkSystem.Initialize<MainForm>();
				_view.CommandLineArgs = new ReadOnlyCollection<string>(new string[0]);
				_view.Show();
				Application.DoEvents();
				_answer.Tick += Answer;
				_answer.Start();
			}

			void Answer(object sender, EventArgs e)
			{
				// Copied first because pressing OK or cancelling closes forms and changes
				// OpenForms during the loop.
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form is AddressInputDialog && form.Visible)
						Click((Control)typeof(AddressInputDialog).GetField("okButton", Any).GetValue(form));
					else if (form is WebClientMessageForm && form.Visible)
					{
						WebClientMessage = form.Controls.OfType<TextBox>().Single().Text;
						// Setting DialogResult on a modal form closes it, which lets the blocked
						// ShowDialog call return.
						form.DialogResult = DialogResult.Cancel;
					}
				}
			}

			/// <summary>A register with a product group and an article sold today.</summary>
			public string StartRegister()
			{
				DataAccessors data = RegisterImage.Create(2, 2, fa => { fa.nksDruck = 2; fa.pluAnz = 2; });
				data.MemRa.CurrentRecord = 0;
				data.MemRa.kaNr = 1;	// register number 1
				data.MemWgF.CurrentRecord = data.MemWgR.CurrentRecord = 0;
				data.MemWgF.fkt = 1;
				data.MemWgR.text1_str = "Getraenke";
				data.MemWgR.ums1T_btr = 45.60m;
				data.MemPluF.CurrentRecord = data.MemPluR.CurrentRecord = 0;
				data.MemPluF.pluNr = 101;
				data.MemPluF.pluZielWg = 1;
				data.MemPluR.text1_str = "Bier";
				data.MemPluR.ums1T_btr = 7.50m;
				// Image keeps the path so the Z test can reload the register's file after the run.
				Image = Path.Combine(_dir, "cmos.raw");
				RegisterImage.Save(data, Image);

				Directory.CreateDirectory(Path.Combine(_dir, "files"));
				string address;
				// The started process serves the image and its files folder and gives back the
				// address the program is sent to.
				_register = RegisterStandIn.Start(Image, Path.Combine(_dir, "files"), out address);
				return address;
			}

			/// <summary>Opens the page through its pane link, adds the reports and presses Start.</summary>
			public SingleReports Run(string link, string registerAddress, params int[] codes)
			{
				// The first store entry receives the address and is marked actual, so the run
				// contacts it.
				SettingsItem store = World.Settings.ModSettingsPresenter.Items[0];
				store.StoreAddress = registerAddress;
				store.IsActual = true;
				// The pane link is a private field named "e" followed by the link name.
				Click((Control)typeof(ModReportsMenu).GetField("e" + link, Any).GetValue(ReportsEntry.ReportFormSelector));
				SingleReports page = ModReportsMenu.UiPagesContainer.Controls.OfType<SingleReports>().Single(p => p.Visible);
				ReportSelector selector = (ReportSelector)typeof(SingleReports).GetField("cTweaker", Any).GetValue(page);
				ListBox list = (ListBox)typeof(ReportSelector).GetField("cAvailableReports", Any).GetValue(selector);
				// Earlier selections are cleared; codes missing from the available list are
				// skipped without error.
				list.ClearSelected();
				for (int i = 0; i < list.Items.Count; i++)
					if (codes.Contains(((GeneratorInfo)list.Items[i]).Code))
						list.SelectedIndices.Add(i);
				Click((Control)typeof(ReportSelector).GetField("cAddReport", Any).GetValue(selector));
				Click(page.cStart);
				return page;
			}

			/// <summary>The rows of every open preview, as the viewer's text export gives them.</summary>
			public string PreviewText()
			{
				StringBuilder text = new StringBuilder();
				// Declared null first so the lambda can call itself for each child control.
				Action<Control> collect = null;
				collect = c =>
				{
					if (c is ReportViewer)
					{
						MemoryStream ms = new MemoryStream();
						Warning[] warnings;
						((ReportViewer)c).LocalReport.Render("Excel", null, (n, x, en, m, w) => ms, out warnings);
						text.Append(Encoding.UTF8.GetString(ms.ToArray()));
					}
					foreach (Control child in c.Controls)
						collect(child);
				};
				foreach (PreviewContainer preview in Application.OpenForms.OfType<PreviewContainer>())
					collect(preview);
				return text.ToString();
			}

			public void Dispose()
			{
				// Killed only if StartRegister ran and the process is still alive, then waited on
				// so its files are released.
				if (_register != null && !_register.HasExited)
				{
					_register.Kill();
					_register.WaitForExit();
				}
				_answer.Dispose();
				// Copied because closing a preview removes it from OpenForms.
				foreach (PreviewContainer preview in Application.OpenForms.OfType<PreviewContainer>().ToArray())
					preview.Close();
				if (ModReportsMenu.UiPagesContainer != null)
					ModReportsMenu.UiPagesContainer.Close();
				_view.Close();
				_view.Dispose();
				ModReportsMenu.UiPagesContainer = null;	// its close does not run where its window was never made
				Environment.SetEnvironmentVariable("HOME", _oldHome);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldData);
			}
		}
	}
}
