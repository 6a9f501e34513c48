/*
 * Layout of nine 32-bit totals followed by a 16-bit cs field. Each property holds its field's byte
 * offset as assigned in SetOffsetsVersion13.
 */
using System.Diagnostics.CodeAnalysis;

namespace GalleMex.Offset.Impl
{
    public class Offset_FI_WEG_TI : OffsetBase
    {
        public Offset_FI_WEG_TI() { }
        public Offset_FI_WEG_TI(OffsetManager manager) : base(manager) { }
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "revision", Justification = "Ermöglicht generischen AccessorBase-Aufruf")]
        public Offset_FI_WEG_TI(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            // Set after base.Initialize so that AtomicStructure replaces whatever the base
            // assigned.
            _offsetStructureType = OffsetStructure;
        }

        public uint bar { get; set; }
        public uint scheck { get; set; }
        public uint kredit1 { get; set; }
        public uint kredit2 { get; set; }
        public uint kredit3 { get; set; }
        public uint kredit4 { get; set; }
        public uint kredit5 { get; set; }
        public uint kredit6 { get; set; }
        public uint fiTiEinAus { get; set; }
        public uint cs { get; set; } // cmpl. SUMME

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calculator = new OffsetCalculator();
                
            // Offsets are handed out in call order, so moving or inserting a line shifts every
            // later field. Counting from zero, bar is at 0, scheck at 4, kredit1 to kredit6 at 8
            // to 28, fiTiEinAus at 32 and cs at 36.
            bar = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            scheck = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit1 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit2 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit3 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit4 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit5 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            kredit6 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            fiTiEinAus = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // cs takes only two bytes, unlike the four-byte fields before it.
            cs = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // The field sizes add up to 9 × 4 + 2 = 38 bytes, and SizeOf takes the calculator's
            // total.
            SizeOf = calculator.GetSize();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
