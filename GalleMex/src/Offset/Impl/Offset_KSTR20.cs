/*
 * Lays out a version 1.3 text entry: an Offset_KSTR_ATTR structure followed by a 21-byte str area,
 * 22 bytes in all when the attribute is one byte. Offset_SORTGR embeds this entry as its text
 * field.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR20 : OffsetBase
    {
		public Offset_KSTR20()
			: base()
		{
		}

		public Offset_KSTR20(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_KSTR20(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint attr { get; set; }
		public uint str { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			attr = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>()); // 0x01
			// str starts right after attr, at offset 1 for a one-byte attribute.
			str = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 21); // 0x01

			SizeOf = calculator.GetSize(); // 0x16
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
