/*
 * Lays out a version 1.3 record of two single bytes followed by an Offset_KASSENSTATUS_BITS
 * structure at offset 2, and marks it as a first-degree complex structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KASSENSTATUS : OffsetBase
    {
		public Offset_KASSENSTATUS()
			: base()
		{
		}

		public Offset_KASSENSTATUS(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_KASSENSTATUS(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint kaNr { get; set; }
		public uint Keschl { get; set; }
		public uint bits { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			kaNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			Keschl = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			// The record size grows with the manager's size for Offset_KASSENSTATUS_BITS.
			bits = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KASSENSTATUS_BITS>()); // 0x01

			SizeOf = calculator.GetSize(); // 0x03
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
