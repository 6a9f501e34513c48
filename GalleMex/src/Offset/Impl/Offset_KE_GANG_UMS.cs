/*
 * Computes the byte layout of a record holding a gangUms block followed by a 16-bit cs field, with
 * SizeOf set to the total from the OffsetCalculator.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_KE_GANG_UMS : OffsetBase
	{
		public Offset_KE_GANG_UMS()
			: base()
		{
		}

		public Offset_KE_GANG_UMS( OffsetManager manager )
			: base( manager )
		{
		}
		
		public Offset_KE_GANG_UMS( OffsetManager manager, uint revision )
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint gangUms
		{
			get;
			set;
		}

		public uint cs
		{
			get;
			set;
		}

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			// gangUms starts at 0 and is sized from BTR_ANZ with the extra argument 9; cs begins
			// where that block ends.
			this.gangUms = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>(), 9 );
			this.cs = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );

			this.SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = Offset.OffsetStructureType.ComplexStructure_Grad_1;
	}
}
