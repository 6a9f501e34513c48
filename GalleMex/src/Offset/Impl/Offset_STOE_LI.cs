/*
 * Lays out a 12-byte version 1.3 record of single bytes and 2- and 4-byte fields placed back to
 * back with no padding, and marks it as an atomic structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_STOE_LI : OffsetBase
    {
		public Offset_STOE_LI()
			: base()
		{
		}

		public Offset_STOE_LI(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_STOE_LI(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint kennung { get; set; }
		public uint zusatz { get; set; }
		public uint code { get; set; }
		public uint zeit { get; set; }
		public uint datum { get; set; }
		public uint kaNr { get; set; }
		public uint keNr { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			kennung = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			zusatz = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			// Starts at offset 2, after the two single bytes, so this 4-byte field is not 4-byte
			// aligned.
			code = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32()); // 0x04
			zeit = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16()); // 0x02
			datum = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16()); // 0x02
			// zeit and datum sit at 6 and 8, then kaNr at 10 and keNr at 11.
			kaNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			keNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01

			SizeOf = calculator.GetSize(); // 0x0C
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
