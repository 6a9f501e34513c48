/*
 * Defines the AplPrg table. Create builds an empty table with four columns, and an implicit
 * conversion turns an AplPrgDBTableEx into this narrower layout by copying selected bytes of each
 * source record.
 */
namespace GalleMex.I4DB.PosDataBases
{
    /// <summary>
    /// Represents the 'AplPrg.DBF' file.
    /// </summary>
    public sealed class AplPrgDBTable: DBTable<AplPrgDBRecord>
    {
        #region Constructors
        public AplPrgDBTable()
            : base("AplPrg")
        {
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Creates a 'AplPrg' table instance and recordset structure inside.
        /// </summary>
        /// <returns>The 'GalleMex.I4DB.PosDataBases.AplPrgDBTable' instance.</returns>
        public static AplPrgDBTable Create(byte version)
        {
            var dbTable = new AplPrgDBTable();
            dbTable.Header.Version = version;
            dbTable.Columns.Add("Nr", DBColumnType.Byte);
            dbTable.Columns.Add("BedStEbeneAktiv", DBColumnType.Byte);
            dbTable.Columns.Add("StartEbeneApl", DBColumnType.Byte);
            // Column offsets start at 1 and follow the order of these Add calls, so reordering
            // them changes the record layout.
            dbTable.Columns.Add("AktiveEbenen", DBColumnType.UInt32);

            return dbTable;
        }

        public static implicit operator AplPrgDBTable(AplPrgDBTableEx newTable)
        {
            // The new table keeps the source header's version, so both tables report the same
            // version.
            var dbTable = AplPrgDBTable.Create(newTable.Header.Version);
            dbTable.Provider   = newTable.Provider;
            dbTable.Tag        = newTable.Tag;

            foreach (var ex in newTable.Records)
            {
                var v = new AplPrgDBRecord();
                v.Attach(dbTable);
                // Each new record is eight bytes: source bytes 0-3 followed by source bytes 8-11,
                // so source bytes 4-7 and anything past byte 11 are dropped.
                var c = new byte[8];
                c[0] = ex.Section.Buffer[0];
                c[1] = ex.Section.Buffer[1];
                c[2] = ex.Section.Buffer[2];
                c[3] = ex.Section.Buffer[3];
                c[4] = ex.Section.Buffer[8];
                c[5] = ex.Section.Buffer[9];
                c[6] = ex.Section.Buffer[10];
                c[7] = ex.Section.Buffer[11];
                v.Section.Initialize(ex.Section.Encoding, c, 0, 8);
                v.Initialize(v.Section);

                dbTable.Records.InnerList.Add(v);
                // Records go straight into InnerList, so the header's RecordsCount is raised here
                // to keep it in step with the list.
                dbTable.Header.RecordsCount++;
            }

            return dbTable;
        }
        #endregion
    }
}
