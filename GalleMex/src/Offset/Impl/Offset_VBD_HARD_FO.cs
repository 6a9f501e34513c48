/*
 * Describes a 16-bit bit field, with SizeOf 2, whose properties hold masks rather than byte
 * offsets.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_VBD_HARD_FO : BitOffset<ushort>
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
        public Offset_VBD_HARD_FO()
        {
        }

        public Offset_VBD_HARD_FO(OffsetManager manager) : base(manager)
        {
        }

        public Offset_VBD_HARD_FO(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // This is set after base.Initialize(), so the bit-structure type is what remains once
            // the base has run.
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint frei1 { get; set; }
        public uint frei2 { get; set; }
        public uint funk { get; set; }
        public uint verbund { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            // Masks within one 16-bit word: frei1 covers the low byte, frei2 bits 8 to 13, funk
            // bit 14 and verbund bit 15.
            frei1 = 0x0ff;
            frei2 = 0x03f00;
            funk = 0x04000;
            verbund = 0x08000;
            // The four masks are disjoint and OR together to 0xFFFF. For the value 0xC123, masking
            // gives 0x23, 0x0100, 0x4000 and 0x8000.
            SizeOf = 2;
        }
    }
}
