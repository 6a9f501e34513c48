/*
 * Lays out a one-field record whose text slot takes the Offset_KSTR24 size and a padding of 4.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_GCP_TX : OffsetBase
	{
		public Offset_GCP_TX()
		{
		}
		public Offset_GCP_TX(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_GCP_TX(OffsetManager manager, UInt32 revision)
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

			// With one field, SizeOf depends only on the Offset_KSTR24 size and this padding.
			text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR24>(), 4 /* sizeof_PADDING */);

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
