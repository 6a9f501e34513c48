/*
 * Layout for an entry made of drNr, drAuswNr and text, placed by OffsetCalculator in that order.
 * The first two take the size the manager reports for Offset_DRUCK and text takes the size of
 * Offset_KSTR20. SizeOf, read from the calculator at the end, therefore depends on those layouts,
 * and Initialize copies the static structure type after base initialization.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_ZUS_TEXT : OffsetBase
    {
		public UInt32 drNr
		{
			get;
			set;
		}
		public UInt32 drAuswNr
		{
			get;
			set;
		}
		public UInt32 text
		{
			get;
			set;
		}

        public Offset_ZUS_TEXT()
        {
        }
        public Offset_ZUS_TEXT(OffsetManager manager) : base(manager)
        {
        }
		public Offset_ZUS_TEXT(OffsetManager manager, UInt32 revision) : base()
		{
		}
        public override void Initialize()
        {
            base.Initialize();
            this._offsetStructureType = OffsetStructure;
        }

        protected override void SetOffsetsVersion13()
        {
			OffsetCalculator calc = new OffsetCalculator();
            drNr = calc.GetCurrentAndCalcNext(this._manager.GetOffsetSize<Offset_DRUCK>());
            drAuswNr = calc.GetCurrentAndCalcNext(this._manager.GetOffsetSize<Offset_DRUCK>());
            text = calc.GetCurrentAndCalcNext(this._manager.GetOffsetSize<Offset_KSTR20>());
			base.SizeOf = calc.GetSize();
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    }
}
