/*
 * Lays out a record of five time members followed by the one-byte member kassnr. It works out each
 * member's offset in call order and stores the total in SizeOf. Each time member takes its width
 * from the manager's size for Offset_ZEIT, so a change to that size moves every later member,
 * including kassnr. Initialize marks the instance with the static OffsetStructure value.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_INKAZEITEN_KNR: OffsetBase
	{
		#region Constructors

		public Offset_INKAZEITEN_KNR()
		: base()
		{
		}
		
		public Offset_INKAZEITEN_KNR(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_INKAZEITEN_KNR(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		/// <summary>
		/// This field is public and writable. Initialize reads it on each call, so changing it
		/// affects only instances initialized afterwards.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			// This is assigned after the base call, so this class's value is the one left in
			// place.
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region softZeit

		/// <summary>
		/// zeitDbInStKe
		/// </summary>
		public uint softZeit { get; set; }
		# endregion
		# region compZeit

		/// <summary>
		/// zeitDbInFlash
		/// </summary>
		public uint compZeit { get; set; }
		# endregion
		# region flashZeit

		/// <summary>
		/// zeitFibuInTxt
		/// </summary>
		public uint flashZeit { get; set; }
		# endregion
		# region foZeit

		/// <summary>
		/// zeitKDinAsc
		/// </summary>
		public uint foZeit { get; set; }
		# endregion
		# region ramZeit

		/// <summary>
		/// zeitKM 
		/// </summary>
		public uint ramZeit { get; set; }
		# endregion
		# region kassnr

		/// <summary>
		/// Kassnr
		/// </summary>
		public uint kassnr { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			softZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			compZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			flashZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			foZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			ramZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			// kassnr comes last, after the fifth time member, and is passed a single byte's size.
			kassnr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
