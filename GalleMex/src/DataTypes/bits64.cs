/*
 * Wraps a 64-bit value as a set of individually addressable bits, indexed either by position 0–63
 * or by a raw mask. The type parameter E appears only as a constraint, so it tells bits64 types
 * apart without changing their storage or behavior.
 */
using System;
using GalleMex.Offset;

namespace GalleMex.DataTypes
{
    public struct bits64<E> : IFormattable 
        where E : BitOffset<ulong>
    {
        ulong _data;

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="GalleMex.DataTypes.bits64`1"/> struct.
        /// </summary>
        /// <param name="value">Value.</param>
        public bits64(ulong value)
        {
            _data = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalleMex.DataTypes.bits64`1"/> struct.
        /// </summary>
        /// <param name="value">Value.</param>
        public bits64(bits64<E> value)
        {
            _data = value.Data;
        }

        #endregion

        #region public methods

        public int Count { get { return 8 * 8; } }

        public ulong Data
        {
            get { return _data; }
            set { _data = value; }
        }

        #endregion

        #region overrides

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _data.ToString(format, formatProvider);
        }

        public override int GetHashCode()
        {
            // The cast keeps only the low 32 bits in the default unchecked context, so values that
            // differ only in the high half share a hash.
            return (int)_data;
        }

        public override bool Equals(object value)
        {
            // bits64 values with different E are distinct types, so they never compare equal, even
            // with the same Data.
            if (!(value is bits64<E>))
                return false;

            var v = (bits64<E>)value;
            return _data == v._data;
        }

        #endregion

        #region static operators

        public static implicit operator ulong(bits64<E> value)
        {
            return value._data;
        }

        public static bool operator == (bits64<E> a, bits64<E> b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(bits64<E> a, bits64<E> b)
        {
            return !(a == b);
        }
        #endregion

        /// <summary>
        /// Maps a position to a single-bit mask, e.g. index 5 gives 1ul &lt;&lt; 5 = 32; positions
        /// outside 0–63 throw IndexOutOfRangeException.
        /// </summary>
        private ulong GetBitMask(int index)
        {
            if (index < 0 || index > this.Count - 1)
                throw new IndexOutOfRangeException("bits64<E>.GetBitMask");

            return 1ul << index;
        }

        private bool GetBit(ulong mask)
        {
            return (_data & mask) != 0;
        }

        private void SetBit(ulong mask, bool value)
        {
            if (value)
                _data |= mask;
            else
                _data &= ~mask;
        }

        public bool this[int index]
        {
            get
            {
                var mask = GetBitMask(index);
                return GetBit(mask);
            }

            set
            {
                var mask = GetBitMask(index);
                SetBit(mask, value);
            }
        }

        /// <summary>
        /// The mask is widened from uint, so only bits 0–31 are reachable here. A mask with several
        /// bits reads true if any of them is set, and the setter sets or clears all of them. Mask 0
        /// reads false and changes nothing.
        /// </summary>
        public bool this[uint mask]
        {
            get
            {
                var p = (ulong)mask;
                return GetBit(p);
            }

            set
            {
                var p = (ulong)mask;
                SetBit(p, value);
            }
        }
    }
}
