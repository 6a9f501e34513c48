/*
 * Defines the masks of a one-byte field: a two-bit preisEbene value in bits 0 and 1, and six
 * single-bit flags above it.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_KE_PRG_PEF : BitOffset<Byte>
	{
		public Offset_KE_PRG_PEF()
		{
		}
		public Offset_KE_PRG_PEF(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_KE_PRG_PEF(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 preisEbene { get; set; }
		public UInt32 ausserHaus { get; set; }
		public UInt32 kndAdrEdit { get; set; }
		public UInt32 kreditKeS { get; set; }
		public UInt32 autoZeiterf { get; set; }
		public UInt32 ohneRech { get; set; }
		public UInt32 nullbon { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// preisEbene is a field, not a flag: the byte 0x06 gives 0x06 & 3 = 2 for it, and also
			// has ausserHaus set.
			preisEbene = 3 /* 0x03 */; //  Bit 00000011 = 0x03=3 
			ausserHaus = 4 /* 0x04 */; //  Bit 00000100 = 0x04=4 
			kndAdrEdit = 8 /* 0x08 */; //  Bit 00001000 = 0x08=8 
			kreditKeS = 16 /* 0x10 */; //  Bit 00010000 = 0x10=16 
			autoZeiterf = 32 /* 0x20 */; //  Bit 00100000 = 0x20=32 
			ohneRech = 64 /* 0x40 */; //  Bit 01000000 = 0x40=64 
			nullbon = 128 /* 0x80 */; //  Bit 10000000 = 0x80=128 

			// The seven masks fill all eight bits, so the byte has no spare bit.
			SizeOf = 1 /* sizeof(BYTE) */;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
