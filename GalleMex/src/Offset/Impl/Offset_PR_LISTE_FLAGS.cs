/*
 * Defines version 1.3 masks for one flag byte: belegt takes bit 0, and frei6 down to frei0 take
 * bits 1 to 7, so each name's number runs opposite to its bit position.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_PR_LISTE_FLAGS : BitOffset<byte>
    {
		public Offset_PR_LISTE_FLAGS()
			: base()
		{
		}

		public Offset_PR_LISTE_FLAGS(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_PR_LISTE_FLAGS(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint belegt { get; set; }
		public uint frei6 { get; set; }
		public uint frei5 { get; set; }
		public uint frei4 { get; set; }
		public uint frei3 { get; set; }
		public uint frei2 { get; set; }
		public uint frei1 { get; set; }
		public uint frei0 { get; set; }

		protected override void SetOffsetsVersion13()
		{
			belegt = 0x01;
			frei6 = 0x02;
			frei5 = 0x04;
			frei4 = 0x08;
			frei3 = 0x10;
			frei2 = 0x20;
			frei1 = 0x40;
			frei0 = 0x80;
			// One byte, matching the base's byte mask type.
			SizeOf = 0x01;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
