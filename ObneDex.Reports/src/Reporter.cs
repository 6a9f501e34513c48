/*
 * Runs a full report cycle. Each ReportGeneratorParams becomes a workstation report number, and
 * ReportXfer fetches the data with BeginZ or ReceiveX, chosen by the data type of the first
 * params. A ReportPresenter generates every report. The params XML, the raw file and the temp
 * folder are archived under the reports path, and other modules are notified. For Z data, totals
 * are then cleared locally, accessors saved, and only entries without errors passed to EndZ before
 * the USB steps and closing the session. The transfer list stays index-aligned with _rptParams
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ObneDex;
using ObneDex.Cmd;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Fiscal;
using ObneDex.Common.ModuleNotify;

using GalleMex.Accessor;
using Cis;
using Cis.Text;


namespace ObneDex.Reports
{
	public class Reporter
	{
		// Fields
		// Members
		// 3579{
		List<ReportGeneratorParams> _rptParams = new List<ReportGeneratorParams>();
		// 3579 }
		ReportDataType _rptDataType;
		DateTime _businessDate;
		public string WksIpAddress;
		/// <summary>
		/// Loaded by GetReports from the temp raw file; the Topas and stock exports pass it on, so
		/// they see the data of the last run.
		/// </summary>
		DataAccessors _dataAccessors;

        public Reporter(List<ReportGeneratorParams> rptParams, DateTime businessDate)
		{
			_rptParams = rptParams;
            _rptDataType = ReportDataType.X;
            // The first entry alone decides the data type; an empty list gives X.
            if (_rptParams.Count > 0)
            {
                _rptDataType = _rptParams[0].RptDataType;
            }
			_businessDate = businessDate.StrokeZero();
		}

        /// <summary>
        /// Maps a generator type to the report number sent to the workstation, with 0 for any type
        /// not listed. For example, X_Bediener gives 5101, one of the numbers ReceiveReports
        /// selects for cash-up.
        /// </summary>
        private int ConvertRptTypeToNumber(ReportGeneratorType rptType)
        {
            switch (rptType)
            {
                case ReportGeneratorType.X_Personal1: return 1500;
                case ReportGeneratorType.X_Personal2: return 1600;
                case ReportGeneratorType.X_Personal3: return 1700;
                case ReportGeneratorType.X_Personal4: return 1800;
                case ReportGeneratorType.X_Personal5: return 1900;
                case ReportGeneratorType.Z_Personal1: return 2500;
                case ReportGeneratorType.Z_Personal2: return 2600;
                case ReportGeneratorType.Z_Personal3: return 2700;
                case ReportGeneratorType.Z_Personal4: return 2800;
                case ReportGeneratorType.Z_Personal5: return 2900;
                case ReportGeneratorType.X_Articel: return 3101;
                case ReportGeneratorType.X_ArticelSummary: return 3102;
                case ReportGeneratorType.X_Warengruppe: return 4101;
                case ReportGeneratorType.X_WarengruppeSummary: return 4102;
                case ReportGeneratorType.X_Bediener: return 5101;
                case ReportGeneratorType.X_BedienerSummary: return 5102;
                case ReportGeneratorType.X_Betreiber: return 6101;
                case ReportGeneratorType.X_BetreiberSummary: return 6102;
                case ReportGeneratorType.X_Store: return 7101;
                case ReportGeneratorType.X_StoreSummary: return 7102;
                case ReportGeneratorType.X_Zahlung: return 8101;
                case ReportGeneratorType.X_ZahlungSummary: return 8102;
                case ReportGeneratorType.X_ZahlungBedienerSummary: return 8200;
                case ReportGeneratorType.X_Sonderkanal: return 9101;
                case ReportGeneratorType.X_SonderkanalSummary: return 9102;
                case ReportGeneratorType.X_SonderkanalBedienerSummary: return 9200;
                case ReportGeneratorType.X_MwStSaetze: return 9301;
                case ReportGeneratorType.X_MwSt: return 9302;
                case ReportGeneratorType.X_GetraenkeSaetze: return 9401;
                case ReportGeneratorType.X_Getraenke: return 9402;
                case ReportGeneratorType.Z_MwStSaetze: return 10001;
                case ReportGeneratorType.Z_MwSt: return 10002;
                case ReportGeneratorType.Z_MehrwertStSaetze: return 10041;
                case ReportGeneratorType.Z_MehrwertSt: return 10042;
                case ReportGeneratorType.Z_GetraenkeSaetze: return 10401;
                case ReportGeneratorType.Z_Getraenke: return 10402;
                case ReportGeneratorType.Z_ArticelSummary: return 11001; 
                case ReportGeneratorType.Z_Article: return 11002;
                case ReportGeneratorType.Z_Warengruppe: return 12001;
                case ReportGeneratorType.Z_WarengruppeSummary: return 12002;
                case ReportGeneratorType.Z_Stornos: return 13003;
                case ReportGeneratorType.Z_Tables: return 14001;
                case ReportGeneratorType.Z_Bonus: return 15002;
            }
            return 0;
        }

        public bool GetReports()
        {
            return GetReports(false, false);
        }
		/// <summary>
		/// Get reports data, print specified reports
		/// </summary>
		/// <param name="notifyOtherModules">true if need to notify another modules that reports were created</param>
		/// <param name="decrementBusinessDate">true if the business date of the workstation is to be decremented at the end of the z-Report</param>
		/// <returns></returns>
		public bool GetReports(bool notifyOtherModules, bool decrementBusinessDate)
        {
            List<WksWebClient.ReportParams> list = new List<WksWebClient.ReportParams>();
            foreach (ReportGeneratorParams rptParam in _rptParams)
            {
                // Built in the same order as _rptParams, so list[i] and _rptParams[i] are the same
                // report; every status set by index below relies on this.
                list.Add(new WksWebClient.ReportParams(ConvertRptTypeToNumber(rptParam.RptGeneratorType), rptParam.RptFrom, rptParam.RptTo));
            }

			// Exchanging Cmos.raw file
			// 3332{
			ReportXfer reportXfer = OpenWebSession();
			bool reportXferSuccess;
            if (_rptDataType == ReportDataType.Z)
            {
                reportXferSuccess = reportXfer.BeginZ(list);
            }
            else
            {
                reportXferSuccess = reportXfer.ReceiveX(list);
            }
			// On failure ReceiveX or BeginZ has already released the client.
			if (!reportXferSuccess)
				return false;
            
			// 3332}
			string tempCmosRawFile = reportXfer.DataFileName;
            

			// Processing report generation
			string tempDataPath = tempCmosRawFile.Replace(Path.GetFileName(tempCmosRawFile), "");
            ReportPresenter rptPresenter = null;
			try
			{
				rptPresenter = new ReportPresenter();
                
				// 1.Der ReportPresenter zeigt auf die Temp-Order
				rptPresenter.LoadAccessors(tempCmosRawFile, tempDataPath);
				// Accessors are loaded twice: into the presenter for generation, and into
				// _dataAccessors for the exports.
				_dataAccessors = ReportPresenter.LoadAccessorsFromRawFile(tempCmosRawFile, tempDataPath);
			}
			catch (Exception ex)
			{
				if (Scheduler.TaskRunning)
					Scheduler.Exception = ex;
				else
					Log.Exception(ex);
                // For Z, EndZ with a null list deletes no report totals but still unlocks (and
                // sends 815 when decrementBusinessDate is set) before the session is closed.
                if (_rptDataType == ReportDataType.Z)
                {
                    reportXfer.EndZ(null, decrementBusinessDate);
                    reportXfer.Dispose();
                }
				return false;
			}

			// Get reports
			bool success = true;
			JoinedText openTables = null;
			// For Z data from workstations below 2416, the first report that finds open tables
			// stops the check. Clearing _rptParams then skips generation, archiving and totals
			// clearing, and the tables message is reported at the end.
			if (reportXfer.SoftVersion < 2416 && _rptDataType == ReportDataType.Z)
			{
				foreach (ReportGeneratorParams rptParam in _rptParams)
				{
					openTables = rptPresenter.CanGenerateRpt510X(rptParam);
					if (openTables != null)
						break;
				}
				if (openTables != null)
				{
					success = false;
					_rptParams.Clear();
				}
			}
            
            // All reports of one run share receiveTime and get sequence numbers 1, 2, 3, ... in
            // list order.
            int sequenceNumber = 1;
            DateTime receiveTime = DateTime.Now;

			foreach (ReportGeneratorParams rptParam in _rptParams)
			{
				rptParam.Status = "Start";
                // StoreName is empty unless the address prompt ran, so a preset store name is kept
                // in that case.
                if (reportXfer.StoreName != string.Empty)
                    rptParam.RptStoreName = reportXfer.StoreName; // 5376
				rptParam.RptWksName = reportXfer.WksIpAddress;
				rptParam.RptWksDataName = string.Empty;
                rptParam.BusinessDate = _businessDate;
                rptParam.ReceiveTime = receiveTime;
                rptParam.TargetTime = reportXfer.TargetTime;
                rptParam.SequenceNumber = sequenceNumber++;
			}
			for (int i = 0; i < _rptParams.Count; i++)
			{
				// 2. für jeden Bericht _rptParams
				ReportGeneratorParams rptParam = _rptParams[i];
                
				// 4050{
                Dictionary<string, string> belgienBerichtWerte = null;
				string belgienWaiterLog = string.Empty;
				List<BelgienBedienerData> belgienBedienerData = null;

				try
				{
				// 3.de-Serialize BelgienData
				bool hasBelgienFiles = File.Exists(tempDataPath + "\\belgien_bericht_werte.txt");
				if (hasBelgienFiles)
				{
					belgienBerichtWerte = FiscalBelgium.ReadBelgienBerichtWerte(tempDataPath + "\\belgien_bericht_werte.txt");
					using (System.IO.StreamReader sr = new StreamReader(tempDataPath + "\\waiterlogBelgien.txt"))
					{
						belgienWaiterLog = sr.ReadToEnd();
					}
					belgienBedienerData = FiscalBelgium.ReadBelgienBedienerdata(tempDataPath, rptParam.RptFrom, rptParam.RptTo);
				}
				// 4050}
                
					// 3398{
					List<ReportOptionalInfo> optionalInfos = new List<ReportOptionalInfo>();
					// Only Z_MwStSaetze and X_Bediener receive extra inputs, and only when the
					// files are present.
					if (rptParam.RptGeneratorType == ReportGeneratorType.Z_MwStSaetze)
					{
						if (hasBelgienFiles)
						{
							optionalInfos.Add(new ReportOptionalInfo("BelgienBerichtWerte", belgienBerichtWerte));
						}
					}
					if (rptParam.RptGeneratorType == ReportGeneratorType.X_Bediener)
					{
						if (hasBelgienFiles)
						{
							optionalInfos.Add(new ReportOptionalInfo("BelgienWaiterLog", belgienWaiterLog));
							optionalInfos.Add(new ReportOptionalInfo("BelgienBedienerData", belgienBedienerData));
						}
					}

					rptParam.DataEntry = rptPresenter.GenerateReport(rptParam, optionalInfos.ToArray());
					if (World.Settings.IpUnvisible)
						rptParam.DataEntry.RptWksName = string.Empty;
					// 3398}
					if (rptParam.DataEntry == null)
					{
						// A null result or any exception marks both the params and list[i] as
						// error, so that report's totals are neither cleared here nor deleted by
						// EndZ.
						rptParam.Status = "(null)";
						success = false;

						list[i].Status = WksWebClient.WksStatus.Error;
					}
					else
					{
						rptParam.Status = "Ok";
					}
				}
				catch (Exception ex)
				{
					rptParam.Status = ex.Message;
					success = false;
					list[i].Status = WksWebClient.WksStatus.Error;
				}
				Log.Trace(rptParam.RptStoreName, rptParam.RptWksName, rptParam.RptWksDataName, rptParam.ReceiveTime, rptParam.TargetTime, rptParam.RptDataType, rptParam.RptGeneratorType, rptParam.RptFrom, rptParam.RptTo, rptParam.RptZeroSkip, rptParam.Status);
			}
			// Archiving runs even when some reports failed; it is skipped only when no params
			// remain.
			if (_rptParams.Count > 0)
			{
				try
				{
					// 5413{
					string reportsBasePath = World.Settings.ReportsPath;
					// Falls back to the temp reports path when the reports folder does not exist.
					if (!Directory.Exists(reportsBasePath))
						reportsBasePath = World.Settings.TempReportsPath;
					// XYYMMdd,timestamp
					string dataPath = string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}", reportsBasePath, _rptDataType == ReportDataType.Z ? "Z" : "X", _businessDate, receiveTime);
					// 5413}
					// 8446{
					string xmlParamsPath = dataPath + ".xml";
					
					IoNames.EnsureFolderExistsForFilename(xmlParamsPath);
					XmlFileSerializer.Serialize(_rptParams, _rptParams.GetType(), xmlParamsPath);
					// The params XML, a .raw copy and a folder with the same base name holding
					// every temp file form one archive entry; its path is passed to the module
					// notification.
					File.Copy(tempCmosRawFile, dataPath + ".raw");

					// copy fiscal files to the reports folder
					string sourcePath = tempCmosRawFile.Replace(Path.GetFileName(tempCmosRawFile), "");
					string destinationPath = dataPath;
					if (Directory.Exists(sourcePath))
					{
						// copy data in temp folder to reports folder
						IoNames.EnsureFolderExistsForFilename(destinationPath + "\\");
						string[] files = System.IO.Directory.GetFiles(sourcePath);
						foreach (string s in files)
						{
							string fileName = Path.GetFileName(s);
							File.Copy(sourcePath + "\\" + fileName, destinationPath + "\\" + fileName, true);
						}
					}
					// 8446}

					ModuleNotifyAgent.Notify(this, ModuleNotifyType.ReportsCreated, dataPath, notifyOtherModules);
				}
				catch (Exception ex)
				{
					// An archive failure marks every transfer entry as error, so EndZ deletes
					// nothing, and totals clearing is skipped.
					success = false;
					foreach (WksWebClient.ReportParams wksParam in list)
						wksParam.Status = WksWebClient.WksStatus.Error;
					if (Scheduler.TaskRunning)
						Scheduler.Exception = ex;
					else
						Log.Exception(ex);
				}

				// Clear the totals of the generated reports
				if (success && _rptDataType == ReportDataType.Z)
				{
					// Local totals are cleared only after full success. A report whose totals
					// cannot be cleared is marked error, so its workstation totals are kept.
					for (int i = 0; i < _rptParams.Count; i++)
					{
						ReportGeneratorParams rptParam = _rptParams[i];
						try
						{
							if (rptPresenter.CanClearTotals(rptParam))
							{
								rptPresenter.ClearTotals(rptParam);
								rptParam.Status = Resources.strXferReportsDeleted;
							}
							else
							{
								rptParam.Status = Resources.strXferReportsNotDeleted;

								list[i].Status = WksWebClient.WksStatus.Error;
							}
						}
						catch (Exception ex)
						{
							rptParam.Status = ex.Message;
							success = false;

							list[i].Status = WksWebClient.WksStatus.Error;
						}
					}
				}
			}

			if (_rptDataType == ReportDataType.Z)
			{
				if (success)
				{
					// Cleared accessors are written back to the temp raw file only on full
					// success.
					rptPresenter.SaveAccessors(tempCmosRawFile);
				}

				// Removes error entries in place; index advances only when nothing was removed, so
				// no entry is skipped. For example, statuses Ok, Error, Error, Ok leave Ok, Ok.
				int index = 0;
				while (index < list.Count)
				{
					if (list[index].Status == WksWebClient.WksStatus.Error)
						list.RemoveAt(index);
					else
						index++;
				}

				// 6. save & clear data
				reportXfer.EndZ(list, decrementBusinessDate);
                // The USB archive and fiscal backup use the client still open from BeginZ, so they
                // must come before CloseWebSession.
                reportXfer.SendToUSB();
                reportXfer.FiscalUsbBackup();
				CloseWebSession(reportXfer);
			}

			// The open-tables message is reported only after the transfer has finished.
			if (openTables != null)
			{
				string msg = Resources.strXferPleaseCloseTables + openTables.ToString();
				if (Scheduler.TaskRunning)
					Scheduler.Exception = new Exception(msg);
				else
					Log.Information(msg);
			}

			return success;
		}

        public bool TopasExport(ReportGeneratorParams rptParam)
        {
            // Uses the accessors loaded by the last GetReports, which are null before any run.
            return new Exporter().TopasExport(rptParam, _dataAccessors);
        }
        public bool ObrotroStockExport(List<ReportGeneratorParams> rptParams)
        {
            return new Exporter().ObrotroStockExport(rptParams, _dataAccessors);
        }
        public bool ExcelExport(bool userFriendlyNames, List<ReportGeneratorParams> rptParams)
		{
            return new Exporter().ExcelExport(userFriendlyNames, rptParams);
        }
        public bool PdfExport(bool userFriendlyNames, List<ReportGeneratorParams> rptParams)
        {
            return new Exporter().ExportToPdf(userFriendlyNames, rptParams);
        }
        public bool XmlExport(bool userFriendlyNames, List<ReportGeneratorParams> rptParams)
        {
            return new Exporter().ExportToXml(userFriendlyNames, rptParams);
        }

        #region Settings
        #region Workstation
        private ReportXfer OpenWebSession()
        {
            // Each run gets a new ReportXfer; a null WksIpAddress makes it prompt for an address.
            ReportXfer csm = new ReportXfer();
            csm.WksIpAddress = WksIpAddress;
            return csm;
        }

        private void CloseWebSession(ReportXfer reportXfer)
        {
            reportXfer.Dispose();
        }
        #endregion // Workstation
        #endregion Settings
	}
}
