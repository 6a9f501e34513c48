/*
 * Lays out an attribute sub-structure of KSTR_ATTR size followed by str, a run of 41 single bytes.
 * SizeOf is the attribute size plus 41.
 */
namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// 
    // #define KSTR_ANZ        40			// Anz Zeichen einer Kassenschuhfusszeile
    /// </summary>
    public class Offset_KSTR40 : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_KSTR40()
            : base()
        { }

        public Offset_KSTR40(OffsetManager manager)
            : base(manager)
        { }

        public Offset_KSTR40(OffsetManager manager, uint revision)
            : base()
        { }

        public uint attr { get; set; }
        public uint str { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // str starts right after attr, so its offset equals the KSTR_ATTR size. That size is 1
            // per the offset note, which makes SizeOf 42. The count argument 41 gives str's length
            // in byte elements.
            var calc = new OffsetCalculator();
            /* 0 */ attr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>());
            /* 1 */ str = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 41);
            SizeOf = calc.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
