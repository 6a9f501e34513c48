/*
 * Lays out a record of two members. First comes kaber, a nested structure sized by the manager's
 * entry for Offset_KA_BER. Next comes fiWegText, which is passed a byte size with 24 as its second
 * argument. SizeOf is the calculator's total.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_TOUCH_FIWEGAUSWAHL: OffsetBase
	{
		#region Constructors

		public Offset_TOUCH_FIWEGAUSWAHL()
		: base()
		{
		}
		
		public Offset_TOUCH_FIWEGAUSWAHL(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_TOUCH_FIWEGAUSWAHL(OffsetManager manager, uint revision) 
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

		
		# region kaber

		/// <summary>
		/// erneute Kaberaufgabe bei Fi31
		/// </summary>
		public uint kaber { get; set; }
		# endregion
		# region fiWegText

		/// <summary>
		/// Raucherbereich 1&#128;&#128;feiner Platz/2&#128;&#128;kein Raucherbereich
		/// </summary>
		public uint fiWegText { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			kaber = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_BER>());
			// fiWegText is placed after kaber, so its offset follows from the size reported for
			// Offset_KA_BER.
			fiWegText = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 24);

			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
