using System;
using System.Collections;
using System.ComponentModel;
using System.IO;

namespace GalleMex.I4DB
{
	/// <summary>
	/// Reads and writes a table file (TableName.DBF): the 64-byte DBTableHeader, ColumnCount
	/// column descriptors of DBColumn.SizeOf bytes, then RecordsCount records of RecordLength
	/// bytes, each starting with its status byte.
	/// </summary>
	public static class DBTableFile
	{
		public const string Extension = ".DBF";

		/// <summary>The file of the table name in the folder.</summary>
		public static string GetFileName(string directory, string tableName)
		{
			return Path.Combine(directory, tableName + Extension);
		}

		/// <summary>The header version byte of a table file (16 or 17).</summary>
		public static byte ReadVersion(string fileName)
		{
			using (FileStream fs = File.OpenRead(fileName))
			{
				fs.Position = 16;
				return (byte)fs.ReadByte();
			}
		}

		/// <summary>
		/// Reads a table file into a new table of type T. The columns come from the file; the
		/// records are checked against them.
		/// </summary>
		public static T Read<T>(string fileName) where T : DBTableBase, new()
		{
			byte[] data = File.ReadAllBytes(fileName);
			T table = new T();
			int pos = 0;

			table.Header.Initialize(new DBSection(table.Encoding, Take(data, ref pos, DBTableHeader.SizeOf)));

			table.Columns.BeginInit();
			for (int i = 0; i < table.Columns.Count; i++)
			{
				DBColumn column = table.Columns[i];
				Fill(column.Section, data, ref pos);
				column.Initialize(column.Section);
			}
			table.Columns.EndInit();

			ISupportInitialize records = (ISupportInitialize)table.Records;
			records.BeginInit();
			foreach (DBRecord record in (IEnumerable)table.Records)
			{
				Fill(record.Section, data, ref pos);
				record.Initialize(record.Section);
			}
			records.EndInit();
			return table;
		}

		/// <summary>Writes the table to its file, replacing an existing one.</summary>
		public static void Write(DBTableBase table, string fileName)
		{
			using (FileStream fs = File.Create(fileName))
			{
				Write(fs, table.Header.Section, DBTableHeader.SizeOf);
				for (int i = 0; i < table.Columns.Count; i++)
					Write(fs, table.Columns[i].Section, DBColumn.SizeOf);
				foreach (DBRecord record in (IEnumerable)table.Records)
					Write(fs, record.Section, (int)table.Header.RecordLength);
			}
		}

		static byte[] Take(byte[] data, ref int pos, int count)
		{
			if (pos + count > data.Length)
				throw new EndOfStreamException("The table file is shorter than its header says.");
			byte[] part = new byte[count];
			Buffer.BlockCopy(data, pos, part, 0, count);
			pos += count;
			return part;
		}

		static void Fill(DBSection section, byte[] data, ref int pos)
		{
			byte[] part = Take(data, ref pos, section.Length);
			Buffer.BlockCopy(part, 0, section.Buffer, section.Offset, part.Length);
		}

		static void Write(Stream stream, DBSection section, int count)
		{
			stream.Write(section.Buffer, section.Offset, count);
		}
	}
}
