/*
 * Builds the KvPrg table layout. It starts with a UInt32 Nr, then has fifteen pairs of a Byte
 * attribute and a 48-length Char text, and ends with a UInt16 Cs column.
 */
namespace GalleMex.I4DB.PosDataBases
{
    /// <summary>
    /// Represents the 'KvPrg.DBF' file.
    /// </summary>
    public sealed class KvPrgDBTable: DBTable<KvPrgDBRecord>
    {
        #region Constructors
        public KvPrgDBTable()
            : base("KvPrg")
        {
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Creates a 'KvPrg' table instance and recordset structure inside.
        /// </summary>
        /// <returns>The 'GalleMex.I4DB.PosDataBases.KvPrgDBTable' instance.</returns>
        public static KvPrgDBTable Create()
        {
            // Unlike the AplPrg factory, no header version is set here, so the header keeps the
            // version the constructor leaves in it.
            var dbTable = new KvPrgDBTable();
            // Columns are laid out in call order with offsets starting at 1, and each offset is
            // advanced by DBTypeConverter.GetSize for the column's type and length; reordering
            // these calls changes every later offset.
            dbTable.Columns.Add("Nr"       , DBColumnType.UInt32);
            dbTable.Columns.Add("Attr1"    , DBColumnType.Byte);
            // Char columns pass an explicit length of 48, while the Byte and integer columns go
            // through the shorter Add overload, which inserts them with length 1 and 0 decimals.
            dbTable.Columns.Add("Text1"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr2"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text2"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr3"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text3"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr4"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text4"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr5"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text5"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr6"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text6"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr7"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text7"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr8"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text8"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr9"    , DBColumnType.Byte);
            dbTable.Columns.Add("Text9"    , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr10"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text10"   , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr11"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text11"   , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr12"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text12"   , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr13"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text13"   , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr14"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text14"   , DBColumnType.Char, 48);
            dbTable.Columns.Add("Attr15"   , DBColumnType.Byte);
            dbTable.Columns.Add("Text15"   , DBColumnType.Char, 48);
            // Cs is added last, so it sits after all fifteen attribute and text pairs.
            dbTable.Columns.Add("Cs"       , DBColumnType.UInt16);

            return dbTable;
        }
        #endregion
    }
}
