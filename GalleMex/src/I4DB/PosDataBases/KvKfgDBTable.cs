/*
 * Builds the "KvKfg" table definition with nine columns: a number, then sort key, sort direction,
 * width and order settings, each in an R and a P variant. Each Create call returns a new table
 * that is not yet attached to any provider.
 */
using System;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class KvKfgDBTable : DBTable<KvKfgDBRecord>
    {
		public KvKfgDBTable()
			: base("KvKfg")
		{
		}

        public static KvKfgDBTable Create()
        {
            KvKfgDBTable table = new KvKfgDBTable();
            table.Columns.Add("Nr", DBColumnType.UInt16);
            table.Columns.Add("SortKeyR", DBColumnType.Byte);
            table.Columns.Add("SortKeyP", DBColumnType.Byte);
            table.Columns.Add("SortDirR", DBColumnType.Byte);
            table.Columns.Add("SortDirP", DBColumnType.Byte);
            table.Columns.Add("WidthR", DBColumnType.Int16);
            table.Columns.Add("WidthP", DBColumnType.Int16);
            table.Columns.Add("OrderR", DBColumnType.Byte);
            table.Columns.Add("OrderP", DBColumnType.Byte);

            return table;
        }

    }
}
