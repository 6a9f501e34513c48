/*
 * Describes the byte layout of an atomic structure: eight 32-bit values followed by a 16-bit cs
 * field. Each property holds its field's byte offset, and SizeOf holds the total length.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FI_WEG_EURO : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    
        public Offset_FI_WEG_EURO()
        {
        }

        public Offset_FI_WEG_EURO(OffsetManager manager) : base(manager)
        {
        }

        public Offset_FI_WEG_EURO(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // This is assigned after base.Initialize(), so this value, not whatever the base
            // leaves, ends up as the structure type.
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint bar { get; set; }
        public uint scheck { get; set; }
        public uint kredit1 { get; set; }
        public uint kredit2 { get; set; }
        public uint kredit3 { get; set; }
        public uint kredit4 { get; set; }
        public uint kredit5 { get; set; }
        public uint kredit6 { get; set; }
        public uint cs { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            // All offsets come from one calculator, in call order. If each call returns the
            // current offset and then advances by the given size with 4-byte and 2-byte sizes and
            // no padding, bar lands at 0, kredit6 at 28 and cs at 32, and SizeOf is 34.
            OffsetCalculator calc = new OffsetCalculator();
            bar = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            scheck = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit1 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit4 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit5 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit6 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            SizeOf = calc.GetSize();
        }
    }
}
