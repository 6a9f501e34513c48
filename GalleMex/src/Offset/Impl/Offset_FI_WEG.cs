/*
 * Computes the byte layout of a record with eight amount fields, bar, scheck and kredit1 to
 * kredit6, each the size of Offset_BTR_ANZ, followed by a 16-bit cs field. Offsets are handed out
 * in call order by an OffsetCalculator, and SizeOf takes its total.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_FI_WEG : OffsetBase
	{
		public Offset_FI_WEG()
			: base()
		{
		}

		public Offset_FI_WEG( OffsetManager manager )
			: base( manager )
		{
		}
		
		public Offset_FI_WEG( OffsetManager manager, uint revision )
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint bar
		{
			get;
			set;
		}

		public uint scheck
		{
			get;
			set;
		}

		public uint kredit1
		{
			get;
			set;
		}

		public uint kredit2
		{
			get;
			set;
		}

		public uint kredit3
		{
			get;
			set;
		}

		public uint kredit4
		{
			get;
			set;
		}

		public uint kredit5
		{
			get;
			set;
		}

		public uint kredit6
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

			// Each call returns the running offset and advances it by the given size, so
			// reordering these lines moves the fields; with a 6-byte BTR_ANZ, bar is at 0, scheck
			// at 6, kredit6 at 42 and cs at 48.
			this.bar = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.scheck = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit1 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit2 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit3 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit4 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit5 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.kredit6 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_BTR_ANZ>() );
			this.cs = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );

			this.SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = Offset.OffsetStructureType.ComplexStructure_Grad_1;
	}
}
