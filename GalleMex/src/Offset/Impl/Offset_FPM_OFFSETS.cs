/*
 * Lays out an FPM_OFFSETS entry, tagged AtomicStructure, as three UInt16-sized fields placed one
 * after another for version 13.
 */
using System;


namespace GalleMex.Offset.Impl
{
    public class Offset_FPM_OFFSETS : OffsetBase
    {
        public Offset_FPM_OFFSETS() { }
        public Offset_FPM_OFFSETS(OffsetManager manager) : base(manager) { }
        public Offset_FPM_OFFSETS(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        /// <summary>
        /// No field size in this layout comes from another offset class; every field length is a
        /// UInt16 size.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;

        #region OffsetProperties

        public UInt32 fpmNr
        {
            get;
            set;
        }

        public UInt32 fpmOffset
        {
            get;
            set;
        }

        public UInt32 awgrOffset
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            this.fpmNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.fpmOffset = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            // awgrOffset covers ten UInt16 elements. With 2-byte UInt16, the offsets are fpmNr 0,
            // fpmOffset 2 and awgrOffset 4, and SizeOf is 4 + 2*10 = 24.
            this.awgrOffset = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16(), 10);
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
