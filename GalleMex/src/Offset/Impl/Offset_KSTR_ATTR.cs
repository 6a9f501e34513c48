namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// One-byte print attribute flags for a text line, one mask per attribute.
    /// </summary>
    public class Offset_KSTR_ATTR : BitOffset<byte>
    {
        public Offset_KSTR_ATTR()
            : base()
        {
        }

        public Offset_KSTR_ATTR(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_KSTR_ATTR(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
            // childType records the runtime subtype.
            childType = this.GetType();
        }

        /// <summary>
        /// Bit 0: Doppel-hoch
        /// </summary>
        [ObrotroOffset(MinDataRevision = 0, MaxDataRevision = 99999)]
        public uint hoch { get; set; }

        /// <summary>
        /// Bit 1: Doppel-breit
        /// </summary>
        [ObrotroOffset]
        public uint breit { get; set; }

        /// <summary>
        /// Bit 2: Zeile invers
        /// </summary>
        [ObrotroOffset]
        public uint invers { get; set; }

        /// <summary>
        /// Bit 3: Wagengrösse
        /// </summary>
        [ObrotroOffset]
        public uint hinter { get; set; }

        /// <summary>
        /// Bit 4: Zeilenvorschub
        /// </summary>
        [ObrotroOffset]
        public uint einfueg { get; set; }

        /// <summary>
        /// Bit 5-6: frei
        /// </summary>
        [ObrotroOffset]
        public uint frei { get; set; }


        /// <summary>
        /// Bit 7: Änderungen in der Kasse
        /// </summary>
        [ObrotroOffset]
        public uint atrkb { get; set; }

        protected override void SetOffsetsVersion13()
        {
            hoch   = 1;          // 0x01
            breit  = 1 << 1;     // 0x02
            invers = 1 << 2;     // 0x04
            hinter = 1 << 3;     // 0x08
            einfueg= 1 << 4;     // 0x10
            // Bits 5 and 6 are reserved together in a single two-bit mask.
            frei   = 3 << 5;     // 0x60
            atrkb  = 1 << 7;     // 0x80
            
            // All attributes share a single byte.
            SizeOf = 1;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
