/*
 * Describes the record layout of Offset_EAN_PLU: eanNr, pluNr and cs are placed one after another
 * by an OffsetCalculator, and SizeOf is the total.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_EAN_PLU : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;

        public Offset_EAN_PLU()
            : base()
        { }

        public Offset_EAN_PLU(OffsetManager manager)
            : base(manager)
        { }

        public Offset_EAN_PLU(OffsetManager manager, uint revision)
        { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint eanNr { get; set; }

        public uint pluNr { get; set; }

        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();

            // Each call returns the current position and advances it, so reordering these lines
            // moves every later field.
            eanNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 8);
            pluNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());

            cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

            SizeOf = calc.GetSize();
        }
    }
}
