
/*
 * Byte layout of a record whose field sizes partly come from other structures through the offset
 * manager. A size change in Offset_PLU_TYP, Offset_PLU_BITS, Offset_DRUCK or Offset_KA_BER
 * therefore moves every later field here.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_PLU_PRG_SP : OffsetBase
    {
        public Offset_PLU_PRG_SP() { }
        public Offset_PLU_PRG_SP(OffsetManager manager) : base(manager) { }
        public Offset_PLU_PRG_SP(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }        

        public uint pluNr { get; set; }
        public uint typ { get; set; }
        public uint bits { get; set; }
        public uint frei { get; set; }
        public uint pluZielWg { get; set; }
        public uint pluPr { get; set; }
        public uint pluAuswPr { get; set; }
        public uint ppkPos { get; set; }
        public uint mplFern { get; set; }
        public uint mplKass { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calculator = new OffsetCalculator();

            // Counting from zero: pluNr is at 0 with 4 bytes, then typ at 4 and bits at 5, each
            // one byte per its own SetOffsetsVersion13. frei follows at 6, pluZielWg at 7 and
            // pluPr at 8.
            pluNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            typ = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_PLU_TYP>());
            bits = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_PLU_BITS>());
            frei = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            pluZielWg = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // Two consecutive Offset_DRUCK blocks, so every offset from ppkPos onward depends on
            // that structure's size.
            pluPr = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            pluAuswPr = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            ppkPos = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // Two 2-byte Offset_KA_BER bit words, for mplFern and mplKass.
            mplFern = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_BER>());
            mplKass = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_BER>());
            SizeOf = calculator.GetSize();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
