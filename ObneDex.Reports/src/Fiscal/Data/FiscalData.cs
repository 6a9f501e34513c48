/*
 * Represents one file from a fiscal export folder and sorts it into a FiscalDataType by its path
 * and name, with a timestamp read from the file name or from the enclosing folder name. The
 * constructor first splits the path, then sets the type, then parses the date, because the parser
 * it uses depends on the type. Content is loaded only on request: Decrypt or a plain read fills
 * ValueText, and the row readers split that text into view objects. FilesFromSameFolder is
 * supplied from outside, and GetFiscalData and GetReportInfo search it by type and by file-name
 * timestamp.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ObneDex.Reports.Fiscal.Data
{
    using Helper;
    using Business.Helper;
    using Properties;

    public class FiscalData
    {
        private string _fullPath = null;
        private string _foldername = null;
        private string _fileName = null;
        private string _fileNameWithoutExtension = null;
        private string _extension = null;
        private DateTime _dateAndTime;
        private FiscalDataType _fiscalType = FiscalDataType.Unknown;
        private List<FiscalData> _dependendFiles = new List<FiscalData>();
        private List<FiscalData> _filesFromSameFolder = new List<FiscalData>();
        private string _valueText;
        /// <summary>
        /// Name with the fixed words stripped, computed only for ReportTarGz and ReportInfo files;
        /// GetReportInfo matches this value to pair a report archive with its info file.
        /// </summary>
        public string fileNameDateTime = String.Empty;
        /// <summary>
        /// True when the extension is "ecr"; GetFiscalChangeData uses it to choose between
        /// decrypting and a plain text read.
        /// </summary>
        private bool _crypted = false;
        private FiscalDataContainer conatainer;
        #region constructors
        public FiscalData() { }
        public FiscalData(string fullPath)
        {
            ChangeLocation(fullPath);
            this._fiscalType = GetDataType();

            // If the name cannot be parsed, or the type is Unknown, DateAndTime keeps
            // default(DateTime).
            DateTime? dummyDateTime = GetDateTime();
            if (dummyDateTime == null)
                return;

            this._dateAndTime = dummyDateTime.Value;
        }
        #endregion

        #region properties
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }
        /// <summary>Verzeichnispfad zu der Datei je nach Art: Umgang, FS-Ordner, FS-Ino</summary>
        public string Foldername
        {
            get { return _foldername; }
            set { _foldername = value; }
        }
        public string FileName
        {
            get { return _fileName; }
            // The timestamp is refreshed here only when the type is already a report type; the
            // FiscalType setter covers the opposite order, so either assignment order gives the
            // same fileNameDateTime.
            set
            {
                _fileName = value;
                if (FiscalType == FiscalDataType.ReportTarGz || FiscalType == FiscalDataType.ReportInfo)
                {
                    fileNameDateTime = GetDateTimeStringFromFileName(value);
                }
            }
        }
        public string Extension
        {
            get { return _extension; }
            // Compares against "ecr" with or without a leading dot. ChangeLocation sets it
            // through this property, so _crypted follows the extension.
            set 
            { 
                _extension = value;
                if(value == "ecr" || value == ".ecr")
                    _crypted = true;
                else
                    _crypted = false;
                       
            }
        }
        public DateTime DateAndTime
        {
            get { return _dateAndTime; }
            set { _dateAndTime = value; }
        }
        public FiscalDataType FiscalType
        {
            get { return _fiscalType; }
            set 
            {
                _fiscalType = value;
                if(FiscalType == FiscalDataType.ReportTarGz || FiscalType == FiscalDataType.ReportInfo)
                {
                    if (!String.IsNullOrEmpty(_fileName))
                        fileNameDateTime = GetDateTimeStringFromFileName(_fileName);
                }
            }
        }
        public List<FiscalData> FilesFromSameFolder
        {
            get { return _filesFromSameFolder; }
            set { _filesFromSameFolder = value; }
        }
        public string ValueText
        {
            get { return _valueText; }
            set { _valueText = value; }
        }
        public FiscalDataContainer Conatainer
        {
            get { return conatainer; }
            set { conatainer = value; }
        }
        public List<FiscalData> DependendFiles
        {
            get { return _dependendFiles; }
            set { _dependendFiles = value; }
        }
        public string FileNameWithoutExtension
        {
            get { return _fileNameWithoutExtension; }
            set { _fileNameWithoutExtension = value; }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Writes the fields directly, so neither FileName's setter nor the type or date is
        /// re-evaluated here. Trimming a trailing separator lets the parent folder be found.
        /// Example: "C:\a\b\x.ecr" gives Foldername "b", FileName "x.ecr", Extension ".ecr" (which
        /// sets _crypted) and FileNameWithoutExtension "x".
        /// </summary>
        public void ChangeLocation(string fullPath)
        {
            this._fullPath = fullPath.TrimEnd(Path.DirectorySeparatorChar);
            string folderPath = Path.GetDirectoryName(this._fullPath);
            this._foldername = Path.GetFileName(folderPath);
            this._fileName = Path.GetFileName(fullPath);
            this.Extension = Path.GetExtension(this._fileName);
            this._fileNameWithoutExtension = Path.GetFileNameWithoutExtension(this._fileName);
        }

        /// <summary>
        /// Returns false when the file is missing or decryption throws, because the exception is
        /// swallowed. On success ValueText holds the clear text, which the row readers and the
        /// backup job consume.
        /// </summary>
        public bool Decrypt()
        {
            if (!File.Exists(_fullPath)) return false;

            try
            {
                if (this._fiscalType != FiscalDataType.Ino || this._fiscalType != FiscalDataType.Unknown)
                {
                    this._valueText = FiscalCrypter.DecryptInRam( new string[]{ _fullPath });
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// ValueText must already be filled, for example by Decrypt; StringReader rejects null.
        /// Empty text yields a single row holding the no-entries resource text.
        /// </summary>
        public FiscalClearViewData[] GetClearToReadFiscalReportDataLines()
        {
            List<FiscalClearViewData> all = new List<FiscalClearViewData>();
            StringReader stringReader = new StringReader(_valueText);
            // The do-while reads at least once, so an empty text produces one null line, which is
            // skipped.
            do
            {
                string fiscalLeaveReportRow = stringReader.ReadLine();
                if (fiscalLeaveReportRow != null)
                    all.Add(new FiscalClearViewData(fiscalLeaveReportRow));
            } while (stringReader.Peek() != -1);

            if(all.Count == 0)
                all.Add(new FiscalClearViewData( Resources.strFiscal_FAILURE_NoEntries ));

            return all.ToArray();
        }

        /// <summary>
        /// Reloads the file on every call, decrypting .ecr files and reading others as plain text.
        /// Unlike the clear-view reader it adds no placeholder, so empty text gives an empty array.
        /// </summary>
        public FiscalChangeData[] GetFiscalChangeData()
        {
            if (_crypted)
            {
                Decrypt();
            }
            else
            {
                this._valueText = File.ReadAllText(_fullPath);
            }

            List<FiscalChangeData> all = new List<FiscalChangeData>();
            StringReader stringReader = new StringReader(_valueText);
            do
            {
                string tmpInaRow = stringReader.ReadLine();
                if (tmpInaRow != null)
                    all.Add(new FiscalChangeData(tmpInaRow));
            } while (stringReader.Peek() != -1);

            return all.ToArray();
        }

        /// <summary>
        /// Returns an empty array when no sibling has the requested type.
        /// </summary>
        public FiscalData[] GetFiscalData(FiscalDataType fdType)
        {
            List<FiscalData> datalist = _filesFromSameFolder.FindAll(delegate(FiscalData toFind)
            {
                return toFind.FiscalType == fdType;
            });
            return datalist.ToArray();
        }

        /// <summary>
        /// Only a ReportTarGz looks up a partner; every other type returns null. Example:
        /// "reportsX.tar.gz" and "reportInfoX.ecr" both reduce to "X", so the info file is found;
        /// null if no sibling matches.
        /// </summary>
        public FiscalData GetReportInfo() 
        {
            if (this.FiscalType != FiscalDataType.ReportTarGz)
                return null;
            FiscalData reportInfo = _filesFromSameFolder.Find(delegate(FiscalData toFind)
            {
                return toFind.FiscalType == FiscalDataType.ReportInfo
                    && toFind.fileNameDateTime == fileNameDateTime;
            });
            return reportInfo;
        }
        #endregion
        #region private functions
        /// <summary>
        /// The removals run in order and apply anywhere in the name, not just at its start or end.
        /// </summary>
        private string GetDateTimeStringFromFileName(string filename)
        {
            string dateTime = filename;
            dateTime = dateTime.Replace("reports", String.Empty);
            dateTime = dateTime.Replace(".tar.gz", String.Empty);
            dateTime = dateTime.Replace("reportInfo", String.Empty);
            dateTime = dateTime.Replace(".ecr", String.Empty);
            return dateTime;
        }
        /// <summary>
        /// The checks run in order and the first match wins; Contains and EndsWith are
        /// case-sensitive here. INO files need both a backup folder in the path and the ".ino"
        /// ending. Journal files test ".ecr" against the full path rather than the file name.
        /// </summary>
        private FiscalDataType GetDataType()
        {
            if (_fullPath.Contains("backupino") && _fullPath.EndsWith(".ino") ||
                _fullPath.Contains("BackupInos") && _fullPath.EndsWith(".ino"))
            {
                return FiscalDataType.Ino;
            }

            if (Path.GetFileName(_fullPath).Contains("inoFormat_init.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoFormat_before.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoFormat_after.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoFormat.fis"))
            {
                return FiscalDataType.InoFormat;
            }

            if (Path.GetFileName(_fullPath).Contains("inoDump_init.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoDump_before.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoDump_after.ecr") ||
                Path.GetFileName(_fullPath).Contains("inoDump.fis"))
            {
                return FiscalDataType.InoDump;
            }

            if (Path.GetFileName(_fullPath).Contains("changes.ecr"))
            {
                return FiscalDataType.Change;
            }

            if (Path.GetFileName(_fullPath).Contains("reportInfo.ecr"))
            {
                return FiscalDataType.ReportInfo;
            }

            if (Path.GetFileName(_fullPath).Contains("reports.tar.gz"))
            {
                return FiscalDataType.ReportTarGz;
            }

            if (Path.GetFileName(_fullPath).Contains("journal_") &&
                _fullPath.Contains(".ecr"))
            {
                return FiscalDataType.Journal;
            }

            if (Path.GetFileName(_fullPath).Contains("log.ecr"))
            {
                return FiscalDataType.Log;
            }

            return FiscalDataType.Unknown;

        }
        /// <summary>
        /// Ino and Journal files carry their date in the file name; the other typed files take it
        /// from the folder name. Unknown returns null.
        /// </summary>
        private DateTime? GetDateTime()
        {
            DateTime? result = null;
            switch (this._fiscalType)
            {
                case FiscalDataType.Ino:
                    result = FiscalDateTime.InoFileNameToDateTime(_fileName);
                    break;
                case FiscalDataType.InoDump:
                case FiscalDataType.InoFormat:
                case FiscalDataType.Change:
                case FiscalDataType.ReportTarGz:
                case FiscalDataType.ReportInfo:
                case FiscalDataType.Log:
                    result = FiscalDateTime.FsFolderNameToDateTime(_foldername);
                    break;
                case FiscalDataType.Journal:
                    result = FiscalDateTime.JournalFileNameToDateTime(_fileName);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Creates the destination folder if it is missing. File.Copy without the overwrite flag
        /// throws if the target already exists.
        /// </summary>
        public void CopyFile(string destinationPath)
        {
            if(!Directory.Exists(Path.GetDirectoryName(destinationPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));

            File.Copy(_fullPath, destinationPath);
        }
        #endregion
    }
}
