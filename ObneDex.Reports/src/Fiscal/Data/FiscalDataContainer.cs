/*
 * Scans one folder for fiscal files, sorts their paths into one array per type by file-name
 * patterns, wraps each path in a FiscalData and links every item to the others that report the
 * same folder name. CreateFiscalDataContainer fixes the order of the steps. FindAllData fills the
 * path arrays, CreateAllFiscalData turns them into objects in _fiscaldataList, and
 * OrganizeFiscalDataToEachOther runs last because it needs the complete list. The public lookups
 * then query that list by type or file name.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Cis;

using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Data
{
    public class FiscalDataContainer
    {
        #region FIELDS

        /// <summary>
        /// Per-type path arrays, written by FindAllData and read by CreateAllFiscalData; they start
        /// empty so that CreateAllFiscalData on an unfilled container adds nothing.
        /// </summary>
        private string[] _changes = new string[] { };
        private string[] _inoDumps = new string[] { };
        private string[] _inoFormats = new string[] { };
        private string[] _reportTarGz = new string[] { };
        private string[] _reportInfo = new string[] { };
        private string[] _journals = new string[] { };
        private string[] _inos = new string[] { };
        private string[] _log = new string[] { };
        /// <summary>
        /// Every FiscalData created, grouped by type in the order CreateAllFiscalData processes the
        /// types; all lookups search this list.
        /// </summary>
        private List<FiscalData> _fiscaldataList = new List<FiscalData>();

        #endregion

        #region CONSTRUCTORS

        public FiscalDataContainer() { }
        public FiscalDataContainer(string folderPath)
        {
            CreateFiscalDataContainer(folderPath);
        }

        #endregion

        #region PUBLIC METHODS

        public void CreateFiscalDataContainer(string folderPath)
        {
            // The arrays and the list are replaced first so a second call does not add to the
            // items of the first.
            _changes = new string[] { };
            _inoFormats = new string[] { };
            _journals = new string[] { };
            _inos = new string[] { };
            _log = new string[] { };
            _reportTarGz = new string[] { };
            _reportInfo = new string[] { };
            _fiscaldataList = new List<FiscalData>();

            
            // Directory.GetFiles lists only the files directly in folderPath, not those in
            // subfolders, and throws if the folder does not exist.
            string[] filePaths = Directory.GetFiles(folderPath);

            FindAllData(filePaths);
            // Types are processed as Change, InoDump, InoFormat, Journal, Ino, Log, ReportTarGz,
            // ReportInfo; a path that matches the patterns of two types is wrapped twice.
            CreateAllFiscalData(filePaths);
            OrganizeFiscalDataToEachOther();
        }

        public void CreateAllFiscalData(string[] filePaths)
        {
            this.CreateFiscalData(FiscalDataType.Change, _changes);
            this.CreateFiscalData(FiscalDataType.InoDump, _inoDumps);
            this.CreateFiscalData(FiscalDataType.InoFormat, _inoFormats);
            this.CreateFiscalData(FiscalDataType.Journal, _journals);
            this.CreateFiscalData(FiscalDataType.Ino, _inos);
            this.CreateFiscalData(FiscalDataType.Log, _log);
            this.CreateFiscalData(FiscalDataType.ReportTarGz, _reportTarGz);
            this.CreateFiscalData(FiscalDataType.ReportInfo, _reportInfo);
        }

        public void CreateFiscalData(FiscalDataType type, string[] filePaths)
        {
            foreach (string filePath in filePaths)
            {
                // A file whose FiscalData cannot be built is logged and skipped, so one bad file
                // does not stop the rest.
                try
                {
                    FiscalData fd = new FiscalData(filePath);
                    // Back-reference from the item to the container that owns it.
                    fd.Conatainer = this;
                    
                    _fiscaldataList.Add(fd);
                }
                catch
                {
                    Log.Error(Resources.strFiscalPrepareDataError, filePath);
                }
            }
        }

        private void OrganizeFiscalDataToEachOther()
        {
            foreach (FiscalData fd in _fiscaldataList)
            {
                // Each item gets its own copy of all items with the same Foldername, itself
                // included; this must run after every item is created or the sibling lists would
                // be incomplete.
                fd.FilesFromSameFolder = new List<FiscalData>(GetFiscalDataFromSameFolder(fd.Foldername));
            }
        }

        public void FindAllData(params string[] filePaths)
        {
            _changes = FindAllPathsFromType(FiscalDataType.Change, filePaths);
            _inoDumps = FindAllPathsFromType(FiscalDataType.InoDump, filePaths);
            _inoFormats = FindAllPathsFromType(FiscalDataType.InoFormat, filePaths);
            _reportTarGz = FindAllPathsFromType(FiscalDataType.ReportTarGz, filePaths);
            _reportInfo = FindAllPathsFromType(FiscalDataType.ReportInfo, filePaths);
            _journals = FindAllPathsFromType(FiscalDataType.Journal, filePaths);
            _inos = FindAllPathsFromType(FiscalDataType.Ino, filePaths);
            _log = FindAllPathsFromType(FiscalDataType.Log, filePaths);
        }

        /// <summary>
        /// Matching is a case-sensitive substring test, mostly on the file name alone. Others and
        /// Unknown always give an empty array. Within a type the results are grouped by pattern in
        /// the order listed here, not in input order.
        /// </summary>
        public string[] FindAllPathsFromType(FiscalDataType type, params string[] filePaths)
        {
            List<string> str = new List<string>(filePaths);
            List<string> strlist = new List<string>();

            switch (type)
            {
                case FiscalDataType.Ino:
                    // Ino tests the whole path, not just the file name; a path containing both
                    // "backupino" and "BackupInos" appears twice in the result.
                    strlist = str.FindAll(s => { return (s.Contains("backupino") && s.EndsWith(".ino")); });           
                    strlist.AddRange(str.FindAll(s => { return (s.Contains("BackupInos") && s.EndsWith(".ino")); }));
                    break;
                case FiscalDataType.InoFormat:
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("inoFormat_init.ecr"); });
                    strlist.AddRange(str.FindAll(s => { return Path.GetFileName(s).Contains("inoFormat_before.ecr"); }));
                    strlist.AddRange(str.FindAll(s => { return Path.GetFileName(s).Contains("inoFormat_after.ecr"); }));
                    break;
                case FiscalDataType.InoDump:
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("inoDump_init.ecr"); });
                    strlist.AddRange(str.FindAll(s => { return Path.GetFileName(s).Contains("inoDump_before.ecr"); }));
                    strlist.AddRange(str.FindAll(s => { return Path.GetFileName(s).Contains("inoDump_after.ecr"); }));
                    break;
                case FiscalDataType.Change:
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("changes.ecr"); });
                    break;
                case FiscalDataType.ReportInfo:
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("reportInfo.ecr"); });
                    break;
                case FiscalDataType.ReportTarGz:
                    // A name such as "a_reports.tar.gz" matches, while a file named exactly
                    // "reports.tar.gz" is excluded.
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("reports.tar.gz") && Path.GetFileName(s) != "reports.tar.gz"; });
                    break;
                case FiscalDataType.Journal:
                    // "journal_" must be in the file name, but ".ecr" may appear anywhere in the
                    // full path.
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("journal_") && s.Contains(".ecr"); });
                    break;
                case FiscalDataType.Log:
                    strlist = str.FindAll(s => { return Path.GetFileName(s).Contains("log.ecr"); });
                    break;
                case FiscalDataType.Others:
                    break;
                case FiscalDataType.Unknown:
                    break;
            }

            return strlist.ToArray();
        }

        public FiscalData[] FindAllFiscalDataFromType(FiscalDataType type)
        {
            List<FiscalData> fdList = _fiscaldataList.FindAll(fd => { return fd.FiscalType == type; });
            return fdList.ToArray();
        }

        public FiscalData FindFiscalData(string fileName)
        {
            // Returns the first item whose FileName is exactly equal, or null when none matches.
            return _fiscaldataList.Find(toFind => { return toFind.FileName == fileName; });
        }

        private FiscalData[] GetFiscalDataFromSameFolder(string folderName)
        {
            // Exact, case-sensitive comparison of folder names.
            List<FiscalData> fdList = _fiscaldataList.FindAll(toFind => { return toFind.Foldername == folderName; });
            return fdList.ToArray();
        }

        private FiscalData[] GetFiscalDataFromSameFolderAndTypeOf(string folderName, FiscalDataType fdType)
        {
            List<FiscalData> fsData = _fiscaldataList.FindAll(toFind => { return toFind.Foldername == folderName && toFind.FiscalType == fdType; });
            return fsData.ToArray();
        }

        #endregion
    }
}
