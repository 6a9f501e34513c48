/*
 * Declares a layout with no fields and a SizeOf of 0, so a structure of this type takes no bytes.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_WG_SP : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_WG_SP()
            : base()
        { }

        public Offset_WG_SP(OffsetManager manager)
            : base(manager)
        { }

        public Offset_WG_SP(OffsetManager manager, uint revision)
            : base()
        { }

        protected override void SetOffsetsVersion13()
        {
            SizeOf = 0; 
        }

        /// <summary>
        /// This field has no initializer, so Initialize copies the enum's default value of zero
        /// into _offsetStructureType.
        /// </summary>
        static public OffsetStructureType OffsetStructure;
    }
}
