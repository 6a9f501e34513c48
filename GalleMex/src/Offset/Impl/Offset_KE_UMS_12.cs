/*
 * Lays out a second-grade complex structure: a 32-bit value, an embedded Offset_UMSATZ block,
 * another 32-bit value and a 16-bit cs field. All offsets come from one calculator, in order.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KE_UMS_12 : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    
        public Offset_KE_UMS_12()
        {
        }

        public Offset_KE_UMS_12(OffsetManager manager) : base(manager)
        {
        }

        public Offset_KE_UMS_12(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Offsets

        public uint arbZeit { get; set; }
        public uint umsFkt12 { get; set; }
        public uint umsFkt34ges { get; set; }
        public uint cs { get; set; }
        
        #endregion

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            arbZeit = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // The embedded block's size is read from the manager's Offset_UMSATZ layout, so every
            // field after it shifts with that size. If the block were 20 bytes and fields were
            // packed, umsFkt34ges would be at 24, cs at 28 and SizeOf 30.
            umsFkt12 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
            umsFkt34ges = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            SizeOf = calc.GetSize();
        }
    }
}
