/*
 * Lays out a record of five members in order. text is sized by Offset_KSTR10, kurz by
 * Offset_KSTR4, bezug is a 16-bit value, nksFremdWaeh is a single byte, and bits is sized by
 * Offset_WH_PRG_BITS, whose masks describe the flags held there. Each offset depends on the sizes
 * before it, so a change in either string structure shifts every later member. SizeOf is the
 * calculator's total.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_WH_PRG_SP: OffsetBase
	{
		#region Constructors

		public Offset_WH_PRG_SP()
		: base()
		{
		}
		
		public Offset_WH_PRG_SP(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_WH_PRG_SP(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region text

		/// <summary>
		/// WhText
		/// </summary>
		public uint text { get; set; }
		# endregion
		# region kurz

		/// <summary>
		/// WhTextKurz
		/// </summary>
		public uint kurz { get; set; }
		# endregion
		# region bezug

		/// <summary>
		/// WhNksBezug
		/// </summary>
		public uint bezug { get; set; }
		# endregion
		# region nksFremdWaeh

		/// <summary>
		/// WhNKSfremdWaeh
		/// </summary>
		public uint nksFremdWaeh { get; set; }
		# endregion
		# region bits

		/// <summary>
		/// flag
		/// </summary>
		public uint bits { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
			kurz = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR4>());
			bezug = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			nksFremdWaeh = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			// bits closes the record and takes the size the manager reports for
			// Offset_WH_PRG_BITS.
			bits = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_WH_PRG_BITS>());

			SizeOf = calc.GetSize();

		}

		#endregion
	}
}
