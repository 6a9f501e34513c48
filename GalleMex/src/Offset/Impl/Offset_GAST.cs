/*
 * Lays out a record of a 32-bit kndNr, a kndAdr block based on the Offset_KSTR20 size, and a
 * trailing 16-bit cs.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_GAST : OffsetBase
	{
		public Offset_GAST()
		{
		}
		public Offset_GAST(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_GAST(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 kndNr { get; set; }
		public UInt32 kndAdr { get; set; }
		public UInt32 cs { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			kndNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			// The second argument, 4, is marked sizeOf_NR and is passed together with the
			// Offset_KSTR20 size, so cs moves with both.
			kndAdr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>(), 4 /* sizeOf_NR */);
			cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
