/*
 * Commands that work on a workstation through WksWebClient: each one asks for an address in a
 * dialog, saves it in World.Settings, then runs a remote action. Most remote actions follow the
 * same order: read the software version, check the status values, lock when the version is at
 * least 2416, do the work, then unlock. The failure paths unlock as well. When
 * Scheduler.TaskRunning is set, failures are stored on Scheduler instead of being shown, and some
 * prompts are skipped. ReceiveIno passes the downloaded bytes to UnpackArchive, which writes them
 * to a temporary file, unpacks them, reads the store name and records the resulting archive path
 * in FileName for later steps.
 */
using Cis;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using ObneDex;
using GalleMex;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;
using Packager;

namespace ObneDex.Cmd {

    /// <summary>
    /// Base class for the transfer commands. It holds the shared address dialog and the download,
    /// upload and unpack routines that the derived Execute methods call.
    /// </summary>
    public class XferCommand: Cis.Command {

        /// <summary>
        /// Set by UnpackArchive to the archive path it chose. XferSoftwareupdate reads it after
        /// ReceiveIno to build the backup file name.
        /// </summary>
        public string FileName = string.Empty;
        /// <summary>
        /// Static, so one value is shared by every command instance. GetWorkstationAddress clears
        /// and refills it, and XferSaveUsb writes it before passing it to RunFiscalBackup.
        /// </summary>
        public static string _storeName = string.Empty;

        /// <summary>
        /// Returns false on cancel, leaving _storeName empty and the saved address unchanged. On OK
        /// it copies the store name and stores the entered address as the new default.
        /// </summary>
        public static bool GetWorkstationAddress(string title, string fileNameFilter) {
            // Cleared first so a cancelled dialog cannot leave a store name from an earlier call.
            _storeName = string.Empty;
            AddressInputDialog dlg = new AddressInputDialog();
            dlg.Text = title;
            dlg.WorkstationAddress = World.Settings.WorkstationAddress;
            dlg.FileNameFilter = fileNameFilter;

            if(DialogResult.OK != dlg.ShowDialog())
                return false; //cancel button pressed
                
            _storeName = dlg.StoreName;
            World.Settings.WorkstationAddress = dlg.WorkstationAddress;

            // Lets pending window messages run, such as repainting where the dialog was, before
            // the caller starts blocking network work.
            Application.DoEvents();

            return true;
        }

        /// <summary>
        /// Uploads fileName to the workstation and returns true on success. On failure it unlocks,
        /// then reports to Scheduler when a task runs or shows the error otherwise, and returns
        /// false.
        /// </summary>
        public bool SendIno(string wksIPAddress, bool checkIfIsKeepLocked, string fileName, bool withKeyMap, bool withStartLogo, bool isBasicEdition) {
            // The last constructor flag is true only when no scheduled task is running.
            using(WksWebClient web = new WksWebClient(wksIPAddress, true, true, !Scheduler.TaskRunning)) {
                // Kept at -1 until the version is read, so a failure in GetSoftVersion skips the
                // unlock in the catch block.
                int softVersion = -1;

                try {
                    softVersion = web.GetSoftVersion();

                    // Any version below 5510 is rejected here before the status query or lock; the
                    // thrown message names the version to update to.
                    if(softVersion < 5510)
                        throw new Exception(string.Format(Properties.Resources.strXferSoupPleaseUpdateSoftwareOnly, "1.4"));
                    if(softVersion < 5481)
                        throw new Exception(string.Format(Properties.Resources.strXferSoupPleaseUpdateSoftwareOnly, "1.3.5483"));
                    if(softVersion < 5420)
                        throw new Exception(string.Format(Properties.Resources.strXferSoupPleaseUpdateSoftware, "1.3"));

                    if(softVersion >= 2416) { //1.2.2 ... can lock...
                        //check status
                        Dictionary<string, int> stat = web.GetStatus();

                        // A missing key counts as 0. The upload goes on only if aplanz or kanr_01
                        // equals 1, so aplanz 0 with kanr_01 2 is rejected.
                        int isMaster = stat.ContainsKey("aplanz") ? stat["aplanz"] : 0;
                        int kanr_01 = stat.ContainsKey("kanr_01") ? stat["kanr_01"] : 0;
                        if(isMaster != 1 && kanr_01 != 1)
                            throw new Exception(Properties.Resources.strXferExActionNotAllowedOnSlave);

                        bool isBasicKasse = false;
                        if(softVersion >= 3174) {
                            if(stat.ContainsKey("kastat_01")) {
                                // Parses the kastat_01 value into status bits; BasicEdition and
                                // StandardEditionRequested decide the edition checks below.
                                bits32<Offset_KASSENSTATUS_BITS> st = web.ParseStatusKaStat(stat["kastat_01"].ToString());
                                isBasicKasse = st[Offset_KASSENSTATUS_BITS.BasicEdition];
                                // A station asking for the standard edition gets a non-basic
                                // upload only after the user says yes; a scheduled task cannot ask
                                // and fails instead.
                                if(st[Offset_KASSENSTATUS_BITS.StandardEditionRequested] && !isBasicEdition) {
                                    if(!Scheduler.TaskRunning) {
                                        if(DialogResult.Yes != Cis.Log.MsgBoxYesNo(Properties.Resources.strXferDoYouWantToSendStandardEditionOnBasicKasse))
                                            throw new Exception(Properties.Resources.strXferDaupCanceled);
                                    }
                                    else {
                                        throw new Exception(Properties.Resources.strXferNotAllowedForBasicEdition);
                                    }
                                }
                            }
                        }

                        // With checkIfIsKeepLocked no new lock is requested: the call goes on only
                        // when the station reports the basic flag, and otherwise fails with the
                        // keep-locking timeout message.
                        if(checkIfIsKeepLocked) {
                            if(!isBasicKasse) {
                                throw new Exception(Properties.Resources.strXferDaupKeepLockingTimeout);
                            }
                        } else {
                            web.SetLock();
                        }
                    }

                    // Runs for every accepted version; the lock and unlock around it depend on the
                    // 2416 threshold.
                    web.SetDataUpdate(softVersion, fileName, withKeyMap, withStartLogo);

                    if(softVersion >= 2416) //1.2.2 ... can unlock..
                        web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate        
                } catch(Exception e) {
                    // Logs the client's own error text, which can differ from the exception
                    // message shown below.
                    Cis.Log.Trace(web.ErrorMessage);

                    if(softVersion >= 2416) //1.2.2 ... can unlock..
                        web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate

                    //unattended
                    if(Scheduler.TaskRunning) {
                        Scheduler.Canceled = true;
                        Scheduler.RepeatCount = web.Retries;
                        // The exception is kept only when it carries a message; otherwise null is
                        // stored.
                        Scheduler.Exception = (e.Message != null) ? e : null;
                    } else {
                        Cis.Log.Error(e.Message);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Downloads a backup and unpacks it into localDirName. It returns false if the transfer
        /// fails; otherwise it returns the result of UnpackArchive. The version and master checks
        /// are optional, unlike in SendIno.
        /// </summary>
        public bool ReceiveIno(string wksIPAddress, bool checkSoupVersion, bool checkIfMaster, bool keepLocked, string localDirName, bool renameBackupFile) {
            byte[] data = null;
            int softVersion = -1;

            using(WksWebClient web = new WksWebClient(wksIPAddress, true, true, !Scheduler.TaskRunning)) {
                try {
                    softVersion = web.GetSoftVersion();

                    if(checkSoupVersion) {
                        if(softVersion < 5420)
                            throw new Exception(string.Format(Properties.Resources.strXferSoupPleaseUpdateSoftware, "1.3"));
                    }

                    if(softVersion >= 2416) { //1.2.2 ... can lock...
                        //check status
                        Dictionary<string, int> stat = web.GetStatus();

                        if(checkIfMaster) { //expecting aplanz..for now it is sufficient to check aplanz..
                            int isMaster = stat.ContainsKey("aplanz") ? stat["aplanz"] : 0;
                            int kanr_01 = stat.ContainsKey("kanr_01") ? stat["kanr_01"] : 0;
                            if(isMaster != 1 && kanr_01 != 1)
                                throw new Exception(Properties.Resources.strXferExActionNotAllowedOnSlave);
                        }

                        // Locks whenever the version allows it, with no edition or keep-lock
                        // checks.
                        web.SetLock();
                    }

                    data = web.GetDataBackup(softVersion);
                    // An empty download is turned into an exception so that it goes through the
                    // same unlock-and-report path as a network failure.
                    if(data.Length == 0) {
                      throw new InvalidOperationException("EmptyFile");
                    }

                    if(softVersion >= 2416) { //1.2.2 ... can unlock..
                        // With keepLocked the station stays locked after a successful download.
                        // The catch block below still unlocks on failure.
                        if(!keepLocked)
                            web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //do not unlock after forwarded data has been received
                    }
                } catch(Exception e) {
                    Cis.Log.Trace(web.ErrorMessage);

                    if(softVersion >= 2416) //1.2.2 ... can unlock..
                        web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate

                    //unattended
                    if(Scheduler.TaskRunning) {
                        Scheduler.Canceled = true;
                        Scheduler.RepeatCount = web.Retries;
                        Scheduler.Exception = (e.Message != null) ? e : null;
                    } else {
                        Cis.Log.Error(e.Message);
                    }
                    return false;
                }
            }
            // Runs after the using block has disposed the client, so unpacking never holds the
            // connection.
            return UnpackArchive(localDirName, data, renameBackupFile);
        }

        /// <summary>
        /// Has no try/catch, so any client exception propagates to the caller.
        /// </summary>
        protected void Unlock(string wksIPAddress) {
            int softVersion = -1;

            using(WksWebClient web = new WksWebClient(wksIPAddress, true, true, !Scheduler.TaskRunning)) {
                softVersion = web.GetSoftVersion();

                if(softVersion >= 2416) //1.2.2 ... can unlock..
                    web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate                    
            }
        }

        /// <summary>
        /// Returns true after setting FileName. Any exception is logged, and also stored on
        /// Scheduler when a task runs, and the method returns false.
        /// </summary>
        bool UnpackArchive(string localDirName, Byte[] data, bool renameBackupFile) {
            // Always true here, so the temporary file and archive both get the .ino extension.
            bool compress = true;

            try {
                string tempDir = World.Settings.TempBackupPath;
                if(!Directory.Exists(tempDir))
                    Directory.CreateDirectory(tempDir);
                    
                // The file sits beside the temp directory, not inside it: TempBackupPath
                // "C:\tmp\bak" gives "C:\tmp\bak.ino".
                var tempfileName = tempDir + (compress ? ".ino" : ".tgz");

                File.WriteAllBytes(tempfileName, data);

                Package package = new Package(compress);

                package.Decompress(tempfileName, tempDir);

                // Used when inkadb.def has no line starting with Database.
                string storeName = "NoName";
                string[] storeNames = File.ReadAllLines(
                    tempDir + "\\inkadb.def", 
                    System.Text.Encoding.GetEncoding(1252)
                );

                // Each line is split once at the first space or tab, so "Database My Shop" yields
                // "My Shop". If several lines match, the last one wins.
                foreach(string line in storeNames) {
                    string[] splitLine = line.Split(new char[] { ' ', '\t' }, 2);
                    if(splitLine[0] == "Database")
                        storeName = splitLine[1];
                }

                // The trailing separator makes the prefix test match whole folder names only. A
                // store name of "..\x" under "C:\data" resolves to "C:\x" and is rejected. An
                // empty name resolves to the base itself and fails the length test.
                string baseDir = Path.GetFullPath(localDirName + Path.DirectorySeparatorChar);
                string folderName = Path.GetFullPath(baseDir + storeName);
                if(folderName.Length <= baseDir.Length || !folderName.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
                    throw new InvalidOperationException("InvalidStoreName");
                }

                string archiveFile = folderName + (compress ? ".ino" : ".tgz");

                // Without renameBackupFile the unpacked data and the temporary .ino file are left
                // in place, and FileName names a file that was not written. XferSoftwareupdate
                // relies on this when it moves the temporary file itself.
                if(renameBackupFile) {
                    // A scheduled task keeps the default archive path without asking.
                    if(!Scheduler.TaskRunning) {
                        SaveFileDialogForm dlg = new SaveFileDialogForm();

                        dlg.FileName = archiveFile;

                        if(dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            Cis.Log.Error(Properties.Resources.strXferDasiCanceled);
                            return false; //cancel button pressed
                        }
                        archiveFile = dlg.FileName;
                    }

                    // The archive's directory name under TempDataPath is computed so that any
                    // folder from an earlier unpack of the same archive is removed below.
                    folderName = DataArchiveEntry.GetArchiveDirectoryName(World.Settings.TempDataPath, archiveFile);

                    File.Copy(tempfileName, archiveFile, true);

                    if(Directory.Exists(folderName))
                        Directory.Delete(folderName, true);
                        
                    // The length test keeps an empty TempBackupPath from being passed to a
                    // recursive delete.
                    if(tempDir.Length > 0 && Directory.Exists(tempDir)) Directory.Delete(tempDir, true);

                    if(File.Exists(tempfileName)) File.Delete(tempfileName);
                }

                FileName = archiveFile;
            } catch(Exception e) {
                if(Scheduler.TaskRunning) {
                    Cis.Log.Trace(e);
                    Scheduler.Exception = e;
                } else {
                    Cis.Log.Exception(e);
                }
                return false;
            }
            return true;
        }

        public string FormatBackupFileName(string backupPath, string inoFileName, string wksIPAddress, DateTime time) {
            string baseName = Path.GetFileNameWithoutExtension(inoFileName);
            string ext = Path.GetExtension(inoFileName);
            return string.Format("{0}\\{1},{2},{3:yyMMdd,HHmmss.fff}{4}", backupPath, wksIPAddress, baseName, time, ext);
        }
    }

    public class XferWebInterface: XferCommand {
        public override void Execute() {
            if(!GetWorkstationAddress(Properties.Resources.strXferWebInterfaceTitle, null))
                return;

            World.View.ModulSelector.ActivateModul(ObneDexModuls.Web, new object[] { new UriBuilder(World.Settings.WorkstationAddress).Uri });
        }
    }

    public class XferReceiveIno: XferCommand {
        public override void Execute() {
            if(!GetWorkstationAddress(Properties.Resources.strXferDasiTitle, null))
                return;

            // Downloads into DataPath, lets the user pick the archive name, and releases the lock
            // afterwards; the view is refreshed only on success.
            if(!ReceiveIno(World.Settings.WorkstationAddress, /*checkSoupVersion*/false, /*checkIfMaster*/ false, /*keepLocked*/false, World.Settings.DataPath, /*rename*/true))
                return; //backup failed

            World.View.Update();

            Cis.Windows.Forms.GuiHelper.KeepScreenClean();

            World.View.ModulSelector.ActivateConfigurator(this);
        }
    }

    public class XferSoftwareupdate: XferCommand {
        /// <summary>
        /// Stores both the address and the update file name as new defaults, but only when the
        /// dialog ends with OK.
        /// </summary>
        bool GetWorkstationAddressAndSoupName() {
            SoftUpdateForm dlg = new SoftUpdateForm();
            dlg.WorkstationAddress = World.Settings.WorkstationAddress;
            dlg.SoftUpdateFileName = World.Settings.Softwareupdate;

            if(DialogResult.OK != dlg.ShowDialog())
                return false; //cancel button pressed

            World.Settings.WorkstationAddress = dlg.WorkstationAddress;
            World.Settings.Softwareupdate = dlg.SoftUpdateFileName;

            return true;
        }

        public override void Execute() {

            if(GetWorkstationAddressAndSoupName()) {
                // The backup runs only in interactive use and only when the setting is enabled.
                if(World.Settings.DataBackupBeforeSoftwareUpdate && !Scheduler.TaskRunning) {

                    // Called with rename false, so the downloaded archive stays at TempBackupPath
                    // + ".ino" and is moved next. Its return value is not checked; a failed
                    // download shows up when the move throws.
                    ReceiveIno(World.Settings.WorkstationAddress, /*checkSoupVersion*/false, /*checkIfMaster*/ false, /*keepLocked*/false, World.Settings.DataBackupPath, /*rename*/false);

                    try {
                        // Moves the temporary archive into DataBackupPath under a name built from
                        // the address, the store name in FileName, and the current time.
                        File.Move(World.Settings.TempBackupPath + ".ino", FormatBackupFileName(World.Settings.DataBackupPath, FileName, World.Settings.WorkstationAddress, DateTime.Now));
                    } catch(Exception e) {
                        Cis.Log.Trace(e.Message);
                        Cis.Log.Error(Properties.Resources.strErrByDataBackupBeforeSoftwareUpdate);
                        // The software update is not attempted when the backup cannot be stored.
                        return; //data backup failed
                    }
                }
                Softwareupdate(World.Settings.WorkstationAddress, World.Settings.Softwareupdate);
            }
        }

        /// <summary>
        /// Locks, sends the update file, and unlocks for versions of at least 2416. Errors are
        /// reported like in SendIno, but nothing is returned to the caller.
        /// </summary>
        void Softwareupdate(string wksIPAddress, string fileName) {
            int softVersion = -1;

            using(WksWebClient web = new WksWebClient(wksIPAddress, true, true, !Scheduler.TaskRunning)) {
                try {
                    softVersion = web.GetSoftVersion();

                    if(softVersion >= 2416)
                        web.SetLock();

                    web.SetSoftUpdate(softVersion, fileName);

                    if(softVersion >= 2416) //1.2.2 ... can unlock..
                        web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate
                } catch(Exception e) {
                    Log.Trace(web.ErrorMessage);

                    if(softVersion >= 2416) //1.2.2 ... can unlock..
                        web.SetUnlock(/*DaUp*/false, /*resetXml*/true); //unlock after dataUpdate

                    //unattended
                    if(Scheduler.TaskRunning) {
                        Scheduler.Canceled = true;
                        Scheduler.RepeatCount = web.Retries;
                        Scheduler.Exception = (e.Message != null) ? e : null;
                    } else {
                        Cis.Log.Error(e.Message);
                    }
                }
            }
        }
    }

    public class XferSetDatetime: XferCommand {
        public override void Execute() {
            AddressInputDialog dlg = new AddressInputDialog();
            dlg.Text = Properties.Resources.strXferTitleSetDatetime;
            dlg.WorkstationAddress = World.Settings.WorkstationAddress;

            if(DialogResult.OK != dlg.ShowDialog())
                return; //cancel button pressed

            World.Settings.WorkstationAddress = dlg.WorkstationAddress;

            Application.DoEvents();

            // The chosen address is passed directly to the date and time dialog, which does the
            // remote work.
            DlgSetDatetime theDlg = new DlgSetDatetime(dlg.WorkstationAddress);
            theDlg.ShowDialog();
        }
    }

    public class XferAssignKey: XferCommand {
        public override void Execute() {
            AddressInputDialog dlg = new AddressInputDialog();
            dlg.Text = Properties.Resources.strXferTitleAssignKey;
            dlg.WorkstationAddress = World.Settings.WorkstationAddress;

            if(DialogResult.OK != dlg.ShowDialog())
                return; //cancel button pressed

            World.Settings.WorkstationAddress = dlg.WorkstationAddress;

            Application.DoEvents();

            // The chosen address is passed directly to the key assignment dialog.
            DlgAssignKey theDlg = new DlgAssignKey(dlg.WorkstationAddress);
            theDlg.ShowDialog();
        }
    }

    /// <summary>
    /// Downloads the workstation log and saves it to a file the user picks. An existing file is
    /// overwritten only after a second confirmation.
    /// </summary>
    public class XferSaveLog: XferCommand {
        public override void Execute() {
            bool locked = false;
            WksWebClient web = null;

            try {
                AddressInputDialog dlg = new AddressInputDialog();
                dlg.Text = Properties.Resources.strXferTitleSaveLog;
                dlg.WorkstationAddress = World.Settings.WorkstationAddress;

                if(DialogResult.OK != dlg.ShowDialog())
                    return; //cancel button pressed

                World.Settings.WorkstationAddress = dlg.WorkstationAddress;

                Application.DoEvents();

                //ask ZM if command is available..
                web = new WksWebClient(dlg.WorkstationAddress, true);//do NOT connectwithlockstate!!!
                // Versions below 4000 are rejected before any status query or lock.
                int softVersion = web.GetSoftVersion();

                //save log not supported
                if(softVersion < 4000)
                    throw new Exception(string.Format(Properties.Resources.strXferExSaveLogNotSupported, softVersion));

                if(softVersion >= 2416) { //1.2.2 ... can lock...
                    // Set before the status query, so from here on any exception makes the catch
                    // block send an unlock.
                    locked = true;

                    Dictionary<string, int> stat = web.GetStatus();

                    //dirty patch..
                    int isMaster = stat.ContainsKey("aplanz") ? stat["aplanz"] : 0;
                    int kanr_01 = stat.ContainsKey("kanr_01") ? stat["kanr_01"] : 0;
                    // Rejects only when both values exceed 1; missing keys count as 0 and pass.
                    if(isMaster > 1 && kanr_01 > 1)
                        throw new Exception(Properties.Resources.strXferExActionNotAllowedOnSlave);
                } else
                    locked = false; //cannot lock

                if(locked)
                    web.SetLock();

                byte[] data = web.SaveLog();

                // The lock is released as soon as the log bytes are in memory, before the user is
                // asked where to save them.
                if(locked)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock

                if(data == null || data.Length == 0) {
                    throw new Exception(Properties.Resources.strXferExSavelogFailed);
                }

                SaveFileDialog dlg2 = new SaveFileDialog();
                dlg2.Filter = Properties.Resources.strFileFilterLogfile;
                dlg2.FileName = Cis.Configuration.Globals.PersonalFolder + Properties.Resources.strXferDefaultLogfileName;

                // Stays Yes when the target does not exist, so a new file is written without
                // asking.
                DialogResult res = DialogResult.Yes;

                if(dlg2.ShowDialog() != DialogResult.OK) {
                    Cis.Log.Error(Properties.Resources.strXferInfoSaveLogCancelled);
                    return; //cancel button pressed
                }

                if(File.Exists(dlg2.FileName))
                    res = Cis.Log.MsgBoxYesNo(Properties.Resources.strMsgQuestOverrideFile);

                if(res != DialogResult.Yes)
                    return; //do not overwrite

                // FileMode.Create truncates an existing file, so nothing from the older content
                // remains.
                using(FileStream stream = new FileStream(dlg2.FileName, FileMode.Create, FileAccess.Write)) {
                    stream.Write(data, 0, data.Length);
                }

                Cis.Log.Status(Properties.Resources.strXferStatusSaveLogOk, dlg2.FileName);
            } catch(Exception e) {
                Cis.Log.Error(Properties.Resources.strXferEx + Environment.NewLine + e.Message);

                if(locked && web != null)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock
            }
        }
    }

    /// <summary>
    /// Wipes all data on the workstation after a yes/no confirmation that names the address.
    /// </summary>
    public class XferResetAllData: XferCommand {
        public override void Execute() {
            bool locked = false;
            WksWebClient web = null;

            try {
                AddressInputDialog dlg = new AddressInputDialog();
                dlg.WorkstationAddress = World.Settings.WorkstationAddress;

                if(DialogResult.OK != dlg.ShowDialog())
                    return; //cancel button pressed

                World.Settings.WorkstationAddress = dlg.WorkstationAddress;

                Application.DoEvents();

                //ask ZM if command is available..
                web = new WksWebClient(dlg.WorkstationAddress, true);//do NOT connectwithlockstate!!
                // Versions below 3000 are rejected before any status query or lock.
                int softVersion = web.GetSoftVersion();

                //resetalldata not supported
                if(softVersion < 3000)
                    throw new Exception(string.Format(Properties.Resources.strXferExResetAllDataNotSupported, softVersion));

                if(softVersion >= 2416) { //1.2.2 ... can lock...
                    locked = true;

                    Dictionary<string, int> stat = web.GetStatus();

                    //dirty patch..
                    int isMaster = stat.ContainsKey("aplanz") ? stat["aplanz"] : 0;
                    int kanr_01 = stat.ContainsKey("kanr_01") ? stat["kanr_01"] : 0;
                    // Same check as in XferSaveLog: only both values above 1 block the reset.
                    if(isMaster > 1 && kanr_01 > 1)
                        throw new Exception(Properties.Resources.strXferExActionNotAllowedOnSlave);
                } else
                    locked = false; //cannot lock

                string question = string.Format(Properties.Resources.strXferQuestResetAllData, dlg.WorkstationAddress);

                // Asked before locking, so cancelling here leaves the station untouched.
                DialogResult res = System.Windows.Forms.MessageBox.Show(question, Properties.Resources.strXferTitleResetAllData, MessageBoxButtons.YesNo);

                // Writes the question and the user's answer to the trace log.
                Cis.Log.Trace(question, res);

                if(res != DialogResult.Yes)
                    return; //cancel button pressed

                if(locked)
                    web.SetLock();

                string message = web.ResetAllData();
                if(locked)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock
                Cis.Log.Information(Properties.Resources.strXferReply + Environment.NewLine + message);
            } catch(Exception e) {
                Cis.Log.Error(Properties.Resources.strXferEx + Environment.NewLine + e.Message);

                if(locked && web != null)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock
            }
        }
    }

    /// <summary>
    /// Starts a fiscal backup on the workstation under the store name from the address dialog.
    /// </summary>
    public class XferSaveUsb : XferCommand {
        public override void Execute() {
            // Starts true, so the web != null test in the catch block is what prevents an unlock
            // before a client exists.
            bool locked = true;
            WksWebClient web = null;
            try {
                AddressInputDialog dlg = XferCmdHelper.SetAddress();
                if(dlg == null) return;

                var wksAdr = dlg.WorkstationAddress;
                XferCommand._storeName = dlg.StoreName;
                if(string.IsNullOrEmpty(wksAdr))
                    return; //cancel button pressed

                //check if command is available in ZM
                web = new WksWebClient(wksAdr, true);//do NOT connectwithlockstate!!
                // Checks the connection against version 5630, giving strUsbWrongVersion as the
                // error text; the result decides whether the action is locked.
                locked = web.ValidateConnectionAndIsWithLock(5630, Properties.Resources.strUsbWrongVersion);

                if(locked)
                    web.SetLock();

                // The reply text is logged as a status message after unlocking.
                string message = web.RunFiscalBackup(XferCommand._storeName);
                if(locked)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock

                Cis.Log.Status(Properties.Resources.strXferReply + Environment.NewLine + message);

            } catch(Exception e) {
                Cis.Log.Error(Properties.Resources.strXferEx + Environment.NewLine + e.Message);
                if(locked && web != null)
                    web.SetUnlock(/*unlockDaUp*/false, /*resetXml*/true);  //only unlock
            }


        }
    }

    public static class XferCmdHelper {
        /// <summary>
        /// Returns the dialog after saving its address when it ends with OK, or null on cancel, so
        /// callers can also read other fields such as StoreName.
        /// </summary>
        public static AddressInputDialog SetAddress() {
            AddressInputDialog dlg = new AddressInputDialog();
            dlg.WorkstationAddress = World.Settings.WorkstationAddress;

            if(DialogResult.OK != dlg.ShowDialog())
                return null; //cancel button pressed

            World.Settings.WorkstationAddress = dlg.WorkstationAddress;
            Application.DoEvents();
            return dlg;
        }
    }
}
