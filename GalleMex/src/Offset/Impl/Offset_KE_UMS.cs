/*
 * Lays out a compound record built from nine nested structures. Each structure is sized by the
 * manager's entry for its own offset class and placed after the previous one, and SizeOf holds the
 * total. Because every member's width comes from another offset class, the manager must be able to
 * report those sizes when this layout is computed. A size change in any one of them shifts every
 * member below it. Initialize marks the instance with the static OffsetStructure value.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_KE_UMS: OffsetBase
	{
		#region Constructors

		public Offset_KE_UMS()
		: base()
		{
		}
		
		public Offset_KE_UMS(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_KE_UMS(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		/// <summary>
		/// This field is public and writable. Initialize copies it at call time, so a change
		/// affects only instances initialized later.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_3;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			// This is assigned after base.Initialize, so this class's structure type is the one
			// that remains.
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region umsatz12

		/// <summary>
		/// Ums
		/// </summary>
		public uint umsatz12 { get; set; }
		# endregion
		# region fiWeg

		/// <summary>
		/// FiWegUms
		/// </summary>
		public uint fiWeg { get; set; }
		# endregion
		# region keUgr

		/// <summary>
		/// KeUgr
		/// </summary>
		public uint keUgr { get; set; }
		# endregion
		# region sonder

		/// <summary>
		/// Sonderzeichenumsatz
		/// </summary>
		public uint sonder { get; set; }
		# endregion
		# region storno

		/// <summary>
		/// Storno
		/// </summary>
		public uint storno { get; set; }
		# endregion
		# region fkt34

		/// <summary>
		/// FktGastUms3/4
		/// </summary>
		public uint fkt34 { get; set; }
		# endregion
		# region kass

		/// <summary>
		/// KeKass_r
		/// </summary>
		public uint kass { get; set; }
		# endregion
		# region keGang

		/// <summary>
		/// KeUms
		/// </summary>
		public uint keGang { get; set; }
		# endregion
		# region gast

		/// <summary>
		/// GastUmsAnz
		/// </summary>
		public uint gast { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			// The call order fixes the layout: swapping two of these lines swaps those members'
			// positions in the record.
			umsatz12 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_UMS_12>());
			fiWeg = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FI_WEG>());
			keUgr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_UGR>());
			sonder = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_SONDER>());
			storno = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_STORNO>());
			fkt34 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FKT_34>());
			kass = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_KASS>());
			keGang = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_GANG_UMS>());
			// gast is the last member placed, so its size is the final step included in SizeOf.
			gast = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_GAST_UMS_ANZ>());

			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
