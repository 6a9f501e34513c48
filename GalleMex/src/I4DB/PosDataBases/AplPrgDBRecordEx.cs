
/*
 * Typed record for one database row: each property reads or writes the value of the same name
 * through the DBRecord GetValue and SetValue calls, casting the value on read.
 */
namespace GalleMex.I4DB.PosDataBases
{
    public sealed class AplPrgDBRecordEx : DBRecord
    {
        public byte Nr { get { return (byte)this.GetValue("Nr"); } set { this.SetValue("Nr", value); } }
        public byte BedStEbeneAktiv { get { return (byte)this.GetValue("BedStEbeneAktiv"); } set { this.SetValue("BedStEbeneAktiv", value); } }
        public byte StartEbeneApl { get { return (byte)this.GetValue("StartEbeneApl"); } set { this.SetValue("StartEbeneApl", value); } }
        public ulong AktiveEbenen { get { return (ulong)this.GetValue("AktiveEbenen"); } set { this.SetValue("AktiveEbenen", value); } }
    }    
	
}
