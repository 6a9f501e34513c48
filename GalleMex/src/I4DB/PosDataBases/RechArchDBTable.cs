/*
 * Defines the RechArchiv table of RechArchRecord rows. The constructor sets the name, and Create
 * builds an instance with eleven columns in a fixed order.
 */
using System;
using System.Resources;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class RechArchDBTable :DBTable<RechArchRecord>
    {
        public RechArchDBTable()
            : base("RechArchiv")
        { }

        public static RechArchDBTable Create()
        {
            RechArchDBTable table = new RechArchDBTable();
            table.Columns.Add("RechArchNr", DBColumnType.UInt32);
            table.Columns.Add("DatumZeit", DBColumnType.Int64);
            table.Columns.Add("RechNr", DBColumnType.UInt32);
            table.Columns.Add("KdNr", DBColumnType.UInt32);
			// The third argument gives this Byte column a count of 16; DruParams below uses 10 the
			// same way.
			table.Columns.Add("KdAddrMD5", DBColumnType.Byte, 16);
            table.Columns.Add("BedNr", DBColumnType.Byte);
            table.Columns.Add("ID_BedName", DBColumnType.UInt32);
            table.Columns.Add("TischNr", DBColumnType.UInt32);
            // Betrag has an unsigned 32-bit column type, so the table holds no negative amounts in
            // it.
            table.Columns.Add("Betrag", DBColumnType.UInt32);
			table.Columns.Add("DruParams", DBColumnType.Byte, 10);
            table.Columns.Add("ZeilenAnz", DBColumnType.UInt32);
            return table;
        }
    }
}
