/*
 * Describes a one-byte bit field whose properties hold masks rather than byte offsets. The four
 * masks do not overlap and together cover all eight bits.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_JOUR_FLAGS : BitOffset<byte>
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
        public Offset_JOUR_FLAGS()
        {
        }

        public Offset_JOUR_FLAGS(OffsetManager manager) : base(manager)
        {
        }

        public Offset_JOUR_FLAGS(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint kaNr { get; set; }
        public uint sonderBon { get; set; }
        public uint BonTeilung { get; set; }
        public uint KettenBon { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            // kaNr takes bits 0 to 3, sonderBon bits 4 and 5, BonTeilung bit 6 and KettenBon bit
            // 7. For the byte 0xB5, masking gives 0x05, 0x30, 0 and 0x80.
            kaNr = 0x00f;
            sonderBon = 0x030;
            BonTeilung = 0x040;
            KettenBon = 0x080;
            SizeOf = 1;
        }
    }
}
