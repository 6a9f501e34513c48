/*
 * Computes the byte layout of ten consecutive fields, kopf to saldo, each the size of
 * Offset_FARBE, with no cs field at the end. SizeOf takes the total from the OffsetCalculator.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_VGA : OffsetBase
	{
		public Offset_VGA()
			: base()
		{
		}

		public Offset_VGA( OffsetManager manager )
			: base( manager )
		{
		}
		
		/// <summary>
		/// There is no base call, so the parameterless base constructor runs and manager and
		/// revision go unused.
		/// </summary>
		public Offset_VGA( OffsetManager manager, uint revision )
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			// Set after base.Initialize, so this structure type is the one kept.
			_offsetStructureType = OffsetStructure;
		}

		public uint kopf
		{
			get;
			set;
		}

		public uint fuss
		{
			get;
			set;
		}

		public uint rahmen
		{
			get;
			set;
		}

		public uint fenster
		{
			get;
			set;
		}

		public uint adresse
		{
			get;
			set;
		}

		public uint cursor
		{
			get;
			set;
		}

		public uint betrieb
		{
			get;
			set;
		}

		public uint storno
		{
			get;
			set;
		}

		public uint ende
		{
			get;
			set;
		}

		public uint saldo
		{
			get;
			set;
		}

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			// Offsets follow call order: with a 3-byte FARBE, kopf is at 0, fuss at 3 and saldo at
			// 27, so inserting or reordering a line shifts every later field.
			this.kopf = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.fuss = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.rahmen = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.fenster = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.adresse = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.cursor = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.betrieb = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.storno = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.ende = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );
			this.saldo = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_FARBE>() );

			this.SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = Offset.OffsetStructureType.ComplexStructure_Grad_1;
	}
}
