/*
 * Describes the layout of a CE_TASTEN_INFO record as byte offsets from its start. Initialize tags
 * the type as ComplexStructure_Grad_1. SetOffsetsVersion13 walks an OffsetCalculator through the
 * fields in declaration order, storing each field's start offset and then the total size in
 * SizeOf.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_CE_TASTEN_INFO : OffsetBase
    {
        public Offset_CE_TASTEN_INFO() { }
        public Offset_CE_TASTEN_INFO(OffsetManager manager) : base(manager) { }
        public Offset_CE_TASTEN_INFO(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region OffsetProperties

        public UInt32 bits
        {
            get;
            set;
        }

        public UInt32 nFontsize
        {
            get;
            set;
        }

        public UInt32 tc
        {
            get;
            set;
        }

        public UInt32 nr1
        {
            get;
            set;
        }

        public UInt32 nr2
        {
            get;
            set;
        }

        public UInt32 nr3
        {
            get;
            set;
        }

        public UInt32 szCaption
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            // The first field's length is the manager's size for Offset_CE_TASTEN_INFO_BITS, so
            // every later offset shifts with that size.
            this.bits = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_CE_TASTEN_INFO_BITS>());
            this.nFontsize = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            this.tc = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            this.nr1 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            this.nr2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            this.nr3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // szCaption spans 34 elements of SizeOfByte each. For example, with a bits size of 2
            // and one-byte elements, the offsets are bits 0, nFontsize 2, tc 3, nr1 4, nr2 5, nr3
            // 6 and szCaption 7, and SizeOf is 41.
            this.szCaption = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 34);
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
