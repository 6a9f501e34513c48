/*
 * Defines the "ReAr_Text" table of ReArTextRecord rows. Create returns an instance with five
 * columns: a 32-bit TextId, a one-byte Attr, a 50-character Text, a 16-byte MD5 field and a 32-bit
 * RefCount.
 */
using System;

namespace GalleMex.I4DB.PosDataBases
{
    public sealed class ReArTextDBTable : DBTable<ReArTextRecord>
    {
        public ReArTextDBTable()
            : base("ReAr_Text")
        {
        }

        public static ReArTextDBTable Create()
        {
            var result = new ReArTextDBTable
            {
                Columns =
                {
                    {"TextId", DBColumnType.UInt32},
                    {"Attr", DBColumnType.Byte},
                    {"Text", DBColumnType.Char, 50},
                    {"MD5", DBColumnType.Byte, 16},
                    {"RefCount", DBColumnType.UInt32}
                }
            };
            return result;
        }
    }
}
