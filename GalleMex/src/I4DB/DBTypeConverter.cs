/*
 * Translates between the database column types and .NET values that are stored in raw byte
 * buffers. GetType and GetSize describe a column type, and GetValue and SetValue read or write it.
 * When count is greater than one, a column holds an array of elements placed one after another.
 * Element i then sits at offset + GetSize(columnType, i). All byte-order handling and code-page
 * text conversion are passed on to BufferConverter, using the Swapping and CodePage settings of
 * the given DBEncoding.
 */
using GalleMex.Helper;
using System;
using System.Text;

namespace GalleMex.I4DB
{
	/// <summary>
	/// Konvertiert zwischen I4DB Datentypen und .NET Framework Datantypen.
	/// </summary>
	public static class DBTypeConverter
	{
		/// <summary>
		/// Gibt den .NET Framework Datantyp des angegebenen DB ColumnTypes zurück.
		/// </summary>
		public static Type GetType(DBColumnType columnType)
		{
			// Maps a column type to the .NET type that GetValue returns for a single element. Any
			// enum value not listed here throws an ArgumentException.
			switch (columnType)
			{
				case DBColumnType.Byte:
					return typeof(Byte);
				case DBColumnType.Int16:
					return typeof(Int16);
				case DBColumnType.UInt16:
					return typeof(UInt16);
				case DBColumnType.Int32:
					return typeof(Int32);
				case DBColumnType.UInt32:
					return typeof(UInt32);
				case DBColumnType.Int64:
					return typeof(Int64);
				case DBColumnType.UInt64:
					return typeof(UInt64);
				// A Char column is read as one whole string, not as single characters, so its .NET
				// type is String.
				case DBColumnType.Char:
					return typeof(String);
				case DBColumnType.DateTime:
					return typeof(DateTime);
				default:
					throw new ArgumentException("The 'columnType' value is not valid.");
			}
		}

		/// <summary>
		/// Gibt die Größe des angegebenen DB ColumnTypes zurück.
		/// </summary>
		public static int GetSize(DBColumnType columnType)
		{
			// Returns the size of one element in bytes, not the size of the whole column. GetValue
			// and SetValue use it as the step between array elements.
			switch (columnType)
			{
				case DBColumnType.Byte:
					return 1;
				case DBColumnType.Int16:
					return 2;
				case DBColumnType.UInt16:
					return 2;
				case DBColumnType.Int32:
					return 4;
				case DBColumnType.UInt32:
					return 4;
				case DBColumnType.Int64:
					return 8;
				case DBColumnType.UInt64:
					return 8;
				// One byte per character, so a Char column of count n takes n bytes in the buffer.
				case DBColumnType.Char:
					return 1;
				// Eight bytes, because a DateTime is stored as the Int64 produced by ToBinary.
				case DBColumnType.DateTime:
					return 8;
				default:
					throw new ArgumentException("The 'columnType' value is not valid.");
			}
		}

		/// <summary>
		/// Gibt die Größe eines Arrays mit der angegebenen Länge des angegebenen DB ColumnTypes zurück.
		/// </summary>
		public static int GetSize(DBColumnType columnType, int count)
		{
			// Example: Int32 with count 5 gives 4 * 5 = 20 bytes. The loops below call this with
			// the element index i to get that element's byte offset, so i = 3 gives 12.
			return GetSize(columnType) * count;
		}

		/// <summary>
		/// Gibt den Wert im angegebenen Buffer mit der angegebenen Länge des angegebenen DB ColumnTypes zurück.
		/// </summary>
		public static object GetValue(DBColumnType columnType, DBEncoding dbEncoding, byte[] buffer, int offset, int count)
		{
			// Returns a boxed scalar when count is 1 or less, including 0 or a negative count.
			// Only a count above 1 returns an array of that length. Char is the one case where
			// count is a byte length rather than an element count.
			switch (columnType)
			{
				case DBColumnType.Byte:
					if (count > 1)
					{
						// A byte array column returns a separate array of count bytes taken from
						// the buffer.
						return BufferConverter.Clone(buffer, offset, count);
					}
					else
					{
						return BufferConverter.GetByte(buffer, offset);
					}
				case DBColumnType.Int16:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(Int16), count);

						for (int i = 0; i < array.Length; i++)
						{
							// Offset of element i within the column. For Int16 this is 2 * i, so
							// element 2 starts at offset + 4.
							int pos = GetSize(columnType, i);
							// Swapping is passed on so that BufferConverter can reverse the byte
							// order of each element when the encoding needs it.
							array.SetValue(BufferConverter.GetInt16(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetInt16(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.UInt16:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(UInt16), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							array.SetValue(BufferConverter.GetUInt16(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetUInt16(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.Int32:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(Int32), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							array.SetValue(BufferConverter.GetInt32(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetInt32(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.UInt32:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(UInt32), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							array.SetValue(BufferConverter.GetUInt32(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetUInt32(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.Int64:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(Int64), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							array.SetValue(BufferConverter.GetInt64(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetInt64(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.UInt64:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(UInt64), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							array.SetValue(BufferConverter.GetUInt64(buffer, offset + pos, dbEncoding.Swapping), i);
						}

						return array;
					}
					else
					{
						return BufferConverter.GetUInt64(buffer, offset, dbEncoding.Swapping);
					}
				case DBColumnType.Char:
					// Reads count bytes and decodes them with the encoding's code page.
					return BufferConverter.GetString(buffer, offset, count, dbEncoding.CodePage);
				case DBColumnType.DateTime:
					if (count > 1)
					{
						Array array = Array.CreateInstance(typeof(DateTime), count);

						for (int i = 0; i < array.Length; i++)
						{
							int pos = GetSize(columnType, i);
							// Each element is read as an Int64 and turned back with
							// DateTime.FromBinary, which reverses the ToBinary used in SetValue.
							array.SetValue(DateTime.FromBinary(BufferConverter.GetInt64(buffer, offset + pos, dbEncoding.Swapping)), i);
						}

						return array;
					}
					else
					{
						return DateTime.FromBinary(BufferConverter.GetInt64(buffer, offset, dbEncoding.Swapping));
					}
				default:
					throw new ArgumentException("The 'columnType' value is not valid.");
			}
		}

		/// <summary>
		/// Setzt den Wert im angegebenen Buffer mit der angegebenen Länge des angegebenen DB ColumnTypes.
		/// Gibt true zurück wenn sich der Wert im Buffer geändert hat, ansonsten false.
		/// </summary>
		public static bool SetValue(DBColumnType columnType, DBEncoding dbEncoding, byte[] buffer, int offset, int count, object value)
		{
			// Writes value into the buffer with the same layout GetValue reads. The result is true
			// if at least one written element changed the buffer. value must box exactly the .NET
			// type that GetType reports. For arrays it must be an array of that type, because C#
			// unboxing casts such as (Int16)value throw an InvalidCastException for any other
			// boxed type.
			switch (columnType)
			{
				case DBColumnType.Byte:
					if (count > 1)
					{
						// For count above 1 the value must be a byte[]. count bytes are copied
						// from its start into the buffer at offset.
						return BufferConverter.Copy(buffer, offset, (byte[])value, 0, count);
					}
					else
					{
						return BufferConverter.SetByte(buffer, offset, (byte)value);
					}
				case DBColumnType.Int16:
					if (count > 1)
					{
						// Collects the change results of all elements. Every element is still
						// written, even after the first change is found.
						bool changed = false;
						Array array = (Array)value;

						// Writes only min(count, array.Length) elements. For example, count 4 with
						// a 2-element array writes elements 0 and 1 and leaves elements 2 and 3 of
						// the buffer as they were. Any elements beyond count are ignored.
						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetInt16(buffer, offset + pos, (Int16)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetInt16(buffer, offset, (Int16)value, dbEncoding.Swapping);
					}
				case DBColumnType.UInt16:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetUInt16(buffer, offset + pos, (UInt16)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetUInt16(buffer, offset, (UInt16)value, dbEncoding.Swapping);
					}
				case DBColumnType.Int32:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetInt32(buffer, offset + pos, (Int32)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetInt32(buffer, offset, (Int32)value, dbEncoding.Swapping);
					}
				case DBColumnType.UInt32:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetUInt32(buffer, offset + pos, (UInt32)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetUInt32(buffer, offset, (UInt32)value, dbEncoding.Swapping);
					}
				case DBColumnType.Int64:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetInt64(buffer, offset + pos, (Int64)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetInt64(buffer, offset, (Int64)value, dbEncoding.Swapping);
					}
				case DBColumnType.UInt64:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							if (BufferConverter.SetUInt64(buffer, offset + pos, (UInt64)array.GetValue(i), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetUInt64(buffer, offset, (UInt64)value, dbEncoding.Swapping);
					}
				case DBColumnType.Char:
					// Encodes the string into count bytes with the encoding's code page.
					return BufferConverter.SetString(buffer, offset, count, ((String)value), dbEncoding.CodePage);
				case DBColumnType.DateTime:
					if (count > 1)
					{
						bool changed = false;
						Array array = (Array)value;

						for (int i = 0; i < Math.Min(count, array.Length); i++)
						{
							int pos = GetSize(columnType, i);
							// A DateTime is stored as its ToBinary Int64, so GetValue can rebuild
							// it with FromBinary.
							if (BufferConverter.SetInt64(buffer, offset + pos, ((DateTime)array.GetValue(i)).ToBinary(), dbEncoding.Swapping))
								changed = true;
						}

						return changed;
					}
					else
					{
						return BufferConverter.SetInt64(buffer, offset, ((DateTime)value).ToBinary(), dbEncoding.Swapping);
					}
				// The same ArgumentException as GetType and GetSize, so an unknown column type
				// fails in every method.
				default:
					throw new ArgumentException("The 'columnType' value is not valid.");
			}
		}
	}
}
