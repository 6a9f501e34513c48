/*
 * Typed view of one KvFmt record, where each property reads or writes the base record's value by
 * column name as a string. The names must match the columns that KvFmtDBTable.Create adds, and the
 * getter casts expect values of the declared column types: byte, and UInt16 for AnzDs.
 */
using System.Runtime.CompilerServices;

namespace GalleMex.I4DB.PosDataBases
{
	public sealed class KvFmtDBRecord : DBRecord
	{
		public byte AnzSp
		{
			get
			{
				return (byte)base.GetValue("AnzSp");
			}
			set
			{
				base.SetValue("AnzSp", value);
			}
		}
		public ushort AnzDs
		{
			get
			{
				return (ushort)base.GetValue("AnzDs");
			}
			set
			{
				base.SetValue("AnzDs", value);
			}
		}
		public byte DrkBon
		{
			get
			{
				return (byte)base.GetValue("DrkBon");
			}
			set
			{
				base.SetValue("DrkBon", value);
			}
		}
		public byte DrkRech
		{
			get
			{
				return (byte)base.GetValue("DrkRech");
			}
			set
			{
				base.SetValue("DrkRech", value);
			}
		}
		public byte DrkBer
		{
			get
			{
				return (byte)base.GetValue("DrkBer");
			}
			set
			{
				base.SetValue("DrkBer", value);
			}
		}
		public byte TxtBreit
		{
			get
			{
				return (byte)base.GetValue("TxtBreit");
			}
			set
			{
				base.SetValue("TxtBreit", value);
			}
		}
	}
}
