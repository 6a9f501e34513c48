/*
 * Layout whose version-13 size is set to zero, giving it no members. OffsetStructure keeps its
 * enum default, since nothing here assigns it.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_TPLU_SP : OffsetBase
	{
        public static OffsetStructureType OffsetStructure;

		public Offset_TPLU_SP()
		{
		}
		public Offset_TPLU_SP(OffsetManager manager) : base(manager)
		{
		}
		public Offset_TPLU_SP(OffsetManager manager, UInt32 revision) : base()
		{
		}
        public override void Initialize()
        {
            base.Initialize();
            this._offsetStructureType = OffsetStructure;
        }

		protected override void SetOffsetsVersion13()
		{
			base.SizeOf = 0;
		}
		static Offset_TPLU_SP()
		{
		}
	}
}
