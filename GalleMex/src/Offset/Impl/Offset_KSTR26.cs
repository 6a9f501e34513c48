/*
 * Lays out a KSTR26 record for version 13 as an attribute block sized by Offset_KSTR_ATTR,
 * followed directly by a 27-element string area.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR26 : OffsetBase
    {
        public Offset_KSTR26() { }
        public Offset_KSTR26(OffsetManager manager) : base(manager) { }
        public Offset_KSTR26(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region OffsetProperties

        public UInt32 attr
        {
            get;
            set;
        }

        public UInt32 str
        {
            get;
            set;
        }        

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            this.attr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>());
            // str holds 27 elements of SizeOfByte each and starts right after attr, so SizeOf is
            // the KSTR_ATTR size plus 27 times SizeOfByte.
            this.str = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 27);
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
