/*
 * Lays out a record of a 16-bit fpmNr followed by umsT, whose width comes from another layout
 * known to the manager. The resulting total is stored in SizeOf.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FPM_UMS : OffsetBase
    {
        public Offset_FPM_UMS() { }
        public Offset_FPM_UMS(OffsetManager manager) : base(manager) { }
        public Offset_FPM_UMS(OffsetManager manager, uint revision) { }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }


        public uint fpmNr { get; set; }
        public uint umsT { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator oc = new OffsetCalculator();
            
            fpmNr = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // umsT's size is whatever the manager reports for Offset_BTR_ANZ, so any change to
            // that layout also changes this record's SizeOf.
            umsT = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());

            SizeOf = oc.GetSize();
        }
    }
}
