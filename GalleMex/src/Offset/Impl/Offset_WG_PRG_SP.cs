/*
 * Lays out twelve members in declaration order with one OffsetCalculator, mixing single bytes with
 * blocks sized by the manager. SizeOf is the calculator's total after all twelve. Initialize
 * replaces the base structure type with the static ComplexStructure_Grad_1 value.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_WG_PRG_SP : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_WG_PRG_SP()
        { }

        public Offset_WG_PRG_SP(OffsetManager manager) : base(manager) { }

        public Offset_WG_PRG_SP(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint bits { get; set; }
        public uint stgr { get; set; }
        public uint stgrAh { get; set; }
        public uint bonart { get; set; }
        public uint sortGrNr { get; set; }
        public uint schranke { get; set; }
        public uint keUmsGr { get; set; }
        public uint hgr { get; set; }
        public uint fkt { get; set; }
        public uint pr { get; set; }
        public uint auswPr { get; set; }
        public uint frei { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var calc = new OffsetCalculator();

            // bits comes first, so its size from Offset_WG_PRG_BITS moves every later member.
            bits = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_WG_PRG_BITS>());
            stgr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            stgrAh = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // bonart takes the size of Offset_WG_BART between stgrAh and sortGrNr.
            bonart = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_WG_BART>());
            sortGrNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            schranke = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keUmsGr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            hgr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            fkt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // pr and auswPr both use the Offset_DRUCK size, one after the other.
            pr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            auswPr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            // frei is the last byte, so its offset plus one byte-size gives SizeOf.
            frei = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

            SizeOf = calc.GetSize();
        }
    }
}
