using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Divelements.SandGrid;
using GalleMex.Accessor;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The report explorer and the correction (Rechkor) as the user reaches them: the main window,
	/// the pane link, the filter panel, the explorer's buttons. The saved reports come from X and Z
	/// runs of Reporter against the register stand-in (bin/Register.exe) on RechkorImage.
	/// </summary>
	public class ReportExplorerTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// Read once; Reporter and the filter both get these same values, so rows match by date
		/// equality.
		/// </summary>
		static readonly DateTime Today = DateTime.Today, Yesterday = DateTime.Today.AddDays(-1);

		// the Z set a chain of the correctable reports gives: 5101, 6101, 7101, 8101, 9101, 10001
		static readonly ReportGeneratorType[] RechkorSet = {
			ReportGeneratorType.Pos1Abschluss, ReportGeneratorType.Pos1InHaus, ReportGeneratorType.Depots1,
			ReportGeneratorType.Pos1Entnahme, ReportGeneratorType.Diverse1, ReportGeneratorType.IssReportImage };

		[Fact]
		public void SavedReportsOfTwoDaysAreFilteredViewedExportedAndOneIsDeleted()
		{
			using (Session s = new Session())
			{
				// The three runs over two days give four saved reports: X8101, Z8101 and Z9101
				// yesterday, and X9101 today.
				s.Run(ReportDataType.X, Yesterday, ReportGeneratorType.Rpt8101);
				s.Run(ReportDataType.Z, Yesterday, ReportGeneratorType.Rpt8101, ReportGeneratorType.Rpt9101);
				s.Run(ReportDataType.X, Today, ReportGeneratorType.Rpt9101);
				ReportExplorer explorer = s.Explorer();

				// Each Filter call reloads the grid: first by mode over both days, then by a
				// single day. The mode set last is kept in the default store's settings.
				s.Filter(explorer, ReportMode.XZ, Yesterday, Today);
				Assert.Equal(new[] { "X8101", "X9101", "Z8101", "Z9101" }, Rows(explorer).Select(Name).OrderBy(n => n));
				s.Filter(explorer, ReportMode.Z, Yesterday, Today);
				Assert.Equal(new[] { "Z8101", "Z9101" }, Rows(explorer).Select(Name).OrderBy(n => n));
				s.Filter(explorer, ReportMode.XZ, Today, Today);
				Assert.Equal(new[] { "X9101" }, Rows(explorer).Select(Name));
				Assert.Equal(ReportMode.XZ, World.Settings.DefaultStore.FilterReportMode);

				s.Filter(explorer, ReportMode.Z, Yesterday, Yesterday);
				Select(explorer, "Z8101", Yesterday);
				Click(explorer.cView);
				Assert.Single(Application.OpenForms.OfType<PreviewContainer>());
				// The row's DataEntry holds the data the preview was built from; 41 is the group's
				// price-1 turnover written by RechkorImage.
				var shown = (RptDataEntry810x)Rows(explorer).Single(p => Name(p) == "Z8101").DataEntry;
				Assert.Equal(41m, shown.WgAllgItems.Single(w => w.WgTxt == "Getraenke").Preis1Ums);

				((CheckBox)Field(explorer, "cPdf")).Checked = ((CheckBox)Field(explorer, "cXml")).Checked = true;
				Click((Control)Field(explorer, "cExport"));
				// WaitForExport polls the export folder, so the file is read only once it exists
				// and is not empty.
				string pdf = s.WaitForExport("RE,Z08101,*.pdf");
				Assert.StartsWith("%PDF", File.ReadAllText(pdf));
				Assert.Contains("<WgTxt>Getraenke</WgTxt>", File.ReadAllText(s.WaitForExport("RE,Z08101,*.xml")));

				Cis.Log.UnattendedAnswer = DialogResult.OK;
				// The confirmation is answered OK, and the deleted Z8101 disappears from the grid
				// and from the Z list file. That file keeps the remaining 9101 entry with sequence
				// number 1.
				Click(explorer.cDelete);
				Assert.Equal(new[] { "Z9101" }, Rows(explorer).Select(Name));
				string list = Directory.GetFiles(World.Settings.ReportsPath, "Z*.xml").Single();
				var kept = (List<ReportGeneratorParams>)Cis.XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), list);
				Assert.Equal(ReportGeneratorType.Rpt9101, kept.Single().RptGeneratorType);
				Assert.Equal(1, kept.Single().SequenceNumber);
			}
		}

		[Fact]
		public void QualifyingZSetIsCorrectedInRechkorAndRestored()
		{
			using (Session s = new Session())
			{
				// A run with all six correctable reports gives one saved Z set and one raw image,
				// the image the correction later changes.
				s.Run(ReportDataType.Z, Today, RechkorSet);
				string raw = Directory.GetFiles(World.Settings.ReportsPath, "Z*.raw").Single();
				// Kept for comparison with the backup the correction writes and with the file
				// after the restore.
				byte[] original = File.ReadAllBytes(raw);
				ReportExplorer explorer = s.Explorer();
				s.Filter(explorer, ReportMode.Z, Today, Today);

				RechkorView view = s.Rechkor(explorer);
				RechkorPresenter presenter = view.Presenter;
				// Each lookup entry is the waiter number and name, in record order.
				Assert.Equal(new[] { "1 Anna", "2 Bert", "3 Cleo" }, presenter.KeLookup.Select(k => k.Value));
				Assert.Equal(new[] { "Bier", "Wasser" }, presenter.ArtikelItems.Select(a => a.Artikel));
				Assert.Equal("Preis 1", ((ComboBox)Field(view, "peComboBox")).Text);
				((ComboBox)Field(view, "rkBuchKeComboBox")).SelectedValue = 2;
				((TextBox)Field(view, "rkBuchAnzahlTextBox")).Text = "2";
				// Waiter 2 and quantity 2 are set. The new-booking button is enabled only after
				// the form's queued events have run, so Settle waits for it, and the assertion
				// message shows the inputs if it never is.
				Control neu = (Control)Field(view, "rkNeuButton");
				Settle(() => neu.Enabled);
				Assert.True(neu.Enabled, string.Format("Menge {0}, Kellner {1}, Artikel {2}", presenter.BuchAnzahl, presenter.BuchKeNr, ((BindingSource)Field(view, "artikelBindingSource")).Position));
				Click(neu);
				// 2 × 3.50 = 7 for the selected first article.
				Assert.Equal(7m, presenter.BuchungItems.Single().BuchGesamt);
				Assert.Equal("35.00", ((TextBox)Field(view, "rkBuchGesamtTextBox")).Text);	// the article's turnover, as NeuBuchung adds it
				Click((Control)Field(view, "rkBeendenButton"));	// apply the booking? yes; export? yes

				// Before writing, the correction copies the raw file to a .bak file holding the
				// bytes from before the correction.
				Assert.Equal(original, File.ReadAllBytes(Path.ChangeExtension(raw, "bak")));
				DataAccessors corrected = RegisterImage.Load(File.ReadAllBytes(raw));
				corrected.MemPluR.CurrentRecord = corrected.MemWgR.CurrentRecord = corrected.MemAplR.CurrentRecord = 0;
				corrected.MemKeR.CurrentRecord = 1;
				// Each total rises by the booking: article 35 + 7 = 42 and 10 + 2 = 12 pieces,
				// group 41 + 7 = 48, waiter record 1 (number 2) 20 + 7 = 27, workstation 49 + 7 =
				// 56, register 1000 + 7 = 1007.
				Assert.Equal(42m, corrected.MemPluR.ums1T_btr);
				Assert.Equal(12m, corrected.MemPluR.ums1T_anz);
				Assert.Equal(48m, corrected.MemWgR.ums1T_btr);
				Assert.Equal(27m, corrected.MemKeR.keUmsT_fiWeg_bar_btr);
				Assert.Equal(27m, corrected.MemKeR.Get_keUmsT_keUgr_umsGr_btr(0));
				Assert.Equal(56m, corrected.MemAplR.Get_umsT_umsatz12_umsFkt12_ums(1));
				Assert.Equal(1007m, corrected.MemRa.fiSp_gtSp);

				// The explorer's PLU report is built from the changed image, so it shows 42.
				Assert.Equal(42m, s.ShownBier(explorer));
				view = s.Rechkor(explorer);
				Assert.Equal(42m, view.Presenter.ArtikelItems[0].Umsatz);
				// Restore puts the original bytes back, and the form reloads them to 35.
				Click((Control)Field(view, "rkRestoreButton"));
				Assert.Equal(original, File.ReadAllBytes(raw));
				Assert.Equal(35m, view.Presenter.ArtikelItems[0].Umsatz);
				Click((Control)Field(view, "rkBeendenButton"));
				// After the form closes again, the explorer shows the restored 35.
				Assert.Equal(35m, s.ShownBier(explorer));
			}
		}

		[Fact]
		public void RebookingReplacesTheRowAndACorrectionBelowZeroTurnoverIsNotWritten()
		{
			using (Session s = new Session())
			{
				s.Run(ReportDataType.Z, Today, RechkorSet);
				string raw = Directory.GetFiles(World.Settings.ReportsPath, "Z*.raw").Single();
				byte[] original = File.ReadAllBytes(raw);
				ReportExplorer explorer = s.Explorer();
				s.Filter(explorer, ReportMode.Z, Today, Today);
				RechkorView view = s.Rechkor(explorer);

				TextBox quantity = (TextBox)Field(view, "rkBuchAnzahlTextBox");
				Type(quantity, "-5");
				// Typed key by key, so the box's own KeyPress filter decides which characters go
				// in.
				Click((Control)Field(view, "rkNeuButton"));
				Type(quantity, "-10");
				// The minus sign and both digits pass the box's key filter.
				Assert.Equal("-10", quantity.Text);
				// With the same choices, a second booking replaces the row instead of adding one,
				// so a single item with -10 remains, not -5 and -10.
				Click((Control)Field(view, "rkNeuButton"));
				Assert.Equal(-10m, view.Presenter.BuchungItems.Single().BuchAnzahl);

				Click((Control)Field(view, "rkAktualizierenButton"));	// 35.00 - 35.00 leaves no turnover
				// The update refuses the list with this message. It keeps the booking, leaves the
				// article at 35 and writes nothing to the raw file.
				Assert.Equal("Die Buchungen in der Buchungsliste werden ignoriert!", Cis.Log.Shown.Last());
				Assert.Single(view.Presenter.BuchungItems);
				Assert.Equal(35m, view.Presenter.ArtikelItems[0].Umsatz);
				Assert.Equal(original, File.ReadAllBytes(raw));
			}
		}

		[Fact]
		public void OnlySetsOfTheCorrectableReportsAreOfferedAndADayWithoutOneShowsTheMessage()
		{
			using (Session s = new Session())
			{
				// Yesterday's run lacks most of the set. Of today's four runs, one is complete,
				// one has 3101 added, one lacks the last report and one lacks Depots1.
				s.Run(ReportDataType.Z, Yesterday, ReportGeneratorType.Rpt8101, ReportGeneratorType.Rpt9101, ReportGeneratorType.Rpt10001);
				s.Run(ReportDataType.Z, Today, RechkorSet);
				s.Run(ReportDataType.Z, Today, RechkorSet.Concat(new[] { ReportGeneratorType.Rpt3101 }).ToArray());
				s.Run(ReportDataType.Z, Today, RechkorSet.Take(5).ToArray());
				s.Run(ReportDataType.Z, Today, RechkorSet.Where(t => t != ReportGeneratorType.Depots1).ToArray());
				ReportExplorer explorer = s.Explorer();
				s.Filter(explorer, ReportMode.Z, Yesterday, Today);

				Select(explorer, "Z8101", Yesterday);
				Cis.Log.UnattendedAnswer = DialogResult.No;
				Click(explorer.cRechkor);
				// Yesterday has no qualifying set, so the message names that day and the date
				// dialog never opens.
				Assert.Equal(string.Format("Es stehen (für Tag: {0:dd.MM.yyyy}) keine Berichte zur Korrektur zur Verfügung.", Yesterday), Cis.Log.Shown.Last());
				Assert.Null(s.DateChoices);

				Select(explorer, "Z5101", Today);
				Click(explorer.cRechkor);
				Assert.Equal(2, s.DateChoices.Length);	// the whole set, and the set without the optional 7101
				// No is still the unattended answer, so after the date dialog the correction is
				// declined and its presenter gets no parameters.
				Assert.Null(((RechkorView)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.RechkorView)).Presenter.RechkorParameters);
			}
		}

		[Fact]
		public void ACorrectionInAProductGroupOfFunction3LeavesTheTaxGroupTurnovers()
		{
			// The change runs on the image before it is saved, turning product group 0 into
			// function 3.
			using (Session s = new Session(data => { data.MemWgF.CurrentRecord = 0; data.MemWgF.fkt = 3; }))
			{
				s.Run(ReportDataType.Z, Today, RechkorSet);
				string raw = Directory.GetFiles(World.Settings.ReportsPath, "Z*.raw").Single();
				ReportExplorer explorer = s.Explorer();
				s.Filter(explorer, ReportMode.Z, Today, Today);
				RechkorView view = s.Rechkor(explorer);
				((ComboBox)Field(view, "rkBuchKeComboBox")).SelectedValue = 2;
				((TextBox)Field(view, "rkBuchAnzahlTextBox")).Text = "2";
				Control neu = (Control)Field(view, "rkNeuButton");
				Settle(() => neu.Enabled);
				Click(neu);
				Click((Control)Field(view, "rkBeendenButton"));	// apply the booking? yes; export? yes

				DataAccessors corrected = RegisterImage.Load(File.ReadAllBytes(raw));
				corrected.MemPluR.CurrentRecord = corrected.MemAplR.CurrentRecord = 0;
				corrected.MemKeR.CurrentRecord = 1;
				// The article still gains 7 (35 + 7 = 42). Unlike in the function-1 test, the
				// workstation's turnover at index 1 stays 49 and the waiter's is 0.
				Assert.Equal(42m, corrected.MemPluR.ums1T_btr);
				Assert.Equal(49m, corrected.MemAplR.Get_umsT_umsatz12_umsFkt12_ums(1));
				Assert.Equal(0m, corrected.MemKeR.Get_keUmsT_umsatz12_umsFkt12_ums(1));
			}
		}

		[Fact]
		public void AZRunWithTheBelgianValuesButNoWaiterLogFailsItsReportsAndKeepsTheTotals()
		{
			using (Session s = new Session())
			{
				File.WriteAllText(Path.Combine(s.Dir, "files", "belgien_bericht_werte.txt"), "Umsatz;;1");
				byte[] image = File.ReadAllBytes(Path.Combine(s.Dir, "cmos.raw"));
				ReportGeneratorParams rpt = new ReportGeneratorParams { RptDataType = ReportDataType.Z, RptGeneratorType = ReportGeneratorType.Rpt8101 };
				Assert.False(new Reporter(new List<ReportGeneratorParams> { rpt }, Today) { WksIpAddress = s.Address }.GetReports());
				Assert.NotEqual("Ok", rpt.Status);
				Assert.Equal(image, File.ReadAllBytes(Path.Combine(s.Dir, "cmos.raw")));
			}
		}

		static IEnumerable<ReportGeneratorParams> Rows(ReportExplorer explorer)
		{
			SandGrid grid = (SandGrid)Field(explorer, "cReportsGrid");
			// ToList takes a snapshot, so a later filter or delete doesn't change a list already
			// taken.
			return grid.Rows.Cast<ReportGridRow>().Select(r => r.RptParam).ToList();
		}

		static string Name(ReportGeneratorParams p)
		{
			// Mode letter plus report number, e.g. Z and 8101 give Z8101.
			return p.GetReportModeString() + ReportPresenter.ReportGenerators[p.RptGeneratorType].Value.GeneratorDesc.RptNumber;
		}

		static void Select(ReportExplorer explorer, string name, DateTime businessDate)
		{
			SandGrid grid = (SandGrid)Field(explorer, "cReportsGrid");
			// Rows are matched by name and business date; every matching row is selected and all
			// others are unselected.
			grid.SelectedElements.Clear();
			foreach (ReportGridRow row in grid.Rows)
				row.Selected = Name(row.RptParam) == name && row.RptParam.BusinessDate == businessDate;
		}

		static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, Any).GetValue(owner);
		}

		static void Click(Control control)
		{
			// Raises the protected OnClick as a real click does, then runs queued window messages
			// so the handlers' effects are visible to the next line.
			typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>Types into an emptied box: each key goes through the box's KeyPress, as a key of the keyboard does.</summary>
		static void Type(TextBox box, string text)
		{
			box.Clear();
			foreach (char c in text)
			{
				KeyPressEventArgs key = new KeyPressEventArgs(c);
				typeof(Control).GetMethod("OnKeyPress", Any).Invoke(box, new object[] { key });
				// A handled key was rejected by the box's filter; otherwise the character replaces
				// the selection at the caret.
				if (!key.Handled) box.SelectedText = c.ToString();
			}
		}

		/// <summary>Lets the window's queued events run until the condition holds, five seconds at most.</summary>
		static void Settle(Func<bool> done)
		{
			for (int i = 0; i < 100 && !done(); i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}

		/// <summary>
		/// The program in a fresh home folder with its main window, one store pointing at the
		/// register stand-in, and the date dialog of the correction answered with its first set.
		/// </summary>
		sealed class Session : IDisposable
		{
			readonly string _dir = Path.Combine(Path.GetTempPath(), "ReportExplorer-" + Guid.NewGuid().ToString("N"));
			/// <summary>
			/// Saved so Dispose can restore the environment for later tests.
			/// </summary>
			readonly string _oldHome = Environment.GetEnvironmentVariable("HOME"), _oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			readonly MainForm _view;
			/// <summary>
			/// Polls every 100 ms for the correction's date dialog; see Answer.
			/// </summary>
			readonly Timer _answer = new Timer { Interval = 100 };
			readonly Process _register;
			readonly string _address;
			/// <summary>
			/// The entries of the last date dialog seen; null while none has opened.
			/// </summary>
			public string[] DateChoices;
			public string Dir { get { return _dir; } }
			public string Address { get { return _address; } }

			public Session(Action<DataAccessors> change = null)
			{
				Directory.CreateDirectory(Path.Combine(_dir, "files"));
				Environment.SetEnvironmentVariable("HOME", _dir);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_dir, "data"));
				Cis.Log.Unattended = true;
				Cis.Log.UnattendedAnswer = DialogResult.Yes;
				Cis.Log.Shown.Clear();
				Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
				// The settings load after the variables change, so they come from the session
				// folder, and the report paths are then moved inside it too.
				World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
				World.Settings.ReportsPath = Path.Combine(_dir, "Reports") + Path.DirectorySeparatorChar;
				World.Settings.ReportsExportPath = Path.Combine(_dir, "Export") + Path.DirectorySeparatorChar;
				World.Settings.EnsureFoldersExistsForPathes();
				_view = Cis.Cistalk.CistalkSystem.Initialize<MainForm>();
				// An empty command line, so the window opens no file at start.
				_view.CommandLineArgs = new ReadOnlyCollection<string>(new string[0]);
				_view.Show();
				Application.DoEvents();
				_answer.Tick += Answer;
				_answer.Start();

				string image = Path.Combine(_dir, "cmos.raw");
				DataAccessors data = RechkorImage.Create();
				if (change != null)
					change(data);
				RegisterImage.Save(data, image);
				_register = RegisterStandIn.Start(image, Path.Combine(_dir, "files"), out _address);
			}

			void Answer(object sender, EventArgs e)
			{
				foreach (RechkorDate date in Application.OpenForms.OfType<RechkorDate>().Where(f => f.Visible).ToArray())
				{
					DateChoices = date.dateComboBox.Items.Cast<string>().ToArray();
					// Setting DialogResult closes the modal dialog with OK and keeps its first
					// set.
					date.DialogResult = DialogResult.OK;
				}
			}

			/// <summary>An X or Z run of the reports with their whole range, saved by Reporter.</summary>
			public void Run(ReportDataType mode, DateTime businessDate, params ReportGeneratorType[] types)
			{
				// Each report gets its generator's full range, from RptFrom to RptTo.
				var list = types.Select(t => new ReportGeneratorParams
				{
					RptDataType = mode, RptGeneratorType = t,
					RptFrom = ReportPresenter.ReportGenerators[t].Value.GeneratorDesc.RptFrom,
					RptTo = ReportPresenter.ReportGenerators[t].Value.GeneratorDesc.RptTo,
				}).ToList();
				// A fetch cancelled before the register answered (seen once in the full suite) is tried once more.
				bool received = new Reporter(list, businessDate) { WksIpAddress = _address }.GetReports()
					|| new Reporter(list, businessDate) { WksIpAddress = _address }.GetReports();
				// The message lists the shown log messages and each report's status, to tell why a
				// run failed.
				Assert.True(received, string.Join("|", Cis.Log.Shown) + string.Join(",", list.Select(p => p.Status)));
			}

			public ReportExplorer Explorer()
			{
				// Clicks the reports pane's private menu entry; the explorer page is then taken
				// from the page container.
				Click((Control)typeof(ModReportsMenu).GetField("eReportsExploreReports", Any).GetValue(ReportsEntry.ReportFormSelector));
				return (ReportExplorer)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.ReportExplorer);
			}

			/// <summary>Sets the filter panel and presses its apply button.</summary>
			public void Filter(ReportExplorer explorer, ReportMode mode, DateTime start, DateTime end)
			{
				// The radio button is found by name as cReportMode plus the mode, e.g.
				// cReportModeXZ, and apply then reloads the grid.
				ReportExplorerFilter filter = (ReportExplorerFilter)Field(explorer, "cTweaker");
				((DateTimePicker)Field(filter, "cPeriodEnd")).Value = end;
				((DateTimePicker)Field(filter, "cPeriodStart")).Value = start;
				((RadioButton)Field(filter, "cReportMode" + mode)).Checked = true;
				Click((Control)Field(filter, "cApply"));
			}

			/// <summary>The correction of the selected Z set's day: date dialog OK, "continue?" yes.</summary>
			public RechkorView Rechkor(ReportExplorer explorer)
			{
				// Always corrects today's Z set through its 5101 report. The timer answers the
				// date dialog, and UnattendedAnswer answers the question.
				Select(explorer, "Z5101", Today);
				Click(explorer.cRechkor);
				RechkorView view = (RechkorView)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.RechkorView);
				// The container's caption changes only when the page is activated, so waiting on
				// it means the form is ready.
				Settle(() => view.Parent.Text == "Rechnungskorrektur");	// the page's Activate has run
				Assert.True(view.Visible);
				return view;
			}

			/// <summary>Bier's price-1 turnover in the shown PLU report of the Z set.</summary>
			public decimal ShownBier(ReportExplorer explorer)
			{
				Select(explorer, "Z9101", Today);
				Click(explorer.cView);
				// The data entry behind the shown Z9101 report holds the PLU lines.
				var plu = (RptDataEntry910x)Rows(explorer).Single(p => Name(p) == "Z9101").DataEntry;
				return plu.PluAllgItems.Single(p => p.PluTxt == "Bier").Preis1Ums;
			}

			public string WaitForExport(string pattern)
			{
				// Up to 300 tries 100 ms apart, about 30 seconds, with window events processed
				// between them so the export can proceed.
				for (int i = 0; i < 300; i++)
				{
					Application.DoEvents();
					string[] files = Directory.GetFiles(World.Settings.ReportsExportPath, pattern);
					// Only a single matching file with content is accepted; an empty one is polled
					// again.
					if (files.Length == 1 && new FileInfo(files[0]).Length > 0)
						return files[0];
					System.Threading.Thread.Sleep(100);
				}
				throw new TimeoutException(pattern);
			}

			public void Dispose()
			{
				// Disposed first so the timer doesn't answer dialogs while the windows close.
				_answer.Dispose();
				foreach (Form form in Application.OpenForms.OfType<PreviewContainer>().ToArray())
					form.Close();
				if (ModReportsMenu.UiPagesContainer != null)
					ModReportsMenu.UiPagesContainer.Close();
				_view.Close();
				_view.Dispose();
				ModReportsMenu.UiPagesContainer = null;	// its close does not run where its window was never made
				if (!_register.HasExited)
				{
					_register.Kill();
					_register.WaitForExit();
				}
				// Reset so a No or OK set by a test doesn't carry into the next one.
				Cis.Log.UnattendedAnswer = DialogResult.Yes;
				Environment.SetEnvironmentVariable("HOME", _oldHome);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldData);
			}
		}
	}
}
