using System;

namespace GalleMex.Offset.Impl
{
    //10650  SPG_WG_SPERR - grad 3 - groesse 1
    //0
    //00000001    sperr                      WGr gesperrt
    //00000010    frei1
    //00000100    frei2
    //00001000    frei3
    //00010000    frei4
    //00100000    frei5
    //01000000    frei6
    //10000000    frei7


    //VERSIONEN
    //Variante 13
    //offset 0   size 1    Struktur-Version 13
    //soweit nichts veraendert wurde Version 13
    //2.0    - 1 Byte
    //Variante 12
    //offset 0   size 1    Struktur-Version 12   
    //2.0.a    - 11 Bytes
    //Variante 11
    //offset 0   size 1    Struktur-Version 11   
    //offset 1   size 1    sperre
    //2.6.17.1 (215097)
    //2.6.15.8(211214)...2.6.16.9
    //2.6.13.5
    //2.6.10.2
    //2.6.9.12
    //2.5.9.1
    //2.5.8.1
    public class Offset_WG_SPERR : BitOffset<byte>
    {
        public Offset_WG_SPERR() : base() { }
        public Offset_WG_SPERR(OffsetManager manager) : base(manager) { }
        public Offset_WG_SPERR(OffsetManager manager, uint revision) { }

        /// <summary>
        /// setzt _offsetStructureType auf OffsetStructure (muss in jede abgeleiteten Klasse angelegt werden)
        /// </summary>
        public override void Initialize()
        {
            //ganz wichtig, sonst holt sich die abgeleitete Klasse und nicht die jeweilige statische
            base.Initialize();
            // This must run after base.Initialize(), so the static OffsetStructure of this class
            // is the value that remains.
            _offsetStructureType = OffsetStructure;
        }                

        //eigentliche Welt
        public uint sperr { get; set; }
        public uint frei1 { get; set; }
        public uint frei2 { get; set; }
        public uint frei3 { get; set; }
        public uint frei4 { get; set; }
        public uint frei5 { get; set; }
        public uint frei6 { get; set; }
        public uint frei7 { get; set; }
               
        protected override void SetOffsetsVersion13()
        {
            // Each property holds a bit mask, not a byte offset. Only bit 0 is named; bits 1 to 7
            // are held as free masks so the whole byte is covered.
            sperr = 0x01;
            frei1 = 0x02;
            frei2 = 0x04;
            frei3 = 0x08;
            frei4 = 0x10;
            frei5 = 0x20;
            frei6 = 0x40;
            frei7 = 0x80;            
            // One byte holds all eight masks. This matches "groesse 1" in the header.
            SizeOf = 1;
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
