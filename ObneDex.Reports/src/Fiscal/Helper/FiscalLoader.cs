/*
 * Locates and loads the stored fiscal data of one portfolio and device id. The constructors derive
 * a root folder, its BackupInos, Journal, Report and Image subfolders, and a SQLite connection
 * string. StartLoading then fills journals, change records, log lines, report parameters and
 * backup inos in that fixed order, and advances the main window's progress bar before each step.
 * The results sit in fields exposed through read-only properties, so they stay null or empty until
 * StartLoading has run. Static helpers build the folder paths, list the subfolders of the fiscal
 * root and recognise analysis folders by their name pattern.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;

// Obrotro
using Cis;

using GalleMex;
using GalleMex.Accessor;
using GalleMex.InoCovert;
using GalleMex.DataTypes;

using ObneDex;
using ObneDex.Reports.Generators;

using ObneDex.Reports;
using ObneDex.Reports.Model;
using ObneDex.Reports.Common;
using ObneDex.Reports.Properties;

using ObneDex.Reports.Fiscal.Data;

using ObneDex.Programm.Tools;

namespace ObneDex.Reports.Fiscal.Helper
{
    public class FiscalLoader
    {
        /// <summary>
        /// Set once by a constructor; every subfolder path has the root path as its prefix.
        /// </summary>
        private string _fiscalDestRootPath = string.Empty;
        private string _fiscalDestBackupPath = string.Empty;
        private string _fiscalDestJournalPath = string.Empty;
        private string _fiscalDestReportPath = string.Empty;
        private string _fiscalDestImagePath = string.Empty;

        private string _connectionString = string.Empty;

        /// <summary>
        /// Filled by StartLoading; each stays null until its load step has run.
        /// </summary>
        private FiscalData[] _journals;
        private FiscalChangeDataCollection _changes;
        private FiscalClearViewSource _logs;
        private FiscalData[] _inos;
        /// <summary>
        /// Receives the deserialized parameter lists of every accepted report file, appended in
        /// file order.
        /// </summary>
        private List<ReportGeneratorParams> _rptParams = new List<ReportGeneratorParams>();

        private string portfolioName = string.Empty;

        private string _usbId = string.Empty;

        #region Properties

        public string FiscalDestRootPath { get { return _fiscalDestRootPath; } }
        public string FiscalDestBackupPath { get { return _fiscalDestBackupPath; } }
        public string FiscalDestJournalPath { get { return _fiscalDestJournalPath; } }
        public string FiscalDestReportPath { get { return _fiscalDestReportPath; } }
        public string FiscalDestImagePath { get { return _fiscalDestImagePath; } }

        public string ConnectionString { get { return _connectionString; } }

        public FiscalData[] Journals { get { return _journals; } }
        public FiscalChangeDataCollection Changes { get { return _changes; } }
        public FiscalClearViewSource Logs { get { return _logs; } }
        public FiscalData[] Inos { get { return _inos; } }

        public List<ReportGeneratorParams> RptParams { get { return _rptParams; } }

        public string PortfolioName
        {
            get { return portfolioName; }
            set { portfolioName = value; }
        }
        #endregion

        /// <summary>
        /// Forwards the device's UsbId to the portfolio/id constructor, so usb must not be null.
        /// </summary>
        public FiscalLoader(string portfolioName, FiscalUsb usb)
            : this(portfolioName, usb.UsbId)
        { 
        }

        public FiscalLoader(string portfolioName, string usbId)
        {
            this.portfolioName = portfolioName;

            _usbId = usbId;

            _fiscalDestBackupPath = GetFiscalPath(portfolioName, _usbId, "BackupInos");
            _fiscalDestJournalPath = GetFiscalPath(portfolioName, _usbId, "Journal");
            _fiscalDestReportPath = GetFiscalPath(portfolioName, _usbId, "Report");
            _fiscalDestImagePath = GetFiscalPath(portfolioName, _usbId, "Image");
            _fiscalDestRootPath = GetFiscalPath(portfolioName, _usbId, string.Empty);

            // The connection string depends only on portfolio and id, not on any folder.
            _connectionString = FiscalSqLite.GetConnectionString(portfolioName, _usbId);
        }

        public FiscalLoader(string folderPath, string portfolioName, string usbId)
        {
            this.portfolioName = portfolioName;

            _usbId = usbId;

            // Uses the same layout as the other constructor but is rooted at folderPath. The
            // connection string below still comes from portfolio and id alone.
            _fiscalDestBackupPath = GetFiscalPath(folderPath, portfolioName, _usbId, "BackupInos");
            _fiscalDestJournalPath = GetFiscalPath(folderPath, portfolioName, _usbId, "Journal");
            _fiscalDestReportPath = GetFiscalPath(folderPath, portfolioName, _usbId, "Report");
            _fiscalDestImagePath = GetFiscalPath(folderPath, portfolioName, _usbId, "Image");
            _fiscalDestRootPath = GetFiscalPath(folderPath, portfolioName, _usbId, string.Empty);

            _connectionString = FiscalSqLite.GetConnectionString(portfolioName, _usbId);
        }

        /// <summary>
        /// Laedt alle Dateien
        /// </summary>
        public void StartLoading()
        {
            // There are five steps, and the progress value is set before each one, so the bar
            // shows 5 once the backup step starts. An exception in any step, such as the database
            // check in LoadChanges, skips the remaining steps.
            ObneDex.World.View.cStatusProgress.Maximum = 5;
            ObneDex.World.View.cStatusProgress.Value = 1;
            LoadJournals();
            ObneDex.World.View.cStatusProgress.Value = 2;
            LoadChanges();
            ObneDex.World.View.cStatusProgress.Value = 3;
            LoadLogs();
            ObneDex.World.View.cStatusProgress.Value = 4;
            LoadReports();
            ObneDex.World.View.cStatusProgress.Value = 5;
            LoadBackups();
        }

        private void LoadJournals()
        {
            // Erstelle Contaienr
            FiscalDataContainerCollection collection = new FiscalDataContainerCollection();
            // Scans the journal folder for containers; only entries of type Journal are kept.
            collection.GenerateFiscalDataContainers(_fiscalDestJournalPath);

            _journals = collection.FindAllData(FiscalDataType.Journal);
        }

        private void LoadChanges()
        {
            DataTable table = FiscalSqLite.SelectAllFromChangeTableOrderByDate(_connectionString);
            // A null table counts as a failed read and aborts loading, whereas LoadLogs
            // substitutes a message in the same case.
            if (table == null)
                throw new Exception("Datenbank konnte nicht ausgelsen werden");

            FiscalChangeDataCollection collection = FiscalChangeDataCollection.CreateFromTable(table);

            // Fills the display texts of the records before they are published through Changes.
            FiscalChangeTextCreator.SetNameStrings(collection);

            _changes = collection;
        }

        private void LoadLogs()
        {
            List<string> fullLog = new List<string>();

            // Kopiere Altdaten
            if (File.Exists(FiscalDestRootPath + @"\MigrationLog.txt"))
                fullLog.AddRange(File.ReadAllLines(FiscalDestRootPath + @"\MigrationLog.txt"));

            // Kopiere Logs aus der DB
            DataTable dtBusinessLog = FiscalSqLite.SelectAllFromLogTableOrderByDate(_connectionString);
            if (dtBusinessLog != null)
            {
                FiscalChangeDataCollection dtLog = FiscalChangeDataCollection.CreateFromTable(dtBusinessLog);
                fullLog.AddRange(FiscalChangeTextCreator.GetContentLines(dtLog.Items.ToArray()));
            }
            else
            {
                // Without a log table the view still gets one line, the resource text for a
                // missing log.
                fullLog.Add(Resources.logNoLog);
            }

            // A view source is created only when at least one line was gathered. Otherwise _logs
            // keeps its previous value, which is null on a new loader.
            if (fullLog.Count > 0)
            {
                _logs = new FiscalClearViewSource();
                _logs.AddRange(fullLog.ToArray());
            }
        }

        private void LoadReports()
        {
            string folderPath = _fiscalDestReportPath;

            // A missing Report folder leaves RptParams untouched instead of failing.
            if (!Directory.Exists(folderPath)) return;


            // The range covers every date: MinValue formats as 010101 and MaxValue as 991231. A
            // file is skipped only if its six stamp characters compare below or above those
            // strings.
            DateTime from = DateTime.MinValue;
            DateTime to = DateTime.MaxValue;

            // In JournalReport mode only files whose name starts with 'Z' are read; in any other
            // mode every file is read.
            ReportMode repMode = World.Settings.DefaultStore.FilterReportMode;

            string[] files = Directory.GetFiles(folderPath, "*.xml", SearchOption.TopDirectoryOnly);

            string compTime1 = from.ToString("yyMMdd");
            string compTime2 = to.ToString("yyMMdd");

            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);

                char type = fileName[0];

                if (repMode == ReportMode.JournalReport && type != 'Z')
                    continue;

                // Characters 1 to 6 of the name are compared; for Z123456a.xml the text is 123456.
                // A name shorter than seven characters makes Substring throw.
                string strUhrzeit = fileName.Substring(1, 6);

                if (strUhrzeit.CompareTo(compTime1) < 0 || strUhrzeit.CompareTo(compTime2) > 0)
                    continue;

                // Each file holds a serialized list of report parameters. This method never clears
                // _rptParams, so a repeated StartLoading appends the lists again.
                _rptParams.AddRange(XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), file) as List<ReportGeneratorParams>);
            }
        }
            
        private void LoadBackups()
        {
            FiscalDataContainerCollection collection = new FiscalDataContainerCollection();
            collection.GenerateFiscalDataContainers(_fiscalDestBackupPath);

            _inos = collection.FindAllData(FiscalDataType.Ino);

            foreach (FiscalData ino in _inos)
            {
                // Each ino backup has a folder of the same base name holding inoFormat.fis. That
                // file is decrypted and attached to the ino as a dependent file.
                string format_path = _fiscalDestBackupPath + @"\" + ino.FileNameWithoutExtension + @"\" + "inoFormat.fis";
                FiscalData format = new FiscalData(format_path);
                format.Decrypt();

                ino.DependendFiles.Add(format);
            }
        }

        public static string GetFiscalPath(string portfolioName, string usbId, string folderName)
        {
            // This changes the shared settings value itself, so every later reader of FiscalPath
            // sees the trailing backslash.
            if (!World.Settings.FiscalPath.EndsWith(@"\"))
                World.Settings.FiscalPath += @"\";

            // Example: root R, portfolio P, id U and folder Journal give R\P\U\Journal; an empty
            // folder gives R\P\U.
            string path = World.Settings.FiscalPath + portfolioName + @"\" + usbId;

            if (!string.IsNullOrEmpty(folderName)) path += @"\" + folderName;

            return path;
        }

        public static string GetFiscalPath(string folderPath, string portfolioName, string usbId, string folderName)
        {
            // Only the local copy of folderPath is extended; no settings are changed.
            if (!folderPath.EndsWith(@"\"))
                folderPath += @"\";

            string path = folderPath + portfolioName + @"\" + usbId;

            if (!string.IsNullOrEmpty(folderName)) path += @"\" + folderName;

            return path;
        }

        public static string[] GetAllUsbIdsFromFolders()
        {
            List<string> usbIds = new List<string>();

            // Returns the names of the direct subfolders of the fiscal root, in the order
            // GetDirectories yields them. A missing root throws.
            string[] folders = Directory.GetDirectories(World.Settings.FiscalPath);

            foreach (string folderPath in folders)
            { 
                usbIds.Add(Path.GetFileName(folderPath));
            }

            return usbIds.ToArray();
        }

        public static bool IsFiscalAnalysedFolder(string folderName)
        {
            // Accepts exactly 22 characters shaped as 6 digits, '_', 8 digits, '-' and 6 digits,
            // as in 123456_12345678-123456. Each digit group is tested with the IsNumeric
            // extension.
            if (folderName.Length != 22)
                return false;

            if (!folderName.Substring(0, 6).IsNumeric())
                return false;
            if (folderName.Substring(6, 1) != "_")
                return false;
            if (!folderName.Substring(7, 8).IsNumeric())
                return false;
            if (folderName.Substring(15, 1) != "-")
                return false;
            if (!folderName.Substring(16, 6).IsNumeric())
                return false;

            return true;
        }

        public static bool HasFiscalAnalysedFolder(string folderPath)
        {
            // The first matching subfolder returns true. Any error while listing, such as a
            // missing folder, is swallowed and reported as false.
            try
            {
                string[] directories = Directory.GetDirectories(folderPath);

                foreach (string directory in directories)
                {
                    string folderName = Path.GetFileName(directory);

                    if (IsFiscalAnalysedFolder(folderName))
                        return true;
                }
            }
            catch
            {
            }

            return false;
        }
    }
}
