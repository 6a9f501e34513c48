/*
 * Wraps a 16-bit word as a value type. Single bits can be read by index or by mask, and multi-bit
 * fields can be read and written as integers through a mask. The type parameter E only ties the
 * word to an offset class and adds no state. Because the type is a struct, a copy taken from a
 * property must be assigned back for changes to take effect.
 */
using System;


using GalleMex;
using GalleMex.Offset;

namespace GalleMex.DataTypes
{
	public struct bits16<E> : IFormattable
		where E : BitOffset<ushort>
	{
		private ushort _data;

		public bits16(ushort value)
		{
			_data = value;
		}

		public bits16(bits16<E> value)
		{
			_data = value.Data;
		}

		public int Count
		{
			get
			{
				return 16;
			}
		}

		public ushort Data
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

		#region IFormattable
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return _data.ToString(format, formatProvider);
		}
		#endregion

		#region Overrides
		public override int GetHashCode()
		{
			return _data;
		}

		/// <summary>
		/// A value that is not a bits16 of the same E, or null, compares as not equal.
		/// </summary>
		public override bool Equals(object value)
		{
			if (!(value is bits16<E>))
			{
				return false;
			}
			bits16<E> b = (bits16<E>)value;
			return _data == b._data;
		}
		#endregion

		#region Operators
		public static implicit operator ushort(bits16<E> value)
		{
			return value._data;
		}

		public static bool operator ==(bits16<E> a, bits16<E> b)
		{
			return a.Equals(b);
		}

		public static bool operator !=(bits16<E> a, bits16<E> b)
		{
			return !(a == b);
		}
		#endregion

		#region Getter/Setter
		/// <summary>
		/// Valid indexes run from 0 to 15, and any other index throws IndexOutOfRangeException;
		/// index 3, for example, gives mask 0x0008.
		/// </summary>
		private ushort GetBitMask(int index)
		{
			if (index < 0 || index > Count - 1)
				throw new IndexOutOfRangeException("Bits16<E>.GetBitMask");

			return (ushort)(1 << index);
		}

		private bool GetBit(ushort mask)
		{
			return (_data & mask) != 0;
		}

		private void SetBit(ushort mask, bool value)
		{
			if (value)
				_data |= mask;
			else
				_data &= (ushort)~mask;
		}

		public bool this[int index]
		{
			get
			{
				ushort mask = GetBitMask(index);
				return GetBit(mask);
			}
			set
			{
				ushort mask = GetBitMask(index);
				SetBit(mask, value);
			}
		}

		/// <summary>
		/// Convert.ToUInt16 throws OverflowException for masks above 0xFFFF.
		/// </summary>
		public bool this[uint mask]
		{
			get
			{
				return GetBit(Convert.ToUInt16(mask));
			}
			set
			{
				SetBit(Convert.ToUInt16(mask), value);
			}
		}

		/// <summary>
		/// Masks the word, then shifts right until the lowest mask bit reaches bit 0: data 0x0A30
		/// with mask 0x00F0 gives 0x0030 &gt;&gt; 4 = 3. The mask must be non-zero, since the loop
		/// ends only at a set bit.
		/// </summary>
		public int GetInt(ushort mask)
		{
			int value = _data & mask;

			while ((mask & 1) == 0)
			{
				mask = (ushort)(mask >> 1);
				value = value >> 1;
			}

			return value;
		}

		public int GetInt(uint mask)
		{
			return GetInt(Convert.ToUInt16(mask));
		}

		/// <summary>
		/// Clears the masked bits, shifts value left to the field's position and ORs it in, so mask
		/// 0x00F0 with value 5 sets bits 4 to 7 to 0101. The value must fit in the field, because
		/// any bits shifted past the mask are ORed in as well.
		/// </summary>
		public void SetInt(ushort mask, int value)
		{
			_data &= (ushort)~mask;

			while ((mask & 1) == 0)
			{
				mask = (ushort)(mask >> 1);
				value = value << 1;
			}

			_data |= (ushort)value;
		}

		public void SetInt(uint mask, int value)
		{
			SetInt(Convert.ToUInt16(mask), value);
		}
		#endregion
	}
}
