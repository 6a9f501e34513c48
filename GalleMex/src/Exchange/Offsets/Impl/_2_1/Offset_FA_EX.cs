/*
 * Lays out a fixed 0x0400-byte version 2.1 exchange block. It starts with a one-byte touch total
 * and an embedded Offset_EX_PRG_SP structure. Count, size and pointer fields follow for touch
 * entries, happy-hour entries and happy-hour articles, and frei pads the block to full size.
 * Initialize marks it as a second-degree complex structure.
 */
namespace GalleMex.Exchange.Offsets.Impl._2_1
{
    public class Offset_FA_EX : Offset.OffsetBase
    {
		public Offset_FA_EX()
			: base()
		{
		}

		public Offset_FA_EX(Offset.OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_FA_EX(Offset.OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint touchGesamtAnz { get; set; }
		public uint exPrgSp { get; set; }
		public uint newTouchAnz { get; set; }
		public uint newTouchSize { get; set; }
		public uint newTouchPtr { get; set; }
		public uint newHappyHourAnz { get; set; }
		public uint newHappyHourSize { get; set; }
		public uint newHappyHourPtr { get; set; }
		public uint newHappyHourArtikelAnz { get; set; }
		public uint newHappyHourArtikelSize { get; set; }
		public uint newHappyHourArtikelPtr { get; set; }
		public uint frei { get; set; }

		protected override void SetOffsetsVersion21()
		{
			var calculator = new Offset.OffsetCalculator();

			touchGesamtAnz = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfByte()); // 0x01
			// The manager supplies this width, so every later offset shifts if Offset_EX_PRG_SP
			// changes size.
			exPrgSp = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EX_PRG_SP>()); // 0x01
			newTouchAnz = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfByte()); // 0x01
			newTouchSize = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			newTouchPtr = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			newHappyHourAnz = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfByte()); // 0x01
			newHappyHourSize = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			newHappyHourPtr = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			newHappyHourArtikelAnz = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt16()); // 0x02
			newHappyHourArtikelSize = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			newHappyHourArtikelPtr = calculator.GetCurrentAndCalcNext(Offset.OffsetHelper.SizeOfUInt32()); // 0x04
			// frei takes whatever remains up to 0x0400, so the total stays 0x0400 while the fields
			// above fit below it. Those fields take 29 bytes plus the size of Offset_EX_PRG_SP;
			// with a one-byte structure they take 30 bytes and frei gets 994.
			frei = calculator.GetCurrentAndCalcNext((0x0400 /* 0x0400 */ - calculator.GetSize())); // 994 0x03e2

			SizeOf = calculator.GetSize(); // 0x0400
		}

		public static Offset.OffsetStructureType OffsetStructure = Offset.OffsetStructureType.ComplexStructure_Grad_2;
    }
}
