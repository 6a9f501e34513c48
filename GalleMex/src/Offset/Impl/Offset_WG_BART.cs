/*
 * Describes one byte of bit masks: four single-bit flags in the low nibble and a four-bit field,
 * frei, in the high nibble. SetOffsetsVersion13 assigns them through the base version chain.
 */
using GalleMex.Offset.Impl;

namespace GalleMex.Offset.Impl
{
    public class Offset_WG_BART : BitOffset<byte>
    {
        public static new OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Default Constructor
        public Offset_WG_BART()
        {
        }
        public Offset_WG_BART(OffsetManager manager):base(manager)
        {

        }
        public Offset_WG_BART(OffsetManager manager, uint revision)
        {
        }
        #endregion
        
        #region OffsetStructue Implementation

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #endregion

        #region Revision dependant Offset definitions
        #region Generic declarations

        #region rev11
        public uint doppel { get; set; }
        public uint aufrech { get; set; }
        public uint kette { get; set; }
        public uint ohne { get; set; }
        public uint frei { get; set; }
        #endregion

        #endregion

        #region Revision dependant Offset definitions (virtual)
        protected override void SetOffsetsVersion13()
        {
            doppel = 0x01;
            aufrech = 0x02;
            kette = 0x04;
            ohne = 0x08;
            // A four-bit field whose value is (b & 0xF0) >> 4, so a byte 0xA3 gives 10, while its
            // low nibble 3 sets doppel and aufrech.
            frei = 0xF0;
            // The five masks add up to 0xFF, so the structure occupies exactly one byte.
            SizeOf = 1;
        }
        #endregion
        
        #endregion
    }
}
