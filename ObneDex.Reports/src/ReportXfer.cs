/*
 * Moves report data between this program and a workstation through WksWebClient. ReceiveX fetches
 * X data into a temp cmos.raw and disposes the client at once. BeginZ fetches Z data and, on
 * success, leaves the client open and the workstation locked. EndZ then deletes the reported
 * totals and unlocks, and SendToUSB and FiscalUsbBackup can use the same client before Dispose.
 * The software version read on connect decides which protocol steps run, and the temp file path is
 * exposed through DataFileName.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using ObneDex;
using ObneDex.Cmd;
using ObneDex.Reports.Properties;
using ObneDex.Common;
using Cis;


// ReSharper disable once CheckNamespace
namespace ObneDex.Reports
{
	public class ReportXfer : IDisposable
	{
		/// <summary>
		/// Path of the cmos.raw file written by ReceiveReports; SendReportsTotals reads it back for
		/// workstations below version 2416.
		/// </summary>
		string _rptDataFileName;
		string _wksIpAddress;
		/// <summary>
		/// Workstation software version read on connect; the thresholds 2416, 2981, 3553 and 5456
		/// select which steps run.
		/// </summary>
		int _softVersion;
        /// <summary>
        /// Set only for version 2981 or later; otherwise it keeps default(DateTime).
        /// </summary>
        DateTime _targetTime;

		/// <summary>
		/// Created by each ReceiveReports call and kept between BeginZ and EndZ; Dispose releases
		/// it and sets it to null.
		/// </summary>
		WksWebClient _wksWebClient;

		// Properties
		public string WksIpAddress
		{
			get { return _wksIpAddress; }
			set { _wksIpAddress = value; }
		}
        // 3440{
        string _storeName = string.Empty;
        /// <summary>
        /// Empty unless ReceiveX or BeginZ had to prompt for an address, in which case it copies
        /// XferCommand._storeName.
        /// </summary>
        public string StoreName
        {
            get { return _storeName; }
        }
        // 3440 }
		public int SoftVersion
		{
			get { return _softVersion; }
		}
		public string DataFileName
		{
			get { return _rptDataFileName; }
		}
        public DateTime TargetTime
        {
            get { return _targetTime; }
        }

        /// <summary>
        /// Get reports.
        /// </summary>
        public bool ReceiveX(List<WksWebClient.ReportParams> list)
        {
            {
                // Without a preset address the user is prompted; a cancelled prompt returns false
                // before any connection, otherwise the address comes from the global settings.
                if (_wksIpAddress == null)
                {
					if (!XferCommand.GetWorkstationAddress(Resources.strXferReportsTitle, null))
                        return false;
                    _storeName = XferCommand._storeName; // 3440
					_wksIpAddress = ObneDex.World.Settings.WorkstationAddress;
				}
				bool success = ReceiveReports(list, false);
				// An X transfer is one round trip: the client is released here whether or not it
				// succeeded.
				Dispose();
				return success;
            }
        }

        /// <summary>
        /// Same address handling as ReceiveX, but a successful Z transfer keeps the client and the
        /// lock, because ReceiveReports does not unlock for Z; EndZ is meant to follow.
        /// </summary>
        public bool BeginZ(List<WksWebClient.ReportParams> list)
        {
            {
                if (_wksIpAddress == null)
                {
					if (!XferCommand.GetWorkstationAddress(Resources.strXferReportsTitle, null))
                        return false;
                    _storeName = XferCommand._storeName; // 3440
					_wksIpAddress = ObneDex.World.Settings.WorkstationAddress;
				}
                bool success = ReceiveReports(list, true);
                // Only a failed Z transfer releases the client here.
                if (!success)
                    Dispose();
                return success;
            }
        }
        /// <summary>
        /// Works on the client left open by BeginZ.
        /// </summary>
        public bool EndZ(List<WksWebClient.ReportParams> list, bool decrementBusinessDate)
        {
            {
                return SendReportsTotals(list, decrementBusinessDate);
            }
        }
        /// <summary>
        /// Transfers reports data.
        /// </summary>
        /// <returns>true - ok, false - error.</returns>
        bool ReceiveReports(List<WksWebClient.ReportParams> list, bool isZreport)
        {
            try
            {
                // Connect to wks and validate
				_wksWebClient = new WksWebClient(_wksIpAddress, true, true, !Scheduler.TaskRunning, 1);
                // This version gates every later step: status check and lock from 2416, clock read
                // from 2981, packaged payload from 3553.
                _softVersion = _wksWebClient.GetSoftVersion();
                if (_softVersion >= 2416)
                {
                    Dictionary<string, int> wksStatus = _wksWebClient.GetStatus();
                    int aplanz = wksStatus.ContainsKey("aplanz") ? wksStatus["aplanz"] : 0;
					int kanr_01 = wksStatus.ContainsKey("kanr_01") ? wksStatus["kanr_01"] : 0;
					// Continues only when aplanz or kanr_01 equals 1; a missing key counts as 0,
					// so a status lacking both keys throws.
					if (aplanz != 1 && kanr_01 != 1)
                        throw new Exception(Resources.strXferExActionNotAllowedOnSlave);
                                        
                    // Lock lan writes
                    _wksWebClient.SetLock();

                    if (_softVersion >= 2981)
                    {
                        // Retrieve Wirt time.
                        _targetTime = _wksWebClient.GetDatetime();
                    }

                    // Cash up all reports with flag clear.
                    // Check if this is zreport and if reports are filled.
                    if (isZreport && list != null)
                    {
                        // Every entry first gets its status reset to Ok, but only the listed
                        // report numbers are sent for cash-up.
                        List<WksWebClient.ReportParams> listCashup = new List<WksWebClient.ReportParams>();
                        foreach (WksWebClient.ReportParams param in list)
                        {
                            param.Status = WksWebClient.WksStatus.Ok;   // Sets empty status.
                            if (param.Number == 5101 || param.Number == 5131 || param.Number == 5151 || param.Number == 5161 || param.Number == 5102
                                || param.Number == 6101 || param.Number == 6131 || param.Number == 6151 || param.Number == 6161 || param.Number == 6102
                                || param.Number == 7101 || param.Number == 7131 || param.Number == 7151 || param.Number == 7161 || param.Number == 7102)
                                listCashup.Add(param);
                        }
                        // On failure the thrown message lists number, from, to and status of each
                        // cash-up entry the client reports as not ok; the catch below then
                        // unlocks.
                        if (!_wksWebClient.SetReportsCashUp(listCashup))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("Berichte abrechnen fehlt:\n\n");
                            for (int i = 0; i < listCashup.Count; i++)
                            {
                                if (!_wksWebClient.IsStatusWksOk(listCashup[i].Status))
                                {
                                    sb.AppendFormat("{0} {1} {2} {3}\n", listCashup[i].Number, listCashup[i].From, listCashup[i].To,  listCashup[i].Status);
                                }
                            }
                            throw new Exception(sb.ToString());
                        }
                    }
                 
                }
                // Transfer reports data.
                byte[] bdata = _wksWebClient.GetReportData(_softVersion, isZreport);

                // Save reports data
                string path = World.Settings.TempReportsPath + Path.GetRandomFileName();
                // Removes the extension from the random temp path to get a folder name, so
                // TempReportsPath + "abcdefgh.ijk" gives folder ...abcdefgh, and cmos.raw is
                // placed inside it.
                string ext = Path.ChangeExtension(path, null);

                IoNames.EnsureFolderExistsForFilename(ext + "\\");
                _rptDataFileName = ext + "\\cmos.raw";
				// Below 3553 the payload is written directly as cmos.raw. From 3553 it is written
				// to the random path, decompressed into the folder, and the package file removed.
				// DataFileName names folder\cmos.raw in both branches.
				if (_softVersion < 3553)
				{
                    File.WriteAllBytes(_rptDataFileName, bdata);
				}
				else
				{
                    File.WriteAllBytes(path, bdata);
					Packager.Package zip = new Packager.Package(false);
					zip.Decompress(path, ext);
					if (File.Exists(path))
						File.Delete(path);
				}

                // X transfers unlock right away; Z transfers stay locked until EndZ.
                if (!isZreport && _softVersion >= 2416)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);                    
            }
            catch (Exception ex)
            {
                // A failure in the constructor leaves the client null here.
                if (_wksWebClient != null)
                    Log.Trace(_wksWebClient.ErrorMessage);

                // Unlock is attempted only for versions where locking applies; a failing
                // constructor leaves both the client null and the version unread.
                if (_wksWebClient != null && _softVersion >= 2416)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);   

				// Under the scheduler the error goes into Scheduler state (canceled, retry count,
				// exception) instead of the error log.
				if (Scheduler.TaskRunning)
				{
					Scheduler.Canceled = true;
					if (_wksWebClient != null)
						Scheduler.RepeatCount = _wksWebClient.Retries;
					Scheduler.Exception = ex.Message != null ? ex : null;
				}
				else
				{
                    Log.Error(ex.Message);
				}
                return false;
            }

            return true;
        }

        bool SendReportsTotals(List<WksWebClient.ReportParams> list, bool decrementBusinessDate)
        {
            // Places command 815 with from and to 0 before all other entries; a null list becomes
            // just that one entry.
            if (decrementBusinessDate)
            {
                // Add business day command at the index 0.
                List<WksWebClient.ReportParams> list2 = new List<WksWebClient.ReportParams> ();
                list2.Add(new WksWebClient.ReportParams(815, 0,0));
                list2[0].Status = WksWebClient.WksStatus.Ok;   // Sets empty status.
                if (list != null)
                    list2.AddRange(list);
                list = list2;
            }
            try
            {
				// Error dialogs appear only when no scheduled task is running.
				_wksWebClient.ShowErrors = !Scheduler.TaskRunning;
				_wksWebClient.RetryCount = 1;
                // Transfer reports data.
                if(_softVersion < 2416)
                {
                    // Older workstations get the whole data file back instead of per-report
                    // deletes, and return here without any unlock.
                    byte[] bdata = File.ReadAllBytes(_rptDataFileName);
                    return _wksWebClient.SetReportData(bdata);
                }

                // Delete reports with flag set to clear.
                if (list != null && list.Count > 0)
                {
                    // On failure the thrown message has one formatted status line per entry not
                    // reported ok.
                    if (!_wksWebClient.SetReportsDelete(list))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("Berichte loeschen fehlt:\n\n");
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (!_wksWebClient.IsStatusWksOk(list[i].Status))
                            {
                                sb.AppendLine(_wksWebClient.FormatStatusWksMessage(list[i].Status));
                            }
                        }
                        throw new Exception(sb.ToString());
                    }
                }

                // Only reached for 2416 or later, because older versions returned above.
                if(_softVersion >= 2416)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);                    

            }
            catch (Exception ex)
            {
                Log.Trace(_wksWebClient.ErrorMessage);

                if (_softVersion >= 2416)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);
                
				if (Scheduler.TaskRunning)
				{
					Scheduler.Canceled = true;
					Scheduler.RepeatCount = _wksWebClient.Retries;
					Scheduler.Exception = ex.Message != null ? ex : null;
				}
				else
				{
                    Log.Error(ex.Message);
				}
				return false;
            }

            return true;
        }

        /// <summary>
        /// SendToUSB
        /// </summary>
        public bool SendToUSB()
        {
            // Save json file on usb stick since 09.2019.
            if (_softVersion >= 5456)
            {
                // Any exception from the archive call or from parsing its reply gives false, and
                // versions below 5456 return false without a call.
                string res = string.Empty;
                try
                {
                    res = _wksWebClient.UsbArchive(true, true, true, 1, true);
                    _wksWebClient.ParseStatusWksMessage(res);
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }

        public bool FiscalUsbBackup()
        {
            // Uses the open client, so this must run before Dispose. The connection check also
            // decides whether a lock surrounds the backup.
            WorkstationCredential wksCredential = _wksWebClient.GetWksCredential();
            bool isWithLock = _wksWebClient.ValidateConnectionAndIsWithLock(5510, "USB-Archivierung wird leider nicht in Version {0} unterstützt.");
            // When the credential has SyncUsbArchive off, returns false before any lock is taken.
            if (!wksCredential.SyncUsbArchive) return false;
            
            try
            {
                if(isWithLock)
                    _wksWebClient.SetLock();
                
                string res = _wksWebClient.RunFiscalBackup(wksCredential.StoreName);
                
                if(isWithLock)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);

                Log.Information(Environment.NewLine + res);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(Environment.NewLine + ex.Message);

                // The lock taken above is released on failure as well.
                if(isWithLock && _wksWebClient != null)
                    _wksWebClient.SetUnlock(false, true, false, 0, false);

                return false;
            }
        }

        /// <summary>
        /// Repeats the version read and status check of ReceiveReports: throws when neither aplanz
        /// nor kanr_01 is 1, otherwise returns true.
        /// </summary>
        private bool ValidateConnection()
        {
            // Connect to wks and validate
            // throws Exception
            _softVersion = _wksWebClient.GetSoftVersion();
            if (_softVersion >= 2416)
            {
                Dictionary<string, int> wksStatus = _wksWebClient.GetStatus();
                int aplanz = wksStatus.ContainsKey("aplanz") ? wksStatus["aplanz"] : 0;
				int kanr_01 = wksStatus.ContainsKey("kanr_01") ? wksStatus["kanr_01"] : 0;
				if (aplanz != 1 && kanr_01 != 1)
                    throw new Exception(Resources.strXferExActionNotAllowedOnSlave);
            }        
            return true;
        }

        Dictionary<string, string> GetInfos(byte[] fiscalFilePaths)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            return data;
        }

        #region IDisposable Members

        /// <summary>
        /// Nulling the client after disposal makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (_wksWebClient != null)
            {
                _wksWebClient.Dispose();
                _wksWebClient = null;
            }
        }

        #endregion

    }

}
