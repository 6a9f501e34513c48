/*
 * Lays out a record of three members in order. umsFkt12 is a nested structure sized by the
 * manager's Offset_UMSATZ entry, bonAnz is a 32-bit unsigned value, and cs is a 16-bit unsigned
 * value. SizeOf is the calculator's total after the last member.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_UMSATZ_12: OffsetBase
	{
		#region Constructors

		public Offset_UMSATZ_12()
		: base()
		{
		}
		
		public Offset_UMSATZ_12(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_UMSATZ_12(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region umsFkt12

		/// <summary>
		/// Umsatz incl. FktGastUms1
		/// </summary>
		public uint umsFkt12 { get; set; }
		# endregion
		# region bonAnz

		/// <summary>
		/// Anzahl Bon Weiterverarbeitung
		/// </summary>
		public uint bonAnz { get; set; }
		# endregion
		# region cs

		/// <summary>
		/// sh Cmnt
		/// </summary>
		public uint cs { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			umsFkt12 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
			bonAnz = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			// cs is placed after bonAnz and is the last member counted in SizeOf.
			cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
