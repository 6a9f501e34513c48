/*
 * Bit layout of one byte with eight flag masks, from ppk in bit 0 to mplu in bit 7. The properties
 * hold masks, not offsets.
 */
using System.Diagnostics.CodeAnalysis;

namespace GalleMex.Offset.Impl
{
    public class Offset_PLU_BITS : BitOffset<byte>
    {
        public Offset_PLU_BITS() { }
        public Offset_PLU_BITS(OffsetManager manager) : base(manager) { }
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "revision", Justification = "Ermöglicht generischen AccessorBase-Aufruf")]
        public Offset_PLU_BITS(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint ppk { get; set; }
        public uint fpm { get; set; }
        public uint mpluPr { get; set; }
        public uint dirmul { get; set; }
        public uint grSumme { get; set; }
        public uint preiseingabe { get; set; }
        public uint mpluZwang { get; set; }
        public uint mplu { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // Every bit of the byte is assigned, one flag each. A byte of 0x82 has fpm and mplu
            // set.
            ppk = 0x01;
            fpm = 0x02;
            mpluPr = 0x04;
            dirmul = 0x08;
            grSumme = 0x10;
            preiseingabe = 0x20;
            mpluZwang = 0x40;
            mplu = 0x80;
            // One byte, which Offset_PLU_PRG_SP reserves for its bits field.
            SizeOf = OffsetHelper.SizeOfByte();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
