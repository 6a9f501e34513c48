/*
 * Describes a structure with a single field, umsT, whose position and the structure's total size
 * come from an OffsetCalculator, using the manager's size for Offset_BTR_ANZ.
 */
using GalleMex.Exchange.Offsets;

namespace GalleMex.Offset.Impl
{
	public class Offset_PPK_PLU : OffsetBase
	{
		public static new OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region Default Constructor
        public Offset_PPK_PLU()
        {
        }
        public Offset_PPK_PLU(OffsetManager manager):base(manager)
        {

        }
		public Offset_PPK_PLU(OffsetManager manager, uint revision){}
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

		// Umschaltung Ansicht auf gleiche Ebene
        public uint umsT 
        {
            get ;
            set;
        }
        #endregion
        #endregion

        #region Revision dependant Offset definitions (virtual)
        protected override void SetOffsetsVersion13()
        {
			OffsetCalculator offsetCalc = new OffsetCalculator();

			// Needs _manager, which only the manager constructor sets before the version chain
			// runs; umsT takes the position GetCurrentAndCalcNext reports for a field of that
			// size.
			umsT = offsetCalc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
			// Size in Bytes

			SizeOf = offsetCalc.GetSize();

        }
        #endregion
	}
}
