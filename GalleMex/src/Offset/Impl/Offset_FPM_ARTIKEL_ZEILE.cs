/*
 * Computes the field offsets of an FPM_ARTIKEL_ZEILE record for version 13. The fields are packed
 * back to back in declaration order with no padding, and SizeOf is set to the end of the last
 * field.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_FPM_ARTIKEL_ZEILE : OffsetBase
    {
        public Offset_FPM_ARTIKEL_ZEILE() { }
        public Offset_FPM_ARTIKEL_ZEILE(OffsetManager manager) : base(manager) { }
        public Offset_FPM_ARTIKEL_ZEILE(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region OffsetProperties

        public UInt32 zeile
        {
            get;
            set;
        }

        public UInt32 flags
        {
            get;
            set;
        }

        public UInt32 aufPr
        {
            get;
            set;
        }

        public UInt32 cs
        {
            get;
            set;
        }

        public UInt32 umsT
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            this.zeile = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            this.flags = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.aufPr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            this.cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // umsT takes the manager's Offset_BTR_ANZ size, so SizeOf depends on that structure.
            // With 4-byte UInt32 and 2-byte UInt16, the offsets are zeile 0, flags 4, aufPr 6, cs
            // 10 and umsT 12, and SizeOf is 12 plus the BTR_ANZ size.
            this.umsT = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
