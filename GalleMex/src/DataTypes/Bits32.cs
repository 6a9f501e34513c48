/*
 * Wraps one uint as a 32-bit set of flags and fields. The int indexer reaches one bit by position
 * through a mask built by GetBitMask. The uint indexer and GetInt and SetInt take a raw mask
 * instead. The type parameter E appears in the code only as the argument type of one SetBit
 * overload.
 */
using System;
using GalleMex.Offset;

namespace GalleMex.DataTypes
{
    public struct bits32<E> : IFormattable
        where E : BitOffset<uint>
    {
        private uint _data;

        public bits32(uint value)
        {
            _data = value;
        }

        public bits32(bits32<E> value)
        {
            _data = value.Data;
        }

        /// <summary>
        /// Fixed width, used by GetBitMask as the upper bound for a valid position.
        /// </summary>
        public int Count
        {
            get
            {
                return 32;
            }
        }

        public uint Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _data.ToString(format, formatProvider);
        }

        /// <summary>
        /// Reuses the raw bits as the hash. Values of 0x80000000 and above wrap to negative ints in
        /// the default unchecked context, and equal values still hash equal.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_data;
        }

        public override bool Equals(object value)
        {
            // Null or any other boxed type compares as not equal.
            if (!(value is bits32<E>))
            {
                return false;
            }
            bits32<E> val = (bits32<E>)value;
            return _data == val._data;
        }

        public static implicit operator uint(bits32<E> value)
        {
            return value._data;
        }

        public static bool operator ==(bits32<E> a, bits32<E> b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(bits32<E> a, bits32<E> b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Index 0 is the lowest bit: index 3 gives 0x8, and index 31 gives 0x80000000 through the
        /// int-to-uint cast. Any index outside 0..31 throws before the shift.
        /// </summary>
        private uint GetBitMask(int index)
        {
            if ((index < 0) || (index > (Count - 1)))
            {
                throw new IndexOutOfRangeException("bits32<E>.GetBitMask");
            }
            return (uint)(1 << index);
        }

        private bool GetBit(uint mask)
        {
            return ((_data & mask) != 0);
        }

        private void SetBit(uint mask, bool value)
        {
            if (value == true)
            {
                _data |= mask;
            }
            else
            {
                _data &= ~mask;
            }
        }

        /// <summary>
        /// Turns the E value into its uint mask with Convert.ToUInt32, then sets or clears every
        /// bit in that mask.
        /// </summary>
        public void SetBit(E mask, bool value)
        {
            uint mask2 = Convert.ToUInt32(mask);
            SetBit(mask2, value);
        }

        public bool this[int index]
        {
            get
            {
                uint mask = GetBitMask(index);
                return GetBit(mask);
            }
            set
            {
                uint mask = GetBitMask(index);
                SetBit(mask, value);
            }
        }

        public bool this[uint mask]
        {
            get
            {
                uint mask2 = Convert.ToUInt32(mask);
                return GetBit(mask2);
            }
            set
            {
                uint mask2 = Convert.ToUInt32(mask);
                SetBit(mask2, value);
            }
        }

        /// <summary>
        /// Masks the field out, then shifts mask and value right together until the mask's lowest
        /// bit is 1. With mask 0x0F0 and data 0x3A5, the masked 0x0A0 shifts four places to 10.
        /// </summary>
        public int GetInt(uint mask)
        {
            uint value = _data & mask;
            while ((mask & 1) == 0)
            {
                mask >>= 1;
                value >>= 1;
            }
            return (int)value;
        }

        /// <summary>
        /// Clears the field, shifts value left by the number of trailing zero bits in mask, and ORs
        /// it in. Mask 0x0F0 with value 5 puts 0x50 into bits 4 to 7.
        /// </summary>
        public void SetInt(uint mask, int value)
        {
            _data &= ~mask;
            while ((mask & 1) == 0)
            {
                mask >>= 1;
                value <<= 1;
            }
            _data |= (uint)value;
        }
    }
}
