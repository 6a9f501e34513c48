/*
 * Describes the layout of a stored string for data version 13: an attribute field sized by the
 * manager's Offset_KSTR_ATTR descriptor, then 25 one-byte characters, with the offsets and total
 * size kept in public properties.
 */
namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// An attribute field followed by a 25-byte string area.
    /// </summary>
    public class Offset_KSTR24 : OffsetBase
    {
		public Offset_KSTR24()
			: base()
		{
		}

		public Offset_KSTR24(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_KSTR24(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint attr { get; set; }
		public uint str { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			// Each call yields the current offset and then moves past the given size, so the order
			// of these lines sets the layout.
			attr = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>()); // 0x01
			str = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 25); // 0x01

			SizeOf = calculator.GetSize(); // 0x1a
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
