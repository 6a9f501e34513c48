/*
 * Exposes the columns of one database row as typed properties. Each property reads and writes
 * through the base GetValue and SetValue by column name.
 */
using System.Data;

namespace GalleMex.I4DB.PosDataBases
{
	public sealed class KvOptDBRecord : DBRecord
	{

		#region DataRow Wrapper Member

		/// <summary>
		/// Each getter unboxes the stored object directly. A DBNull, or a column stored as a
		/// different type, therefore throws InvalidCastException.
		/// </summary>
		public ushort Nr
		{
			get { return (ushort)GetValue("Nr");}
			set { SetValue("Nr", value); }
		}

		public byte Attr
		{
			get { return (byte)GetValue("Attr");}
			set { SetValue("Attr", value); }
		}

		public string Text
		{
			// The string cast also fails on DBNull, so an empty Text column must hold a string
			// value rather than null-as-DBNull.
			get { return (string)GetValue("Text");}
			set { SetValue("Text", value); }
		}

		public byte VisibleR
		{
			get { return (byte)GetValue("VisibleR");}
			set { SetValue("VisibleR", value); }
		}

		public byte VisibleP
		{
			get { return (byte)GetValue("VisibleP");}
			set { SetValue("VisibleP", value); }
		}

		public byte PrintBonR
		{
			get { return (byte)GetValue("PrintBonR");}
			set { SetValue("PrintBonR", value); }
		}

		public byte PrintRechR
		{
			get { return (byte)GetValue("PrintRechR");}
			set { SetValue("PrintRechR", value); }
		}

		public byte PrintP
		{
			get { return (byte)GetValue("PrintP");}
			set { SetValue("PrintP", value); }
		}

		public byte PrintXZ
		{
			get { return (byte)GetValue("PrintXZ");}
			set { SetValue("PrintXZ", value); }
		}
		#endregion
	}
}
