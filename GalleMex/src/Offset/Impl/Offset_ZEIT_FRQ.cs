/*
 * Lays out two pairs of members: umsT followed by the 16-bit csT, then umsM followed by the 16-bit
 * csM. umsT and umsM are each passed the manager's Offset_BTR_ANZ size with 24 as the second
 * argument. The two pairs are therefore built by identical calls. SizeOf is the calculator's
 * total.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_ZEIT_FRQ: OffsetBase
	{
		#region Constructors

		public Offset_ZEIT_FRQ()
		: base()
		{
		}
		
		public Offset_ZEIT_FRQ(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_ZEIT_FRQ(OffsetManager manager, uint revision) 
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

		
		# region umsT

		/// <summary>
		/// Umsatzzeit
		/// </summary>
		public uint umsT { get; set; }
		# endregion
		# region csT

		/// <summary>
		/// CS
		/// </summary>
		public uint csT { get; set; }
		# endregion
		# region umsM

		/// <summary>
		/// Umsatzmenge
		/// </summary>
		public uint umsM { get; set; }
		# endregion
		# region csM

		/// <summary>
		/// CS
		/// </summary>
		public uint csM { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			// Call order sets the layout. Each cs member must stay right after the member it
			// follows, or the pairs split apart.
			umsT = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>(), 24);
			csT = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			umsM = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>(), 24);
			csM = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
