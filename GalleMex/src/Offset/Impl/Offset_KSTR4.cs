/*
 * Lays out a first-grade complex structure: an attribute block sized by the manager's
 * Offset_KSTR_ATTR layout, followed by a str field.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR4 : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    
        public Offset_KSTR4()
        {
        }

        public Offset_KSTR4(OffsetManager manager) : base(manager)
        {
        }

        public Offset_KSTR4(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint attr { get; set; }
        public uint str { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            attr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>());
            // This call passes a count of 5 byte-sized elements for str. With packed fields, str
            // starts right after attr, and SizeOf is the attribute size plus 5, for example 6 for
            // a one-byte attribute.
            str = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 5);
            SizeOf = calc.GetSize();
        }
    }
}
