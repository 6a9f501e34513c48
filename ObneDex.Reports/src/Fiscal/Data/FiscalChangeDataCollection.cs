/*
 * Gathers FiscalChangeData rows together with the captions a change report shows above them. Rows
 * come either from FiscalData items, whose decrypted text is parsed line by line with unparseable
 * lines dropped, or from the rows of a DataTable. The parameterless constructor takes the date,
 * identifier, old-value and new-value captions from the resources. The flag constructor leaves
 * every caption empty and only sets how parsed rows treat the old value.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Data;
using System.Windows.Forms;

using ObneDex.Tools;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Data
{
    public class FiscalChangeDataCollection
    {
        /// <summary>
        /// The Items setter replaces this list wholesale; Count and ToArray read whichever list is
        /// current.
        /// </summary>
        private List<FiscalChangeData> _items = new List<FiscalChangeData>();
        private string _header = string.Empty;
        private string _dateHeader = string.Empty;
        private string _fieldHeader = string.Empty;
        private string _oldValueHeader = string.Empty;
        private string _newValueHeader = string.Empty;
        private string _originator = string.Empty;
        private string _info1Header = string.Empty;
        private string _info2Header = string.Empty;
        private string _info3Header = string.Empty;
        
        /// <summary>
        /// Passed to every FiscalChangeData created while parsing, so rows added through
        /// Add(FiscalData) follow the constructor this collection was made with.
        /// </summary>
        private bool _setOldValueNull;
        /// <summary>
        /// Reset at the start of each Convert, so it counts only the rejected lines of the most
        /// recently parsed item.
        /// </summary>
        private int  _errorCounter;

        public FiscalChangeDataCollection()
        {
            _header = string.Empty;
            _dateHeader = Resources.strFiscalHeaderDate;
            _fieldHeader = Resources.strFiscalHeaderIdentifier;
            _oldValueHeader = Resources.strFiscalHeaderOldValue;
            _newValueHeader = Resources.strFiscalHeaderNewValue;
            _originator = string.Empty;
            _info1Header = string.Empty;
            _info2Header = string.Empty;
            _info3Header = string.Empty;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so every caption keeps its empty field
        /// initialiser.
        /// </summary>
        public FiscalChangeDataCollection(bool setOldValueNull)
        {
            _setOldValueNull = setOldValueNull;
        }

        //-- public properties -----

        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        public string DateHeader
        {
            get { return _dateHeader; }
            set { _dateHeader = value; }
        }
        public string FieldHeader
        {
            get { return _fieldHeader; }
            set { _fieldHeader = value; }
        }
        public string OldValueHeader
        {
            get { return _oldValueHeader; }
            set { _oldValueHeader = value; }
        }
        public string NewValueHeader
        {
            get { return _newValueHeader; }
            set { _newValueHeader = value; }
        }
        public string Originator
        {
            get { return _originator; }
            set { _originator = value; }
        }
        public string Info1Header
        {
            get { return _info1Header; }
            set { _info1Header = value; }
        }
        public string Info2Header
        {
            get { return _info2Header; }
            set { _info2Header = value; }
        }
        public string Info3Header
        {
            get { return _info3Header; }
            set { _info3Header = value; }
        }

        public List<FiscalChangeData> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Decrypt is called before ValueText is read. The text is then split into lines and only
        /// the lines that parse are appended.
        /// </summary>
        public void Add(FiscalData item)
        {
            item.Decrypt();
            FiscalChangeData[] data = Convert(item.ValueText);
            AddRange(data);
        }

        public void Add(FiscalChangeData item)
        {
            _items.Add(item);
        }

        public void AddRange(IEnumerable<FiscalData> collection)
        {
            foreach (FiscalData item in collection)
            {
                Add(item);
            }
        }

        public void AddRange(IEnumerable<FiscalChangeData> collection)
        {
            _items.AddRange(collection);
        }

        public FiscalChangeData[] ToArray()
        {
            return _items.ToArray();
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// Always uses the parameterless constructor, so the captions come from the resources and
        /// no old-value flag is set. One item is added per row, in table order.
        /// </summary>
        public static FiscalChangeDataCollection CreateFromTable(DataTable table)
        {
            FiscalChangeDataCollection fiscalChangeDataCollection = new FiscalChangeDataCollection();
            foreach (DataRow row in table.Rows)
            {
                FiscalChangeData data = new FiscalChangeData(row);
                fiscalChangeDataCollection.Items.Add(data);
            }
            return fiscalChangeDataCollection;
        }

        //---- privates ----

        private FiscalChangeData[] Convert(string text)
        {
            return Convert(new StringReader(text));
        }

        /// <summary>
        /// The do-while reads once before it tests, so empty text yields a single null line and no
        /// items; after that, Peek returning -1 ends the loop. For the text a\nb where only a
        /// parses, one item is returned and _errorCounter is 1. The inner collection serves only as
        /// a buffer for the result array.
        /// </summary>
        private FiscalChangeData[] Convert(StringReader sr)
        {
            _errorCounter = 0;
            FiscalChangeDataCollection list = new FiscalChangeDataCollection();
            do
            {
                string line = sr.ReadLine();
                if (line != null)
                {
                    FiscalChangeData data = new FiscalChangeData(_setOldValueNull);
                    data.Line = line;
                    if (data != null && data.Ok)
                    {
                        list.Add(data);
                    }
                    else
                    {
                        _errorCounter++;
                    }
                }
            }
            while (sr.Peek() != -1);
            return list.ToArray();
        }
    }
}
#pragma warning restore 1591
