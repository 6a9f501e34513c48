/*
 * Declares no members. SetOffsetsVersion13 sets SizeOf to zero, and OffsetStructure has no
 * initializer, so unless it is set elsewhere, Initialize copies the enum's default value, zero.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_VGA_TAB : OffsetBase
    {
        public static OffsetStructureType OffsetStructure;

        public Offset_VGA_TAB()
        { }

        public Offset_VGA_TAB(OffsetManager manager) : base(manager) { }

        public Offset_VGA_TAB(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        protected override void SetOffsetsVersion13()
        {
            SizeOf = 0;
        }
    }
}
