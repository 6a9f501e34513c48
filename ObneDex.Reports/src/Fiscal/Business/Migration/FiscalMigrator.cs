/*
 * Copies the fiscal data of one USB stick into a folder tree for that portfolio and stick, then
 * runs the migration jobs over it. The constructor scans the stick's source root into a
 * FiscalDataContainerCollection and gets the destination paths from a FiscalLoader, so both are
 * ready before any job runs. StartMigration asks the user before replacing an earlier import, then
 * recreates the folder tree and passes this object to five jobs in a fixed order: backup, log,
 * report, journal, change. Each job reads its paths, connection string and source data back
 * through this object's properties and FindAllFiscalData.
 */
#pragma warning disable 1591
using System;
using System.IO;
using System.Windows.Forms;

using ObneDex.Reports.Properties;
using ObneDex.Tools;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Fiscal.Helper;

using Cis;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
    public class FiscalMigrator
    {
        /// <summary>
        /// Supplies the UsbId used in every destination path and the FiscalSourceRootPath that is
        /// read for data and for the Belgian sanity files.
        /// </summary>
        private FiscalUsb _usb;
        private FiscalLoader _loader;
        private FiscalDataContainerCollection _fiscalDataCollection;
        /// <summary>
        /// The constructor sets this to the stick's Temp subfolder. CleanUpTempFolder deletes
        /// whatever folder it points to, including a path assigned through FiscalDestTempPath.
        /// </summary>
        private string _fiscalDestTempPath = string.Empty;
        private string portfolioName = string.Empty;

        //-- public properties -----
        public FiscalDataContainerCollection FiscalDataCollection
        {
            get { return _fiscalDataCollection; }
            set { _fiscalDataCollection = value; }
        }

        public string FiscalDestTempPath
        {
            get { return _fiscalDestTempPath; }
            set { _fiscalDestTempPath = value; }
        }

        /// <summary>
        /// The loader and the temp path need only the name and the UsbId. The last step reads the
        /// stick's source root, where Directory.GetDirectories throws if the folder is missing, so
        /// a missing stick makes construction fail.
        /// </summary>
        public FiscalMigrator(string portfolioName, FiscalUsb usb)
        {
            this.portfolioName = portfolioName;
            _usb = usb;
            _loader = new FiscalLoader(portfolioName,usb);
            _fiscalDestTempPath = FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId,"Temp");
            GenerateFiscalDataContainerCollection(usb.FiscalSourceRootPath);
        }

        public string FiscalDestRootPath
        {
            get { return _loader.FiscalDestRootPath; }
        }

        public string FiscalDestBackupPath
        {
            get { return _loader.FiscalDestBackupPath; }
        }
        public string FiscalDestJournalPath
        {
            get { return _loader.FiscalDestJournalPath; }
        }

        public string FiscalDestReportPath
        {
            get { return _loader.FiscalDestReportPath; }
        }

        public string FiscalDestImagePath
        {
            get { return _loader.FiscalDestImagePath; }
        }

        public string ConnectionString
        {
            get { return _loader.ConnectionString; }
        }

        public string PortfolioName
        {
            get
            {
                return portfolioName;
            }
            set
            {
                portfolioName = value;
            }
        }

        /// <summary>
        /// Directory.CreateDirectory creates missing parent folders and does nothing for folders
        /// that already exist, so a repeated call does no harm. The empty subfolder name yields the
        /// stick's own root folder.
        /// </summary>
        public void CreateFolderStructure()
        {
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, string.Empty));
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "Temp"));
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "BackupInos"));
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "Journal"));
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "Report"));
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "Image"));
            if (FiscalUsb.IsBelgienFiscalStick(_usb.FiscalSourceRootPath))
            {
                CreateSpecialBelgienFolder();
            }
        }

        /// <summary>
        /// Each sanity file is copied only if it exists on the stick. File.Copy is called without
        /// overwrite and throws if the target exists, which is why StartMigration deletes an
        /// earlier stick folder first.
        /// </summary>
        private void CreateSpecialBelgienFolder()
        {
            Directory.CreateDirectory(FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, "Sanity_BE"));
            if (File.Exists(_usb.FiscalSourceRootPath + @"\inkabelgien"))
            {
                File.Copy(_usb.FiscalSourceRootPath + @"\inkabelgien", FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, @"Sanity_BE\inkabelgien"));
            }
            if (File.Exists(_usb.FiscalSourceRootPath + @"\belgien_sanity_file.txt"))
            {
                File.Copy(_usb.FiscalSourceRootPath + @"\belgien_sanity_file.txt", FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, @"Sanity_BE\belgien_sanity_file.txt"));
            }
            if (File.Exists(_usb.FiscalSourceRootPath + @"\sanityMeta.txt"))
            {
                File.Copy(_usb.FiscalSourceRootPath + @"\sanityMeta.txt", FiscalLoader.GetFiscalPath(portfolioName, _usb.UsbId, @"Sanity_BE\sanityMeta.txt"));
            }
        }

        /// <summary>
        /// The path is built by plain concatenation, so Settings.FiscalPath must end with a
        /// separator. For example, portfolio P and UsbId U1 check the folder P\U1 directly below
        /// it.
        /// </summary>
        public bool UniqueFiscalFolderAllreadyExists()
        {
            return Directory.Exists(ObneDex.World.Settings.FiscalPath + portfolioName + @"\" + _usb.UsbId);
        }

        public void CleanUpUniqueUsbFolder()
        {
            if (UniqueFiscalFolderAllreadyExists())
            {
                CleanUpFolder(ObneDex.World.Settings.FiscalPath + portfolioName + @"\" + _usb.UsbId);
            }
        }

        public void CleanUpTempFolder()
        {
            if (Directory.Exists(_fiscalDestTempPath))
            {
                CleanUpFolder(_fiscalDestTempPath);
            }
        }

        /// <summary>
        /// Works depth-first: it deletes the files, clears each subfolder by recursion, then
        /// deletes the folder itself. Failures are only logged at debug level and no exception
        /// reaches the caller. Directory.Delete here is not recursive, so one file that cannot be
        /// deleted keeps its folder and every folder above it.
        /// </summary>
        private void CleanUpFolder(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                string[] files = Directory.GetFiles(folderName);
                foreach (string file in files)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception)
                    {
                        Cis.Log.Debug("TempFile wurde nicht gelöscht: " + file);
                    }
                }

                string[] dirs = Directory.GetDirectories(folderName);
                foreach (string dir in dirs)
                {
                    CleanUpFolder(dir);
                }
                try
                {
                    Directory.Delete(folderName);
                }
                catch (Exception)
                {
                    Cis.Log.Debug("TempDir wurde nicht gelöscht: " + folderName);
                }
            }
        }

        //
        //------------- Migration various types -------------------
        //

        public bool StartMigration()
        {
            // Six steps: step 1 covers the existence check and folder creation, and steps 2 to 6
            // cover one job each.
            World.View.cStatusProgress.Maximum = 6;
            World.View.cStatusProgress.Value = 1;

            // Answering No returns false before anything on disk changes. Answering Yes deletes
            // the stick's whole earlier folder.
            if (UniqueFiscalFolderAllreadyExists())
            {
                System.Windows.Forms.DialogResult result = Log.MsgBoxYesNo(Properties.Resources.strFiscalUsbStickAllreadyAnalysed);
                if(result == DialogResult.Yes)
                {
                    CleanUpUniqueUsbFolder();
                }
                else
                {
                    return false;
                }
            }

            CreateFolderStructure();
            // Each job returns an empty string on success. The texts are appended in job order,
            // and later jobs still run after an earlier one has reported a problem.
            string error = string.Empty;

            World.View.cStatusProgress.Value = 2;
            FiscalMigrationJobBackup backupJob = new FiscalMigrationJobBackup(this);
            error += backupJob.DoJob();

            World.View.cStatusProgress.Value = 3;
            FiscalMigrationJobLog logJob = new FiscalMigrationJobLog(this);
            error += logJob.DoJob();

            World.View.cStatusProgress.Value = 4;
            FiscalMigrationJobReport reportJob = new FiscalMigrationJobReport(this);
            error += reportJob.DoJob();

            World.View.cStatusProgress.Value = 5;
            FiscalMigrationJobJournal journalJob = new FiscalMigrationJobJournal(this);
            error += journalJob.DoJob();

            World.View.cStatusProgress.Value = 6;
            FiscalMigrationJobChange changeJob = new FiscalMigrationJobChange(this);
            error += changeJob.DoJob();

            // Returns true only when all five jobs returned empty strings. Otherwise the combined
            // text is thrown as an Exception, so false only ever means the user declined.
            if (error == string.Empty)
            {
                return true;
            }

            throw new Exception(error);
        }

        public FiscalData[] FindAllFiscalData(FiscalDataType dataType)
        {
            return _fiscalDataCollection.FindAllData(dataType);
        }

        /// <summary>
        /// Builds a new collection on each call, replacing any earlier one. GetDirectories throws
        /// for a missing rootDir before the collection is created.
        /// </summary>
        private void GenerateFiscalDataContainerCollection(string rootDir)
        {
            string[] files = Directory.GetDirectories(rootDir);
            _fiscalDataCollection = new FiscalDataContainerCollection();
            _fiscalDataCollection.GenerateFiscalDataContainers(rootDir);
        }

    }
}
#pragma warning restore 1591
