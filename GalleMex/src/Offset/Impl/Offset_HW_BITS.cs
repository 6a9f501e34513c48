/*
 * Maps sixteen named flags onto the bits of a single UInt16 word. Each property holds what
 * OffsetHelper.UInt16BinaryBits returns for one bit position, b1 through b16 in declaration order.
 * SizeOf is the two bytes of that word. Initialize tags the class with BitStucture instead of a
 * byte-layout structure type.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_HW_BITS : BitOffset<UInt16>
    {
        public Offset_HW_BITS() { }
        public Offset_HW_BITS(OffsetManager manager) : base(manager) { }
        public Offset_HW_BITS(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            // The base setup runs first, and then _offsetStructureType is copied from the static
            // OffsetStructure, so a change to that static before Initialize changes the recorded
            // type.
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        /// <summary>
        /// OffsetStructure is a public, writable static shared by every instance of this class.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region OffsetProperties

        public UInt32 anzeigeTouch
        {
            get;
            set;
        }

        public UInt32 anzeigeLcd
        {
            get;
            set;
        }

        public UInt32 anzeigeEinzeilig
        {
            get;
            set;
        }

        public UInt32 verbund
        {
            get;
            set;
        }

        public UInt32 orderman
        {
            get;
            set;
        }

        public UInt32 schank
        {
            get;
            set;
        }

        public UInt32 eeprom
        {
            get;
            set;
        }

        public UInt32 druckerFUJ
        {
            get;
            set;
        }

        public UInt32 uartNeu
        {
            get;
            set;
        }

        public UInt32 keschlRO85
        {
            get;
            set;
        }

        public UInt32 vbdIntSperre
        {
            get;
            set;
        }

        public UInt32 bootSperre
        {
            get;
            set;
        }

        public UInt32 software2mb
        {
            get;
            set;
        }

        public UInt32 hardware2mb
        {
            get;
            set;
        }

        public UInt32 bootGeloescht
        {
            get;
            set;
        }

        public UInt32 mitBondrucker
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        /// <summary>
        /// No OffsetCalculator is used here: each property stores the value UInt16BinaryBits gives
        /// for its bit position rather than a byte offset, and all sixteen positions fall within
        /// the same UInt16.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            // Bit names run in the same order as the properties, b1 for the first through b16 for
            // the last, so inserting a property in the middle means renumbering every following
            // bit.
            this.anzeigeTouch = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b1);
            this.anzeigeLcd = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b2);
            this.anzeigeEinzeilig = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b3);
            this.verbund = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b4);
            this.orderman = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b5);
            this.schank = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b6);
            this.eeprom = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b7);
            this.druckerFUJ = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b8);
            this.uartNeu = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b9);
            this.keschlRO85 = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b10);
            this.vbdIntSperre = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b11);
            this.bootSperre = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b12);
            this.software2mb = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b13);
            this.hardware2mb = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b14);
            this.bootGeloescht = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b15);
            this.mitBondrucker = (uint)OffsetHelper.UInt16BinaryBits(OffsetHelper.UInt16BitBinaryList.b16);
            // SizeOf covers the whole word, 2 bytes, however many of its sixteen bits are named.
            this.SizeOf = sizeof(UInt16);
        }

        #endregion
    }
}
