/*
 * Defines six single-bit masks in one byte: preis4 to preis9, at 0x01 through 0x20. The bits 0x40
 * and 0x80 are left unassigned.
 */
using GalleMex.Helper;

namespace GalleMex.Offset.Impl._2_2
{
    public class Offset_NEW_PRICE_BIT : BitOffset<byte>
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_NEW_PRICE_BIT()
            : base()
        { }

        public Offset_NEW_PRICE_BIT(OffsetManager manager)
            : base(manager)
        { }

        public Offset_NEW_PRICE_BIT(OffsetManager manager, uint revision)
            : base()
        { }

        public uint preis4 { get; set; }
        public uint preis5 { get; set; }
        public uint preis6 { get; set; }
        public uint preis7 { get; set; }
        public uint preis8 { get; set; }
        public uint preis9 { get; set; }

        /// <summary>
        /// Unlike the other layouts, the masks are set in the SetOffsetsVersion21 hook rather than
        /// SetOffsetsVersion13. SizeOf is one byte, matching BitOffset&lt;byte&gt;.
        /// </summary>
        protected override void SetOffsetsVersion21()
        {
            preis4 = 0x01;
            preis5 = 0x02;
            preis6 = 0x04;
            preis7 = 0x08;
            preis8 = 0x10;
            preis9 = 0x20;

            SizeOf = 0x01;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
