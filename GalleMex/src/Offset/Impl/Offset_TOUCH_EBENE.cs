/*
 * Computes the byte offsets of one entry's members for the version-13 layout. An OffsetCalculator
 * hands out the current position to each member in call order and advances by the given size and
 * optional second argument. Member t depends on the size the manager reports for
 * Offset_CE_TASTEN_INFO, and the final position becomes SizeOf. Initialize copies the static
 * structure type after base initialization.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_TOUCH_EBENE : OffsetBase
    {
		public UInt32 nKaBer
		{
			get;
			set;
		}
		public UInt32 nFolgeEbeneFuerKasse
		{
			get;
			set;
		}
		public UInt32 reserve17
		{
			get;
			set;
		}
		public UInt32 szTitel
		{
			get;
			set;
		}
		public UInt32 t
		{
			get;
			set;
		}
		public UInt32 cs
		{
			get;
			set;
		}

        public Offset_TOUCH_EBENE()
        {
        }
        public Offset_TOUCH_EBENE(OffsetManager manager) : base(manager)
        {
        }
		public Offset_TOUCH_EBENE(OffsetManager manager, UInt32 revision) : base()
		{
		}
        public override void Initialize()
        {
            base.Initialize();
            this._offsetStructureType = OffsetStructure;
        }
        protected override void SetOffsetsVersion13()
        {
			var calc = new OffsetCalculator();

			this.nKaBer = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			this.nFolgeEbeneFuerKasse = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 15);
			this.reserve17 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 17);
			this.szTitel = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 34);
			this.t = calc.GetCurrentAndCalcNext(this._manager.GetOffsetSize<Offset_CE_TASTEN_INFO>(), 132);
			this.cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			base.SizeOf = calc.GetSize();
        }
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    }
}
