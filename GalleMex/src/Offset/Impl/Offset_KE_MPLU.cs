using System;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Layout of a key entry (EINTRAG) followed by a UInt32 price.
    /// </summary>
    public class Offset_KE_MPLU : OffsetBase
    {
        public Offset_KE_MPLU() { }
        public Offset_KE_MPLU(OffsetManager manager) : base(manager) { }
        public Offset_KE_MPLU(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region OffsetProperties

        public UInt32 taste
        {
            get;
            set;
        }

        public UInt32 preis
        {
            get;
            set;
        }        

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            // The size of this structure follows the size of EINTRAG, so a change there moves
            // preis.
            this.taste = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>());
            this.preis = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
