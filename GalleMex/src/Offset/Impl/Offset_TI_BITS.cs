/*
 * Defines version 1.3 masks for one flag byte: each of the eight names takes a single bit, from
 * nurInhouseTisch in bit 0 to zimmer in bit 7. Initialize marks the class as a bit structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_TI_BITS : BitOffset<byte>
    {
		public Offset_TI_BITS()
			: base()
		{
		}

		public Offset_TI_BITS(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_TI_BITS(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint nurInhouseTisch { get; set; }
		public uint sepRech { get; set; }
		public uint abrechSchutz { get; set; }
		public uint drSperre { get; set; }
		public uint belegt { get; set; }
		public uint autoTi { get; set; }
		public uint revier { get; set; }
		public uint zimmer { get; set; }

		protected override void SetOffsetsVersion13()
		{
			nurInhouseTisch = 0x01;
			sepRech = 0x02;
			abrechSchutz = 0x04;
			drSperre = 0x08;
			// Bit 4 here, while belegt in Offset_PR_LISTE_FLAGS is bit 0, so masks of the same
			// name differ between structures.
			belegt = 0x10;
			autoTi = 0x20;
			revier = 0x40;
			zimmer = 0x80;
			SizeOf = 0x01;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
