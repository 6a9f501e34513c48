/*
 * Lays out a one-field record whose text slot takes the Offset_KSTR48 size plus a second argument
 * of 8.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_GCP_SL : OffsetBase
	{
		public Offset_GCP_SL()
		{
		}
		public Offset_GCP_SL(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_GCP_SL(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 text { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR48>(), 8);

			// SizeOf is read after the single field, so it includes whatever the extra argument
			// added.
			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
