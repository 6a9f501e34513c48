/*
 * A record is a typed view onto a byte section: the first byte is the record status, and each
 * column is decoded from or encoded into the buffer at the section offset plus the column offset.
 * The record must be attached to a table before Create, Initialize or any column access, because
 * the table supplies the column layout and the header whose Modified time a reported change
 * stamps. Create starts a record with status None; Initialize binds an existing section and
 * decodes every column once.
 */
using System;
using System.Text;
using GalleMex.Helper;

namespace GalleMex.I4DB
{
	public class DBRecord
	{
        internal const DBRecordStatus STATUS_DEFAULT = DBRecordStatus.None;

        #region fields
        object _tag;
        DBSection _section = DBSection.Empty;
        DBTableBase _table;
        #endregion

		public DBRecord() { }

        internal void Attach(DBTableBase table)
        {
            if (table == null) throw new ArgumentNullException("table");
            _table = table;
        }
        internal void Detach()
        {
            _table = null;
        }

        internal void Create(DBSection section)
        {
            if (_table == null) throw new InvalidOperationException("This record does not belongs to any table. The 'Attach' method must be called first.");

            if (section == null) throw new ArgumentNullException("section");
            if (section.IsEmpty) throw new ArgumentException("The 'section' value should not be empty.");
            // SizeOf is 1, so any non-empty section passes this check, and a length equal to
            // SizeOf is accepted.
            if (section.Length < SizeOf) throw new ArgumentException("The 'section' length value must be greater than minimum size of table record.");

            try
            {
                _section = section;

                // Writing the status byte marks a new record as None; if SetByte reports a change,
                // SetModified stamps the table header.
                this.Status = DBRecordStatus.None;
            }
            catch (Exception ex)
            {
                // On failure the record is left with an empty section rather than a half-bound
                // one, and the exception is rethrown.
                Release();
                throw ex;
            }
        }

		public void Initialize(DBSection section)
		{
            if (_table == null) throw new InvalidOperationException("This record does not belongs to any table. The 'Attach' method must be called first.");

			if (section == null) throw new ArgumentNullException("section");
			if (section.IsEmpty) throw new ArgumentException("The 'section' value should not be empty.");
			if (section.Length < SizeOf) throw new ArgumentException("The 'section' length value must be greater than minimum size of table record.");

            try
            {
                _section = section;

				// Reading the status and then every column forces all decoding now, so a section
				// whose bytes don't convert is rejected here instead of on a later property
				// access.
				DBRecordStatus status = this.Status;

				for (int i = 0; i < _table.Columns.Count; i++)
					this.GetValue(i);
            }
            catch (Exception ex)
            {
				Release();
                throw ex;
            }
		}
		/// <summary>
		/// Unbinds the section but keeps the table link, so the record can be bound again with
		/// Create or Initialize.
		/// </summary>
		internal void Release()
		{
			_section = DBSection.Empty;
		}
		/// <summary>
		/// An unbound record has no status byte to show, so it falls back to the default type name.
		/// </summary>
		public override string ToString()
		{
			if (_section.IsEmpty)
				return base.ToString();
			else
				return String.Format("Status = \"{0}\"", this.Status);
		}

        void SetModified(bool modified)
        {
            if (_table == null) throw new InvalidOperationException("This record does not belongs to any table. The 'Attach' method must be called first.");

            // The time is taken in UTC; a write that reports no change leaves the header
            // untouched.
            if (modified == true)
                _table.Header.Modified = DateTime.Now.ToUniversalTime();
        }
        void ResetModified()
        {
        }


        #region Properties
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        public DBRecordStatus Status
        {
            get { return (DBRecordStatus)BufferConverter.GetByte(_section.Buffer, _section.Offset); }
            set { SetModified(BufferConverter.SetByte(_section.Buffer, _section.Offset, (byte) value)); }
        }
		public DBSection Section
		{
			get { return _section; }
		}
        public static int SizeOf
        {
            get { return 1; }
        }
        /// <summary>
        /// Readable only in Ready or Modified; None, Deleted and any other status byte are not.
        /// </summary>
        public bool CanRead
        {
            get
            {
                DBRecordStatus status = this.Status;

                return (status == DBRecordStatus.Ready || status == DBRecordStatus.Modified);
            }
        }
        /// <summary>
        /// Any status other than these four, for example an unknown byte value, makes the record
        /// read-only.
        /// </summary>
        public bool CanWrite
        {
            get
            {
                DBRecordStatus status = this.Status;

                return (status == DBRecordStatus.None
                    ||
                    status == DBRecordStatus.Ready
                    ||
                    status == DBRecordStatus.Modified
                    ||
                    status == DBRecordStatus.Deleted);
            }
        }
        #endregion

        #region Indexer Properties

        public object this[string columnName]
        {
            get { return this.GetValue(columnName); }
            set { this.SetValue(columnName, value); }
        }
        public object this[int columnIndex]
        {
            get { return this.GetValue(columnIndex); }
            set { this.SetValue(columnIndex, value); }
        }
        #endregion

        #region Get/Set Value Methodes
        /// <summary>
        /// Resolves the name through the table's column collection, then reads by index.
        /// </summary>
        public object GetValue(string columnName)
        {
            return this.GetValue(_table.Columns.FindIndex(columnName));
        }

        public void SetValue(string columnName, object value)
        {
            this.SetValue(_table.Columns.FindIndex(columnName), value);
        }

        public object GetValue(int columnIndex)
        {
            if (_table == null) throw new InvalidOperationException("This record does not belongs to any table. The 'Attach' method must be called first.");

            DBColumn column = _table.Columns[columnIndex];

            // Example: a section at offset 100 and a column at offset 3 with length 4 decode
            // buffer bytes 103 to 106 using the section's encoding.
            return DBTypeConverter.GetValue(column.Type, _section.Encoding,
                _section.Buffer, _section.Offset + (int)column.Offset, column.Length);
        }

        public void SetValue(int columnIndex, object value)
        {
            if (_table == null) throw new InvalidOperationException("This record does not belongs to any table. The 'Attach' method must be called first.");

            DBColumn column = _table.Columns[columnIndex];

            // The converter's result decides whether the header's Modified time is updated.
            this.SetModified(DBTypeConverter.SetValue(column.Type, _section.Encoding,
                _section.Buffer, _section.Offset + (int)column.Offset, column.Length, value));
        }
        #endregion

	}

}
