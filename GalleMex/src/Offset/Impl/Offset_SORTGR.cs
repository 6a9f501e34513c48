/*
 * Lays out a version 1.3 record of an embedded Offset_KSTR20 text, an Offset_SORTGR_FLAGS
 * structure and a spare byte. It is marked second-degree complex, while the Offset_KSTR20 it
 * embeds is first-degree.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_SORTGR : OffsetBase
    {
		public Offset_SORTGR()
			: base()
		{
		}

		public Offset_SORTGR(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_SORTGR(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint text { get; set; }
		public uint flags { get; set; }
		public uint frei { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			// The embedded text is 22 bytes with a one-byte attribute, which puts flags at 22 and
			// frei at 23.
			text = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>()); // 0x16
			flags = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_SORTGR_FLAGS>()); // 0x01
			frei = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01

			SizeOf = calculator.GetSize(); // 0x18
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    }
}
