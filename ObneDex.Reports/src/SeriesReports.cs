/*
 * Lists the report series files found in the configured settings folder, loads the selected
 * series' report parameter list from XML into a grid, and runs it through Reporter for the chosen
 * business date. Activate must run first: it copies persisted settings into the option controls,
 * sets _seriesFolder and fills the series combo, whose selection then loads the grid. The option
 * controls' change handlers write straight back to World.Settings, so the controls and the
 * settings object share state. After a successful run, the after-receive radio buttons and export
 * checkboxes decide what is previewed, printed or exported, and UpdateUi enables the buttons from
 * the rows' status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using ObneDex.Reports.Generators;
using Cis;

namespace ObneDex.Reports
{
	public class SeriesReports: UserControl, IActivate
	{
		/// <summary>
		/// Set in Activate from ReportSettingsPath and joined to the item name and extension by
		/// plain string concatenation, so the path needs a trailing separator for the series file
		/// to be found.
		/// </summary>
		private string _seriesFolder;
		private IContainer components;
		private Label cReportsGridLabel;
		private ErrorProvider cErrorProvider;
		private Label cBusinessDateLabel;
		private DateTimePicker cBusinessDate;
		private SandGrid cReportsGrid;
		private GridColumn cColReportName;
		private GridColumn cColStatusImage;
		private GridColumn cColWksName;
		private GridColumn cColStatus;
		public Button cStart;
		private Divelements.SandGrid.Specialized.GridDateTimeColumn cColBusinessDate;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColReportCode;
		private Divelements.SandGrid.Specialized.GridDateTimeColumn cColReceiveTime;
		private Divelements.SandGrid.GridColumn cColReportRange;
		private Divelements.SandGrid.GridColumn cColReportMode;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColSequence;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cSeries;
		private System.Windows.Forms.GroupBox cExportGroupBox;
		private System.Windows.Forms.CheckBox cUserFriendlyNames;
		private System.Windows.Forms.CheckBox cXlsExport;
		private System.Windows.Forms.CheckBox cXmlExport;
		private System.Windows.Forms.CheckBox cObrotroStockExport;
		private System.Windows.Forms.CheckBox cPdfExport;
		private System.Windows.Forms.CheckBox cTopasExport;
		private System.Windows.Forms.GroupBox cGenerelGroupBox;
		public System.Windows.Forms.Button cPrint;
		private System.Windows.Forms.CheckBox cOpenMaximized;
		public System.Windows.Forms.Button cView;
		private System.Windows.Forms.CheckBox cOpenStandalone;
		private System.Windows.Forms.GroupBox cAfterReceiveGroupBox;
		private System.Windows.Forms.RadioButton cAfterReceiveSaveAndPrint;
		private System.Windows.Forms.RadioButton cAfterReceiveSaveAndPreview;
		private System.Windows.Forms.RadioButton cAfterReceiveSaveOnly;
		private System.Windows.Forms.CheckBox cReportsExport;
		private System.Windows.Forms.CheckBox cIpUnvisible;

		public SeriesReports()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{ 
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		    }

  		/// <summary>
  		/// Setting Checked on the controls here fires their CheckedChanged handlers, which write
  		/// the same values back to World.Settings. If ReportAfterReceiveAction matches no case, the
  		/// designer default (save and preview) stays checked.
  		/// </summary>
  		public void Activate()
		{
			Parent.Text = ObneDex.Reports.Properties.Resources.strSeriesReportsTitle;
			World.View.TaskBar.HideBar();

			cOpenStandalone.Checked = World.Settings.ReportOpenStandalone;
			cOpenMaximized.Checked = World.Settings.ReportOpenMaximized;

			cReportsExport.Checked = World.Settings.ReportsExport;
			cTopasExport.Checked = World.Settings.ReportTopasExport;
			cObrotroStockExport.Checked = World.Settings.ObrotroStockExport;
			cPdfExport.Checked = World.Settings.PdfExport;

			// A format value of 0 or 1 is turned into the XmlExport or XlsExport flag and then
			// reset to -1, so later calls take the else branch and show the stored flags in the
			// checkboxes.
			if (World.Settings.ReportsExportFormat == 0)
			{
				World.Settings.XmlExport = true;
				World.Settings.ReportsExportFormat = -1;
			}
			else if (World.Settings.ReportsExportFormat == 1)
			{
				World.Settings.XlsExport = true;
				World.Settings.ReportsExportFormat = -1;
			}
			else
			{
				cXmlExport.Checked = World.Settings.XmlExport;
				cXlsExport.Checked = World.Settings.XlsExport;
			}

			switch (World.Settings.ReportAfterReceiveAction)
			{
				case ObneDex.ReportAfterReceiveAction.SaveReportOnly :
					cAfterReceiveSaveOnly.Checked = true;
					break;
				case ObneDex.ReportAfterReceiveAction.PrintReport :
					cAfterReceiveSaveAndPrint.Checked = true;
					break;
				case ObneDex.ReportAfterReceiveAction.SaveReportAndPreview :
					cAfterReceiveSaveAndPreview.Checked = true;
					break;
				default :
					break;

			}
			cUserFriendlyNames.Checked = World.Settings.UserFriendlyNames;
			cIpUnvisible.Checked = World.Settings.IpUnvisible;

			// Re-enables the export checkboxes, including Topas, which the series selection may
			// have disabled for an X series; the group box itself follows the ReportsExport
			// setting.
			cReportsExport.Enabled = true;
			cTopasExport.Enabled = true;
			cObrotroStockExport.Enabled = true;
			cXmlExport.Enabled = true;
			cXlsExport.Enabled = true;
			cUserFriendlyNames.Enabled = true;
			cExportGroupBox.Enabled = World.Settings.ReportsExport;

			cSeries.Items.Clear();
			_seriesFolder = World.Settings.ReportSettingsPath;
			// With no settings folder the combo stays empty and the grid keeps whatever it showed
			// before.
			if (!Directory.Exists(_seriesFolder))
				return;

			string[] seriesFiles = Directory.GetFiles(
				_seriesFolder, "*.rs?", SearchOption.TopDirectoryOnly);

			string firstSeries = null;
			foreach (string serieFile in seriesFiles)
			{
				// The series type comes from the last letter of the extension, so "Daily.rsz"
				// becomes "Z - Daily" and "Daily.rsx" becomes "X - Daily"; any other matched
				// extension is shown as X.
				string serieType = "X";
				string serieName = System.IO.Path.GetFileNameWithoutExtension(serieFile);
				if (System.IO.Path.GetExtension(serieFile).EndsWith("z"))
					serieType = "Z";
				string seriesText = string.Format("{0} - {1}", serieType, serieName);
				cSeries.Items.Add(seriesText);
				// The first file enumerated is the fallback, and a match with the remembered
				// ReportSeriesLastItem overrides it. Because the combo is sorted, that fallback
				// need not be the top item shown.
				if (string.IsNullOrEmpty(firstSeries))
					firstSeries = seriesText;
				if (seriesText.Equals(World.Settings.ReportSeriesLastItem))
					firstSeries = seriesText;
			}
			// On a DropDownList combo, setting Text selects the matching item, which raises
			// SelectedIndexChanged and loads that series into the grid.
			cSeries.Text = firstSeries;
		}

		public void DeActivate()
		{
		}

		/// <summary>
		/// Clears the grid first, so a missing series file leaves it empty. It then parses the
		/// combo text back into a path: for "Z - Daily", Substring(0, 1) gives "Z" and Substring(4)
		/// skips "Z - " to give "Daily", which yields _seriesFolder + "Daily.rsz".
		/// </summary>
		private void cSeries_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    cReportsGrid.Rows.Clear();

			int si = cSeries.SelectedIndex;
		    if (si < 0)
				return;
			string selectedSeries = cSeries.Items[si].ToString();
			string type = selectedSeries.Substring(0, 1);
			string item = selectedSeries.Substring(4);
			string ext = (type == "Z" ? ".rsz" : ".rsx");
		    string fullFileName = _seriesFolder + item + ext;

			if (!File.Exists(fullFileName))
				return;
			// The series is remembered only when its file exists, and Topas export is offered only
			// for Z series.
			World.Settings.ReportSeriesLastItem = cSeries.Text;
			cTopasExport.Enabled = (type == "Z");

			var rptParams = (List<ReportGeneratorParams>) XmlFileSerializer.Deserialize
				(typeof(List<ReportGeneratorParams>), fullFileName);
			// Each deserialized parameter object becomes one grid row, kept in file order.
			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				var gridRow = new ReportGridRow(rptParam);
				cReportsGrid.Rows.Add(gridRow);
			}

			UpdateUi();
		}

		private void cOpenMaximized_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.ReportOpenMaximized = cOpenMaximized.Checked;
		}

		private void cOpenStandalone_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.ReportOpenStandalone = cOpenStandalone.Checked;
		}

		private void cAfterReceiveSaveOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cAfterReceiveSaveOnly.Checked)
				World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SaveReportOnly;
		}

		private void cAfterReceiveSaveAndPreview_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cAfterReceiveSaveAndPreview.Checked)
				World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SaveReportAndPreview;
		}

		private void cAfterReceiveSaveAndPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cAfterReceiveSaveAndPrint.Checked)
				World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.PrintReport;
		}

		private void cReportsExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.ReportsExport = cReportsExport.Checked;
			// The export group box is usable only while exporting after receive is turned on.
			cExportGroupBox.Enabled = World.Settings.ReportsExport;
		}

		private void cTopasExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.ReportTopasExport = cTopasExport.Checked;
		}

		private void cObrotroStockExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.ObrotroStockExport = cObrotroStockExport.Checked;
		}

		private void cPdfExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.PdfExport = cPdfExport.Checked;
		}

		private void cXlsExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.XlsExport = cXlsExport.Checked;
		}

		private void cXmlExport_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.XmlExport = cXmlExport.Checked;
		}

		private void cUserFriendlyNames_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.UserFriendlyNames = cUserFriendlyNames.Checked;
		}

		private void cReportsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		/// <summary>
		/// A null Status marks a row that has not been read yet. View and Print are enabled if any
		/// row has a status, and Start if any row still lacks one. For example, three rows with one
		/// status set enable all three buttons, and an empty grid disables them all.
		/// </summary>
		private void UpdateUi()
		{
			bool somePreview = false;
			bool someNotPreview = false;
			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				if (row.RptParam.Status == null)
				{
					someNotPreview = true;
					break;
				}
			}
			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				if (row.RptParam.Status != null)
				{
					somePreview = true;
					break;
				}
			}
			cView.Enabled = somePreview;
			cPrint.Enabled = somePreview;
			cStart.Enabled = someNotPreview;
		}

		/// <summary>
		/// When Scheduler.Activ is set, the run needs the reports permission. All rows are
		/// collected regardless of grid selection. The preview, print and export steps run only
		/// when GetReports returns true, but the rows are refreshed and the buttons recomputed
		/// either way.
		/// </summary>
		private void cStart_Click(object sender, System.EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(ObneDex.Reports.Properties.Resources.strNoModulPermission);
				return;
			}

			var rptParams = new List<ReportGeneratorParams>();
			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				rptParams.Add(row.RptParam);
			}

			var reporter = new Reporter(rptParams, cBusinessDate.Value);
			Log.Trace();
			if (reporter.GetReports())
			{
				if (cAfterReceiveSaveAndPreview.Checked)
					PreviewSelectedReports();
				else if (cAfterReceiveSaveAndPrint.Checked)
					PrintSelectedReports();
				if (cReportsExport.Checked)
				{
					if (rptParams.Count > 0)
					{
						// The export info message uses the last row's parameters, naming its store
						// or, when that is empty, its workstation. It is logged as trace while a
						// scheduled task runs and as information otherwise.
						ReportGeneratorParams params0 = rptParams[rptParams.Count - 1];
						string exportFolder = World.Settings.ReportsExportPath;
						string printFile = string.IsNullOrEmpty(params0.RptStoreName) ? params0.RptWksName : params0.RptStoreName;
						DateTime businessDate = params0.BusinessDate;
						string message = string.Format(ObneDex.Reports.Properties.Resources.strReportExportInfo, 
							exportFolder, printFile, businessDate);
						if (Scheduler.TaskRunning)
							Log.Trace(message);
						else
							Log.Information(message);
					}

					if (cTopasExport.Checked)
					{
						// Searches from the end, so only the last Topas-type row in the list is
						// exported.
						for (int ii = rptParams.Count - 1; ii>=0; ii--)
						{
							ReportGeneratorParams rptParam = rptParams[ii];
							if (rptParam.RptGeneratorType == ReportGeneratorType.Topas)
							{
								reporter.TopasExport(rptParam);
								break;
							}
						}
					}
					if (cObrotroStockExport.Checked)
					{
						reporter.ObrotroStockExport(rptParams);
					}
					// The PDF, XML and Excel exports go through GetSelectedReports and so honour
					// the grid selection, while the Topas and stock exports use every row.
					if (cPdfExport.Checked)
					{
						ExportToPdf();
					}
					if (cXmlExport.Checked)
					{
						ExportToXml();
					}
					if (cXlsExport.Checked)
					{
						ExcelExport();
					}
				}
			}

			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				row.Update();
			}

			UpdateUi();
		}

		/// <summary>
		/// A row with DataEntry set has already been read, and activating it previews the selected
		/// reports, which are not only the activated row. Otherwise a fixed message or the row's
		/// status is logged.
		/// </summary>
		private void cReportsGrid_RowActivated(object sender, Divelements.SandGrid.GridRowEventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(ObneDex.Reports.Properties.Resources.strNoModulPermission);
				return;
			}

			var gridRow = e.Row as ReportGridRow;
			if (gridRow.RptParam.DataEntry != null)
				PreviewSelectedReports();
			else if (gridRow.RptParam.Status == null)
				Log.Information("Dieser Bericht wurde noch nicht gelesen.");
			else
				Log.Information(gridRow.RptParam.Status);
		}

		private void cView_Click(object sender, System.EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(ObneDex.Reports.Properties.Resources.strNoModulPermission);
				return;
			}

			PreviewSelectedReports();
		}

		private void cPrint_Click(object sender, System.EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(ObneDex.Reports.Properties.Resources.strNoModulPermission);
				return;
			}

			PrintSelectedReports();
		}

		/// <summary>
		/// With no selection, every row counts as selected. Rows without DataEntry are always
		/// skipped. For example, with four rows of which two have DataEntry and none selected, two
		/// are returned; if one of those two is selected, only it is returned.
		/// </summary>
		private List<ReportGeneratorParams> GetSelectedReports()
		{
			var reportParams = new List<ReportGeneratorParams>();
			bool all = cReportsGrid.SelectedElementCount == 0;
			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				ReportGeneratorParams rptParam = row.RptParam;
				if ( rptParam.DataEntry != null ) // als vorher in einem Stapel gelesen
				if (all || row.Selected)
					reportParams.Add(rptParam);
			}
			return reportParams;
		}

		private void PreviewSelectedReports()
		{
			PreviewContainer.ShowReports(GetSelectedReports());
		}

		private void PrintSelectedReports()
		{
			ReportPresenter.PrintReports(GetSelectedReports());
		}

		private void ExportToPdf()
		{
			// Each export makes a new Exporter and passes the user-friendly-names option together
			// with the selected, already read reports.
			var exporter = new Common.Exporter();
			exporter.ExportToPdf(cUserFriendlyNames.Checked, GetSelectedReports());
		}

		private void ExportToXml()
		{
			var exporter = new Common.Exporter();
			exporter.ExportToXml(cUserFriendlyNames.Checked, GetSelectedReports());
		}

		private void ExcelExport()
		{
			var exporter = new Common.Exporter();
			exporter.ExcelExport(cUserFriendlyNames.Checked, GetSelectedReports());
		}

		private void checkBox_IpUnvisible_CheckedChanged(object sender, System.EventArgs e)
		{
			World.Settings.IpUnvisible = cIpUnvisible.Checked;
		}

		/// <summary>
		/// Designer layout and event wiring. Its defaults (open maximized, open standalone, save
		/// and preview checked) apply until Activate overwrites them from the settings.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeriesReports));
			Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
			this.cReportsGridLabel = new System.Windows.Forms.Label();
			this.cErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.cBusinessDate = new System.Windows.Forms.DateTimePicker();
			this.cBusinessDateLabel = new System.Windows.Forms.Label();
			this.cReportsGrid = new Divelements.SandGrid.SandGrid();
			this.cColStatusImage = new Divelements.SandGrid.GridColumn();
			this.cColWksName = new Divelements.SandGrid.GridColumn();
			this.cColBusinessDate = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
			this.cColSequence = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportMode = new Divelements.SandGrid.GridColumn();
			this.cColReportCode = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportName = new Divelements.SandGrid.GridColumn();
			this.cColReportRange = new Divelements.SandGrid.GridColumn();
			this.cColReceiveTime = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
			this.cColStatus = new Divelements.SandGrid.GridColumn();
			this.cStart = new System.Windows.Forms.Button();
			this.cSeries = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cExportGroupBox = new System.Windows.Forms.GroupBox();
			this.cUserFriendlyNames = new System.Windows.Forms.CheckBox();
			this.cXlsExport = new System.Windows.Forms.CheckBox();
			this.cXmlExport = new System.Windows.Forms.CheckBox();
			this.cObrotroStockExport = new System.Windows.Forms.CheckBox();
			this.cPdfExport = new System.Windows.Forms.CheckBox();
			this.cTopasExport = new System.Windows.Forms.CheckBox();
			this.cGenerelGroupBox = new System.Windows.Forms.GroupBox();
			this.cPrint = new System.Windows.Forms.Button();
			this.cOpenMaximized = new System.Windows.Forms.CheckBox();
			this.cView = new System.Windows.Forms.Button();
			this.cOpenStandalone = new System.Windows.Forms.CheckBox();
			this.cAfterReceiveGroupBox = new System.Windows.Forms.GroupBox();
			this.cAfterReceiveSaveAndPrint = new System.Windows.Forms.RadioButton();
			this.cAfterReceiveSaveAndPreview = new System.Windows.Forms.RadioButton();
			this.cAfterReceiveSaveOnly = new System.Windows.Forms.RadioButton();
			this.cReportsExport = new System.Windows.Forms.CheckBox();
			this.cIpUnvisible = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).BeginInit();
			this.cExportGroupBox.SuspendLayout();
			this.cGenerelGroupBox.SuspendLayout();
			this.cAfterReceiveGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cReportsGridLabel
			// 
			resources.ApplyResources(this.cReportsGridLabel, "cReportsGridLabel");
			this.cReportsGridLabel.BackColor = System.Drawing.Color.Transparent;
			this.cReportsGridLabel.Name = "cReportsGridLabel";
			// 
			// cErrorProvider
			// 
			this.cErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.cErrorProvider.ContainerControl = this;
			//
			// cBusinessDate
			//
			resources.ApplyResources(this.cBusinessDate, "cBusinessDate");
			this.cBusinessDate.Name = "cBusinessDate";
			// 
			// cBusinessDateLabel
			// 
			resources.ApplyResources(this.cBusinessDateLabel, "cBusinessDateLabel");
			this.cBusinessDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.cBusinessDateLabel.Name = "cBusinessDateLabel";
			// 
			// cReportsGrid
			// 
			resources.ApplyResources(this.cReportsGrid, "cReportsGrid");
			this.cReportsGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
			this.cReportsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.cColStatusImage,
            this.cColWksName,
            this.cColBusinessDate,
            this.cColSequence,
            this.cColReportMode,
            this.cColReportCode,
            this.cColReportName,
            this.cColReportRange,
            this.cColReceiveTime,
            this.cColStatus});
			this.cReportsGrid.Name = "cReportsGrid";
			this.cReportsGrid.NullRepresentation = "-";
			this.cReportsGrid.Renderer = windowsXPRenderer1;
			this.cReportsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.cReportsGrid_SelectionChanged);
			this.cReportsGrid.RowActivated += new Divelements.SandGrid.GridRowEventHandler(this.cReportsGrid_RowActivated);
			// 
			// cColStatusImage
			// 
			this.cColStatusImage.MinimumWidth = 24;
			this.cColStatusImage.Width = 24;
			// 
			// cColWksName
			// 
			resources.ApplyResources(this.cColWksName, "cColWksName");
			this.cColWksName.Width = 150;
			// 
			// cColBusinessDate
			// 
			this.cColBusinessDate.DataFormatString = "{0:d}";
			resources.ApplyResources(this.cColBusinessDate, "cColBusinessDate");
			this.cColBusinessDate.Visible = false;
			this.cColBusinessDate.Width = 70;
			// 
			// cColSequence
			// 
			resources.ApplyResources(this.cColSequence, "cColSequence");
			this.cColSequence.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			this.cColSequence.Visible = false;
			this.cColSequence.Width = 30;
			// 
			// cColReportMode
			// 
			resources.ApplyResources(this.cColReportMode, "cColReportMode");
			this.cColReportMode.HorizontalAlignment = System.Drawing.StringAlignment.Center;
			this.cColReportMode.Width = 30;
			// 
			// cColReportCode
			// 
			resources.ApplyResources(this.cColReportCode, "cColReportCode");
			this.cColReportCode.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			this.cColReportCode.Width = 42;
			// 
			// cColReportName
			// 
			resources.ApplyResources(this.cColReportName, "cColReportName");
			this.cColReportName.Width = 180;
			// 
			// cColReportRange
			// 
			resources.ApplyResources(this.cColReportRange, "cColReportRange");
			this.cColReportRange.Width = 80;
			// 
			// cColReceiveTime
			// 
			this.cColReceiveTime.DataFormatString = "{0:G}";
			resources.ApplyResources(this.cColReceiveTime, "cColReceiveTime");
			this.cColReceiveTime.Width = 116;
			// 
			// cColStatus
			// 
			resources.ApplyResources(this.cColStatus, "cColStatus");
			// 
			// cStart
			// 
			resources.ApplyResources(this.cStart, "cStart");
			this.cStart.Name = "cStart";
			this.cStart.UseVisualStyleBackColor = true;
			this.cStart.Click += new System.EventHandler(this.cStart_Click);
			//
			// cSeries
			//
			resources.ApplyResources(this.cSeries, "cSeries");
			this.cSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cSeries.FormattingEnabled = true;
			this.cSeries.Name = "cSeries";
			this.cSeries.Sorted = true;
			this.cSeries.SelectedIndexChanged += new System.EventHandler(this.cSeries_SelectedIndexChanged);
            //
            // label1
            //
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
   			// 
   			// cExportGroupBox
   			// 
			resources.ApplyResources(this.cExportGroupBox, "cExportGroupBox");
			this.cExportGroupBox.Controls.Add(this.cUserFriendlyNames);
			this.cExportGroupBox.Controls.Add(this.cXlsExport);
			this.cExportGroupBox.Controls.Add(this.cXmlExport);
			this.cExportGroupBox.Controls.Add(this.cObrotroStockExport);
			this.cExportGroupBox.Controls.Add(this.cPdfExport);
			this.cExportGroupBox.Controls.Add(this.cTopasExport);
			this.cExportGroupBox.Name = "cExportGroupBox";
			this.cExportGroupBox.TabStop = false;
			// 
			// cUserFriendlyNames
			// 
			resources.ApplyResources(this.cUserFriendlyNames, "cUserFriendlyNames");
			this.cUserFriendlyNames.Name = "cUserFriendlyNames";
			this.cUserFriendlyNames.UseVisualStyleBackColor = true;
			this.cUserFriendlyNames.CheckedChanged += new System.EventHandler(this.cUserFriendlyNames_CheckedChanged);
			//
			// cXlsExport
			// 
			resources.ApplyResources(this.cXlsExport, "cXlsExport");
			this.cXlsExport.Name = "cXlsExport";
			this.cXlsExport.UseVisualStyleBackColor = true;
			this.cXlsExport.CheckedChanged += new System.EventHandler(this.cXlsExport_CheckedChanged);
			//
			// cXmlExport
			// 
			resources.ApplyResources(this.cXmlExport, "cXmlExport");
			this.cXmlExport.Name = "cXmlExport";
			this.cXmlExport.UseVisualStyleBackColor = true;
			this.cXmlExport.CheckedChanged += new System.EventHandler(this.cXmlExport_CheckedChanged);
			//
			// cObrotroStockExport
			// 
			resources.ApplyResources(this.cObrotroStockExport, "cObrotroStockExport");
			this.cObrotroStockExport.Name = "cObrotroStockExport";
			this.cObrotroStockExport.UseVisualStyleBackColor = true;
			this.cObrotroStockExport.CheckedChanged += new System.EventHandler(this.cObrotroStockExport_CheckedChanged);
			//
			// cPdfExport
			//
			resources.ApplyResources(this.cPdfExport, "cPdfExport");
			this.cPdfExport.Name = "cPdfExport";
			this.cPdfExport.UseVisualStyleBackColor = true;
			this.cPdfExport.CheckedChanged += new System.EventHandler(this.cPdfExport_CheckedChanged);
			// 
			// cTopasExport
			// 
			resources.ApplyResources(this.cTopasExport, "cTopasExport");
			this.cTopasExport.Name = "cTopasExport";
			this.cTopasExport.UseVisualStyleBackColor = true;
			this.cTopasExport.CheckedChanged += new System.EventHandler(this.cTopasExport_CheckedChanged);
			// 
			// cGenerelGroupBox
			// 
			resources.ApplyResources(this.cGenerelGroupBox, "cGenerelGroupBox");
			this.cGenerelGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.cGenerelGroupBox.Controls.Add(this.cIpUnvisible);
			this.cGenerelGroupBox.Controls.Add(this.cPrint);
			this.cGenerelGroupBox.Controls.Add(this.cOpenMaximized);
			this.cGenerelGroupBox.Controls.Add(this.cView);
			this.cGenerelGroupBox.Controls.Add(this.cOpenStandalone);
			this.cGenerelGroupBox.Name = "cGenerelGroupBox";
			this.cGenerelGroupBox.TabStop = false;
			// 
			// cPrint
			// 
			resources.ApplyResources(this.cPrint, "cPrint");
			this.cPrint.Name = "cPrint";
			this.cPrint.UseVisualStyleBackColor = true;
			this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
			// 
			// cOpenMaximized
			// 
			resources.ApplyResources(this.cOpenMaximized, "cOpenMaximized");
			this.cOpenMaximized.Checked = true;
			this.cOpenMaximized.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cOpenMaximized.Name = "cOpenMaximized";
			this.cOpenMaximized.UseVisualStyleBackColor = true;
			this.cOpenMaximized.CheckedChanged += new System.EventHandler(this.cOpenMaximized_CheckedChanged);
			// 
			// cView
			// 
			resources.ApplyResources(this.cView, "cView");
			this.cView.Name = "cView";
			this.cView.UseVisualStyleBackColor = true;
			this.cView.Click += new System.EventHandler(this.cView_Click);
			// 
			// cOpenStandalone
			// 
			resources.ApplyResources(this.cOpenStandalone, "cOpenStandalone");
			this.cOpenStandalone.Checked = true;
			this.cOpenStandalone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cOpenStandalone.Name = "cOpenStandalone";
			this.cOpenStandalone.UseVisualStyleBackColor = true;
			this.cOpenStandalone.CheckedChanged += new System.EventHandler(this.cOpenStandalone_CheckedChanged);
			// 
			// cAfterReceiveGroupBox
			// 
			resources.ApplyResources(this.cAfterReceiveGroupBox, "cAfterReceiveGroupBox");
			this.cAfterReceiveGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.cAfterReceiveGroupBox.Controls.Add(this.cAfterReceiveSaveAndPrint);
			this.cAfterReceiveGroupBox.Controls.Add(this.cAfterReceiveSaveAndPreview);
			this.cAfterReceiveGroupBox.Controls.Add(this.cAfterReceiveSaveOnly);
			this.cAfterReceiveGroupBox.Controls.Add(this.cReportsExport);
			this.cAfterReceiveGroupBox.Name = "cAfterReceiveGroupBox";
			this.cAfterReceiveGroupBox.TabStop = false;
			// 
			// cAfterReceiveSaveAndPrint
			// 
			resources.ApplyResources(this.cAfterReceiveSaveAndPrint, "cAfterReceiveSaveAndPrint");
			this.cAfterReceiveSaveAndPrint.Name = "cAfterReceiveSaveAndPrint";
			this.cAfterReceiveSaveAndPrint.UseVisualStyleBackColor = true;
			this.cAfterReceiveSaveAndPrint.CheckedChanged += new System.EventHandler(this.cAfterReceiveSaveAndPrint_CheckedChanged);
			// 
			// cAfterReceiveSaveAndPreview
			// 
			resources.ApplyResources(this.cAfterReceiveSaveAndPreview, "cAfterReceiveSaveAndPreview");
			this.cAfterReceiveSaveAndPreview.Checked = true;
			this.cAfterReceiveSaveAndPreview.Name = "cAfterReceiveSaveAndPreview";
			this.cAfterReceiveSaveAndPreview.TabStop = true;
			this.cAfterReceiveSaveAndPreview.UseVisualStyleBackColor = true;
			this.cAfterReceiveSaveAndPreview.CheckedChanged += new System.EventHandler(this.cAfterReceiveSaveAndPreview_CheckedChanged);
			// 
			// cAfterReceiveSaveOnly
			// 
			resources.ApplyResources(this.cAfterReceiveSaveOnly, "cAfterReceiveSaveOnly");
			this.cAfterReceiveSaveOnly.Name = "cAfterReceiveSaveOnly";
			this.cAfterReceiveSaveOnly.UseVisualStyleBackColor = true;
			this.cAfterReceiveSaveOnly.CheckedChanged += new System.EventHandler(this.cAfterReceiveSaveOnly_CheckedChanged);
			// 
			// cReportsExport
			// 
			resources.ApplyResources(this.cReportsExport, "cReportsExport");
			this.cReportsExport.Name = "cReportsExport";
			this.cReportsExport.UseVisualStyleBackColor = true;
			this.cReportsExport.CheckedChanged += new System.EventHandler(this.cReportsExport_CheckedChanged);
			// 
			// cIpUnvisible
			// 
			resources.ApplyResources(this.cIpUnvisible, "cIpUnvisible");
			this.cIpUnvisible.Name = "cIpUnvisible";
			this.cIpUnvisible.UseVisualStyleBackColor = true;
			this.cIpUnvisible.CheckedChanged += new System.EventHandler(this.checkBox_IpUnvisible_CheckedChanged);
			// 
			// SeriesReports
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cExportGroupBox);
			this.Controls.Add(this.cGenerelGroupBox);
			this.Controls.Add(this.cAfterReceiveGroupBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cSeries);
			this.Controls.Add(this.cStart);
			this.Controls.Add(this.cReportsGrid);
			this.Controls.Add(this.cReportsGridLabel);
			this.Controls.Add(this.cBusinessDate);
			this.Controls.Add(this.cBusinessDateLabel);
			this.MinimumSize = new System.Drawing.Size(615, 450);
			this.Name = "SeriesReports";
			((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).EndInit();
			this.cExportGroupBox.ResumeLayout(false);
			this.cExportGroupBox.PerformLayout();
			this.cGenerelGroupBox.ResumeLayout(false);
			this.cGenerelGroupBox.PerformLayout();
			this.cAfterReceiveGroupBox.ResumeLayout(false);
			this.cAfterReceiveGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
