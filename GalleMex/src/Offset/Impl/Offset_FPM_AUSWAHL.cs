/*
 * Lays out a two-field record: a 32-bit fpmNr followed by a 16-bit gangAuswahl. Each call uses a
 * fresh OffsetCalculator, so positions count from the start of this record.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FPM_AUSWAHL : OffsetBase
    {
        public Offset_FPM_AUSWAHL() { }
        public Offset_FPM_AUSWAHL(OffsetManager manager) : base(manager) { }
        public Offset_FPM_AUSWAHL(OffsetManager manager, uint revision) { }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }


        public uint fpmNr { get; set; }
        public uint gangAuswahl { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator oc = new OffsetCalculator();
            fpmNr = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // The extra argument 9 goes to the calculator along with the UInt16 size. SizeOf is
            // read only after both calls, so it covers both fields.
            gangAuswahl = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16(), 9);

            SizeOf = oc.GetSize();
        }
    }
}
