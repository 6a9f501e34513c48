/*
 * Lays out five equal-sized slots, each the size of the Offset_BTR_ANZ layout, followed by a
 * 16-bit cs.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_STORNO : OffsetBase
	{
		public Offset_STORNO()
		{
		}
		public Offset_STORNO(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_STORNO(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 sofort { get; set; }
		public UInt32 posten { get; set; }
		public UInt32 z { get; set; }
		public UInt32 retour { get; set; }
		public UInt32 schank { get; set; }
		public UInt32 cs { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			// Each of the five slots takes the Offset_BTR_ANZ size, so a change to that layout
			// shifts all later slots, cs and SizeOf together.
			sofort = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			posten = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			z = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			retour = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			schank = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
	}
}
