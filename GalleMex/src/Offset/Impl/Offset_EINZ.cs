/*
 * Lays out an atomic structure of eight consecutive 32-bit values: bar, scheck, and kredit1 to
 * kredit6. They sit at byte offsets 0 through 28 in steps of 4, for a SizeOf of 32.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_EINZ : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_EINZ()
            : base()
        { }

        public Offset_EINZ(OffsetManager manager)
            : base(manager)
        { }

        public Offset_EINZ(OffsetManager manager, uint revision)
            : base()
        { }

        public uint bar { get; set; }
        public uint scheck { get; set; }
        public uint kredit1 { get; set; }
        public uint kredit2 { get; set; }
        public uint kredit3 { get; set; }
        public uint kredit4 { get; set; }
        public uint kredit5 { get; set; }
        public uint kredit6 { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // The offsets follow the order of the calls. Inserting or reordering a field therefore
            // shifts every later field and changes SizeOf.
            var calc = new OffsetCalculator();
            /* USUMME_BAR */
            bar = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            /* USUMME_SCHECK */
            scheck = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            /* USUMME_K[MAX_KREDIT] */
            kredit1 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit4 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit5 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit6 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            SizeOf = calc.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
