using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using Cis;
using GalleMex.Helper;

namespace GalleMex.Accessor
{

    /// <summary>
    /// Base class for all flash data access.
    /// </summary>
    public abstract class DataAccessor : IEnumerable, IEnumerator, IComparable<DataAccessor>, IComparer<DataAccessor>
    {
        /// <summary>
        /// Never null after construction; every offset lookup and the pointer relayout in
        /// Initialize go through this container.
        /// </summary>
        private DataAccessors _data = null;         // Container with all flash accessors
        /// <summary>
        /// Holds Anz * Size bytes once initialized; IsInitialized treats any other length, or null,
        /// as not initialized.
        /// </summary>
        private byte[] _buffer = null;              // Buffer for all records of this data
        /// <summary>
        /// Record index that every field accessor reads and writes through. Reset sets it to -1, so
        /// a field access before MoveNext would use a negative offset.
        /// </summary>
        private Int32 _currentRecord = 0;           // Current data acccess record
        private bool _sorted = false;               // true if data is sorted
        private bool _modified = false;             // true if one ore more records are modified

        /// <summary>
        /// One bit per record, sized to Anz in Initialize. Sort moves the bits together with their
        /// records.
        /// </summary>
        private BitArray _modifiedFlags = null;     // true if one or more records has been modified

        /// <summary>
        /// Flash address of first byte of this data
        /// </summary>
        public abstract Int32 Org { get; }

        /// <summary>
        /// Flash address of first byte of this data
        /// </summary>
        public abstract Int32 Ptr { get; internal set; }

        /// <summary>
        /// Number of data records
        /// </summary>
        public abstract Int32 Anz { get; }

        /// <summary>
        /// Size of one data record
        /// </summary>
        public abstract Int32 Size { get; }

        /// <summary>
        /// Called when reinitializing data pointers before buffer dimensioning (Initialize or Reinitialize)
        /// </summary>
        /// <param name="address">First record address</param>
        protected abstract void OnInit_Ptr(Int32 address);

        /// <summary>
        /// Called when reinitializing data pointers after buffer dimensioning (Initialize or Reinitialize)
        /// </summary>
        /// <returns>Size of data buffer</returns>
        protected abstract Int32 OnInit_Offsets();

        /// <summary>
        /// Called when querying this data object's check sum blocks
        /// </summary>
        protected abstract GalleMex.Helper.DataBlockInfo[] OnInit_Cs();

        // Default data records for this data object
        internal abstract void OnDefault(Int32 record);

        // Merge data records into this data object
        internal abstract void OnMerge(DataAccessor accessor, DataMergeType type);

        /// <summary>
        /// Parent flash container
        /// </summary>
        public DataAccessors Accessors { get { return _data; } }

        /// <summary>
        /// Initializes all data structures.
        /// </summary>
        /// <param name="data">The flash data container of which this data is a part of</param>
        public DataAccessor(DataAccessors data)
        {
            // Thrown as ArgumentException with a resource-style key, not as ArgumentNullException.
            if (data == null)
                throw new ArgumentException("DataAccessor_ArgumentNull");
            _data = data;
        }

        /// <summary>
        /// To string override
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Basic data
                sb.AppendFormat("Type={0}, ", GetType().Name);
                // Key reads the current record, so it is only formatted when a buffer exists and
                // the index is in range.
                bool bBuf = IsInitialized();
                bool bKey = CurrentRecord >= 0 && CurrentRecord < Anz;
                if (bBuf && bKey)
                    sb.AppendFormat("Key={0}, ", Key);

                // Flags
                char cInit = bBuf ? 'I' : '-';
                char cSorted = Sorted ? 'S' : '-';
                char cModified = Modified ? 'M' : '-';
                // CurrentModified throws when the buffer is not initialized, so it is only queried
                // when bBuf and bKey are both true.
                char cCurrent = bBuf && bKey ? CurrentModified ? 'C' : '-' : '-';
                sb.AppendFormat("Flags={0}{1}{2}{3}", cInit, cSorted, cModified, cCurrent);

            }
            catch (Exception)
            {
            }

            // Return result
            return sb.ToString();
        }

        /// <summary>
        /// Clears the data 
        /// </summary>
        public void Dispose() { Release(); }

        /// <summary>
        /// Parent data container
        /// </summary>
        protected DataAccessors Data { get { return _data; } }

        /// <summary>
        /// Data buffer
        /// </summary>
        public byte[] Buffer { get { return _buffer; } }

        /// <summary>
        /// Current data record
        /// </summary>
        public Int32 CurrentRecord { get { return _currentRecord; } set { _currentRecord = value; } }

        /// <summary>
        /// Offset of the current data record
        /// </summary>
        public Int32 CurrentOffset { get { return _currentRecord * Size; } }

        /// <summary>
        /// True if this data has been sorted.
        /// Note that the Sort() method automatically sets and resets property Sorted as necessary.
        /// However, if the data is re-initialized with a new size or anything else
        /// (e.g. structure editor !!), this flag <u>must</u> be reset manually!!
        /// </summary>
        public bool Sorted { get { return _sorted; } internal set { _sorted = value; } }

        /// <summary>
        /// Starts as true and Release sets it back to true, so the modified flags can only be
        /// cleared after a caller sets this to false.
        /// </summary>
        private bool _keepModified = true;
        /// <summary>
        /// If true, prevents that the Modified or CurrentModified flags get reset to false
        /// </summary>
        public bool KeepModified { get { return _keepModified; } set { _keepModified = value; } }

        /// <summary>
        /// True if one or more records in this data has been modified
        /// </summary>
        public bool Modified
        {
            get { return _modified; }
            internal set
            {
                // While KeepModified is true, a false assignment is ignored. This lets a setter
                // that reports "no change" leave an earlier modification in place.
                if (KeepModified)
                {
                    // Only set
                    if (value)
                        _modified = true;
                }
                else
                {
                    // Set or reset
                    _modified = value;
                }
            }
        }

        /// <summary>
        /// True if the current record in this data has been modified
        /// </summary>
        public bool CurrentModified
        {
            get
            {
                if (!IsInitialized())
                    throw new InvalidOperationException("DataAccessor.CurrentModified_NotInitialized");
                // Throws if CurrentRecord is outside 0..Anz-1, for example -1 right after Reset.
                return _modifiedFlags.Get(CurrentRecord);
            }
            internal set
            {
                if (!IsInitialized())
                    throw new InvalidOperationException("DataAccessor.CurrentModified_NotInitialized");

                // Every field setter assigns its changed/unchanged result here. Without the
                // set-only rule, writing an unchanged value would clear an earlier change.
                if (KeepModified)
                {
                    // Only set
                    if (value)
                    {
                        // Setting a record's flag always raises the accessor-wide Modified flag as
                        // well.
                        Modified = true;
                        _modifiedFlags.Set(CurrentRecord, true);
                    }
                }
                else
                {
                    // Set or reset
                    Modified = value;
                    _modifiedFlags.Set(CurrentRecord, value);
                }
            }
        }

        /// <summary>
        /// Checks if this data is initialized
        /// </summary>
        /// <returns>True, if data is initalized</returns>
        public bool IsInitialized() { return Buffer != null && Buffer.Length == Anz * Size; }

        /// <summary>
        /// Initializes and (re)allocates the data memory and resets the modified flags.
        /// If the initialization has had an effect on this and other accessors (e.g. the size
        /// of an accessor has changed and other accessors that follow this one need to be moved),
        /// then all modified flags for all accessors are invalidated.
        /// </summary>
        public void Initialize()
        {
            // Reinitialize managed offsets
            _currentRecord = 0;
            // Must run before the buffer is allocated because its result is the buffer length. In
            // MemWhF it returns Anz * Size.
            Int32 size = OnInit_Offsets();

            // Initialize memory
            _buffer = new Byte[size];
            _sorted = false;
            _modified = false;
            // Sized from Anz after OnInit_Offsets, so a changed record count gets a matching flag
            // array.
            _modifiedFlags = new BitArray(Anz);

            // Reset data settings
            _currentRecord = 0;
            while (_currentRecord < Anz)
            {
                // OnDefault writes through the field setters, which set modified flags. This is
                // why the flags are cleared again below.
                OnDefault(_currentRecord);
                _currentRecord++;
            }
            _currentRecord = 0;
            _sorted = false;
            _modified = false;
            // Defaults do not count as user modifications, so all flags are cleared after
            // defaulting.
            _modifiedFlags.SetAll(false);

            // Reinitialize pointers
            if (Org > 0)
            {
                // Byte offset, relative to Org, where the next accessor that shares this Org
                // should start. For example, a first accessor with 3 records of 20 bytes makes the
                // second one start at 60.
                int address = 0;
                for (int i = 0; i < Data.Count; i++)
                {
                    DataAccessor acc = Data[i];
                    // Only accessors sharing this flash origin are packed together. The order is
                    // the container's index order.
                    if (Org == acc.Org)
                    {
                        // Not all buffers are initialized yet so break prematurely!
                        if (!acc.IsInitialized())
                            return;

                        // Check pointer and reinitialize if necessary (adjusts all managed offsets)
                        int ptr = acc.Ptr - acc.Org;
                        // If the stored pointer does not match the packed position, it is moved.
                        // This handles an earlier accessor whose size changed.
                        if (address != ptr)
                        {
                            Log.Trace("* {0}, newPtr={1:X} oldPtr={2:X}", acc.GetType().Name, acc.Org + address, acc.Ptr);
                            acc.OnInit_Ptr(address);
                        }

                        // Add size into accessors start address
                        address += acc.Anz * acc.Size;
                    }
                }
            }
        }

        /// <summary>
        /// Reinitializes the data memory and all data records, if they have not been initialized.
        /// Useful when data have been read from the flash with variable size which needs to be re-read
        /// with the correct settings, since the values of certain offsets are not yet know or valid,
        /// before the data has been read.
        /// </summary>
        /// <returns>True, if changed</returns>
        public bool Reinitialize()
        {
            // New settings
            OnInit_Offsets();

            // Initialzie all data
            if (!IsInitialized())
            {
                // Initialize also resets the defaults and the modified flags, so reinitializing
                // discards the record contents.
                Initialize();
                return true;
            }

            // Old data
            return false;
        }

        /// <summary>
        /// Copies the buffer entirely
        /// </summary>
        /// <param name="buffer">Destination buffer</param>
        /// <param name="offset">Offset in destination buffer</param>
        /// <returns>Number of bytes copied</returns>
        public int Initialize(Byte[] buffer, Int32 offset)
        {
            // Data allocation sets the correct size
            Initialize();
            // Length comes from the freshly allocated buffer, so the source must hold at least
            // this many bytes from offset on, or ConstrainedCopy throws.
            Int32 size = Buffer.Length;

            // Copies the entire buffer
            Array.ConstrainedCopy(buffer, offset, Buffer, 0, size);
            return size;
        }

        /// <summary>
        /// Copies the buffer entirely
        /// </summary>
        /// <param name="accessor">Source accessor to copy all records from</param>
        public void Initialize(DataAccessor accessor)
        {
            // Type, origin, pointer, count and size must all match so the raw buffer copy lines up
            // record by record.
            if (GetType() != accessor.GetType())
                throw new ArgumentException("DataAccessor.Initialize_ArgumentType");
            if (Org != accessor.Org)
                throw new InvalidOperationException("DataAccessor.Initialize_Org");
            if (Ptr != accessor.Ptr)
                throw new InvalidOperationException("DataAccessor.Initialize_Ptr");
            if (Anz != accessor.Anz)
                throw new InvalidOperationException("DataAccessor.Initialize_Anz");
            if (Size != accessor.Size)
                throw new InvalidOperationException("DataAccessor.Initialize_Size");

            // Initialize all records
            if (accessor.IsInitialized())
            {
                // Copies the entire buffer
                Initialize(accessor.Buffer, 0);
                // Restored after Initialize(buffer, 0), which cleared the sorted and modified
                // state.
                _sorted = accessor._sorted;
                _modified = accessor._modified;
                for (int i = 0; i < _modifiedFlags.Length; i++)
                    _modifiedFlags.Set(i, accessor._modifiedFlags.Get(i));
            }
            else
            {
                // An uninitialized source makes this accessor uninitialized too, instead of
                // leaving stale data.
                Release();
            }
        }

        /// <summary>
        /// Inserts a new empty record for a key, must not already exist
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>True if key added or already exists, false on error</returns>
        public bool Insert(UInt64 key)
        {
            // Sanity check
            if (IsInitialized())
            {
                // Check if key already exists - can do nothing else
                if (Find(0, key) != -1)
                    return true;

                // Check if free space
                int index = Find(0, 0x0000);
                // A free slot is the first record whose Key equals 0. With the default Key of
                // index + 1 no record is ever 0, so the insert fails there.
                if (index != -1)
                {
                    // Jumps back to this record
                    CurrentRecord = index;

                    // Clears the record
                    Array.Clear(_buffer, CurrentOffset, Size);

                    // Sets the key
                    Key = key;

                    // Sets the default data
                    OnDefault(index);

                    // Success
                    return true;
                }
            }

            // Failed
            return false;
        }

        /// <summary>
        /// Deletes a key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="initDefault">If true, after clearing the record, initializes default data</param>
        /// <returns>True if key deleted, false if it does not exist.</returns>
        public bool Delete(UInt64 key, bool initDefault)
        {
            // Sanity check
            if (IsInitialized())
            {
                // Find key
                int index = Find(0, key);
                // Only the first matching record is cleared. The key is not reset, so a later Find
                // depends on the Key override.
                if (index != -1)
                {
                    // Jumps back to this record
                    CurrentRecord = index;

                    // Clears the record
                    Array.Clear(_buffer, CurrentOffset, Size);

                    // Restores the default
                    if (initDefault)
                        OnDefault(index);

                    // Success
                    return true;
                }
            }

            // Failed
            return false;
        }

        /// <summary>
        /// Clears allocated memory, so no more data access is possible.
        /// </summary>
        internal void Release()
        {
            // Also sets KeepModified back to true, so a later reset of the modified flags needs it
            // set to false again.
            _currentRecord = 0;
            _buffer = null;
            _sorted = false;
            _keepModified = true;
            _modified = false;
            _modifiedFlags = null;
        }

        /// <summary>
        /// Copies a whole record from an outside buffer into the current record. It does nothing
        /// when this accessor is not initialized.
        /// </summary>
        internal void CopyCurrent(Byte[] buffer, Int32 offset)
        {
            if (IsInitialized())
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset, buffer, offset, Size);
        }

        /// <summary>
        /// Both accessors copy at their own current record. A size mismatch is only checked when
        /// both are initialized.
        /// </summary>
        internal void CopyCurrent(DataAccessor accessor)
        {
            if (GetType() != accessor.GetType())
                throw new ArgumentException("DataAccessor.CopyCurrent_AccessorType");
            // If either side is uninitialized, the copy is skipped without an error.
            if (IsInitialized() && accessor.IsInitialized())
            {
                if (Size != accessor.Size)
                    throw new InvalidOperationException("DataAccessor.CopyCurrent_AccessorSize");
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset, accessor.Buffer, accessor.CurrentOffset, Size);
            }
        }

        // Search for the key and return the index, or -1 if not found
        /// <summary>
        /// Find key in data and returns index, or -1 if not found
        /// </summary>
        /// <param name="start">First index to start at</param>
        /// <param name="key">Key to find</param>
        /// <returns>Record index of key</returns>
        public Int32 Find(Int32 start, UInt64 key)
        {
            // Starts one before start because MoveNext increments before it tests. Find always
            // moves CurrentRecord: on a miss it ends at 0.
            CurrentRecord = start - 1;

            // Find key from start index (inclusive)
            while (MoveNext())
            {
                // Returns the first match at or after start. Later duplicates are never found from
                // 0.
                if (Key == key)
                    return CurrentRecord;
            }

            // Return not found
            return -1;
        }

        /// <summary>
        /// Sort this data by its keys
        /// </summary>
        public void Sort(bool zeroKeysAtTheEnd)
        {
            // Keys are sorted by Array.Sort, which is not stable, so records with equal keys may
            // swap order.
            Int32 size = Size;
            Int32 anz = Anz;

            // Change keys with zero to 2^64-1
            Array keys = Array.CreateInstance(typeof(UInt64), anz);
            // Each value holds Size record bytes plus one trailing byte for the modified flag, so
            // the flags move with their records.
            Array values = Array.CreateInstance(typeof(Byte[]), anz);
            // Reset puts the cursor at -1 so the first MoveNext visits record 0.
            Reset();
            while (MoveNext())
            {
                // This record index
                Int32 index = CurrentRecord;

                // Key
                keys.SetValue(zeroKeysAtTheEnd && Key == 0 ? UInt64.MaxValue : Key, index);

                // Copy record data + modified flag
                byte[] buf = new Byte[size + 1];
                Array.ConstrainedCopy(Buffer, CurrentOffset, buf, 0, size);
                // The extra byte holds the modified flag, 1 or 0, so the flag moves with its
                // record.
                buf[size] = (byte)(_modifiedFlags.Get(index) ? 1 : 0);
                values.SetValue(buf, index);
            }

            // Sort keys and values
            Array.Sort(keys, values);

            // Set values back in list
            Reset();
            while (MoveNext())
            {
                // Key data
                int index = CurrentRecord;
                byte[] buf = (Byte[])values.GetValue(index);
                Array.ConstrainedCopy(buf, 0, Buffer, CurrentOffset, size);
                // Writes the flags back in their sorted order. Sorted itself is not set here.
                _modifiedFlags.Set(index, buf[size] == 0 ? false : true);
            }
        }

        /// <summary>
        /// Gets the check sum blocks
        /// </summary>
        internal DataBlockInfo[] InfosCs { get { return OnInit_Cs(); } }

        /// <summary>
        /// Returns 0 when every block is valid, or the 1-based number of the first failing block.
        /// Only the current record is checked.
        /// </summary>
        internal int ValidateCs(GalleMex.Helper.DataBlockInfo[] infos)
        {
            // Need memory for this
            if (!IsInitialized())
                throw new InvalidOperationException("DataAccessor.ValidateCs_" + GetType().Name);

            // Check came sums (first key  is empty!)
            if (Anz * Size > 0 && Key != 0)
            {
                // Skipped when the record has a zero key, or when the buffer is empty.
                for (int i = 0; i < infos.Length; i++)
                {
                    // Get check sum block
                    GalleMex.Helper.DataBlockInfo info = infos[i];

                    // Do not calculate null blocks
                    if (info.IsNull)
                        continue;

                    // Check the check sum for this block
                    if (!GalleMex.Helper.DataConverter.ValidateCs16(Buffer, CurrentOffset + info.Offset, info.Count, true))
                        return i + 1;
                }
            }

            // OK
            return 0;
        }

        /// <summary>
        /// Validate check sums
        /// </summary>
        /// <returns>0=OK or 1,2,3,.. = Block number (error!)</returns>
        public int ValidateCs() { return ValidateCs(InfosCs); }

        /// <summary>
        /// Updates the checksums of the current record only. Records with a zero key are left
        /// unchanged.
        /// </summary>
        internal void UpdateCs(DataBlockInfo[] infos)
        {
            // Need memory for this
            if (!IsInitialized())
                throw new InvalidOperationException("DataAccessor.UpdateCs_" + GetType().Name);

            // Update came sums (first key  is empty!)
            if (Anz * Size > 0 && Key != 0)
            {
                // Null blocks are skipped, the same way ValidateCs skips them, so the two stay
                // consistent.
                for (int i = 0; i < infos.Length; i++)
                {
                    // Get check sum block
                    GalleMex.Helper.DataBlockInfo info = infos[i];

                    // Do not calculate null blocks
                    if (info.IsNull)
                        continue;

                    // Update the check sum for this block
                    GalleMex.Helper.DataConverter.UpdateCs16(Buffer, CurrentOffset + info.Offset, info.Count, true);
                }
            }
        }

        /// <summary>
        /// Update check sums
        /// </summary>
        public void UpdateCs() { UpdateCs(InfosCs); }



        #region Default IEnumerator impl.
        /// <summary>
        /// By default the key is the record index plus one. For example, record 0 has key 1.
        /// Setting the key moves the cursor to key - 1 and writes nothing to the buffer.
        /// </summary>
        public virtual UInt64 Key
        {
            get { return (UInt64)CurrentRecord + 1; }
            set { CurrentRecord = (Int32)value - 1; }
        }

        /// <summary>
        /// Returns this same object as the enumerator, so nested or parallel enumerations share a
        /// single cursor.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }

        /// <summary>
        /// The current element is this accessor, positioned at CurrentRecord, not a copy of the
        /// record.
        /// </summary>
        public object Current { get { return this; } }

        public bool MoveNext()
        {
            if (IsInitialized())
            {
                // When the end is reached, or the buffer is uninitialized, the cursor wraps to 0
                // instead of staying past the end.
                if (++_currentRecord < Anz)
                    return true;
            }
            _currentRecord = 0;
            return false;
        }

        /// <summary>
        /// Sets the cursor to -1, so the field accessors must not be used until MoveNext has been
        /// called.
        /// </summary>
        public void Reset() { _currentRecord = -1; }
        #endregion

        #region Default IComparer<..> impl. 
        /// <summary>
        /// Compares the keys at each accessor's current record.
        /// </summary>
        public int CompareTo(DataAccessor other)
        {
            UInt64 otherKey = other.Key;
            UInt64 thisKey = Key;
            if (thisKey == otherKey)
                return 0;
            if (thisKey < otherKey)
                return -1;
            return 1;
        }

        public int Compare(DataAccessor x, DataAccessor y) { return x.CompareTo(y); }
        #endregion




        protected T GetOffset<T>() where T : GalleMex.Offset.OffsetBase { return _data.OffsetManager.GetOffsetItem<T>(); }
        protected int GetOffsetSize<T>() where T : GalleMex.Offset.OffsetBase { return (int)_data.OffsetManager.GetOffsetSize<T>(); }

    }
}
