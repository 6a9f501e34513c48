/*
 * Typed view of one record with eleven named columns. Each property reads through GetValue with a
 * fixed column name and casts the result to the property type; it writes through SetValue under
 * the same name.
 */
namespace GalleMex.I4DB.PosDataBases
{
    /// <summary>
    /// Definiert die Struktur von <see cref="RechArchDB"/>.
    /// </summary>
    public sealed class RechArchRecord : DBRecord
    {
        /// <summary>
        /// The string key, not the property name, selects the column. Renaming a property keeps it
        /// reading the same data, while changing a key changes which column it reads.
        /// </summary>
        public uint RechArchNr
        {
            get { return (uint) GetValue("RechArchNr"); }
            set { SetValue("RechArchNr", value); }
        }

        public long DatumZeit
        {
            get { return (long) GetValue("DatumZeit"); }
            set { SetValue("DatumZeit", value); }
        }

        public uint RechNr
        {
            get { return (uint) GetValue("RechNr"); }
            set { SetValue("RechNr", value); }
        }

        public uint KdNr
        {
            get { return (uint) GetValue("KdNr"); }
            set { SetValue("KdNr", value); }
        }

        public byte[] KdAddrMD5
        {
            get { return (byte[]) GetValue("KdAddrMD5"); }
            set { SetValue("KdAddrMD5", value); }
        }

        public byte BedNr
        {
            get { return (byte) GetValue("BedNr"); }
            set { SetValue("BedNr", value); }
        }

        public uint ID_BedName
        {
            get { return (uint) GetValue("ID_BedName"); }
            set { SetValue("ID_BedName", value); }
        }

        public uint TischNr
        {
            get { return (uint) GetValue("TischNr"); }
            set { SetValue("TischNr", value); }
        }

        /// <summary>
        /// Betrag is an unsigned 32-bit value and cannot hold a negative number.
        /// </summary>
        public uint Betrag
        {
            get { return (uint) GetValue("Betrag"); }
            set { SetValue("Betrag", value); }
        }

        public byte[] DruParams
        {
            get { return (byte[]) GetValue("DruParams"); }
            set { SetValue("DruParams", value); }
        }

        public uint ZeilenAnz
        {
            get { return (uint)GetValue("ZeilenAnz"); }
            set { SetValue("ZeilenAnz", value); }
        }
    }
}
