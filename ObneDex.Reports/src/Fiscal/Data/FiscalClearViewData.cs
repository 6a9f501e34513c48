/*
 * Holds fiscal log records. FiscalClearViewData wraps one raw text line. FiscalChangeData
 * describes one change entry and is filled either from a '|'-separated text line through
 * ConvertChangeLine, which sets Ok only when parsing finishes, or from a 14-column DataRow through
 * ConvertDataRow, which lets parse errors propagate. DateStr, TimeStr and DateTimeStr are derived
 * from Date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Fiscal.Helper;

namespace ObneDex.Reports.Fiscal.Data
{
    public class FiscalClearViewData
    {
        private string line = null;

        public FiscalClearViewData()
        {
        }

        public FiscalClearViewData(string data)
        {
            this.line = data;
        }

        public string Line
        {
            get { return line; }
            set { line = value; }
        }
    }

    public class FiscalChangeData
    {
        private long pk;
        private DateTime date;
        private int code;
        private int id;
        private int detail1;
        private int detail2;
        private int detail3;
        private string datatype;
        private string oldValue;
        private string newValue;
        private int fileType;
        private string version;
        private string revision;
        private string info;
        private string _fieldName;
        private bool _ok;
        private string _line = string.Empty;
        /// <summary>
        /// Set only through its constructor; when true, ConvertChangeLine stores a null old value
        /// whatever field 7 holds.
        /// </summary>
        private bool _setOldValueNull;

        public FiscalChangeData()
        {
        }

        public FiscalChangeData(bool setOldValueNull)
        {
            _setOldValueNull = setOldValueNull;
        }

        /// <summary>
        /// Never throws on a bad line; callers check Ok instead.
        /// </summary>
        public FiscalChangeData(string line)
        {
            ConvertChangeLine(line);
        }

        public FiscalChangeData(DataRow row)
        {
            ConvertDataRow(row);
        }

        public long Pk
        {
            get { return pk; }
            set { pk = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public string DateStr
        {
            get { return date.ToString("dd.MM.yyyy"); }
        }

        public string TimeStr
        {
            get { return date.ToString("HH:mm:ss"); }
        }

        public string DateTimeStr
        {
            get { return DateStr + " " + TimeStr; }
        }

        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Detail1
        {
            get { return detail1; }
            set { detail1 = value; }
        }

        public int Detail2
        {
            get { return detail2; }
            set { detail2 = value; }
        }

        public int Detail3
        {
            get { return detail3; }
            set { detail3 = value; }
        }

        public string Datatype
        {
            get { return datatype; }
            set { datatype = value; }
        }

        public string OldValue
        {
            get { return oldValue; }
            set { oldValue = value; }
        }

        public string NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }

        public int FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public bool Ok
        {
            get { return _ok; }
            set { _ok = value; }
        }

        public string Line
        {
            get { return _line; }
            // The setter parses the value rather than storing it, and the getter returns the
            // stored line without the text from its last ';' on.
            set { ConvertChangeLine(value); }
        }

        public string FieldName
        {
            get {  return _fieldName; }
            set { _fieldName = value; }
        }

        /// <summary>
        /// Field layout: 0 timestamp, 1 to 5 code, id and details, 6 datatype, 7 old value, 8 new
        /// value, 9 file type, 10 version, 11 revision, 12 info. Any exception, such as fewer than
        /// 13 fields, leaves Ok false and keeps the fields set so far.
        /// </summary>
        public void ConvertChangeLine(string line)
        {
            _line = line;
            _ok = false;

            try
            {
                // A line without ';' makes LastIndexOf return -1, Remove throws, and Ok stays
                // false. The split below uses the untrimmed parameter.
                _line = _line.Remove(_line.LastIndexOf(";"));

                string[] fields = line.Split(new char[] { '|' });
                DateTime? time = FiscalDateTime.GetDateTime(fields[0]);
                // An unparseable timestamp returns early with Ok still false.
                if (!time.HasValue)
                    return;
                this.Date = time.Value;
                TryParse(fields);
                this.Datatype = fields[6];
                if (_setOldValueNull)
                    this.OldValue = null;
                else if (fields[7] == "--- null ---")
                    oldValue = null;
                else
                    this.OldValue = fields[7];
                if (fields[8] == "--- null ---")
                    newValue = null;
                else
                    this.NewValue = fields[8];
                this.Version = fields[10];
                this.Revision = fields[11];
                this.Info = fields[12];
                // The return value is not used here.
                FiscalChangeTextCreator.GetNameString(this);

                _ok = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads columns by position 0 to 13. Parsing through ToString accepts any numeric column
        /// type. Bad values throw to the caller.
        /// </summary>
        public void ConvertDataRow(DataRow row)
        {
            Pk = long.Parse(row[0].ToString());
            Date = (DateTime)row[1];
            Code = int.Parse(row[2].ToString());
            Id = int.Parse(row[3].ToString());
            Detail1 = int.Parse(row[4].ToString());
            Detail2 = int.Parse(row[5].ToString());
            Detail3 = int.Parse(row[6].ToString());
            Datatype = (string)row[7];
            // A DBNull old value becomes the resource text for created, and a DBNull new value
            // becomes the text for deleted.
            if (row[8] is System.DBNull)
                OldValue = Resources.strFiscalCreated;
            else 
                OldValue = (string)row[8];
            if (row[9] is System.DBNull)
                NewValue = Resources.strFiscalDeleted;
            else
                NewValue = (string)row[9];
            FileType = int.Parse(row[10].ToString());
            Version = (string)row[11];
            Revision = (string)row[12];
            Info = (string)row[13];
        }

        /// <summary>
        /// Any non-numeric field gives 0; the file type is read from field 9.
        /// </summary>
        private void TryParse(string[] fields)
        {
            if (!int.TryParse(fields[1], out code))
                code = 0;

            if (!int.TryParse(fields[2], out id))
                id = 0;

            if (!int.TryParse(fields[3], out detail1))
                detail1 = 0;

            if (!int.TryParse(fields[4], out detail2))
                detail2 = 0;

            if (!int.TryParse(fields[5], out detail3))
                detail3 = 0;

            if (!int.TryParse(fields[9], out fileType))
                fileType = 0;
        }
    }
}
