/*
 * Maps sixteen named single-bit masks onto a 16-bit field, from bit 0 (tisch) to bit 15 (faktor),
 * and records the field's width as 2 bytes. Initialize runs the base setup and then sets the
 * instance's structure type from the shared static value. SetOffsetsVersion13 fills every mask
 * property and SizeOf.
 */
using System;
using GalleMex.Offset;
namespace GalleMex.Offset.Impl
{
	public class Offset_ASTAT : BitOffset<UInt16>
	{
        public Offset_ASTAT() { }
        public Offset_ASTAT(OffsetManager manager) : base(manager) { }
        public Offset_ASTAT(OffsetManager manager, uint revision) { }

        /// <summary>
        /// This field is public and not readonly, so reassigning it changes the type that instances
        /// pick up in any later Initialize call.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        public override void Initialize()
        {
            base.Initialize();
            // It is set after base.Initialize() returns, so this value is the one the instance
            // keeps.
            _offsetStructureType = OffsetStructure;
        }


        public uint tisch { get; set; }
        public uint aufrech { get; set; }
        public uint ausshaus { get; set; }
        public uint privat { get; set; }
        public uint zstorno { get; set; }
        public uint pstorno { get; set; }
        public uint sstorno { get; set; }
        public uint zretour { get; set; }
        public uint retour { get; set; }
        public uint sastorno { get; set; }
        public uint abrech { get; set; }
        public uint einaus { get; set; }
        public uint separier { get; set; }
        public uint doppel { get; set; }
        public uint prozent { get; set; }
        public uint faktor { get; set; }

        protected override void SetOffsetsVersion13()
        {
            tisch = 1 << 0;
            aufrech = 1 << 1;
            ausshaus = 1 << 2;
            privat = 1 << 3;
            zstorno = 1 << 4;
            pstorno = 1 << 5;
            sstorno = 1 << 6;
            zretour = 1 << 7;
            retour = 1 << 8;
            sastorno = 1 << 9;
            abrech = 1 << 10;
            einaus = 1 << 11;
            separier = 1 << 12;
            doppel = 1 << 13;
            prozent = 1 << 14;
            // The highest mask, 1 << 15, is 32768 (0x8000), the top bit a UInt16 can hold, so all
            // sixteen masks fit in SizeOf bytes.
            faktor = 1 << 15;

            SizeOf = 2; // UINT16
        }
    }
}
