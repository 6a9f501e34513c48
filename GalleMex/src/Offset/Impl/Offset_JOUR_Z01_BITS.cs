/*
 * Describes a one-byte bit field whose properties are masks. The four masks are disjoint and OR
 * together to 0xFF, which fills the single byte declared by SizeOf.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_JOUR_Z01_BITS : BitOffset<byte>
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
        public Offset_JOUR_Z01_BITS()
        {
        }

        public Offset_JOUR_Z01_BITS(OffsetManager manager) : base(manager)
        {
        }

        public Offset_JOUR_Z01_BITS(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint freieBits { get; set; }
        public uint vatCodeJz1 { get; set; }
        public uint vatCodeJz2 { get; set; }
        public uint vatCodeSet { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            // freieBits covers bits 0 to 4, and each VAT code flag takes one bit: 5, 6 and 7. For
            // the byte 0x6A, masking gives 0x0A, 0x20, 0x40 and 0.
            freieBits = 0x01f;
            vatCodeJz1 = 0x020;
            vatCodeJz2 = 0x040;
            vatCodeSet = 0x080;
            SizeOf = 1;
        }
    }
}
