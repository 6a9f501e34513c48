/*
 * Splits a 32-bit word into a 24-bit obergrenze value, a two-bit startPlu field, a mindestVerzehr
 * flag and five free bits.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_TI_OBGRZ : BitOffset<UInt32>
	{
		public Offset_TI_OBGRZ()
		{
		}
		public Offset_TI_OBGRZ(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_TI_OBGRZ(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 obergrenze { get; set; }
		public UInt32 startPlu { get; set; }
		public UInt32 mindestVerzehr { get; set; }
		public UInt32 frei { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// obergrenze allows values up to 16,777,215; the word 0x05001234 gives 0x1234 (4660)
			// for it, 0x01000000 under startPlu, and has mindestVerzehr set.
			obergrenze = 0x00ffffff;
			startPlu = 0x03000000;
			mindestVerzehr = 0x04000000;
			frei = 0xf8000000;

			SizeOf = 4 /* sizeof(UINT32) */ /* obergrenze mit Bitmaske 0x00ffffff */;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
