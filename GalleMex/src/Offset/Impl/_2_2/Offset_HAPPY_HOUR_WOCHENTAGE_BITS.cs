/*
 * Defines the one-byte bit layout of Offset_HAPPY_HOUR_WOCHENTAGE_BITS. Each property holds a
 * single power-of-two value, from frei2 at 1 up to hhSonntag at 128, and SizeOf is fixed at 1.
 */
using System;
using GalleMex.Helper;

namespace GalleMex.Offset.Impl._2_2
{
    public class Offset_HAPPY_HOUR_WOCHENTAGE_BITS : BitOffset<Byte>
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        public Offset_HAPPY_HOUR_WOCHENTAGE_BITS() 
            : base()
        { }

        public Offset_HAPPY_HOUR_WOCHENTAGE_BITS(OffsetManager manager)
            : base(manager)
        { }

        public Offset_HAPPY_HOUR_WOCHENTAGE_BITS(OffsetManager manager, uint revision)
        { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint hhSonntag { get; set; }

        public uint hhMontag { get; set; }

        public uint hhDienstag { get; set; }

        public uint hhMittwoch { get; set; }

        public uint hhDonnerstag { get; set; }

        public uint hhFreitag { get; set; }

        public uint hhSamstag { get; set; }

        public uint frei2 { get; set; }

        protected override void SetOffsetsVersion22()
        {

			
			// No calculator is used; the values fill the byte from the low end, so a stored 66 has
			// the hhMontag (64) and hhSamstag (2) bits set.
			frei2 = 1 ;		
			hhSamstag = 2 ;		
			hhFreitag = 4 ;		
			hhDonnerstag = 8 ;		
			hhMittwoch = 16 ;		
			hhDienstag = 32 ;		
			hhMontag = 64 ;		
			hhSonntag = 128;
			SizeOf = 1 ;
        }
    }
}
