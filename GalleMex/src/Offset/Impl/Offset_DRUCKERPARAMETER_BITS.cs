/*
 * Defines version 1.3 masks for a 16-bit printer parameter word: six multi-bit fields and a single
 * flag in bit 15, using all 16 bits once.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_DRUCKERPARAMETER_BITS : BitOffset<ushort>
    {
		public Offset_DRUCKERPARAMETER_BITS()
			: base()
		{
		}

		public Offset_DRUCKERPARAMETER_BITS(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_DRUCKERPARAMETER_BITS(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint stopbits { get; set; }
		public uint datenbits { get; set; }
		public uint parity { get; set; }
		public uint baud { get; set; }
		public uint schnittstNr { get; set; }
		public uint schnittstTyp { get; set; }
		public uint grafikfaehig { get; set; }

		protected override void SetOffsetsVersion13()
		{
			stopbits = 0x0003;
			datenbits = 0x000c;
			parity = 0x0030;
			// Covers bits 6 to 9; shift the masked word right by 6 to get the value, so a word of
			// 0x0140 gives 5.
			baud = 0x03c0;
			schnittstNr = 0x1c00;
			schnittstTyp = 0x6000;
			grafikfaehig = 0x8000;
			SizeOf = 0x02;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
