/*
 * Exposes the text archive columns as typed properties over DBRecord's by-name access. Each getter
 * unboxes or casts the converter's result, so it throws InvalidCastException unless the column
 * decodes to exactly that type.
 */
using GalleMex.I4DB;

namespace GalleMex.I4DB.PosDataBases
{
	public sealed class ReArTextRecord : DBRecord
	{
		#region Properties
		public uint TextId
		{
			get { return (uint)this.GetValue("TextId"); }
			set { this.SetValue("TextId", value); }
		}
		public byte Attr
		{
			get { return (byte)this.GetValue("Attr"); }
			set { this.SetValue("Attr", value); }
		}
		public char[] Text
		{
			get { return (char[])this.GetValue("Text"); }
			set { this.SetValue("Text", value); }
		}
		public byte[] MD5
		{
			get { return (byte[])this.GetValue("MD5"); }
			set { this.SetValue("MD5", value); }
		}
		public uint RefCount
		{
			get { return (uint)this.GetValue("RefCount"); }
			set { this.SetValue("RefCount", value); }
		}
		#endregion
	}

}
