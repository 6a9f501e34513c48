/*
 * Keeps the records of one table in order, each one attached to that table and holding its own
 * section. The section is built from the header's encoding and a buffer of the header's record
 * length. BeginInit fills an empty collection with as many blank records as the header counts, and
 * EndInit checks count, status and length. Insert, Add and RemoveAt write the new record count
 * into the header and stamp its modified time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace GalleMex.I4DB
{
    /// <summary>
    /// TDBRecord needs a parameterless constructor because records are created here with new
    /// TDBRecord() and attached to the table afterwards.
    /// </summary>
    public sealed class DBRecordCollection<TDBRecord> : ISupportInitialize, IEnumerable<TDBRecord>
        where TDBRecord : DBRecord, new()
    {
        private DBTableBase _table;
        private List<TDBRecord> _items = new List<TDBRecord>();

        internal DBRecordCollection(DBTableBase table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            this._table = table;
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
            // BeginInit works only on an empty collection, so a second call without clearing
            // throws instead of doubling the records.
            if (this._items.Count > 0)
            {
                throw new InvalidOperationException("Records collection must be empty.");
            }

            // The header stores these values unsigned; they are cast to int for the loop bound and
            // the buffer size.
            int recordsCount = (int)this._table.Header.RecordsCount;
            int recordLength = (int)this._table.Header.RecordLength;

            for (int i = 0; i < recordsCount; i++)
            {
                TDBRecord item = new TDBRecord();

                item.Attach(_table);
                item.Create(new DBSection(_table.Header.Section.Encoding,
                    DBBuffer.Create(recordLength)));

                _items.Add(item);
            }
        }

        public void EndInit()
        {
            int recordsCount = (int)this._table.Header.RecordsCount;
            int recordLength = (int)this._table.Header.RecordLength;

            // Insert and RemoveAt keep the header count in step with the list, so a mismatch here
            // means the list or the header was changed some other way.
            if (this._items.Count != recordsCount)
            {
                throw new InvalidOperationException("Count of records in the table header " +
                    "and record collection are not equal.");
            }

            for (int i = 0; i < this._items.Count; i++)
            {
                TDBRecord item = this._items[i];

                // Each record must pass the same status rule as Insert, and its section must be
                // exactly recordLength bytes.
                Validate(item.Status);

                if (item.Section.Length != recordLength)
                {
                    throw new InvalidOperationException(
                        string.Format("Record {0} has invalid length.", i));
                }
            }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<TDBRecord> GetEnumerator()
        {
            return this._items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._items.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Passing false does nothing; true copies the list size into the header and sets the
        /// modified time to the current UTC time.
        /// </summary>
        private void SetModified(bool modified)
        {
            if (modified)
            {
                this._table.Header.RecordsCount = (uint)this._items.Count;
                this._table.Header.Modified = DateTime.Now.ToUniversalTime();
            }
        }

        private void ResetModified()
        {
            this._table.Header.Modified = DateTime.MinValue.ToUniversalTime();
        }

        private void Validate(DBRecordStatus recordStatus)
        {
            // Status None is rejected except for the five tables named here, which may hold
            // records without a status; the names are compared case-sensitively.
            if (recordStatus.Equals(DBRecordStatus.None) &&
                !this._table.Header.TableName.Equals("RechArchiv")
                 && !this._table.Header.TableName.Equals("ReAr_ZWert")
                 && !this._table.Header.TableName.Equals("ReAr_Ids")
                 && !this._table.Header.TableName.Equals("ReAr_Text")
                 && !this._table.Header.TableName.Equals("ReAr_Zeile"))
            {
                throw new ArgumentException("Invalid 'recordStatus' value.");
            }
        }

        public int Insert(int recordIndex, DBRecordStatus recordStatus)
        {
            Validate(recordStatus);

            // A header with zero columns blocks inserts, and Add goes through here too.
            if (this._table.Header.ColumnCount == 0)
            {
                throw new InvalidOperationException("Cannot change records while table has no columns.");
            }

            TDBRecord item = new TDBRecord();

            item.Attach(_table);
            item.Create(new DBSection(_table.Header.Section.Encoding,
                DBBuffer.Create((int)_table.Header.RecordLength)));
            item.Status = recordStatus;

            // recordIndex may range from 0 to Count. Outside that range List.Insert throws and the
            // header is left unchanged.
            _items.Insert(recordIndex, item);

            SetModified(true);

            // Returns the index it was given; Add on a collection of 3 records inserts at 3 and
            // returns 3.
            return recordIndex;
        }

        public int Add(DBRecordStatus recordStatus)
        {
            return Insert(this.Count, recordStatus);
        }

        public int FindIndex(DBRecordStatus recordStatus)
        {
            // Returns the index of the first record with an equal status, or -1 if none matches.
            return this._items.FindIndex(
                delegate(TDBRecord match)
                {
                    return recordStatus.Equals(match.Status);
                }
            );
        }

        public int FindIndex(Predicate<TDBRecord> match)
        {
            return this._items.FindIndex(match);
        }

        public int Count
        {
            get
            {
                return this._items.Count;
            }
        }

        /// <summary>
        /// Exposes the live list inside the assembly; changes made through it do not update the
        /// header.
        /// </summary>
        internal List<TDBRecord> InnerList
        {
            get
            {
                return this._items;
            }
        }

        public TDBRecord this[int recordIndex]
        {
            get
            {
                return this._items[recordIndex];
            }
        }

        public void RemoveAt(int recordIndex)
        {
            // The indexer throws on a bad index before the record is detached or the header
            // touched.
            TDBRecord item = this._items[recordIndex];

            item.Detach();

            this._items.RemoveAt(recordIndex);

            SetModified(true);
        }
    }
}
