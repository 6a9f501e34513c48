/*
 * Lays out and accesses a block of Anz fixed-size records, each made of nine four-byte preis
 * fields and a two-byte cs field, where preis2 to preis9 take no space when their IsNull flag is
 * set. OnInit_Offsets stores the field offsets and the record size in MemFa, OnInit_Ptr places the
 * block at Org plus an address, and Key is kept by Data.MemTpluF.
 */
namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemTpluR : DataAccessor
	{
		public					MemTpluR(DataAccessors data)
									: base(data)
									{}

		public					MemFa		MemFa	{ get { return Data.MemFa; } }
		public					MemRa		MemRa	{ get { return Data.MemRa; } }
	
		#region				base
		public override			int			Org		{ get { return Data.OrgRam; } }
		public override			int			Anz		{ get { return MemFa.tpluAnz; } }
		public override			int			Size	{ get { return MemFa.tpluRSize; } }
		public override			int			Ptr		{ get { return (int)MemFa.tpluRPtr; }
														internal set { MemFa.tpluRPtr = (uint)value; } }

		protected override int OnInit_Offsets()
		{
			// Offsets build up in field order: with every field present, preis1 to preis9 sit at
			// 0, 4 … 32, cs at 36, and the size is 38; with preis2 to preis9 absent, they all
			// share offset 4 with cs, and the size is 6.
			int offset = 0;
			MemFa.ofTpluPreis1 = (ushort)offset; offset += preis1_Size;
			MemFa.ofTpluPreis2 = (ushort)offset; offset += preis2_IsNull ? 0 : preis2_Size;
			MemFa.ofTpluPreis3 = (ushort)offset; offset += preis3_IsNull ? 0 : preis3_Size;
			MemFa.ofTpluPreis4 = (ushort)offset; offset += preis4_IsNull ? 0 : preis4_Size;
			MemFa.ofTpluPreis5 = (ushort)offset; offset += preis5_IsNull ? 0 : preis5_Size;
			MemFa.ofTpluPreis6 = (ushort)offset; offset += preis6_IsNull ? 0 : preis6_Size;
			MemFa.ofTpluPreis7 = (ushort)offset; offset += preis7_IsNull ? 0 : preis7_Size;
			MemFa.ofTpluPreis8 = (ushort)offset; offset += preis8_IsNull ? 0 : preis8_Size;
			MemFa.ofTpluPreis9 = (ushort)offset; offset += preis9_IsNull ? 0 : preis9_Size;
			MemFa.ofTpluCs = (ushort)offset; offset += cs_Size;
			MemFa.tpluRSize = (ushort)offset;
			// Size reads the value stored just above, so the result is Anz times the new record
			// length.
			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			MemFa.tpluRPtr = (uint)(Org + address);
		}

		protected override Helper.DataBlockInfo[] OnInit_Cs()
		{
			Helper.DataBlockInfo[] csBlocks = new Helper.DataBlockInfo[1];
			csBlocks[0] = new Helper.DataBlockInfo(false, 0, cs_Offset);
			return csBlocks;
		}
		
		public override ulong	Key		{ get
											{
												var memPlus = Data.MemTpluF;
												// Positions the other accessor on the same record
												// number before reading or writing its key.
												memPlus.CurrentRecord = CurrentRecord;
												return memPlus.Key;
											}
											set
											{
												var memPlus = Data.MemTpluF;
												memPlus.CurrentRecord = CurrentRecord;
												memPlus.Key = value;
											}
									}

		internal override void	OnDefault(int ofRecord) {}

		internal override void	OnMerge(DataAccessor accessor, Helper.DataMergeType type)
		{
			MemTpluR src = (MemTpluR)accessor;

			// Fields are copied only for merges that include eProgSp; any other type leaves the
			// record unchanged.
			if ((type & Helper.DataMergeType.eProgSp) != 0)
			{
				preis1_CopyCurrent(src);
				preis2_CopyCurrent(src);
				preis3_CopyCurrent(src);
				preis4_CopyCurrent(src);
				preis5_CopyCurrent(src);
				preis6_CopyCurrent(src);
				preis7_CopyCurrent(src);
				preis8_CopyCurrent(src);
				preis9_CopyCurrent(src);
				cs_CopyCurrent(src);
			}
		}
		#endregion
	}
}
