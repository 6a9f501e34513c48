/*
 * Describes a structure whose three fields hold offsets derived from the sizes of the Offset_ZEIT,
 * Offset_FI_WEG_TI and Offset_FI_WEG_EURO layouts, as reported by the manager. Initialize tags it
 * as ComplexStructure_Grad_1 after the base setup, and SizeOf is read from the same calculator.
 */
using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Layout Version 13
	/// </summary>
	public class Offset_APL_SP : OffsetBase
	{
		public Offset_APL_SP()
		{ }

		public Offset_APL_SP(OffsetManager manager)
			: base(manager)
		{ }

		public Offset_APL_SP(OffsetManager manager, uint revision)
		{ }

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

		/// <summary>
		/// jourKontr
		/// </summary>
		public uint jourKontr { get; set; }

		/// <summary>
		/// sollDM
		/// </summary>
		public uint sollDM { get; set; }

		/// <summary>
		/// sollEuro
		/// </summary>
		public uint sollEuro { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();
			// One calculator is shared by all three calls, so the order of these assignments
			// decides which offset each field receives.
			jourKontr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
			sollDM = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FI_WEG_TI>());
			sollEuro = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FI_WEG_EURO>());
			SizeOf = calc.GetSize();
		}
	}
}
