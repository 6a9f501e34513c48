/*
 * Lays out an 8-byte version 1.3 record of two 4-byte fields, bar at offset 0 and scheck at offset
 * 4, and marks it as an atomic structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FI_WEG_WH : OffsetBase
    {
		public Offset_FI_WEG_WH()
			: base()
		{
		}

		public Offset_FI_WEG_WH(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_FI_WEG_WH(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint bar { get; set; }
		public uint scheck { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// Each call uses a fresh calculator, so offsets start again at 0.
			var calculator = new OffsetCalculator();

			bar = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32()); // 0x04
			scheck = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32()); // 0x04

			SizeOf = calculator.GetSize(); // 0x08
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
