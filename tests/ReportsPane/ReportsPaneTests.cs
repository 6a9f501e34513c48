/*
 * Drives the real main window in a fresh home folder and clicks each link of the Reports pane,
 * checking which page the page container then shows. The test points HOME and XDG_DATA_HOME at a
 * new folder, loads the settings from there and creates their folders, then starts MainForm
 * through CistalkSystem. The pane and the page container are static members of ReportsEntry and
 * ModReportsMenu, so the finally block closes them and resets the container. VisibleFiscalView
 * turns a fiscal page's visible sub-view field into its FiscalViewType name.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ObneDex;
using ObneDex.Reports;
using ObneDex.Reports.Fiscal;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The Reports pane as the program builds it: the main window's start creates ReportsEntry and
	/// its ModReportsMenu; each link runs its command through Cis.Cmd.
	/// </summary>
	public class ReportsPaneTests
	{
		[Fact]
		public void EachLinkOfTheReportsPaneOpensItsPage()
		{
			// A new GUID per run gives an empty folder, so no settings from an earlier run are
			// loaded.
			string home = Path.Combine(Path.GetTempPath(), "ReportsPane-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			// The old values are kept so the finally block can restore them for later tests in the
			// same process.
			string oldHome = Environment.GetEnvironmentVariable("HOME");
			string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			Environment.SetEnvironmentVariable("HOME", home);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
			Cis.Log.Unattended = true;
			// Cleared so that the final Assert.Empty counts only the messages raised during this
			// test.
			Cis.Log.Shown.Clear();
			Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
			// Loaded after HOME is redirected, so the settings come from the new folder and not
			// the user's own.
			World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
			World.Settings.EnsureFoldersExistsForPathes();

			MainForm view = Cis.Cistalk.CistalkSystem.Initialize<MainForm>();
			view.CommandLineArgs = new ReadOnlyCollection<string>(new string[0]);
			try
			{
				// Showing the window and pumping messages lets its start code run, which must have
				// set ReportsEntry.ReportFormSelector before the next line reads it.
				view.Show();
				Application.DoEvents();
				ModReportsMenu pane = ReportsEntry.ReportFormSelector;
				Assert.NotNull(pane);

				// Each tuple holds the link's command name without its "e" prefix, the page type
				// expected, and for fiscal links the sub-view expected; null skips that check.
				var pages = new[]
				{
					Tuple.Create("ReportsCreateSingleReportsX", typeof(SingleReports), (FiscalViewType?)null),
					Tuple.Create("ReportsCreateSingleReportsZ", typeof(SingleReports), (FiscalViewType?)null),
					Tuple.Create("ReportsCreateSeriesReports", typeof(SeriesReports), (FiscalViewType?)null),
					Tuple.Create("ReportsExploreReports", typeof(ReportExplorer), (FiscalViewType?)null),
					Tuple.Create("ReportsEditChains", typeof(SeriesEditor), (FiscalViewType?)null),
					Tuple.Create("ReportsEditJobs", typeof(JobsEditor), (FiscalViewType?)null),
					Tuple.Create("ReportsRunJobs", typeof(SchedulerView), (FiscalViewType?)null),
					Tuple.Create("FiscalViewContents", typeof(FiscalView), (FiscalViewType?)FiscalViewType.Log),
					Tuple.Create("FiscalViewJournals", typeof(FiscalView), (FiscalViewType?)FiscalViewType.Journal),
					Tuple.Create("FiscalViewReports", typeof(FiscalView), (FiscalViewType?)FiscalViewType.Report),
					Tuple.Create("FiscalViewChanges", typeof(FiscalView), (FiscalViewType?)FiscalViewType.Change),
					Tuple.Create("FiscalViewBackup", typeof(FiscalView), (FiscalViewType?)FiscalViewType.Backup),
				};
				foreach (var page in pages)
				{
					// The links are private fields named "e" plus the command, so they are read by
					// reflection; a wrong name makes GetField return null and the test fails
					// there.
					LinkLabel link = (LinkLabel)typeof(ModReportsMenu)
						.GetField("e" + page.Item1, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
					Assert.True(link.Enabled, page.Item1);
					// Calling the protected OnClick raises Click as a user's click would; DoEvents
					// then lets the page open before it is checked.
					typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
					Application.DoEvents();

					UiPagesContainer container = ModReportsMenu.UiPagesContainer;
					Assert.NotNull(container);
					Control shown = null;
					// The last visible child wins; if none is visible, shown stays null and IsType
					// fails.
					foreach (Control c in container.Controls)
						if (c.Visible) shown = c;
					Assert.IsType(page.Item2, shown);
					Assert.NotEmpty(shown.Controls);
					if (page.Item3 != null)
						Assert.Equal(page.Item3.Value.ToString(), VisibleFiscalView((FiscalView)shown));
				}
				Assert.Empty(Cis.Log.Shown);
			}
			finally
			{
				if (ModReportsMenu.UiPagesContainer != null)
					ModReportsMenu.UiPagesContainer.Close();
				view.Close();
				view.Dispose();
				ModReportsMenu.UiPagesContainer = null;	// its close does not run where its window was never made
				Environment.SetEnvironmentVariable("HOME", oldHome);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
			}
		}

		/// <summary>
		/// The sub-view of the fiscal page that is shown, named as its FiscalViewType.
		/// </summary>
		static string VisibleFiscalView(FiscalView fiscalView)
		{
			// Returns the first visible Control field whose name ends in "View": for a field
			// journalView (length 11), "J" plus Substring(1, 6) gives "Journal". Null if none is
			// visible, which then fails the Equal check.
			foreach (FieldInfo f in typeof(FiscalView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				Control c = f.GetValue(fiscalView) as Control;
				if (c != null && c.Visible && f.Name.EndsWith("View"))
					return f.Name.Substring(0, 1).ToUpper() + f.Name.Substring(1, f.Name.Length - 5);
			}
			return null;
		}
	}
}
