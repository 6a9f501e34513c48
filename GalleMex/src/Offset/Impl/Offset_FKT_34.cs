/*
 * Builds a structure of two BTR_ANZ sub-structures followed by a 16-bit cs. Its offsets depend on
 * the BTR_ANZ size obtained from the manager, so that layout has to be available when this one is
 * computed.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FKT_34 : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_FKT_34()
            : base()
        { }

        public Offset_FKT_34(OffsetManager manager)
            : base(manager)
        { }

        public Offset_FKT_34(OffsetManager manager, uint revision)
            : base()
        { }

        public uint fkt3 { get; set; }
        public uint fkt4 { get; set; }
        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // With an 8-byte BTR_ANZ, the fields fall at 0, 8 and 16 and SizeOf is 18; a different
            // BTR_ANZ size moves fkt4 and cs.
            var calc = new OffsetCalculator();
            /* 0 */ fkt3 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            /* 8 */ fkt4 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            /* 16 */ cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            SizeOf = calc.GetSize();
        }

        /// <summary>
        /// Marked ComplexStructure_Grad_1 because it contains BTR_ANZ sub-structures from another
        /// layout.
        /// </summary>
        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
