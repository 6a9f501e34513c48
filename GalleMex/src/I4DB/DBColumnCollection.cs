using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalleMex.I4DB
{
  /// <summary>
  /// Represents a collection of columns.
  /// </summary>
  public sealed class DBColumnCollection: ISupportInitialize, System.Collections.IEnumerable
  {
    #region Private Members
    private DBTableHeader   _header;
    private List<DBColumn>  _items = new List<DBColumn>();
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="DBColumnCollection"/> class with default settings.
    /// </summary>
    /// <param name="header">Parent table header.</param>
    /// <exception cref="ArgumentNullException"><c>header</c> is null reference.</exception>
    internal DBColumnCollection(DBTableHeader header)
    {
      if (header == null) throw new ArgumentNullException("header");

      _header = header;
    }
    #endregion

    #region ISupportInitialize Members
    /// <summary>
    /// Creates ColumnCount empty column descriptors for loading from a file. It throws unless the
    /// collection is empty, so it cannot be applied twice.
    /// </summary>
    public void BeginInit()
    {
      if (_items.Count > 0) throw new InvalidOperationException("Columns collection must be empty.");

      for (int i = 0; i < _header.ColumnCount; i++)
      {
        var column = new DBColumn();
        column.Create(new DBSection(_header.Section.Encoding, DBBuffer.Create(DBColumn.SizeOf)));

        _items.Add(column);
      }
    }

    public void EndInit()
    {
      // Offsets start at 1 because byte 0 of each record sits before the first column. With
      // columns of size 4 and 1, the offsets would be 1 and 5.
      int offset = 1;

      for (int i = 0; i < _items.Count; i++)
      {
        DBColumn column = _items[i];
        // A loaded column must sit exactly where the running sum of the previous column sizes puts
        // it, otherwise the file is rejected.
        if (column.Offset != offset) throw new InvalidOperationException(string.Format("The column \"{0}\" has invalid offset.", column.Name));

        Validate(column.Name, column.Type, column.Length, column.Decimals);

        // The scan covers only the column itself and the columns after it.
        for (int j = i; j < _items.Count; j++)
        {
          // This compares a DBColumn with a string. Whether that can ever be true depends on
          // DBColumn.Equals.
          if (_items[j].Equals(column.Name)) throw new InvalidOperationException(string.Format("Duplicate column name \"{0}\" found.", column.Name));
        }

        offset += DBTypeConverter.GetSize(column.Type, column.Length);
      }
    }
    #endregion

    #region IEnumerable Members
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _items.GetEnumerator();
    }
    #endregion

    #region Supportive Methods
    /// <summary>
    /// After any insert or removal, offsets are renumbered from 1 and the header's column count and
    /// record length are rewritten. For example, sizes 4 and 1 give offsets 1 and 5 and a
    /// RecordLength of 6.
    /// </summary>
    private void SetModified(bool modified)
    {
      if (modified)
      {
        int offset = 1;
        for (int i = 0; i < _items.Count; i++)
        {
          DBColumn column = _items[i];
          column.Offset = (uint)offset;
          offset += DBTypeConverter.GetSize(column.Type, column.Length);
        }
    
        // The ushort cast is safe only because Insert refuses to add more columns once
        // ushort.MaxValue is reached.
        _header.ColumnCount = (ushort)_items.Count;
        _header.RecordLength = (uint)offset;
      }
    }

    private void ResetModified()
    {
    }

    private void Validate(string columnName, DBColumnType columnType, int columnLength, int columnDecimals)
    {
      if (columnName == null) throw new ArgumentNullException("columnName");
      if (columnName.Equals("")) throw new ArgumentException("The 'columnName' value cannot be empty.");
      if (columnType.Equals(DBColumnType.None)) throw new ArgumentException("Invalid 'columnType' value.");
      // A length of 0 passes this check, although the docs state 1-65535. Lengths above 65535
      // would not fit the ushort Length field.
      if (columnLength < 0 || columnLength > 65535) throw new ArgumentException("Invalid 'columnLength' value.");
      // Decimals are rejected for type codes 1-9, and allowed only for other types.
      if (columnDecimals != 0 && (int)columnType > 0 && (int)columnType < 10) throw new ArgumentException("Invalid 'columnDecimals' value for the 'columnType' value."); 
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Inserts new column into the collection.
    /// </summary>
    /// <param name="columnIndex">Index to insert at.</param>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <param name="columnType">Column type.</param>
    /// <returns>The index of the new column.</returns>
    /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
    /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
    /// <exception cref="InvalidOperationException">Table has records.</exception>
    public int Insert(int columnIndex, string columnName, DBColumnType columnType)
    {
      // The default length is 1 and the default decimals 0. Char and other sized types should use
      // the overloads that take a length.
      return Insert(columnIndex, columnName, columnType, 1, 0);
    }

    /// <summary>
    /// Inserts new column into the collection.
    /// </summary>
    /// <param name="columnIndex">Index to insert at.</param>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <param name="columnType">Column type.</param>
    /// <param name="columnLength">Column length (1-65535).</param>
    /// <returns>The index of the new column.</returns> 
    /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnLength' value.</exception>
    /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
    public int Insert(int columnIndex, string columnName, DBColumnType columnType, int columnLength)
    {
      return Insert(columnIndex, columnName, columnType, columnLength, 0);
    }

      /// <summary>
        /// Inserts new column into the collection.
        /// </summary>
        /// <param name="columnIndex">Index to insert at.</param>
        /// <param name="columnName">Name of the column. This value cannot be empty.</param>
        /// <param name="columnType">Column type.</param>
        /// <param name="columnLength">Column length (1-65535).</param>
        /// <param name="columnDecimals">Column decimals (0-255).</param>
        /// <returns>The index of the new column.</returns> 
        /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnLength' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnDecimals' value for the 'columnType' value.</exception>
        /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
        public int Insert(int columnIndex, string columnName, DBColumnType columnType, int columnLength, int columnDecimals)
    {
      // Arguments are validated before any state is changed, so a rejected insert leaves the
      // collection untouched.
      Validate(columnName, columnType, columnLength, columnDecimals);

      // Changing columns would shift the record layout under existing data, so it is refused while
      // records exist.
      if (_header.RecordsCount > 0) throw new InvalidOperationException("Cannot change columns while table has records.");
      if (_header.ColumnCount == ushort.MaxValue) throw new InvalidOperationException("Cannot insert column because maximum column count reached.");

      if (Exists(columnName)) throw new ArgumentException(string.Format("Cannot insert column with duplicate 'columnName', value \"{0}\".", columnName));

      var column = new DBColumn();
      column.Create(new DBSection(_header.Section.Encoding, DBBuffer.Create(DBColumn.SizeOf)));
      column.Name      = columnName;
      column.Type      = columnType;
      // This is a placeholder, and SetModified assigns the real offset right after the insert.
      column.Offset    = 0;
      column.Length    = (ushort)columnLength;
      column.Decimals  = (byte)columnDecimals;

      // An index outside 0..Count throws from List.Insert before the header is touched.
      _items.Insert(columnIndex, column);
      SetModified(true);

      return columnIndex;
    }

    /// <summary>
    /// Adds new column into the collection.
    /// </summary>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <param name="columnType">Column type.</param>
    /// <returns>The index of the new column.</returns> 
    /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
    /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
    /// <exception cref="InvalidOperationException">Table has records.</exception>
    public int Add(string columnName, DBColumnType columnType)
    {
      return Insert(this.Count, columnName, columnType);
    }

    /// <summary>
    /// Adds new column into the collection.
    /// </summary>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <param name="columnType">Column type.</param>
    /// <param name="columnLength">Column length (1-65535).</param>
    /// <returns>The index of the new column.</returns> 
    /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
    /// <exception cref="ArgumentException">Invalid 'columnLength' value.</exception>
    /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
    public int Add(string columnName, DBColumnType columnType, int columnLength)
    {
      return Insert(this.Count, columnName, columnType, columnLength);
    }

      /// <summary>
        /// Adds new column into the collection.
        /// </summary>
        /// <param name="columnName">Name of the column. This value cannot be empty.</param>
        /// <param name="columnType">Column type.</param>
        /// <param name="columnLength">Column length (1-65535).</param>
        /// <param name="columnDecimals">Column decimals (0-255).</param>
        /// <returns>The index of the new column.</returns> 
        /// <exception cref="ArgumentException">Invalid 'columnName' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnType' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnLength' value.</exception>
        /// <exception cref="ArgumentException">Invalid 'columnDecimals' value for the 'columnType' value.</exception>
        /// <exception cref="InvalidOperationException">Maximum column count reached.</exception>
        public int Add(string columnName, DBColumnType columnType, int columnLength, int columnDecimals)
    {
      return Insert(this.Count, columnName, columnType, columnLength, columnDecimals);
    }

    /// <summary>
    /// Finds an index of the column that matches the specified columnName.
    /// </summary>
    /// <param name="columnName">The case-sensitive column name to match.</param>
    /// <returns>The index of the first column that matches the specified column name, if found; otherwise -1.</returns>
    /// <exception cref="ArgumentNullException"><c>columnName</c> is null reference.</exception>
    public int FindIndex(string columnName)
    {
      if (columnName == null) throw new ArgumentNullException("columnName");

      // Matching is an exact, case-sensitive comparison.
      return _items.FindIndex(delegate(DBColumn match) { return columnName.Equals(match.Name); });
    }

    /// <summary>
    /// Finds an index of the column that matches the conditions defined by the specified predicate.
    /// </summary>
    /// <param name="match"></param>
    /// <returns>The index of the first column that matches the conditions defined by the specified predicate, if found; otherwise -1.</returns>
    /// <exception cref="ArgumentNullException"><c>match</c> is null reference.</exception>
    public int FindIndex(Predicate<DBColumn> match)
    {
      // A null match is passed straight to List.FindIndex, which throws ArgumentNullException.
      return _items.FindIndex(match);
    }

    /// <summary>
    /// Checks if the column exists in collection.
    /// </summary>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <returns><c>true</c> if the column exists otherwise <c>false</c>.</returns>
    /// <exception cref="ArgumentNullException"><c>columnName</c> is null reference.</exception>
    public bool Exists(string columnName)
    {
      return FindIndex(columnName) != -1;
    }

    /// <summary>
    /// Checks if the column exists in collection.
    /// </summary>
    /// <param name="match"></param>
    /// <returns><c>true</c> if the column exists otherwise <c>false</c>.</returns>
    /// <exception cref="ArgumentNullException"><c>match</c> is null reference.</exception>
    public bool Exists(Predicate<DBColumn> match)
    {
      return _items.Exists(match);
    }
    #endregion

    #region Public Properties
    /// <summary>
    /// Gets the number of columns in the collection.
    /// </summary>
    public int Count
    {
      get { return _items.Count; }
    }

    /// <summary>
    /// Gets the encapsulated list.
    /// </summary>
    internal List<DBColumn> InnerList
    {
      get { return _items; }
    }

    /// <summary>
    /// Gets the column by index.
    /// </summary>
    public DBColumn this[int columnIndex]
    {
      get { return _items[columnIndex]; }
    }

    /// <summary>
    /// Gets the column by name.
    /// </summary>
    /// <exception cref="ArgumentNullException"><c>columnName</c> is null reference.</exception>
    /// <exception cref="ArgumentException">The column specified does not exist.</exception>
    public DBColumn this[string columnName]
    {
      get 
      {
        int index = FindIndex(columnName);
        // A name that is not found throws here, unlike FindIndex, which returns -1.
        if (index == -1) throw new ArgumentException(string.Format("The 'columnName' with value \"{0}\" does not exist in collection.", columnName));

        return this[index];
      }
    }
    #endregion

    #region Public Operators
    /// <summary>
    /// Removes the first occurrence of a column from the collection.
    /// </summary>
    /// <param name="columnName">Name of the column. This value cannot be empty.</param>
    /// <returns><c>true</c> if item is successfully removed; otherwise, <c>false</c>. This method also returns false if item was not found in the collection.</returns>
    /// <exception cref="ArgumentNullException"><c>columnName</c> is null reference.</exception>
    public bool Remove(string columnName)
    {
      int index = FindIndex(columnName);
      if (index == -1) return false;

      RemoveAt(index);
      return true;
    }

    /// <summary>
    /// Removes the column from the collection.
    /// </summary>
    /// <param name="columnIndex">Column index.</param>
    public void RemoveAt(int columnIndex)
    {
      // Like Insert, removal is refused while records exist.
      if (_header.RecordsCount > 0) throw new InvalidOperationException("Cannot change columns while table has records.");
      _items.RemoveAt(columnIndex);
      SetModified(true);
    }
    #endregion
  }
}
