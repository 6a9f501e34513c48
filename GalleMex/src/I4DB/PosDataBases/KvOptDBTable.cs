/*
 * Builds the schema for the "KvOpt" table, whose rows are KvOptDBRecord. Create returns a new
 * table with nine columns: a 16-bit Nr, a 48-character Text and seven one-byte fields.
 */
using System;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class KvOptDBTable : DBTable<KvOptDBRecord>
    {
        public KvOptDBTable() : base("KvOpt")
        {
        }

        public static KvOptDBTable Create()
        {
            // The collection initializer adds the columns to the new instance's Columns in the
            // order listed. Text is the only column given a length.
            var result = new KvOptDBTable
            {
                Columns =
                {
                    {"Nr", DBColumnType.UInt16},
                    {"Attr", DBColumnType.Byte},
                    {"Text", DBColumnType.Char, 48},
                    {"VisibleR", DBColumnType.Byte},
                    {"VisibleP", DBColumnType.Byte},
                    {"PrintBonR", DBColumnType.Byte},
                    {"PrintRechR", DBColumnType.Byte},
                    {"PrintP", DBColumnType.Byte},
                    {"PrintXZ", DBColumnType.Byte}
                }
            };
            return result;
        }
    }
}
