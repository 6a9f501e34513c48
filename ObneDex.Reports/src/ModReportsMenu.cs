/*
 * Builds a scrollable pane of bold section headers, each followed by indented link labels, stacked
 * top-down by a running y position. The constructor creates all controls first. Only then does it
 * pass the control to CommandUis.RegisterControls, which finds the links through their names.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex.Reports
{
	// === ModReportsMenu =========================================================================
	/// <summary>
	/// The Reports pane of the module selector: one link per report command. Each link field is
	/// named "e" plus the command class name, so Cis.Cmd.CommandUis binds its click to the
	/// command of ObneDex.Reports.Cmd and enables it from CanExecute.
	/// </summary>
	public class ModReportsMenu : UserControl
	{
		/// <summary>
		/// The window of the report pages; set by its constructor, cleared when it closes.
		/// </summary>
		public static UiPagesContainer UiPagesContainer;

		private LinkLabel eReportsCreateSingleReportsX;
		private LinkLabel eReportsCreateSingleReportsZ;
		private LinkLabel eReportsCreateSeriesReports;
		private LinkLabel eReportsExploreReports;
		private LinkLabel eReportsEditChains;
		private LinkLabel eReportsEditJobs;
		private LinkLabel eReportsRunJobs;
		private LinkLabel eFiscalViewContents;
		private LinkLabel eFiscalViewJournals;
		private LinkLabel eFiscalViewReports;
		private LinkLabel eFiscalViewChanges;
		private LinkLabel eFiscalViewBackup;

		/// <summary>
		/// Next free y position in pixels. AddHeader and AddLink place their control here and then
		/// move the position down, so the call order is the on-screen order.
		/// </summary>
		private int _top = 8;

		public ModReportsMenu()
		{
			InitializeComponent();
			Cis.Cmd.CommandUis.RegisterControls(this);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			BackColor = SystemColors.Window;
			AutoScroll = true;
			Name = "ModReportsMenu";
			Size = new Size(200, 400);

			AddHeader("Berichte");
			eReportsCreateSingleReportsX = AddLink("eReportsCreateSingleReportsX", "X-Berichte");
			eReportsCreateSingleReportsZ = AddLink("eReportsCreateSingleReportsZ", "Z-Berichte");
			eReportsCreateSeriesReports = AddLink("eReportsCreateSeriesReports", "Abrufketten");
			eReportsExploreReports = AddLink("eReportsExploreReports", "Berichte-Explorer");
			AddHeader("Einstellungen");
			eReportsEditChains = AddLink("eReportsEditChains", "Abrufketten bearbeiten");
			eReportsEditJobs = AddLink("eReportsEditJobs", "Aufträge bearbeiten");
			eReportsRunJobs = AddLink("eReportsRunJobs", "Zeitsteuerung");
			AddHeader("Fiskal (Belgien)");
			eFiscalViewContents = AddLink("eFiscalViewContents", "Protokoll und Datenübernahme");
			eFiscalViewJournals = AddLink("eFiscalViewJournals", "Journale");
			eFiscalViewReports = AddLink("eFiscalViewReports", "Fiskalberichte");
			eFiscalViewChanges = AddLink("eFiscalViewChanges", "Änderungen");
			eFiscalViewBackup = AddLink("eFiscalViewBackup", "Datensicherungen");

			ResumeLayout(false);
		}

		/// <summary>
		/// A header sits 4 px below the current position and takes 24 px. Starting from _top 8, the
		/// first header is at y 12 and the first link is at y 32.
		/// </summary>
		private void AddHeader(string text)
		{
			Label header = new Label();
			header.Text = text;
			header.Font = new Font(Font, FontStyle.Bold);
			header.ForeColor = Color.FromArgb(33, 93, 198);
			header.Location = new Point(6, _top + 4);
			header.Size = new Size(188, 18);
			header.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(header);
			_top += 24;
		}

		/// <summary>
		/// Links are indented to x 16 under headers at x 6 and take 20 px each, so consecutive
		/// links land at y 32, 52 and 72. Left and right anchoring lets them widen with the pane.
		/// </summary>
		private LinkLabel AddLink(string name, string text)
		{
			LinkLabel link = new LinkLabel();
			link.Name = name;
			link.Text = text;
			link.LinkBehavior = LinkBehavior.HoverUnderline;
			link.Location = new Point(16, _top);
			link.Size = new Size(178, 18);
			link.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(link);
			_top += 20;
			return link;
		}
	}
}
