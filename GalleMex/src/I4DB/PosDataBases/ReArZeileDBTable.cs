using System;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class ReArZeileDBTable : DBTable<ReArZeileRecord>
    {
        public ReArZeileDBTable()
            : base("ReAr_Zeile")
        { }

        /// <summary>
        /// Each row is one line of an archived receipt, keyed by RechArchNr and ZeileNr; its text
        /// is ID_Text in ReAr_Text and its values are WertAnz rows of ReAr_ZWert.
        /// </summary>
        public static ReArZeileDBTable Create()
        {
            ReArZeileDBTable table = new ReArZeileDBTable();
            table.Columns.Add("RechArchNr", DBColumnType.UInt32);
            table.Columns.Add("ZeileNr", DBColumnType.UInt32);
            table.Columns.Add("ZeilenTyp", DBColumnType.Byte);
            table.Columns.Add("ID_Text", DBColumnType.UInt32);
            table.Columns.Add("WertAnz", DBColumnType.Byte);
            return table;
        }
    }
}
