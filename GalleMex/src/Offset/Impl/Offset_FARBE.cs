/*
 * Lays out a two-byte record, a text byte followed by a grund byte, and marks it as an atomic
 * structure.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_FARBE : OffsetBase
	{
		public Offset_FARBE()
		{
		}
		public Offset_FARBE(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_FARBE(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 text { get; set; }
		public UInt32 grund { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			text = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			// Added second, so grund sits one byte after text, and SizeOf comes from the
			// calculator after both calls.
			grund = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
	}
}
