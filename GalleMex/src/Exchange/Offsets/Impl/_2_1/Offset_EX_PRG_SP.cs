/*
 * Describes a one-byte bit field of display and feature switches, where each property holds a bit
 * mask rather than a value. When it is built with a manager, the base constructor runs Initialize
 * and then the current-version chain, which reaches SetOffsetsVersion21 here.
 */
using GalleMex.Helper;
using GalleMex.Constants;
using GalleMex.Offset;

namespace GalleMex.Exchange.Offsets.Impl._2_1
{
	public class Offset_EX_PRG_SP : BitOffset<byte>
	{
        /// <summary>
        /// Hides the base static field; Initialize below copies this one, so the instance reports a
        /// bit structure.
        /// </summary>
        public static new OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

		#region Default Constructor
        public Offset_EX_PRG_SP()
		{
		}
		public Offset_EX_PRG_SP(OffsetManager manager)
			: base(manager)
		{

		}
		public Offset_EX_PRG_SP(OffsetManager manager, uint revision) { }
		#endregion

		#region OffsetStructue Implementation

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		#endregion

		#region Revision dependant Offset definitions
		#region Generic declarations

        //Mit erweiterter Touchbildschirm-Ansteuerung
        public uint mitExtTouch
		{
			get;
			set;
		}
        // Schalter für grosse Schrift
        public uint grosseSchrift
		{
			get;
			set;
		}
        // Schalter für alten Touch
        public uint hasOldTouch
		{
			get;
			set;
		}
        public uint newHappyHour
		{
			get;
			set;
		}
		#endregion
		#endregion
        #region Revision dependant Offset definitions (virtual)
        protected override void SetOffsetsVersion21()
        {
            // These are single distinct bits, so the four switches can be combined and tested
            // independently within the one byte.
            mitExtTouch = 0x01;
            grosseSchrift = 0x02;
            hasOldTouch = 0x04;
            newHappyHour = 0x08;

			SizeOf = 1;
        }
        #endregion
	}
}
