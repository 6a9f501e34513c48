/*
 * Describes a 16-bit counter zae at offset 0 followed by 100 consecutive STOE_LI entries starting
 * at byte 2. The total size is 2 plus 100 times the STOE_LI size taken from the manager.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_STOE_LI_SP : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_STOE_LI_SP()
            : base()
        { }

        public Offset_STOE_LI_SP(OffsetManager manager)
            : base(manager)
        { }

        public Offset_STOE_LI_SP(OffsetManager manager, uint revision)
            : base()
        { }

        public uint zae { get; set; }
        public uint stoeLi { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // For example, a 10-byte STOE_LI entry gives stoeLi at offset 2 and a SizeOf of 1002.
            var calc = new OffsetCalculator();
            /*   0 */ zae = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            /*   2 */ stoeLi = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_STOE_LI>(), 100);
            SizeOf = calc.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
