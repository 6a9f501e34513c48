/*
 * Reserves a 26-byte version 1.3 record as a single area named unused, with no other fields, and
 * marks it as an atomic structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_LOG_LI : OffsetBase
    {
		public Offset_LOG_LI()
			: base()
		{
		}

		public Offset_LOG_LI(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_LOG_LI(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint unused { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			// The second argument is an element count, so 26 one-byte elements give the 26-byte
			// size.
			unused = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 26); // 0x01

			SizeOf = calculator.GetSize(); // 0x1A
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
