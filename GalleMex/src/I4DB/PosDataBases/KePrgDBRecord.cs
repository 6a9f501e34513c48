/*
 * Typed view of a record with the columns Nr and StEbeneKasse. Each property casts GetValue's
 * result and passes writes to SetValue under the same column name.
 */
namespace GalleMex.I4DB.PosDataBases
{
    /// <summary>
    /// Definiert die Struktur von <see cref="KePrgDB"/>.
    /// </summary>
    public sealed class KePrgDBRecord : DBRecord
    {
        public ushort Nr
        {
            get { return (ushort) GetValue("Nr"); }
            set { SetValue("Nr", value); }
        }

        public byte[] StEbeneKasse
        {
            get { return (byte[]) GetValue("StEbeneKasse"); }
            set { SetValue("StEbeneKasse", value); }
        }
    }
}
