/*
 * Lists the fiscal reports from the base page's data loader in a sorted, grouped grid and lets the
 * user view, print or export the selected ones. fv_DataLoaded copies the loader's params into
 * _rptParams, FilterReports narrows that copy to a business-date range, and both rebuild the grid
 * through UpdateReportListAndView. View, print and export each collect the selected rows with an
 * OK status, then call GenerateReportsIfNecessary, which fills missing data entries from raw files
 * under the loader's destination report path. The checkboxes mirror fiscal settings in
 * World.Settings both ways.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using Cis;
using Divelements.SandGrid;

using ObneDex;
using ObneDex.Reports.Common;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Views
{
	public class FiscalReportView : FiscalViewPageBase
	{
		private IContainer components;
		private GroupBox cExportGroupBox;
		private CheckBox cUserFriendly;
		private Button cExport;
		private CheckBox cXml;
		private CheckBox cXls;
		private CheckBox cPdf;
		private GroupBox cGenerelGroupBox;
		private CheckBox cOpenStandalone;
		private CheckBox cOpenMaximized;
		public Button cView;
		public Button cPrint;
		private SandGrid cReportsGrid;
		private GridColumn cColStatusImage;
		private GridColumn cColWksName;
		private ReportGridDateTimeColumn cColBusinessDate;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColSequence;
		private GridColumn cColReportMode;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColReportCode;
		private GridColumn cColReportName;
		private GridColumn cColReportRange;
		private Divelements.SandGrid.Specialized.GridDateTimeColumn cColReceiveTime;
		private GridColumn cColStatus;
		private Label cReportsGridLabel;

	
		#region Initialisierung

		/// <summary>
		/// Params currently shown in the grid; kept apart from the loader's list so FilterReports
		/// can narrow it and later start again from the full list.
		/// </summary>
		private List<ReportGeneratorParams> _rptParams = new List<ReportGeneratorParams>();
		
		/// <summary>
		/// Settings are applied after InitializeComponent so they replace the designer defaults,
		/// where both open options start checked; each assignment also raises the matching
		/// CheckedChanged handler, which writes the same value back.
		/// </summary>
		public FiscalReportView()
		{
			InitializeComponent();

			cOpenStandalone.Checked = World.Settings.ReportOpenStandalone_Fiscal;
			cOpenMaximized.Checked = World.Settings.ReportOpenMaximized_Fiscal;
			cUserFriendly.Checked = World.Settings.UserFriendlyNames_Fiscal;
			cPdf.Checked = World.Settings.PdfExport_Fiscal;
			cXls.Checked = World.Settings.XlsExport_Fiscal;
			cXml.Checked = World.Settings.XmlExport_Fiscal;
		}
		
		#endregion

		#region Methoden

		/// <summary>
		/// Only the first selected row decides, because the loop breaks in both branches: view,
		/// print and export are enabled exactly when that row's status is OK, and all stay disabled
		/// with no selection.
		/// </summary>
		private void UpdateUi()
		{
			bool enableView = false;
			bool enableExport = false;

			foreach (ReportGridRow row in this.cReportsGrid.SelectedElements)
			{
				ReportGeneratorParams p = row.RptParam;

				if (p.StatusOk == false) break;
				
				enableView = true;
				enableExport = true;
				break;
			}

			this.cView.Enabled = enableView;
			this.cPrint.Enabled = enableView;
			this.cExport.Enabled = enableExport;
		}

		/// <summary>
		/// Callback which is called after loading data from tagesbericht
		/// </summary>
		protected override void fv_DataLoaded(object sender, DataLoadedEventArgs e)
		{
			// The base handler runs first; the list is then replaced rather than appended to, so a
			// reload does not keep rows of the previous load.
			base.fv_DataLoaded(sender, e);
			_rptParams.Clear();
			_rptParams.AddRange(_loader.RptParams);
			UpdateReportListAndView();
		}

		/// <summary>
		/// Rebuilds every row from _rptParams; UpdateUi runs last so the buttons match the
		/// selection of the rebuilt grid.
		/// </summary>
		private void UpdateReportListAndView()
		{
			this.cReportsGrid.Rows.Clear();
			
			foreach (ReportGeneratorParams p in _rptParams)
			{
				ReportGridRow row = new ReportGridRow(p);
				this.cReportsGrid.Rows.Add(row);
			}

			SortNormal();
			
			this.cReportsGrid.Group = true;
			
			UpdateUi();
		}

		private void SortNormal()
		{
			// Newest business date first, within a date the newest receive time first, then
			// sequence ascending as the tie-breaker.
			cReportsGrid.PrimaryGrid.SetSort
			(
				new GridColumn[] { cColBusinessDate, cColReceiveTime, cColSequence },
				new ListSortDirection[] { ListSortDirection.Descending, ListSortDirection.Descending, ListSortDirection.Ascending }
			);

		}

		public override void CleanUp()
		{
			this.cReportsGrid.Rows.Clear();
			_rptParams.Clear();
			
			base.CleanUp();
		}
		
		#endregion
		#region Settings
		
		private void cOpenMaximized_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.ReportOpenMaximized_Fiscal = cOpenMaximized.Checked;	
		}

		private void cOpenStandalone_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.ReportOpenStandalone_Fiscal = cOpenStandalone.Checked;	
		}

		private void cUserFriendly_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.UserFriendlyNames_Fiscal = cUserFriendly.Checked;	
		}

		private void cPdf_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.PdfExport_Fiscal = cPdf.Checked;	
		}

		private void cXls_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.XlsExport_Fiscal = cXls.Checked;	
		}

		private void cXml_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.XmlExport_Fiscal = cXml.Checked;	
		}
		
		#endregion

		#region Eventhandler

		private void cReportsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			UpdateUi();
		}

		/// <summary>
		/// Rows with a bad status only log their status text; otherwise cView_Click runs with null
		/// arguments and works on the whole grid selection rather than on e.Row alone.
		/// </summary>
		private void cReportsGrid_RowActivated(object sender, GridRowEventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Resources.strNoModulPermission);
				return;
			}

			ReportGridRow row = e.Row as ReportGridRow;
			if (row.RptParam.StatusOk == false)
			{
				Log.Information(row.RptParam.Status);
				return;
			}
			
			this.cView_Click(null, null);
		}
		
		private void cView_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Resources.strNoModulPermission);
				return;
			}

			List<ReportGeneratorParams> rptParams = this.GetSelectedReports();
			
			//--- Achtung wenn alle generiert werden müssen und sehr viele sind dann wird
			//    es unvertretbar langsam, so dass wir bei mehr als 10 erst fragen wollen...
			if (rptParams.Count > 10)
			{
				DialogResult dResult = Log.MsgBoxYesNo(Resources.strSelectedALotReports, rptParams.Count.ToString());
				if (dResult != DialogResult.Yes) return;
			}
			
			Log.Status(Resources.strPrepareReports);
			// Generation can be slow, hence the status message and the count check before it; an
			// empty list from a failed generation is passed on unchanged.
			List<ReportGeneratorParams> rptParamsEntried = GenerateReportsIfNecessary(rptParams);
			
			PreviewContainer.ShowReports(rptParamsEntried);
		}

		private void cPrint_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Resources.strNoModulPermission);
				return;
			}

			List<ReportGeneratorParams> rptParams = GetSelectedReports();

			//--- Achtung wenn alle generiert werden müssen und sehr viele sind dann wird
			//    es unvertretbar langsam, so dass wir bei mehr als 20 erst fragen wollen...
			if (rptParams.Count > 20)
			{
				DialogResult dResult = Log.MsgBoxYesNo(Resources.strSelectedALotReports, rptParams.Count.ToString());
				if (dResult != DialogResult.Yes) return;
			}
			
			List<ReportGeneratorParams> rptParamsEntried = GenerateReportsIfNecessary(rptParams);
			ReportPresenter.PrintReports(rptParamsEntried);
		}

		private void cExport_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Resources.strNoModulPermission);
				return;
			}

			ReportExplorerExportExtension exportExtension;

			exportExtension = new ReportExplorerExportExtension();

			// The fiscal reports are generated here from the fiscal folder's raw data: the export
			// extension would look for what is missing in the reports folder.
			List<ReportGeneratorParams> rpts = GenerateReportsIfNecessary(GetSelectedReports());

            // The workstation-name setting is applied here as well, for entries generated earlier.
            foreach (ReportGeneratorParams p in rpts)
            {
                if (World.Settings.IpUnvisible_Explorer)
                {
                    if (p.DataEntry != null) p.DataEntry.RptWksName = string.Empty;
                }
                else
                {
                    if (p.DataEntry != null) p.DataEntry.RptWksName = p.RptWksName;
                }
            }

			// Export formats and the naming flag are read from the checkboxes at click time; the
			// CheckedChanged handlers store the same values as settings.
			exportExtension.StartExport(rpts, cPdf.Checked, cXls.Checked, cXml.Checked, cUserFriendly.Checked);
		}

		/// <summary>
		/// Returns the same list object, with DataEntry filled in place. For each param still
		/// lacking an entry it builds a raw-data path from the loader's FiscalDestReportPath: root,
		/// backslash, the report mode string, BusinessDate as yyMMdd, a comma, then ReceiveTime as
		/// yyMMdd,HHmmss,fff; the raw file is that path plus ".raw". One ReportPresenter, loaded
		/// with both paths, then generates each param that FindAllInList returns for p and that it
		/// can generate. Params it cannot generate keep a null DataEntry and stay in the result.
		/// </summary>
		private List<ReportGeneratorParams> GenerateReportsIfNecessary(List<ReportGeneratorParams> rptParams)
		{
			foreach (ReportGeneratorParams p in rptParams) {
				if(p.DataEntry == null){
					List<ReportGeneratorParams> dataBindingFilter = p.FindAllInList(rptParams);

					string exportRootPathForReports = _loader.FiscalDestReportPath + "\\";
					string exportReportPathWithDataBindingFilter = string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}",
						exportRootPathForReports, p.GetReportModeString(), p.BusinessDate, p.ReceiveTime);

					string rootPath = exportReportPathWithDataBindingFilter + ".raw";
					
					try
					{
					Dictionary<string, string> belgienWerte = null;
					string belgienWaiterLog = string.Empty;
					List<BelgienBedienerData> belgienBedienerData = null;
					// Belgian data is optional and keyed only on this marker file. When it exists,
					// the waiter log file below must also exist or the StreamReader throws into
					// the catch below.
					bool isBelgienFiscal = File.Exists(exportReportPathWithDataBindingFilter + "\\belgien_bericht_werte.txt");
					if(isBelgienFiscal)
					{
						belgienWerte = FiscalBelgium.ReadBelgienBerichtWerte(exportReportPathWithDataBindingFilter + "\\" +  "belgien_bericht_werte.txt");
						using(StreamReader reader = new StreamReader(exportReportPathWithDataBindingFilter + "\\" + "waiterlogBelgien.txt"))
						{
							belgienWaiterLog = reader.ReadToEnd();
						}
						belgienBedienerData = FiscalBelgium.ReadBelgienBedienerdata(exportReportPathWithDataBindingFilter, p.RptFrom, p.RptTo);
					}
					

						ReportPresenter rptpresenter = new ReportPresenter();
						rptpresenter.LoadAccessors(rootPath, exportReportPathWithDataBindingFilter);
						// Only the BelgienBericht and Bedienerdata generators get optional info,
						// and only when the Belgian marker file exists; all other report types get
						// an empty array.
						foreach (ReportGeneratorParams param in dataBindingFilter)
						{
							if (rptpresenter.CanGenerate(param))
							{
								List<ReportOptionalInfo> reportOptionalInfo = new List<ReportOptionalInfo>();
								if (param.RptGeneratorType == ReportGeneratorType.BelgienBericht)
								{
									if (isBelgienFiscal)
									{
										reportOptionalInfo.Add(new ReportOptionalInfo("BelgienBerichtWerte", belgienWerte));
									}
								}
								if (param.RptGeneratorType == ReportGeneratorType.Bedienerdata)
								{
									if (isBelgienFiscal)
									{
										reportOptionalInfo.Add(new ReportOptionalInfo("BelgienWaiterLog", belgienWaiterLog));
										reportOptionalInfo.Add(new ReportOptionalInfo("BelgienBedienerData", belgienBedienerData));
									}
								}
								param.DataEntry = rptpresenter.GenerateReport(param, reportOptionalInfo.ToArray());

								if (World.Settings.IpUnvisible_Explorer)
								{
									param.DataEntry.RptWksName = string.Empty;
								}

								if (param.DataEntry == null)
								{
									Log.Error(Resources.strNoEntryReturned, rootPath);
									return new List<ReportGeneratorParams>();
								}
							}
						}
					}
					catch (Exception exception)
					{
						Log.Exception(exception, rootPath);
						// A failure in one group ends the whole call with a new empty list, so
						// callers get nothing to show, print or export rather than a partial list.
						return new List<ReportGeneratorParams>();
					}
				}
				else
				{
					// Entries that already exist get the workstation name from the current
					// setting: blanked when IpUnvisible_Explorer is set, otherwise copied from the
					// param.
					if (World.Settings.IpUnvisible_Explorer)
					{
						p.DataEntry.RptWksName = string.Empty;
					}
					else
					{
						p.DataEntry.RptWksName = p.RptWksName;
					}
				}
			}
			return rptParams;
		}

		/// <summary>
		/// Unlike UpdateUi, every selected row is checked; rows whose status is not OK are skipped
		/// silently, so the result can be shorter than the selection or empty.
		/// </summary>
		private List<ReportGeneratorParams> GetSelectedReports()
		{
			List<ReportGeneratorParams> rpts = new List<ReportGeneratorParams>();

			foreach (ReportGridRow row in this.cReportsGrid.SelectedElements)
			{
				ReportGeneratorParams p = row.RptParam;
				
				if (p.StatusOk == false) continue;

				rpts.Add(p);
			}

			return rpts;
		}
		
		#endregion	
		
		/// <summary>
		/// Hides reports outside period.
		/// </summary>
		/// <param name="periodStart">Start date</param>
		/// <param name="periodEnd">End date</param>
		public void FilterReports(DateTime periodStart, DateTime periodEnd)
		{
			// Without a loader nothing changes. Dates compare as yyMMdd strings, so the time of
			// day is ignored and both ends are inclusive: a report on periodEnd's day is kept at
			// any hour, even when periodEnd is that day's midnight.
			if (_loader == null) return;

			this._rptParams.Clear();

			string start = periodStart.ToString("yyMMdd");
			string end = periodEnd.ToString("yyMMdd");

			foreach (ReportGeneratorParams p in _loader.RptParams)
			{
				string date = p.BusinessDate.ToString("yyMMdd");
				if (date.CompareTo(start)>=0 && date.CompareTo(end)<=0)
				{
					this._rptParams.Add(p);
				}
			}
			
			UpdateReportListAndView();
		}
		
		#region Designer


		/// <summary>
		/// Builds the controls, applies localized resources and wires the CheckedChanged, Click,
		/// SelectionChanged and RowActivated handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ObneDex.Reports.Fiscal.Views.FiscalReportView));
			Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
			this.cExportGroupBox = new System.Windows.Forms.GroupBox();
			this.cUserFriendly = new System.Windows.Forms.CheckBox();
			this.cExport = new System.Windows.Forms.Button();
			this.cXml = new System.Windows.Forms.CheckBox();
			this.cXls = new System.Windows.Forms.CheckBox();
			this.cPdf = new System.Windows.Forms.CheckBox();
			this.cGenerelGroupBox = new System.Windows.Forms.GroupBox();
			this.cOpenStandalone = new System.Windows.Forms.CheckBox();
			this.cOpenMaximized = new System.Windows.Forms.CheckBox();
			this.cView = new System.Windows.Forms.Button();
			this.cPrint = new System.Windows.Forms.Button();
			this.cReportsGrid = new Divelements.SandGrid.SandGrid();
			this.cColStatusImage = new Divelements.SandGrid.GridColumn();
			this.cColWksName = new Divelements.SandGrid.GridColumn();
			this.cColBusinessDate = new ReportGridDateTimeColumn();
			this.cColSequence = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportMode = new Divelements.SandGrid.GridColumn();
			this.cColReportCode = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportName = new Divelements.SandGrid.GridColumn();
			this.cColReportRange = new Divelements.SandGrid.GridColumn();
			this.cColReceiveTime = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
			this.cColStatus = new Divelements.SandGrid.GridColumn();
			this.cReportsGridLabel = new System.Windows.Forms.Label();
			this.cExportGroupBox.SuspendLayout();
			this.cGenerelGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cExportGroupBox
			// 
			resources.ApplyResources(this.cExportGroupBox, "cExportGroupBox");
			this.cExportGroupBox.Controls.Add(this.cUserFriendly);
			this.cExportGroupBox.Controls.Add(this.cExport);
			this.cExportGroupBox.Controls.Add(this.cXml);
			this.cExportGroupBox.Controls.Add(this.cXls);
			this.cExportGroupBox.Controls.Add(this.cPdf);
			this.cExportGroupBox.Name = "cExportGroupBox";
			this.cExportGroupBox.TabStop = false;
			// 
			// cUserFriendly
			// 
			resources.ApplyResources(this.cUserFriendly, "cUserFriendly");
			this.cUserFriendly.Name = "cUserFriendly";
			this.cUserFriendly.UseVisualStyleBackColor = true;
			this.cUserFriendly.CheckedChanged += new System.EventHandler(this.cUserFriendly_CheckedChanged);
			// 
			// cExport
			// 
			resources.ApplyResources(this.cExport, "cExport");
			this.cExport.Name = "cExport";
			this.cExport.UseVisualStyleBackColor = true;
			this.cExport.Click += new System.EventHandler(this.cExport_Click);
			// 
			// cXml
			// 
			resources.ApplyResources(this.cXml, "cXml");
			this.cXml.Name = "cXml";
			this.cXml.UseVisualStyleBackColor = true;
			this.cXml.CheckedChanged += new System.EventHandler(this.cXml_CheckedChanged);
			// 
			// cXls
			// 
			resources.ApplyResources(this.cXls, "cXls");
			this.cXls.Name = "cXls";
			this.cXls.UseVisualStyleBackColor = true;
			this.cXls.CheckedChanged += new System.EventHandler(this.cXls_CheckedChanged);
			// 
			// cPdf
			// 
			resources.ApplyResources(this.cPdf, "cPdf");
			this.cPdf.Name = "cPdf";
			this.cPdf.UseVisualStyleBackColor = true;
			this.cPdf.CheckedChanged += new System.EventHandler(this.cPdf_CheckedChanged);
			// 
			// cGenerelGroupBox
			// 
			resources.ApplyResources(this.cGenerelGroupBox, "cGenerelGroupBox");
			this.cGenerelGroupBox.Controls.Add(this.cOpenStandalone);
			this.cGenerelGroupBox.Controls.Add(this.cOpenMaximized);
			this.cGenerelGroupBox.Controls.Add(this.cView);
			this.cGenerelGroupBox.Controls.Add(this.cPrint);
			this.cGenerelGroupBox.Name = "cGenerelGroupBox";
			this.cGenerelGroupBox.TabStop = false;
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
			// cPrint
			// 
			resources.ApplyResources(this.cPrint, "cPrint");
			this.cPrint.Name = "cPrint";
			this.cPrint.UseVisualStyleBackColor = true;
			this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
			// 
			// cReportsGrid
			// 
			resources.ApplyResources(this.cReportsGrid, "cReportsGrid");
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
			// cReportsGridLabel
			// 
			resources.ApplyResources(this.cReportsGridLabel, "cReportsGridLabel");
			this.cReportsGridLabel.BackColor = System.Drawing.Color.Transparent;
			this.cReportsGridLabel.Name = "cReportsGridLabel";
			// 
			// FiscalReportView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cExportGroupBox);
			this.Controls.Add(this.cGenerelGroupBox);
			this.Controls.Add(this.cReportsGrid);
			this.Controls.Add(this.cReportsGridLabel);
			this.Name = "FiscalReportView";
			this.cExportGroupBox.ResumeLayout(false);
			this.cExportGroupBox.PerformLayout();
			this.cGenerelGroupBox.ResumeLayout(false);
			this.cGenerelGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion	
		#region Dispose

		/// <summary>
		/// Disposes the component container, if one was created, before the base class releases the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion	
	}
}
