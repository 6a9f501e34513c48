
/*
 * Describes an entry layout of a tc byte followed by three single-byte code digits nr1 to nr3.
 * Each property holds the byte offset the calculator handed out for that field.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_EINTRAG : OffsetBase
    {
        public Offset_EINTRAG() {}
        public Offset_EINTRAG(OffsetManager manager) : base(manager) { }
        public Offset_EINTRAG(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            // Assigned after base.Initialize, so any structure type the base set is replaced by
            // AtomicStructure.
            _offsetStructureType = OffsetStructure;
        }

        public uint tc { get; set; } // Tastaturcode Wert 1-15
        public uint nr1 { get; set; } // Codenummer Stelle 1
        public uint nr2 { get; set; } // Codenummer Stelle 2
        public uint nr3 { get; set; } // Codenummer Stelle 3

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calculator = new OffsetCalculator();

            tc = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            nr1 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            nr2 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            nr3 = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // SizeOf is the calculator's total after the four one-byte steps; the fields add up to
            // 4 bytes.
            SizeOf = calculator.GetSize();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
