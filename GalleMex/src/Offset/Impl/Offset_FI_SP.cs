/*
 * Packs three 16-bit fields, a 32-bit gtSp and a 16-bit cs into a 12-byte atomic structure. The
 * fields sit at offsets 0, 2, 4, 6 and 10 in that order.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FI_SP : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_FI_SP()
            : base()
        { }

        public Offset_FI_SP(OffsetManager manager)
            : base(manager)
        { }

        public Offset_FI_SP(OffsetManager manager, uint revision)
            : base()
        { }

        public uint berNr { get; set; }
        public uint z1Sp { get; set; }
        public uint z2Sp { get; set; }
        public uint gtSp { get; set; }
        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // The calculator only adds sizes, so gtSp starts at offset 6 with no alignment gap,
            // and SizeOf ends at 12.
            var calc = new OffsetCalculator();
            /* 0 */ berNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            /* 2 */ z1Sp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            /* 4 */ z2Sp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            /* 6 */ gtSp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            /* 10 */ cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            SizeOf = calc.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
