/*
 * Lays out a status record made of two bytes, two 32-bit values and seven 16-bit counters. An
 * embedded block sized by the Offset_KASSENSTATUS layout comes last. Offsets are given in call
 * order by one OffsetCalculator, and SizeOf is read once all fields are placed.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_FREIGABESTATUS : OffsetBase
	{
		public Offset_FREIGABESTATUS()
		{
		}
		public Offset_FREIGABESTATUS(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_FREIGABESTATUS(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 Version { get; set; }
		public UInt32 aplAnz { get; set; }
		public UInt32 jourAktPtrX { get; set; }
		public UInt32 jourEndPtrX { get; set; }
		public UInt32 OffeneTische { get; set; }
		public UInt32 OffeneSeparierungen { get; set; }
		public UInt32 OffeneAufrechnungen { get; set; }
		public UInt32 OffeneAbrechnungen { get; set; }
		public UInt32 ExterneAbrechnungen { get; set; }
		public UInt32 vbdKaAus { get; set; }
		public UInt32 vbdKaElim { get; set; }
		public UInt32 ka { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			Version = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			aplAnz = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			jourAktPtrX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			jourEndPtrX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			OffeneTische = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			OffeneSeparierungen = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			OffeneAufrechnungen = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			OffeneAbrechnungen = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			ExterneAbrechnungen = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			vbdKaAus = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			vbdKaElim = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			// The embedded block takes the full Offset_KASSENSTATUS size and a manually added
			// padding argument of 0x0f.
			ka = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KASSENSTATUS>(), 0x0f /* Padding manuell einged. 0x0f */);

			// Because ka is last, its padding argument is part of what the calculator reports as
			// SizeOf.
			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
