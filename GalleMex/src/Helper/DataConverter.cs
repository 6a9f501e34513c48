using System;

namespace GalleMex.Helper
{
	/// <summary>
	/// Converts the register's field formats: scaled decimals, packed BCD numbers, dates and
	/// times, table numbers, and the 16-bit check sums behind data blocks. The flag littleEndian
	/// (swap) has the meaning of BufferConverter's swap: true for the register's byte order.
	/// Every Set method returns true when the bytes changed.
	/// </summary>
	public static class DataConverter
	{
		#region Decimal
		/// <summary>Int32 with nks decimal places, e.g. 1234 with nks 2 gives 12.34.</summary>
		public static decimal GetInt32Decimal(byte[] buffer, int offset, int nks, bool littleEndian)
		{
			return Scale(BufferConverter.GetInt32(buffer, offset, littleEndian), nks);
		}

		public static bool SetInt32Decimal(byte[] buffer, int offset, decimal value, int nks, bool littleEndian)
		{
			return BufferConverter.SetInt32(buffer, offset, (int)Unscale(value, nks), littleEndian);
		}

		public static decimal GetInt16Decimal(byte[] buffer, int offset, int nks, bool littleEndian)
		{
			return Scale(BufferConverter.GetInt16(buffer, offset, littleEndian), nks);
		}

		public static bool SetInt16Decimal(byte[] buffer, int offset, decimal value, int nks, bool littleEndian)
		{
			return BufferConverter.SetInt16(buffer, offset, (short)Unscale(value, nks), littleEndian);
		}

		static decimal Scale(long value, int nks)
		{
			return value / Pow10(nks);
		}

		static decimal Unscale(decimal value, int nks)
		{
			return Math.Round(value * Pow10(nks), MidpointRounding.AwayFromZero);
		}

		static decimal Pow10(int nks)
		{
			decimal p = 1m;
			for (int i = 0; i < nks; i++)
				p *= 10m;
			return p;
		}
		#endregion

		#region BCD
		/// <summary>Packed BCD (one decimal digit per nibble) to its value, e.g. 0x1234 gives 1234.</summary>
		public static uint BcdToHex32(uint bcd)
		{
			uint value = 0;
			for (int shift = 28; shift >= 0; shift -= 4)
				value = value * 10 + ((bcd >> shift) & 0x0f);
			return value;
		}

		/// <summary>A value below 100000000 as packed BCD, e.g. 1234 gives 0x1234.</summary>
		public static uint HexToBcd32(uint value)
		{
			uint bcd = 0;
			for (int shift = 0; shift < 32; shift += 4, value /= 10)
				bcd |= (value % 10) << shift;
			return bcd;
		}

		public static uint GetBcdHex32(byte[] buffer, int offset, bool littleEndian)
		{
			return BcdToHex32(BufferConverter.GetUInt32(buffer, offset, littleEndian));
		}

		public static bool SetBcdHex32(byte[] buffer, int offset, uint value, bool littleEndian)
		{
			return BufferConverter.SetUInt32(buffer, offset, HexToBcd32(value), littleEndian);
		}

		/// <summary>Four BCD digits in two bytes, e.g. 0x0815 gives 815.</summary>
		public static ushort GetBcdHexBcd16(byte[] buffer, int offset, bool littleEndian)
		{
			return (ushort)BcdToHex32(BufferConverter.GetUInt16(buffer, offset, littleEndian));
		}

		public static bool SetBcdHexBcd16(byte[] buffer, int offset, ushort value, bool littleEndian)
		{
			return BufferConverter.SetUInt16(buffer, offset, (ushort)HexToBcd32(value), littleEndian);
		}
		#endregion

		#region Date and time
		// A ZEIT record is six bytes: hour, minute, day, month, year since 2000, second
		// (Offset_ZEIT). An all-zero or impossible date reads as DateTime.MinValue.
		const int YearBase = 2000;

		public static DateTime GetDateTime(byte[] buffer, int offset)
		{
			return Make(YearBase + buffer[offset + 4], buffer[offset + 3], buffer[offset + 2], buffer[offset], buffer[offset + 1], buffer[offset + 5]);
		}

		public static bool SetDateTime(byte[] buffer, int offset, DateTime value)
		{
			if (value == DateTime.MinValue)
				return Write(buffer, offset, 0, 0, 0, 0, 0, 0);
			return Write(buffer, offset, (byte)value.Hour, (byte)value.Minute, (byte)value.Day, (byte)value.Month, (byte)(value.Year - YearBase), (byte)value.Second);
		}

		/// <summary>Two bytes hour and minute; the date part is DateTime.MinValue's.</summary>
		public static DateTime GetTime(byte[] buffer, int offset)
		{
			return Make(1, 1, 1, buffer[offset], buffer[offset + 1], 0);
		}

		public static bool SetTime(byte[] buffer, int offset, DateTime value)
		{
			return Write(buffer, offset, (byte)value.Hour, (byte)value.Minute);
		}

		/// <summary>Two bytes day and month; the year is the base year 2000.</summary>
		public static DateTime GetDate(byte[] buffer, int offset)
		{
			return Make(YearBase, buffer[offset + 1], buffer[offset], 0, 0, 0);
		}

		public static bool SetDate(byte[] buffer, int offset, DateTime value)
		{
			if (value == DateTime.MinValue)
				return Write(buffer, offset, 0, 0);
			return Write(buffer, offset, (byte)value.Day, (byte)value.Month);
		}

		static DateTime Make(int year, int month, int day, int hour, int minute, int second)
		{
			if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) || hour > 23 || minute > 59 || second > 59)
				return DateTime.MinValue;
			return new DateTime(year, month, day, hour, minute, second);
		}

		static bool Write(byte[] buffer, int offset, params byte[] bytes)
		{
			return BufferConverter.Copy(buffer, offset, bytes, 0, bytes.Length);
		}
		#endregion

		#region Table number
		// Four bytes. Without seats (platz false) they hold the table number as Int32, -1 for no
		// table. With seats the high word is the table and the low word the seat, 0xFFFF for no
		// table.
		public static int GetTischNr(byte[] buffer, int offset, bool platz)
		{
			if (!platz)
				return BufferConverter.GetInt32(buffer, offset, true);
			ushort tisch = BufferConverter.GetUInt16(buffer, offset, true);
			return tisch == 0xffff ? -1 : tisch;
		}

		public static bool SetTischNr(byte[] buffer, int offset, int value, bool platz)
		{
			if (!platz)
				return BufferConverter.SetInt32(buffer, offset, value, true);
			return BufferConverter.SetUInt16(buffer, offset, value < 0 ? (ushort)0xffff : (ushort)value, true);
		}

		public static short GetTischPlatzNr(byte[] buffer, int offset, bool platz)
		{
			return platz ? BufferConverter.GetInt16(buffer, offset + 2, true) : (short)0;
		}

		public static bool SetTischPlatzNr(byte[] buffer, int offset, short value, bool platz)
		{
			return platz && BufferConverter.SetInt16(buffer, offset + 2, value, true);
		}
		#endregion

		#region Check sum
		/// <summary>
		/// Adds the bytes [offset, offset + count) to the 16-bit sum cs (modulo 65536). A byte sum
		/// does not depend on the byte order, so littleEndian only matters where the sum is stored.
		/// </summary>
		public static void CalculateCs16(ref ushort cs, byte[] buffer, int offset, int count, bool littleEndian)
		{
			int sum = cs;
			for (int i = offset; i < offset + count; i++)
				sum += buffer[i];
			cs = (ushort)sum;
		}

		/// <summary>True when the UInt16 stored right after the block equals the block's sum.</summary>
		public static bool ValidateCs16(byte[] buffer, int offset, int count, bool littleEndian)
		{
			ushort cs = 0;
			CalculateCs16(ref cs, buffer, offset, count, littleEndian);
			return BufferConverter.GetUInt16(buffer, offset + count, littleEndian) == cs;
		}

		/// <summary>Stores the block's sum right after the block.</summary>
		public static bool UpdateCs16(byte[] buffer, int offset, int count, bool littleEndian)
		{
			ushort cs = 0;
			CalculateCs16(ref cs, buffer, offset, count, littleEndian);
			return BufferConverter.SetUInt16(buffer, offset + count, cs, littleEndian);
		}
		#endregion
	}
}
