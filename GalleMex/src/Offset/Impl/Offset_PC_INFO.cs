/*
 * Describes a four-byte value split into bit masks, not byte offsets. neueKndAdr is bit 0 and
 * frei1 is bits 1 to 7. frei2, frei3 and frei4 each take one of the three upper bytes.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_PC_INFO: OffsetBase
	{
		#region Constructors

		public Offset_PC_INFO()
		: base()
		{
		}
		
		public Offset_PC_INFO(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_PC_INFO(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region neueKndAdr

		/// <summary>
		/// neue Adresse die benutzt werden kann(alte Wird nicht mehr benutzt)
		/// </summary>
		public uint neueKndAdr { get; set; }
		# endregion
		# region frei1

		public uint frei1 { get; set; }
		# endregion
		# region frei2

		public uint frei2 { get; set; }
		# endregion
		# region frei3

		public uint frei3 { get; set; }
		# endregion
		# region frei4

		public uint frei4 { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
		    // The five masks do not overlap and together cover all 32 bits: 0x01 | 0xFE = 0xFF,
		    // and 0xFF00, 0xFF0000 and 0xFF000000 fill the rest.
		    neueKndAdr = 0x00000001;
			frei1 = 0x000000FE;
			frei2 = 0x0000FF00;
			frei3 = 0x00FF0000;
			frei4 = 0xFF000000;

			SizeOf = 4;
		}

		#endregion
	}
}
