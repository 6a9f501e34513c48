/*
 * Describes one byte of bit masks. SetOffsetsVersion13 assigns them through the base version
 * chain, and together the masks cover all eight bits without overlap.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_KE_PRG_AF : BitOffset<byte>
	{
        public static new OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Default Constructor
        public Offset_KE_PRG_AF()
        {
        }
        public Offset_KE_PRG_AF(OffsetManager manager):base(manager)
        {

        }
		public Offset_KE_PRG_AF(OffsetManager manager, uint revision){}
        #endregion
        
        #region OffsetStructue Implementation

        public override void Initialize()
        {
            base.Initialize();
            // Copies this class's static structure type, which hides the base one.
            _offsetStructureType = OffsetStructure;
        }

        #endregion

        #region Revision dependant Offset definitions
        #region Generic declarations


        #region rev11
		public uint anrede
		{
			get;
			set;
		}
		public uint finanzweg
		{
			get;
			set;
		}
		public uint tStorno
		{
			get;
			set;
		}

		/// <summary>
		/// Schalter für Kellneransicht
		/// 0x00 : mastercard
		/// 0x01 : monochrom
		/// 0x02 : farbig
		/// </summary>
		/// <remarks>
		/// Bit 4 und 5
		/// </remarks>
		public uint ladeAuswahl
		{
			get;
			set;
		}
		public uint ppk
		{
			get;
			set;
		}
		public uint journal
		{
			get;
			set;
		}
		#endregion

		#endregion
		#region Revision dependant Offset definitions (virtual)
		protected override void SetOffsetsVersion13()
		{
			// A two-bit field in bits 0 and 1, unlike the single-bit masks that follow.
			anrede = 0x03;
			finanzweg = 0x04;
			tStorno = 0x08;
			// A two-bit field in bits 4 and 5: the setting is (value & 0x30) >> 4, so a byte 0x25
			// yields 2.
			ladeAuswahl = 0x30;
			ppk = 0x40;
			journal = 0x80;

			SizeOf = 1;
		} 
		#endregion

		#endregion
	}
}
