/*
 * Describes the layout of an Offset_HAPPY_HOUR_ARTIKEL record for format 2.2. Seven fixed-size
 * fields are followed by an Offset_HAPPY_HOUR_ARTIKEL_BIT block, all placed in sequence by an
 * OffsetCalculator, with SizeOf as the total.
 */
namespace GalleMex.Offset.Impl._2_2
{
    public class	Offset_HAPPY_HOUR_ARTIKEL : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;

        public Offset_HAPPY_HOUR_ARTIKEL()
            : base()
        { }

        public Offset_HAPPY_HOUR_ARTIKEL(OffsetManager manager)
            : base(manager)
        { }

        public Offset_HAPPY_HOUR_ARTIKEL(OffsetManager manager, uint revision)
        { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }


		public uint happyHourArtikelID { get; set; }

		public uint happyHourID { get; set; }

		public uint happyHourWgPlu { get; set; }

		public uint happyHourPreisEbene { get; set; }

		public uint happyHourNachlassManuell { get; set; }

		public uint happyHourPreisEbeneAH { get; set; }

		public uint happyHourNachlassManuellAH { get; set; }

		public uint happyHourArtikelBit { get; set; }

        protected override void SetOffsetsVersion22()
        {
            OffsetCalculator calc = new OffsetCalculator();

			// Each call returns the current position and advances it by the field size; the raw
			// sizes 2+2+4+1+4+1+4 add up to 18 bytes before the bit block.
			happyHourArtikelID = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			happyHourID = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			happyHourWgPlu = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			happyHourPreisEbene = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			happyHourNachlassManuell = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			happyHourPreisEbeneAH = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			happyHourNachlassManuellAH = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // The bit block's size comes from _manager rather than being fixed here, so a change
            // to that structure moves no earlier field but changes SizeOf.
            happyHourArtikelBit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_HAPPY_HOUR_ARTIKEL_BIT>());

            SizeOf = calc.GetSize();
        }
    }
}
