/*
 * A table owns a header kept in its own newly allocated buffer, a column collection built on that
 * header and, in DBTable<T>, a collection of typed records. Attach registers the table with a
 * provider under the header's table name, and Detach removes it. Merge and Copy move column values
 * between two tables of the same record type, matching columns by name.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GalleMex.I4DB
{
	public abstract class DBTableBase
	{
		object _tag;
        DBProvider _provider;
		DBTableHeader _header;
		DBColumnCollection _columns;
        DBEncoding _encoding = new DBEncoding();

		public DBTableBase() : this(string.Empty) { }
		public DBTableBase(string tableName)
		{
			_header = new DBTableHeader();
			// The header gets its own buffer of DBTableHeader.SizeOf bytes, using the encoding
			// object present at construction; assigning Encoding later does not change this
			// section.
			_header.Create(new DBSection(_encoding,
				DBBuffer.Create(DBTableHeader.SizeOf)));
			_header.TableName = tableName;

			// Columns are built on this header object.
			_columns = new DBColumnCollection(_header);
		}

        public void Attach(DBProvider provider)
        {
            if (provider == null) throw new ArgumentNullException("provider");

            _provider = provider;
            // The key is the header's name at attach time; renaming the table afterwards does not
            // move it in the provider's collection.
            _provider.Tables[Header.TableName] = this;
        }
        public void Detach()
        {
	        // Detach does nothing when no provider is set.
	        if (_provider != null)
            {
                _provider.Tables.Remove(this);
                _provider = null;
            }
        }

		#region Properties
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

        public DBProvider Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
		public DBEncoding Encoding
		{
            get { return _encoding; }
			set { _encoding = value; }
		}
		public DBTableHeader Header
		{
			get { return _header; }
			set { _header = value; }
		}
		public DBColumnCollection Columns
		{
			get { return _columns; }
		}
		/// <summary>
		/// Gives untyped access through the base class; DBTable&lt;T&gt; returns its typed
		/// collection here.
		/// </summary>
		public object Records
		{
			get { return OnGetRecords(); }
		}

        public DataArchiveEntry ArchiveEntry
        {
            get;
            set;
        }
		#endregion

        protected abstract Object OnGetRecords();
	}

	public class DBTable<TDBRecord> : DBTableBase where TDBRecord : DBRecord, new()
	{
		#region fields
		DBRecordCollection<TDBRecord> _records;
		#endregion

		public DBTable() : this(string.Empty) { }
		public DBTable(string tableName) : base(tableName)
		{
			_records = new DBRecordCollection<TDBRecord>(this);
		}


        protected override object OnGetRecords()
        {
            return _records;
        }

		#region Properties
		public new DBRecordCollection<TDBRecord> Records
		{
			get { return _records; }
		}
		#endregion

		#region Methodes

		public void Merge(DBTable<TDBRecord> sourceTable, string[] columnNames, Predicate<KeyValuePair<TDBRecord, TDBRecord>> match)
		{
			if (sourceTable == null) throw new ArgumentNullException("sourceTable");

			// Null means all columns the two tables share; an empty array is rejected rather than
			// merging nothing.
			if (columnNames != null && columnNames.Length == 0)
				throw new ArgumentException("The 'columnNames' array cannot be empty.");

			if (match == null) throw new ArgumentNullException("match");

            if (columnNames == null)
            {
                List<string> list = new List<string>();

                for (int i = 0; i < this.Columns.Count; i++)
                {
                    DBColumn column = this.Columns[i];
                    string name = column.Name;

                    if (sourceTable.Columns.Exists(name))
                        list.Add(name);
                }

                columnNames = list.ToArray();
            }
            else
            {
                for (int i = 0; i < columnNames.Length; i++)
                {
                    string name = columnNames[i];

                    // A name is rejected only when neither table has it; a name present in just
                    // one of the tables passes this check.
                    if (!this.Columns.Exists(name) && !sourceTable.Columns.Exists(name))
                        throw new ArgumentOutOfRangeException("columnNames");
                }
            }

            // For each target record the source records are scanned in order, and only the first
            // one the predicate accepts is copied. With 3 target and 5 source records the
            // predicate runs at most 15 times.
            for (int outter = 0; outter < this.Records.Count; outter++)
            {
                TDBRecord outterRecord = this.Records[outter];

                for (int inner = 0; inner < sourceTable.Records.Count; inner++)
                {
                    TDBRecord innerRecord = sourceTable.Records[inner];

                    if (match(new KeyValuePair<TDBRecord, TDBRecord>(outterRecord, innerRecord)))
                    {
                        for (int i = 0; i < columnNames.Length; i++)
                        {
                            string name = columnNames[i];

                            outterRecord.SetValue(name, innerRecord.GetValue(name));
                        }

						// Stops at the first match, so later matching source records never
						// overwrite these values.
						break;
                    }
                }
            }

        }

        public void Copy(DBTable<TDBRecord> sourceTable)
        {


            if (sourceTable == null) throw new ArgumentNullException("sourceTable");


            List<string> list = new List<string>();

            for (int i = 0; i < this.Columns.Count; i++)
            {
                DBColumn column = this.Columns[i];
                string name = column.Name;

                if (sourceTable.Columns.Exists(name))
                    list.Add(name);
            }

            // Only columns whose names exist in both tables are copied.
            string[] columnNames= list.ToArray();
            
            for (int outter = 0; outter < this.Records.Count; outter++)
            {
                TDBRecord outterRecord = this.Records[outter];

                // Records are paired by position, not by any key: target record i takes the values
                // of source record i.
                TDBRecord innerRecord = sourceTable.Records[outter];

                // The first source record still in status None ends the whole copy, so target
                // records from that index on keep their values.
                if (innerRecord.Status == DBRecordStatus.None)
                        return;

                innerRecord = sourceTable.Records[outter];
                    
                // The status is copied before the columns.
                outterRecord.Status = innerRecord.Status; 

                    for (int i = 0; i < columnNames.Length; i++)
                    {
                        string name = columnNames[i];

                        outterRecord.SetValue(name, innerRecord.GetValue(name));
                    }
                
            }

        }
		#endregion
	}
}
