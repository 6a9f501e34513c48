/*
 * Defines the ReAr_ZWert table of ReArZwertRecord rows; the constructor only sets the name and
 * Create adds the columns.
 */
using System;
using System.Resources;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class ReArZWertDBTable :DBTable<ReArZwertRecord>
    {
        public ReArZWertDBTable()
            : base("ReAr_ZWert")
        { }

        /// <summary>
        /// Returns a new table with these five columns in a fixed order; a table made with the bare
        /// constructor has none.
        /// </summary>
        public static ReArZWertDBTable Create()
        {
            ReArZWertDBTable table = new ReArZWertDBTable();
            table.Columns.Add("RechArchNr", DBColumnType.UInt32);
            table.Columns.Add("ZeileNr", DBColumnType.UInt32);
            table.Columns.Add("WertNr", DBColumnType.Byte);
            table.Columns.Add("WertTyp", DBColumnType.Byte);
            table.Columns.Add("wert", DBColumnType.UInt64);
            return table;
        }
    }
}
