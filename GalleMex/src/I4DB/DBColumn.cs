using System;
using GalleMex.Helper;

namespace GalleMex.I4DB
{
	/// <summary>
	/// Type codes of the columns as stored in the column descriptors (0 is no type).
	/// </summary>
	public enum DBColumnType : byte
	{
		None = 0,
		Byte = 1,
		Int16 = 2,
		UInt16 = 3,
		Int32 = 4,
		UInt32 = 5,
		Int64 = 6,
		UInt64 = 7,
		Char = 8,
		DateTime = 9,
	}

	/// <summary>
	/// State of a record, stored in its first byte. New records start as None.
	/// </summary>
	public enum DBRecordStatus : byte
	{
		None = 0,
		Ready = 1,
		Modified = 2,
		Deleted = 3,
	}

	/// <summary>
	/// One column descriptor of a table file, a view over its DBSection like DBTableHeader.
	/// Layout (32 bytes): Name 16, Type 1, Offset 4, Length 2, Decimals 1, reserved 8.
	/// </summary>
	public sealed class DBColumn
	{
		private DBSection _section = DBSection.Empty;

		internal DBColumn()
		{
		}

		/// <summary>
		/// Binds the column to an empty section and writes the defaults.
		/// </summary>
		internal void Create(DBSection section)
		{
			Bind(section);
			Name = "";
			Type = DBColumnType.None;
			Offset = 0;
			Length = 0;
			Decimals = 0;
		}

		/// <summary>
		/// Binds the column to a section read from a file; the values are checked by the
		/// collection's EndInit.
		/// </summary>
		public void Initialize(DBSection section)
		{
			Bind(section);
		}

		private void Bind(DBSection section)
		{
			if (section == null)
				throw new ArgumentNullException("section");
			if (section.Length < SizeOf)
				throw new ArgumentException("The 'section' length value must be greater than size of table column.");
			_section = section;
		}

		public override string ToString()
		{
			return Name;
		}

		#region Properties
		public string Name
		{
			get { return BufferConverter.GetString(_section.Buffer, _section.Offset, 16, _section.Encoding.CodePage); }
			set { BufferConverter.SetString(_section.Buffer, _section.Offset, 16, value, _section.Encoding.CodePage); }
		}

		public DBColumnType Type
		{
			get { return (DBColumnType)BufferConverter.GetByte(_section.Buffer, _section.Offset + 16); }
			set { BufferConverter.SetByte(_section.Buffer, _section.Offset + 16, (byte)value); }
		}

		/// <summary>
		/// Position of the column in the record; 1 for the first column, after the status byte.
		/// </summary>
		public uint Offset
		{
			get { return BufferConverter.GetUInt32(_section.Buffer, _section.Offset + 17, _section.Encoding.Swapping); }
			set { BufferConverter.SetUInt32(_section.Buffer, _section.Offset + 17, value, _section.Encoding.Swapping); }
		}

		/// <summary>
		/// Number of elements (characters for Char).
		/// </summary>
		public ushort Length
		{
			get { return BufferConverter.GetUInt16(_section.Buffer, _section.Offset + 21, _section.Encoding.Swapping); }
			set { BufferConverter.SetUInt16(_section.Buffer, _section.Offset + 21, value, _section.Encoding.Swapping); }
		}

		public byte Decimals
		{
			get { return BufferConverter.GetByte(_section.Buffer, _section.Offset + 23); }
			set { BufferConverter.SetByte(_section.Buffer, _section.Offset + 23, value); }
		}

		public DBSection Section
		{
			get { return _section; }
		}

		public static int SizeOf
		{
			get { return 32; }
		}
		#endregion
	}
}
