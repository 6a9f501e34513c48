/*
 * Defines the masks of a 16-bit word: a toggle bit in bit 0, frei1 in bits 1 to 7 and frei2 in the
 * high byte.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_KE_BITS1 : BitOffset<UInt16>
	{
		public Offset_KE_BITS1()
		{
		}
		public Offset_KE_BITS1(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_KE_BITS1(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 handyFaxToggleBit { get; set; }
		public UInt32 frei1 { get; set; }
		public UInt32 frei2 { get; set; }

		protected override void SetOffsetsVersion13()
		{
			handyFaxToggleBit = 0x01/* 0x01 A2h Toggle Bit 0x0001 Wert 0 0000000000000001 */;
			// With frei1 and frei2 the three masks cover all 16 bits without overlap.
			frei1 = 0xfe/* 0x00fe Wert 0 0000000011111110 */;
			frei2 = 0xff00/* 0xff00 Wert 0 1111111100000000 */;

			SizeOf = 2 /* sizeof(unsigned short) */;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
