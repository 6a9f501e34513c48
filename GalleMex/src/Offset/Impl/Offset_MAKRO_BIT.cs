/*
 * Splits one UInt16 macro word into named bit groups. preDefinedMacroNr gets b1 to b8 and frei1
 * gets b9 to b12. preDefinedMacro, dirmul, geschlossen and menue get one bit each, b13 to b16.
 * Each property keeps what OffsetHelper.UInt16BinaryBits returns for its bit list, and SizeOf is
 * the two bytes of the word.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_MAKRO_BIT : BitOffset<UInt16>
    {
        public Offset_MAKRO_BIT() { }
        public Offset_MAKRO_BIT(OffsetManager manager) : base(manager) { }
        public Offset_MAKRO_BIT(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            // The base setup runs before _offsetStructureType is taken from the static BitStucture
            // value, the same type Offset_HW_BITS uses.
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region OffsetProperties

        public UInt32 preDefinedMacroNr
        {
            get;
            set;
        }

        public UInt32 frei1
        {
            get;
            set;
        }

        public UInt32 preDefinedMacro
        {
            get;
            set;
        }

        public UInt32 dirmul
        {
            get;
            set;
        }

        public UInt32 geschlossen
        {
            get;
            set;
        }

        public UInt32 menue
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            // This call is given eight bit names, b1 to b8, so preDefinedMacroNr covers eight bits
            // of the word; eight bits give the values 0 to 255.
            this.preDefinedMacroNr = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b1,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b2,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b3,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b4,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b5,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b6,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b7,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b8);
            // frei1 takes the four bits b9 to b12, between the number group and the single-bit
            // flags. The groups do not overlap and together cover all sixteen bits, since 8 + 4 +
            // 4 = 16.
            this.frei1 = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b9,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b10,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b11,
                                                                                                            OffsetHelper.UInt16BitBinaryList.b12);
            // Each of the last four properties gets exactly one bit, in order from b13 to b16.
            this.preDefinedMacro = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b13);
            this.dirmul = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b14);
            this.geschlossen = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b15);
            this.menue = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b16);

            // SizeOf is the width of the shared word, 2 bytes, no matter how the bits are grouped.
            this.SizeOf = sizeof(UInt16);
        }

        #endregion
    }
}
