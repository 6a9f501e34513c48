
namespace GalleMex.Offset.Impl
{
    //10658  SPG_KASSENSTATUS_BITS - grad 3 - groesse 4
    //errechnen! - Zugriff nur daruber  !!!!!!
    //0
    //freiBit8     255
    //freiBit4     3840
    //basicKasse   4096         Basiskasse
    //verriegelt   8192
    //schankbusy   16384        bei SCHANK, HANDY, EXTERN im Busystatus
    //handybusy    32768
    //externbusy   65536
    //eprbusy      131072
    //vprbusy      262144
    //bprbusy      524288
    //liftoffen    1048576
    //papieraus    2097152
    //touchbusy    4194304
    //tastebusy    8388608
    //loeschbusy   16777216     TD0
    //stoerbusy    33554432     TD0
    //bdbusy       67108864     TD1
    //umbuchbusy   134217728    TD1
    //tischoffen   268435456    RP
    //aufrechbusy  536870912    Aufrechnung bei Sammelrechnung (siehe KasBusys)
    //abrechbusy   1073741824
    //separbusy    2147483648   Gastliste
    //(kassenstat in ObrotroStructs Definition RAM_KAS_STAT)    


    //VERSIONEN
    //Variante 13    
    //2.0    - 4 Bytes
    public class Offset_KASSENSTATUS_BITS : BitOffset<uint>
    {
        public Offset_KASSENSTATUS_BITS() : base() { }
        public Offset_KASSENSTATUS_BITS(OffsetManager manager) : base(manager) { }
        public Offset_KASSENSTATUS_BITS(OffsetManager manager, uint revision) { }

        /// <summary>
        /// setzt _offsetStructureType auf OffsetStructure (muss in jede abgeleiteten Klasse angelegt werden)
        /// </summary>
        public override void Initialize()
        {
            //ganz wichtig, sonst holt sich die abgeleitete Klasse und nicht die jeweilige statische
            base.Initialize();
            // This runs after base.Initialize() so the BitStucture type of this class is the one
            // kept.
            _offsetStructureType = OffsetStructure;
        }

        //eigentliche Welt
        public uint freiBit8 { get; set; }
        public uint freiBit4 { get; set; }
        public uint basicKasse { get; set; }
        public uint verriegelt { get; set; }
        public uint schankbusy { get; set; }
        public uint handybusy { get; set; }
        public uint externbusy { get; set; }
        public uint eprbusy { get; set; }
        public uint vprbusy { get; set; }
        public uint bprbusy { get; set; }
        public uint liftoffen { get; set; }
        public uint papieraus { get; set; }
        public uint touchbusy { get; set; }
        public uint tastebusy { get; set; }
        public uint loeschbusy { get; set; }
        public uint stoerbusy { get; set; }
        public uint bdbusy { get; set; }
        public uint umbuchbusy { get; set; }
        public uint tischoffen { get; set; }
        public uint aufrechbusy { get; set; }
        public uint abrechbusy { get; set; }
        public uint separbusy { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // freiBit8 (0xff) and freiBit4 (0xf00) are multi-bit masks over bits 0 to 11. Every
            // mask after them is a single bit from 0x1000 up, and no two masks overlap.
            freiBit8 = 0xff;
            freiBit4 = 0xf00;
            basicKasse = 0x00001000;
            verriegelt = 0x00002000;
            schankbusy = 0x00004000;
            handybusy = 0x00008000;
            externbusy = 0x00010000;
            eprbusy = 0x00020000;
            vprbusy = 0x00040000;
            bprbusy = 0x00080000;
            liftoffen = 0x00100000;
            papieraus = 0x00200000;
            touchbusy = 0x00400000;
            tastebusy = 0x00800000;
            loeschbusy = 0x01000000;
            stoerbusy = 0x02000000;
            bdbusy = 0x04000000;
            umbuchbusy = 0x08000000;
            tischoffen = 0x10000000;
            aufrechbusy = 0x20000000;
            abrechbusy = 0x40000000;
            // separbusy uses the top bit 0x80000000, so the register status must be read as a full
            // unsigned 32-bit value.
            separbusy = 0x80000000;

            // Four bytes cover all masks up to bit 31. This matches "groesse 4" in the header.
            SizeOf = 4;
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        // Masks of the status word that the register reports (kastat), for callers without an
        // OffsetManager: the basic edition is basicKasse; a request for the standard edition is
        // the first bit of freiBit4.
        public static readonly uint BasicEdition = 0x00001000;
        public static readonly uint StandardEditionRequested = 0x00000100;
    }
}
