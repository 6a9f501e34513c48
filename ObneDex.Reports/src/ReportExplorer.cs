/*
 * Lists the report files stored under World.Settings.ReportsPath in a grid and runs view, print,
 * export, delete and correction commands on the selected rows. Each *.xml file there holds a
 * serialized list of ReportGeneratorParams. A .raw archive and a directory with the same base name
 * hold the data from which report content is generated on demand. Activating the control or
 * choosing a new period filter rebuilds the list through UpdateReportListAndView, which keeps
 * _rptParams and the grid rows in step. Checkbox states are loaded from World.Settings on
 * activation and written back on every change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Cis;
using GalleMex.Accessor;
using ObneDex.Reports.Common;
using ObneDex.Reports.Fiscal;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;

namespace ObneDex.Reports
{
	#region ReportExplorer
	public class ReportExplorer : UserControl, IActivate
	{
		private System.ComponentModel.IContainer components;

		#region Constructor
		public ReportExplorer()
		{
			InitializeComponent();
			// cTweaker is already built by its field initializer, which runs before the
			// constructor body, so the subscription is valid here. The filter control is hosted in
			// the shared World.View.cTaskTweaker panel rather than in this control.
			cTweaker.PeriodSelected += new ReportFilterApplyEventHandler(cTweaker_PeriodSelected);
			World.View.cTaskTweaker.Controls.Add(cTweaker);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (cTweaker != null) {
					cTweaker.PeriodSelected -= new ReportFilterApplyEventHandler(cTweaker_PeriodSelected);
					// cTweaker sits in another control's collection, so disposing this control
					// would not remove or dispose it; that has to be done by hand here.
					World.View.cTaskTweaker.Controls.Remove(cTweaker);
					cTweaker.Dispose();
					cTweaker = null;
				}

				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion


		#region IActivate Members
		public void Activate()
		{
			Parent.Text = Properties.Resources.strExplorerTitle;
			World.View.SelectTweaker(cTweaker);
			// Setting Checked raises the CheckedChanged handlers, which write the same values back
			// to World.Settings.
			cOpenStandalone.Checked = World.Settings.ReportOpenStandalone_Explorer;
			cOpenMaximized.Checked = World.Settings.ReportOpenMaximized_Explorer;
			cUserFriendly.Checked = World.Settings.UserFriendlyNames_Explorer;
			cPdf.Checked = World.Settings.PdfExport_Explorer;
			cXls.Checked = World.Settings.XlsExport_Explorer;
			cXml.Checked = World.Settings.XmlExport_Explorer;
			cIpUnvisible.Checked = World.Settings.IpUnvisible_Explorer;
			// The store filter is refreshed before the list is rebuilt, so the rebuild reads the
			// current store settings.
			cTweaker.RefreshStoreFilter();
			UpdateReportListAndView();
		}
		public void DeActivate()
		{
			cTweaker.Hide();
		}
		#endregion


		#region Events
		private void cOpenMaximized_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.ReportOpenMaximized_Explorer = cOpenMaximized.Checked;
		}
		private void cOpenStandalone_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.ReportOpenStandalone_Explorer = cOpenStandalone.Checked;
		}
		private void cUserFriendly_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.UserFriendlyNames_Explorer = cUserFriendly.Checked;
		}
		private void cPdf_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.PdfExport_Explorer = cPdf.Checked;
		}
		private void cXls_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.XlsExport_Explorer = cXls.Checked;
		}
		private void cXml_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.XmlExport_Explorer = cXml.Checked;
		}
		private void checkBox_IpUnvisible_CheckedChanged(object sender, EventArgs e)
		{
			World.Settings.IpUnvisible_Explorer = cIpUnvisible.Checked;
		}
		#endregion


		#region Actions
		#region Report list actions
		ReportExplorerFilter cTweaker = new ReportExplorerFilter();
		/// <summary>
		/// Saves the chosen store, period and mode as the defaults and then rebuilds the list from
		/// them. UpdateReportListAndView reads these values back from World.Settings rather than
		/// from the event arguments.
		/// </summary>
		void cTweaker_PeriodSelected(object sender, ReportFilterApplyEventArgs e)
		{
			World.Settings.DefaultStore.StoreIndex = e.StoreIndex;
			World.Settings.DefaultStore.FilterPeriodStart = e.PeriodStart;
			World.Settings.DefaultStore.FilterPeriodEnd = e.PeriodEnd;
			World.Settings.DefaultStore.FilterReportMode = e.ReportMode;
			UpdateReportListAndView();
		}
		#endregion


		#region Report view actions
		/// <summary>
		/// Holds the params behind the grid rows. Rows are added and removed together with their
		/// entries, and UpdateReportListAndView keeps the existing objects for rows that survive a
		/// refresh, so DataEntry values already generated are not lost. GenerateReportsIfNecessary,
		/// delete and ClearDataEntry search this list for sibling reports.
		/// </summary>
		List<ReportGeneratorParams> _rptParams = new List<ReportGeneratorParams>();
		private void UpdateReportListAndView()
		{
			string reportsPath = World.Settings.ReportsPath;
			// If the reports folder is missing, the method returns and leaves the grid unchanged.
			if (!Directory.Exists(reportsPath)) return;

			SettingsPresenter modSettingsPresenter = World.Settings.ModSettingsPresenter;
			string storeName = null;
			string storeAddress = null;
			int storeIndex = World.Settings.DefaultStore.StoreIndex;
			// An index outside the configured stores leaves name and address null. The store check
			// below is then skipped and reports from all stores are listed.
			if ((storeIndex >= 0) && (storeIndex < modSettingsPresenter.Items.Count)) {
				storeName = modSettingsPresenter.Items[storeIndex].StoreName;
				storeAddress = modSettingsPresenter.Items[storeIndex].StoreAddress;
			}

			DateTime periodStart = World.Settings.DefaultStore.FilterPeriodStart;
			DateTime periodEnd = World.Settings.DefaultStore.FilterPeriodEnd;
			ReportMode reportMode = World.Settings.DefaultStore.FilterReportMode;

			// The first character of a file name gives the mode (X or Z), and characters 1 to 6
			// give the business date as yyMMdd. A ReportMode other than X or Z lets both kinds
			// through.
			string[] serFiles = Directory.GetFiles(reportsPath, "*.xml", SearchOption.TopDirectoryOnly);
			string strPeriodStart = periodStart.ToString("yyMMdd");
			string strPeriodEnd = periodEnd.ToString("yyMMdd");
			List<ReportGeneratorParams> newRptParams = new List<ReportGeneratorParams>();
			foreach (string serFile in serFiles) {
				string serFileName = Path.GetFileName(serFile);
				char chMode = serFileName[0];
				if ((reportMode == ReportMode.X) && (chMode != 'X')) continue;
				if ((reportMode == ReportMode.Z) && (chMode != 'Z')) continue;

				string strBusinessDate = serFileName.Substring(1, 6);
				// These are fixed-width yyMMdd strings, so comparing them as strings gives date
				// order within one century. Both ends of the period are inclusive.
				if (strBusinessDate.CompareTo(strPeriodStart) < 0) continue;
				if (strBusinessDate.CompareTo(strPeriodEnd) > 0) continue;

				List<ReportGeneratorParams> rptParamsInFile = (List<ReportGeneratorParams>)XmlFileSerializer.Deserialize(_rptParams.GetType(), serFile);
				// A store filter applies only when both name and address are non-empty. The
				// address is compared against RptWksName.
				if (!string.IsNullOrEmpty(storeName) && !string.IsNullOrEmpty(storeAddress)) {
					foreach (ReportGeneratorParams rgp in rptParamsInFile) {
						if (!storeName.Equals(rgp.RptStoreName)) continue;
						if (!storeAddress.Equals(rgp.RptWksName)) continue;
						newRptParams.Add(rgp);
					}
				} else {
					newRptParams.AddRange(rptParamsInFile);
				}
			}

			// Reconciles the grid with the new list. A row whose param has a match in newRptParams
			// is kept, and the match is dropped from newRptParams. Rows without a match are
			// removed. Whatever is left in newRptParams becomes new rows. For example, rows A,B
			// with new list B,C keep B, remove A and add C. Removals are queued because Rows
			// cannot change while it is being enumerated.
			Queue<ReportGridRow> obsoleteRows = new Queue<ReportGridRow>();
			foreach (ReportGridRow obsoleteRow in cReportsGrid.Rows) {
				ReportGeneratorParams sameRgp = obsoleteRow.RptParam.FindInList(newRptParams);
				if (sameRgp != null) {
					newRptParams.Remove(sameRgp);
					continue;
				}
				obsoleteRows.Enqueue(obsoleteRow);
			}
			while (obsoleteRows.Count > 0) {
				ReportGridRow obsoleteRow = obsoleteRows.Dequeue();
				_rptParams.Remove(obsoleteRow.RptParam);
				cReportsGrid.Rows.Remove(obsoleteRow);
			}
			foreach (ReportGeneratorParams rgp in newRptParams) {
				_rptParams.Add(rgp);
				ReportGridRow newRow = new ReportGridRow(rgp);
				cReportsGrid.Rows.Add(newRow);
			}
			// Sorting and grouping are reapplied after each rebuild so new rows land in order.
			SortNormal();
			cReportsGrid.Group = true;
			UpdateUi();
		}

		private void SortNormal()
		{
			InnerGrid g = cReportsGrid.PrimaryGrid;
			// Sorts newest business date first, then newest receive time, then sequence ascending
			// within one archive. cColSequence is hidden but still used as a sort key.
			g.SetSort(new GridColumn[] { cColBusinessDate, cColReceiveTime, cColSequence },
				new System.ComponentModel.ListSortDirection[] {
					System.ComponentModel.ListSortDirection.Descending,
					System.ComponentModel.ListSortDirection.Descending,
					System.ComponentModel.ListSortDirection.Ascending
				}
			);
		}

		private void UpdateUi()
		{
			bool singleSelectedReport = false;
			bool deleteSelectedReports = false;
			bool exportSelectedReports = false;

			// Both branches break, so only the first selected row decides. An OK row enables every
			// command. A non-OK row enables only delete. An empty selection disables all of them.
			foreach (ReportGridRow gr in cReportsGrid.SelectedElements) {
				ReportGeneratorParams rgp = gr.RptParam;
				if (rgp.StatusOk) {
					singleSelectedReport = true;
					deleteSelectedReports = true;
					exportSelectedReports = true;
					break;
				}
				deleteSelectedReports = true;
				break;
			}

			cView.Enabled = singleSelectedReport;
			cPrint.Enabled = singleSelectedReport;
			cExport.Enabled = exportSelectedReports;
			cRechkor.Enabled = singleSelectedReport;
			cDelete.Enabled = deleteSelectedReports;
		}

		private void cReportsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			UpdateUi();
		}

		private void cReportsGrid_RowActivated(object sender, GridRowEventArgs e)
		{
			// The permission check applies only while Scheduler.Activ is true. Each command
			// handler repeats the same guard.
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}
			ReportGridRow gr = e.Row as ReportGridRow;
			// Activating an OK row behaves like the View button, which works on the whole
			// selection. Any other row only logs its status text.
			if (gr.RptParam.StatusOk)
				cView_Click(null, null);
			else
				Log.Information(gr.RptParam.Status);
		}
		#endregion


		#region Report commands
		private void cView_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}
			List<ReportGeneratorParams> selectedReports = GetSelectedReports();
			// View asks for confirmation above 10 selected reports; print asks above 20.
			if (selectedReports.Count > 10) {
				DialogResult doIt = Log.MsgBoxYesNo(Properties.Resources.strSelectedALotReports, selectedReports.Count.ToString());
				if (doIt != DialogResult.Yes) return;
			}

			Log.Status(Properties.Resources.strPrepareReports);
			// An empty list comes back if generation fails, and then nothing is shown.
			List<ReportGeneratorParams> paramsToShow = GenerateReportsIfNecessary(selectedReports);
			PreviewContainer.ShowReports(paramsToShow);
		}

		private void cPrint_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}
			List<ReportGeneratorParams> selectedReports = GetSelectedReports();
			if (selectedReports.Count > 20) {
				DialogResult doIt = Log.MsgBoxYesNo(Properties.Resources.strSelectedALotReports, selectedReports.Count.ToString());
				if (doIt != DialogResult.Yes) return;
			}
			List<ReportGeneratorParams> paramsToPrint = GenerateReportsIfNecessary(selectedReports);
			ReportPresenter.PrintReports(paramsToPrint);
		}

		private void cExport_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			ReportExplorerExportExtension export = new ReportExplorerExportExtension();
			List<ReportGeneratorParams> rgps = GetSelectedReports();
			foreach (ReportGeneratorParams rgp in rgps) {
				// Only entries that were already generated are adjusted. RptWksName is cleared
				// when the IpUnvisible setting is on and otherwise restored from the param.
				if (World.Settings.IpUnvisible_Explorer && rgp.DataEntry != null) {
					rgp.DataEntry.RptWksName = string.Empty;
				} else if (rgp.DataEntry != null) {
					rgp.DataEntry.RptWksName = rgp.RptWksName;
				}
			}
			export.StartExport(rgps, cPdf.Checked, cXls.Checked, cXml.Checked, cUserFriendly.Checked);
		}

		/// <summary>
		/// Fills in DataEntry for each report that has none. It generates every related entry that
		/// FindAllInList returns from _rptParams, so the other reports from the same archive are
		/// cached as well. Any exception, or a null DataEntry from the generator, logs the error
		/// and returns an empty list for the whole batch. Otherwise the input list itself is
		/// returned.
		/// </summary>
		private List<ReportGeneratorParams> GenerateReportsIfNecessary(List<ReportGeneratorParams> rptParams)
		{
			foreach (ReportGeneratorParams rgp in rptParams) {
				if (rgp.DataEntry == null) {
					List<ReportGeneratorParams> srcRgps = rgp.FindAllInList(_rptParams);
					string storePath = World.Settings.ReportsPath;
					// Builds the archive base path as ReportsPath + mode + yyMMdd business date +
					// "," + yyMMdd,HHmmss,fff receive time. This matches the xml names parsed in
					// UpdateReportListAndView. The .raw file and the directory share this base.
					string rawPath = string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}", storePath, rgp.GetReportModeString(), rgp.BusinessDate, rgp.ReceiveTime);
					string archive = rawPath + ".raw";
					try {
					Dictionary<string, string> rptInfo = null;
					string waiterLog = string.Empty;
					List<BelgienBedienerData> belgienBedienerData = null;
					// A Belgian archive is recognised only by this file in the archive directory.
					// Its values are read once, inside the try, and reused for every entry
					// generated below.
					bool isBelgien = File.Exists(rawPath + "\\belgien_bericht_werte.txt");
					if (isBelgien) {
					    rptInfo = FiscalBelgium.ReadBelgienBerichtWerte(rawPath + "\\belgien_bericht_werte.txt");
					    // This file is opened without an existence check. A Belgian archive that
					    // has belgien_bericht_werte.txt but lacks waiterlogBelgien.txt throws
					    // here and ends in the catch below.
					    using (StreamReader sr = new StreamReader(rawPath + "\\waiterlogBelgien.txt")) {
					        waiterLog = sr.ReadToEnd();
					    }
					    belgienBedienerData = FiscalBelgium.ReadBelgienBedienerdata(rawPath, rgp.RptFrom, rgp.RptTo);
					}
						ReportPresenter pr = new ReportPresenter();
						pr.LoadAccessors(archive, rawPath);
						foreach (ReportGeneratorParams src in srcRgps) {
							// Entries the presenter cannot generate are skipped and keep a null
							// DataEntry.
							if (!pr.CanGenerate(src)) continue;
							List<ReportOptionalInfo> reportOptional = new List<ReportOptionalInfo>();
							// Belgian extras are passed only to IssReportImage entries (report
							// values) and FinishReportImage entries (waiter log and operator
							// data).
							if (src.RptGeneratorType == ReportGeneratorType.IssReportImage) {
							    if (isBelgien)
							        reportOptional.Add(new ReportOptionalInfo("BelgienBerichtWerte", rptInfo));
							}
							if (src.RptGeneratorType == ReportGeneratorType.FinishReportImage) {
							    if (isBelgien) {
							        reportOptional.Add(new ReportOptionalInfo("BelgienWaiterLog", waiterLog));
							        reportOptional.Add(new ReportOptionalInfo("BelgienBedienerData", belgienBedienerData));
							    }
							}
					        src.DataEntry = pr.GenerateReport(src, reportOptional.ToArray());
							if (World.Settings.IpUnvisible_Explorer && src.DataEntry != null) {
								src.DataEntry.RptWksName = string.Empty;
							}
							if (src.DataEntry == null) {
								Log.Error(Properties.Resources.strNoEntryReturned, archive);
								return new List<ReportGeneratorParams>();
							}
						}
					} catch (Exception ex) {
						Log.Exception(ex, archive);
						return new List<ReportGeneratorParams>();
					}
				} else {
					// Entries already generated only get RptWksName refreshed, so a change to the
					// IpUnvisible setting takes effect without generating them again.
					if (World.Settings.IpUnvisible_Explorer) {
						rgp.DataEntry.RptWksName = string.Empty;
					} else {
						rgp.DataEntry.RptWksName = rgp.RptWksName;
					}
				}
			}
			return rptParams;
		}

		/// <summary>
		/// Returns the selected params with an OK status, in selection order. Rows with any other
		/// status are dropped silently, so the result can be empty.
		/// </summary>
		private List<ReportGeneratorParams> GetSelectedReports()
		{
			List<ReportGeneratorParams> selectedOkReports = new List<ReportGeneratorParams>();
			foreach (ReportGridRow gr in cReportsGrid.SelectedElements) {
				ReportGeneratorParams rgp = gr.RptParam;
				if (!rgp.StatusOk) continue;
				selectedOkReports.Add(rgp);
			}
			return selectedOkReports;
		}

		private void cDelete_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}
			int numDelete = 0;
			// Unlike the other commands, delete takes every selected row, whatever its status.
			List<ReportGeneratorParams> selectedRpgs = new List<ReportGeneratorParams>();
			List<ReportGridRow> selectedRows = new List<ReportGridRow>();
			foreach (ReportGridRow gr in cReportsGrid.SelectedElements) {
				selectedRows.Add(gr);
				ReportGeneratorParams rgp = gr.RptParam;
				selectedRpgs.Add(rgp);
				numDelete++;
			}
			string strConfirm = (numDelete == 1)
				? Properties.Resources.strOneReportToDelete
				: string.Format(Properties.Resources.strNumberOfReportsToDelete, numDelete);
			DialogResult answer = Log.MsgBoxOkCancel(strConfirm);
			if (answer != DialogResult.OK) return;

			Dictionary<string, List<ReportGeneratorParams>> keyedRpgs = new Dictionary<string, List<ReportGeneratorParams>>();
			foreach (ReportGeneratorParams rgp in selectedRpgs) {
				// The key is the archive base name without ReportsPath, built in the same format
				// as in GenerateReportsIfNecessary. It groups the deleted reports by the file they
				// came from.
				string businessDateDir = string.Format("{0}{1:yyMMdd},{2:yyMMdd,HHmmss,fff}", rgp.GetReportModeString(), rgp.BusinessDate, rgp.ReceiveTime);
				if (!keyedRpgs.ContainsKey(businessDateDir))
					keyedRpgs.Add(businessDateDir, new List<ReportGeneratorParams>());
				keyedRpgs[businessDateDir].Add(rgp);
				_rptParams.Remove(rgp);
			}
			string storePath = World.Settings.ReportsPath;
			foreach (string businessDateDir in keyedRpgs.Keys) {
				// Looks for reports from the same file that remain in _rptParams after the
				// removals above. If none are left, the xml, the raw archive and the directory are
				// deleted. Otherwise the rest are renumbered from 1 and written back. For example,
				// deleting one of three reports leaves sequence numbers 1 and 2.
				List<ReportGeneratorParams> rgps = keyedRpgs[businessDateDir][0].FindAllInList(_rptParams);
				if (rgps.Count == 0) {
					File.Delete(storePath + businessDateDir + ".xml");
					File.Delete(storePath + businessDateDir + ".raw");
					if (Directory.Exists(storePath + businessDateDir)) {
						Directory.Delete(storePath + businessDateDir, true);
					}
				} else {
					int i = 1;
					foreach (ReportGeneratorParams rpgTodo in rgps) {
						rpgTodo.SequenceNumber = i++;
					}
					string serPath = storePath + businessDateDir + ".xml";
					XmlFileSerializer.Serialize(rgps, selectedRpgs.GetType(), serPath);
				}
			}
			foreach (ReportGridRow gr in selectedRows) {
				cReportsGrid.Rows.Remove(gr);
			}
		}
		#endregion


		#region Rechkor commands
		/// <summary>
		/// Drops cached DataEntry values for the given reports and for every related entry
		/// FindAllInList finds in _rptParams. The next view or print then generates them again.
		/// </summary>
		public void ClearDataEntry(List<ReportGeneratorParams> rptParams)
		{
			foreach (ReportGeneratorParams srcRgp in rptParams) {
				List<ReportGeneratorParams> srcRgps = srcRgp.FindAllInList(_rptParams);
				foreach (ReportGeneratorParams rgp in srcRgps) {
					rgp.DataEntry = null;
				}
			}
		}

		/// <summary>
		/// Matches rows by eight fields rather than by reference. Rechkor parameters are
		/// deserialized separately in GetRechkorParameters, so they are never the same objects as
		/// the grid params.
		/// </summary>
		private void ShowSelection(List<ReportGeneratorParams> rptParams)
		{
			foreach (ReportGridRow gr in cReportsGrid.Rows) {
				ReportGeneratorParams rpgKanidate = gr.RptParam;
				if (rptParams.Exists(
					delegate(ReportGeneratorParams obj) {
						return rpgKanidate.BusinessDate == obj.BusinessDate
							&& rpgKanidate.ReceiveTime == obj.ReceiveTime
							&& rpgKanidate.Status == obj.Status
							&& rpgKanidate.SequenceNumber == obj.SequenceNumber
							&& rpgKanidate.RptDataType == obj.RptDataType
							&& rpgKanidate.RptGeneratorType == obj.RptGeneratorType
							&& rpgKanidate.RptFrom == obj.RptFrom
							&& rpgKanidate.RptTo == obj.RptTo;
					})) {
					gr.Selected = true;
				}
			}
		}

		/// <summary>
		/// Collects correction candidates from the Z files of one business date. A file qualifies
		/// only if every OK entry has one of the seven listed generator types. It must also contain
		/// Pos1Abschluss, Pos1InHaus, Pos1Entnahme, Diverse1, and IssReportImage or Gib. Depots1 is
		/// optional. If a type appears more than once, the last index wins.
		/// </summary>
		private List<RechkorParameters> GetRechkorParameters(DateTime businessDate)
		{
			List<RechkorParameters> rechkorParameters = new List<RechkorParameters>();
			string reportsPath = World.Settings.ReportsPath;
			string pattern = string.Format("Z{0},??????,??????,???.xml", businessDate.ToString("yyMMdd"));
			string[] serFiles = Directory.GetFiles(reportsPath, pattern, SearchOption.TopDirectoryOnly);
			foreach (string serFile in serFiles) {
				List<ReportGeneratorParams> rgpsInFile = (List<ReportGeneratorParams>)XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), serFile);
				bool containsNotAllowedTypes = false;
				int indexOfPos1Abschluss = -1;
				int indexOfPos1InHaus = -1;
				int indexOfPos1Entnahme = -1;
				int indexOfDiverse1 = -1;
				int indexOfDepots1 = -1;
				int indexOfBelgienBericht = -1;
				int indexOfGib = -1;
				for (int i = 0; i < rgpsInFile.Count; i++) {
					ReportGeneratorParams rgpsInFileAtPos = rgpsInFile[i];
					if (!rgpsInFileAtPos.StatusOk) continue;

					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Pos1Abschluss) {
						indexOfPos1Abschluss = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Pos1InHaus) {
						indexOfPos1InHaus = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Pos1Entnahme) {
						indexOfPos1Entnahme = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Diverse1) {
						indexOfDiverse1 = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Depots1) {
						indexOfDepots1 = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.IssReportImage) {
						indexOfBelgienBericht = i;
						continue;
					}
					if (rgpsInFileAtPos.RptGeneratorType == ReportGeneratorType.Gib) {
						indexOfGib = i;
						continue;
					}
					containsNotAllowedTypes = true;
				}

				if (containsNotAllowedTypes) continue;
				if (indexOfPos1Abschluss == -1) continue;
				if (indexOfPos1InHaus == -1) continue;
				if (indexOfPos1Entnahme == -1) continue;
				if (indexOfDiverse1 == -1) continue;
				if (indexOfBelgienBericht == -1 && indexOfGib == -1) continue;

				string rpfFile = Path.ChangeExtension(serFile, "raw");
				// Removing the extension from the .raw path gives the archive directory. A file
				// whose accessors fail to load is traced and skipped.
				string rpfPath = Path.ChangeExtension(rpfFile, null);
				DataAccessors da = null;
				try {
					ReportPresenter pr = new ReportPresenter();
					da = pr.LoadAccessors(rpfFile, rpfPath);
				}
				catch (Exception ex) {
					Log.Trace(ex.Message);
					continue;
				}

				RechkorParameters rp = new RechkorParameters(rpfFile, da);
				// Entries are added in a fixed order, and Pos1Abschluss always comes first.
				// cRechkor_Click relies on ReportParams[0] when it labels each candidate.
				rp.ReportParams.Add(rgpsInFile[indexOfPos1Abschluss]);
				rp.ReportParams.Add(rgpsInFile[indexOfPos1InHaus]);
				if (indexOfDepots1 != -1) {
					rp.ReportParams.Add(rgpsInFile[indexOfDepots1]);
				}
				rp.ReportParams.Add(rgpsInFile[indexOfPos1Entnahme]);
				rp.ReportParams.Add(rgpsInFile[indexOfDiverse1]);
				if (indexOfBelgienBericht != -1) {
					rp.ReportParams.Add(rgpsInFile[indexOfBelgienBericht]);
				}
				if (indexOfGib != -1) {
					rp.ReportParams.Add(rgpsInFile[indexOfGib]);
				}
				rechkorParameters.Add(rp);
			}
			return rechkorParameters;
		}

		private void cRechkor_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted()) {
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			RechkorView rechkorView = (RechkorView)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.RechkorView);
			// A correction already loaded in the presenter is reselected and shown again without a
			// new search.
			if (rechkorView.Presenter.RechkorParameters != null) {
				cReportsGrid.SelectedElements.Clear();
				ShowSelection(rechkorView.Presenter.RechkorParameters.ReportParams);
				ModReportsMenu.UiPagesContainer.ActivatePage(ReportUiPages.RechkorView);
				return;
			}
			// The date comes from the first OK selected row. With none selected, DateTime.MinValue
			// is used in the search pattern.
			DateTime businessDate = DateTime.MinValue;
			foreach (ReportGridRow gr in cReportsGrid.SelectedElements) {
				ReportGeneratorParams rgp = gr.RptParam;
				if (!rgp.StatusOk) continue;
				businessDate = rgp.BusinessDate;
				break;
			}
			List<RechkorParameters> rps = GetRechkorParameters(businessDate);
			if (rps.Count == 0) {
				Log.Warning(string.Format("Es stehen (für Tag: {0:dd.MM.yyyy}) keine Berichte zur Korrektur zur Verfügung.", businessDate));
				return;
			}
			cReportsGrid.SelectedElements.Clear();
			foreach (RechkorParameters rp in rps) {
				ShowSelection(rp.ReportParams);
			}
			RechkorDate rechkorDate = new RechkorDate();
			// One combo entry is added per candidate in rps order, so SelectedIndex maps straight
			// back into rps.
			foreach (RechkorParameters rp in rps) {
				var rpg = rp.ReportParams[0];
				rechkorDate.dateComboBox.Items.Add(string.Format("{0:dd.MM.yyyy} ({1:HH:mm:ss}, {2})", rpg.BusinessDate, rpg.ReceiveTime, rpg.RptWksName));
			}
			rechkorDate.dateComboBox.SelectedIndex = 0;
			if (rechkorDate.ShowDialog() != DialogResult.OK) return;
			if (Log.MsgBoxYesNo("Sind Sie sicher, daß Sie fortfahren möchten?") != DialogResult.Yes) return;

			// The choice is stored before Load, which reads the presenter's RechkorParameters.
			rechkorView.Presenter.RechkorParameters = rps[rechkorDate.dateComboBox.SelectedIndex];
			cReportsGrid.SelectedElements.Clear();
			ShowSelection(rechkorView.Presenter.RechkorParameters.ReportParams);
			rechkorView.Presenter.Load();
			ModReportsMenu.UiPagesContainer.ActivatePage(ReportUiPages.RechkorView);
		}
		#endregion


		/// <summary>
		/// Builds the child controls. The array passed to Columns.AddRange sets the grid's column
		/// order. CheckedChanged and Click handlers are attached here, and some of them write to
		/// World.Settings.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportExplorer));
			cReportsGrid = new SandGrid();
			cColStatusImage = new GridColumn();
			cColWksName = new GridColumn();
			cColBusinessDate = new ReportGridDateTimeColumn();
			cColSequence = new GridIntegerColumn();
			cColReportMode = new GridColumn();
			cColReportCode = new GridIntegerColumn();
			cColReportName = new GridColumn();
			cColReportRange = new GridColumn();
			cColReceiveTime = new GridDateTimeColumn();
			cColStatus = new GridColumn();
			cReportsGridLabel = new Label();
			cView = new Button();
			cOpenMaximized = new CheckBox();
			cOpenStandalone = new CheckBox();
			cDelete = new Button();
			cPrint = new Button();
			cRechkor = new Button();
			cGenerelGroupBox = new GroupBox();
			cIpUnvisible = new CheckBox();
			cExportGroupBox = new GroupBox();
			cUserFriendly = new CheckBox();
			cExport = new Button();
			cObrotroStockExport = new CheckBox();
			cXml = new CheckBox();
			cTopasExport = new CheckBox();
			cXls = new CheckBox();
			cPdf = new CheckBox();
			cGenerelGroupBox.SuspendLayout();
			cExportGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cReportsGrid
			// 
			resources.ApplyResources(cReportsGrid, "cReportsGrid");
			cReportsGrid.Columns.AddRange(new GridColumn[] {
            cColStatusImage,
            cColWksName,
            cColBusinessDate,
            cColSequence,
            cColReportMode,
            cColReportCode,
            cColReportName,
            cColReportRange,
            cColReceiveTime,
            cColStatus});
			cReportsGrid.Name = "cReportsGrid";
			cReportsGrid.NullRepresentation = "-";
			cReportsGrid.Renderer = new WindowsXPRenderer();
			cReportsGrid.SelectionChanged += new SelectionChangedEventHandler(cReportsGrid_SelectionChanged);
			cReportsGrid.RowActivated += new GridRowEventHandler(cReportsGrid_RowActivated);
			// 
			// cColStatusImage
			// 
			cColStatusImage.MinimumWidth = 24;
			cColStatusImage.Width = 24;
			// 
			// cColWksName
			// 
			resources.ApplyResources(cColWksName, "cColWksName");
			cColWksName.Width = 150;
			// 
			// cColBusinessDate
			// 
			cColBusinessDate.DataFormatString = "{0:d}";
			resources.ApplyResources(cColBusinessDate, "cColBusinessDate");
			cColBusinessDate.Width = 70;
			// 
			// cColSequence
			// 
			resources.ApplyResources(cColSequence, "cColSequence");
			cColSequence.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			cColSequence.Visible = false;
			cColSequence.Width = 30;
			// 
			// cColReportMode
			// 
			resources.ApplyResources(cColReportMode, "cColReportMode");
			cColReportMode.HorizontalAlignment = System.Drawing.StringAlignment.Center;
			cColReportMode.Width = 30;
			// 
			// cColReportCode
			// 
			resources.ApplyResources(cColReportCode, "cColReportCode");
			cColReportCode.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			cColReportCode.Width = 42;
			// 
			// cColReportName
			// 
			resources.ApplyResources(cColReportName, "cColReportName");
			cColReportName.Width = 180;
			// 
			// cColReportRange
			// 
			resources.ApplyResources(cColReportRange, "cColReportRange");
			cColReportRange.Width = 80;
			// 
			// cColReceiveTime
			// 
			cColReceiveTime.DataFormatString = "{0:G}";
			resources.ApplyResources(cColReceiveTime, "cColReceiveTime");
			cColReceiveTime.Width = 116;
			// 
			// cColStatus
			// 
			resources.ApplyResources(cColStatus, "cColStatus");
			// 
			// cReportsGridLabel
			// 
			resources.ApplyResources(cReportsGridLabel, "cReportsGridLabel");
			cReportsGridLabel.BackColor = System.Drawing.Color.Transparent;
			cReportsGridLabel.Name = "cReportsGridLabel";
			// 
			// cView
			// 
			resources.ApplyResources(cView, "cView");
			cView.Name = "cView";
			cView.UseVisualStyleBackColor = true;
			cView.Click += new System.EventHandler(this.cView_Click);
			// 
			// cOpenMaximized
			// 
			resources.ApplyResources(cOpenMaximized, "cOpenMaximized");
			cOpenMaximized.Checked = true;
			cOpenMaximized.CheckState = CheckState.Checked;
			cOpenMaximized.Name = "cOpenMaximized";
			cOpenMaximized.UseVisualStyleBackColor = true;
			cOpenMaximized.CheckedChanged += new System.EventHandler(cOpenMaximized_CheckedChanged);
			// 
			// cOpenStandalone
			// 
			resources.ApplyResources(cOpenStandalone, "cOpenStandalone");
			cOpenStandalone.Checked = true;
			cOpenStandalone.CheckState = CheckState.Checked;
			cOpenStandalone.Name = "cOpenStandalone";
			cOpenStandalone.UseVisualStyleBackColor = true;
			cOpenStandalone.CheckedChanged += new System.EventHandler(cOpenStandalone_CheckedChanged);
			// 
			// cDelete
			// 
			resources.ApplyResources(cDelete, "cDelete");
			cDelete.Name = "cDelete";
			cDelete.UseVisualStyleBackColor = true;
			cDelete.Click += new System.EventHandler(this.cDelete_Click);
			// 
			// cPrint
			// 
			resources.ApplyResources(cPrint, "cPrint");
			cPrint.Name = "cPrint";
			cPrint.UseVisualStyleBackColor = true;
			cPrint.Click += new System.EventHandler(this.cPrint_Click);
			// 
			// cRechkor
			// 
			resources.ApplyResources(cRechkor, "cRechkor");
			cRechkor.Name = "cRechkor";
			cRechkor.UseVisualStyleBackColor = true;
			cRechkor.Click += new System.EventHandler(this.cRechkor_Click);
			// 
			// cGenerelGroupBox
			// 
			resources.ApplyResources(cGenerelGroupBox, "cGenerelGroupBox");
			cGenerelGroupBox.Controls.Add(this.cIpUnvisible);
			cGenerelGroupBox.Controls.Add(this.cOpenStandalone);
			cGenerelGroupBox.Controls.Add(this.cOpenMaximized);
			cGenerelGroupBox.Controls.Add(this.cDelete);
			cGenerelGroupBox.Controls.Add(this.cView);
			cGenerelGroupBox.Controls.Add(this.cPrint);
			cGenerelGroupBox.Name = "cGenerelGroupBox";
			cGenerelGroupBox.TabStop = false;
			// 
			// cIpUnvisible
			// 
			resources.ApplyResources(cIpUnvisible, "cIpUnvisible");
			cIpUnvisible.Name = "cIpUnvisible";
			cIpUnvisible.UseVisualStyleBackColor = true;
			cIpUnvisible.CheckedChanged += new System.EventHandler(checkBox_IpUnvisible_CheckedChanged);
			// 
			// cExportGroupBox
			// 
			resources.ApplyResources(cExportGroupBox, "cExportGroupBox");
			cExportGroupBox.Controls.Add(this.cUserFriendly);
			cExportGroupBox.Controls.Add(this.cExport);
			cExportGroupBox.Controls.Add(this.cObrotroStockExport);
			cExportGroupBox.Controls.Add(this.cRechkor);
			cExportGroupBox.Controls.Add(this.cXml);
			cExportGroupBox.Controls.Add(this.cTopasExport);
			cExportGroupBox.Controls.Add(this.cXls);
			cExportGroupBox.Controls.Add(this.cPdf);
			cExportGroupBox.Name = "cExportGroupBox";
			cExportGroupBox.TabStop = false;
			// 
			// cUserFriendly
			// 
			resources.ApplyResources(cUserFriendly, "cUserFriendly");
			cUserFriendly.Name = "cUserFriendly";
			cUserFriendly.UseVisualStyleBackColor = true;
			cUserFriendly.CheckedChanged += new System.EventHandler(cUserFriendly_CheckedChanged);
			// 
			// cExport
			// 
			resources.ApplyResources(cExport, "cExport");
			cExport.Name = "cExport";
			cExport.UseVisualStyleBackColor = true;
			cExport.Click += new System.EventHandler(this.cExport_Click);
			// 
			// cObrotroStockExport
			// 
			resources.ApplyResources(cObrotroStockExport, "cObrotroStockExport");
			cObrotroStockExport.Name = "cObrotroStockExport";
			cObrotroStockExport.UseVisualStyleBackColor = true;
			// 
			// cXml
			// 
			resources.ApplyResources(cXml, "cXml");
			cXml.Name = "cXml";
			cXml.UseVisualStyleBackColor = true;
			cXml.CheckedChanged += new System.EventHandler(cXml_CheckedChanged);
			// 
			// cTopasExport
			// 
			resources.ApplyResources(cTopasExport, "cTopasExport");
			cTopasExport.Name = "cTopasExport";
			cTopasExport.UseVisualStyleBackColor = true;
			// 
			// cXls
			// 
			resources.ApplyResources(cXls, "cXls");
			cXls.Name = "cXls";
			cXls.UseVisualStyleBackColor = true;
			cXls.CheckedChanged += new System.EventHandler(cXls_CheckedChanged);
			// 
			// cPdf
			// 
			resources.ApplyResources(cPdf, "cPdf");
			cPdf.Name = "cPdf";
			cPdf.UseVisualStyleBackColor = true;
			cPdf.CheckedChanged += new System.EventHandler(cPdf_CheckedChanged);
			// 
			// ReportExplorer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.cExportGroupBox);
			this.Controls.Add(this.cGenerelGroupBox);
			this.Controls.Add(cReportsGrid);
			this.Controls.Add(this.cReportsGridLabel);
			this.MinimumSize = new System.Drawing.Size(482, 249);
			this.Name = "ReportExplorer";
			cGenerelGroupBox.ResumeLayout(false);
			cGenerelGroupBox.PerformLayout();
			cExportGroupBox.ResumeLayout(false);
			cExportGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		Label cReportsGridLabel;
		SandGrid cReportsGrid;
		GridColumn cColStatusImage;
		GridColumn cColWksName;
		ReportGridDateTimeColumn cColBusinessDate;
		GridIntegerColumn cColReportCode;
		GridColumn cColReportName;
		GridColumn cColReportRange;
		GridDateTimeColumn cColReceiveTime;
		GridColumn cColStatus;
		GridColumn cColReportMode;
		private GridIntegerColumn cColSequence;
		public Button cView;
		CheckBox cOpenMaximized;
		CheckBox cOpenStandalone;
		public Button cDelete;
		public Button cPrint;
		public Button cRechkor;
		private GroupBox cGenerelGroupBox;
		private GroupBox cExportGroupBox;
		private CheckBox cUserFriendly;
		private Button cExport;
		private CheckBox cXml;
		private CheckBox cXls;
		private CheckBox cPdf;
		private CheckBox cObrotroStockExport;
		private CheckBox cTopasExport;
		private CheckBox cIpUnvisible;
		#endregion
	}
	#endregion
}
