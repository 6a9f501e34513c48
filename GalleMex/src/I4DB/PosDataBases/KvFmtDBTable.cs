/*
 * Defines the KvFmt table of KvFmtDBRecord rows. Create adds six columns whose names and types
 * match the record's properties, while the constructor alone adds none.
 */
using System;

namespace GalleMex.I4DB.PosDataBases
{
	public sealed class KvFmtDBTable : DBTable<KvFmtDBRecord>
	{
		public KvFmtDBTable() : base("KvFmt")
		{
		}
		public static KvFmtDBTable Create()
		{
			KvFmtDBTable kvFmtDBTable = new KvFmtDBTable();
			kvFmtDBTable.Columns.Add("AnzSp", DBColumnType.Byte);
			kvFmtDBTable.Columns.Add("AnzDs", DBColumnType.UInt16);
			kvFmtDBTable.Columns.Add("DrkBon", DBColumnType.Byte);
			kvFmtDBTable.Columns.Add("DrkRech", DBColumnType.Byte);
			kvFmtDBTable.Columns.Add("DrkBer", DBColumnType.Byte);
			kvFmtDBTable.Columns.Add("TxtBreit", DBColumnType.Byte);
			return kvFmtDBTable;
		}
	}
}
