/*
 * Computes the offsets of thirteen consecutive members, each placed right after the previous one
 * by a single OffsetCalculator. Plain fields take sizes from OffsetHelper, and nested blocks take
 * sizes the manager reports for their own offset classes. SizeOf is the calculator's total. Those
 * nested classes must be sized by the manager before this one asks.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_TI : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_TI()
        { }

        public Offset_TI(OffsetManager manager) : base(manager) { }

        public Offset_TI(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint tiNr { get; set; }
        public uint zulKe { get; set; }
        public uint obergrenze { get; set; }
        public uint rabatt { get; set; }
        public uint bits { get; set; }
        public uint aktKe { get; set; }
        public uint gastAnz { get; set; }
        public uint ecrFlags { get; set; }
        public uint umsFkt12 { get; set; }
        public uint umsFkt34ges { get; set; }
        public uint umsFkt5 { get; set; }
        public uint einAusDM { get; set; }
        public uint einAusEuro { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var calc = new OffsetCalculator();

            tiNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // zulKe holds 6 byte-sized elements, passed as a count rather than as six separate
            // calls.
            zulKe = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 6);
            obergrenze = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_TI_OBGRZ>());
            rabatt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            bits = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_TI_BITS>());
            aktKe = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gastAnz = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            ecrFlags = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // Two Offset_UMSATZ blocks appear here, umsFkt12 and umsFkt5, with the UInt32
            // umsFkt34ges between them.
            umsFkt12 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
            umsFkt34ges = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            umsFkt5 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
            // einAusDM and einAusEuro both use the Offset_EINZ size and sit back to back at the
            // end, so a change to that size moves einAusEuro and SizeOf by twice as much.
            einAusDM = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINZ>());
            einAusEuro = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINZ>());

            SizeOf = calc.GetSize();
        }
    }
}
