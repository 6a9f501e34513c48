/*
 * Lays out fifteen consecutive members, hochEin through dummy15. Each is passed the same byte size
 * and the same second argument, 10, so the layout depends only on their order. The values in the
 * member summaries play no part in the offsets; only the calculator sets those. Initialize marks
 * the instance with the static OffsetStructure value.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_SONDER_ZEICH: OffsetBase
	{
		#region Constructors

		public Offset_SONDER_ZEICH()
		: base()
		{
		}
		
		public Offset_SONDER_ZEICH(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_SONDER_ZEICH(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		/// <summary>
		/// This field is public and writable. Initialize reads it at call time, so changing it
		/// affects only instances initialized afterwards.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			// This is assigned after the base call, so this class's structure type is the value
			// that remains.
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region hochEin

		/// <summary>
		/// 0x61
		/// </summary>
		public uint hochEin { get; set; }
		# endregion
		# region hochAus

		/// <summary>
		/// 0x62
		/// </summary>
		public uint hochAus { get; set; }
		# endregion
		# region breitEin

		/// <summary>
		/// 0x77
		/// </summary>
		public uint breitEin { get; set; }
		# endregion
		# region breitAus

		/// <summary>
		/// 0x78
		/// </summary>
		public uint breitAus { get; set; }
		# endregion
		# region hinterlegtEin

		/// <summary>
		/// 0x7b
		/// </summary>
		public uint hinterlegtEin { get; set; }
		# endregion
		# region hinterlegtAus

		/// <summary>
		/// 0x7c
		/// </summary>
		public uint hinterlegtAus { get; set; }
		# endregion
		# region total

		/// <summary>
		/// 0x83
		/// </summary>
		public uint total { get; set; }
		# endregion
		# region partial

		/// <summary>
		/// 0xc2
		/// </summary>
		public uint @partial { get; set; }
		# endregion
		# region lf

		/// <summary>
		/// 0xc3
		/// </summary>
		public uint lf { get; set; }
		# endregion
		# region ff

		/// <summary>
		/// 0xc4
		/// </summary>
		public uint ff { get; set; }
		# endregion
		# region dummy11

		/// <summary>
		/// &#128;
		/// </summary>
		public uint dummy11 { get; set; }
		# endregion
		# region dummy12

		/// <summary>
		/// &#128;
		/// </summary>
		public uint dummy12 { get; set; }
		# endregion
		# region dummy13

		public uint dummy13 { get; set; }
		# endregion
		# region dummy14

		public uint dummy14 { get; set; }
		# endregion
		# region dummy15

		public uint dummy15 { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			var calc = new OffsetCalculator();

			// Order matters. Each member's offset is whatever the calculator returns at that
			// point, so inserting, removing or moving a line shifts every member below it.
			hochEin = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			hochAus = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			breitEin = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			breitAus = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			hinterlegtEin = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			hinterlegtAus = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			total = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			// The @ prefix only marks the identifier; the property is named partial.
			@partial = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			lf = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			ff = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			// The dummy members are laid out exactly like the named ones, so they still take space
			// and push SizeOf up.
			dummy11 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			dummy12 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			dummy13 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			dummy14 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);
			dummy15 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 10);

			// SizeOf is read after all fifteen calls, so it covers the whole run of members.
			SizeOf = calc.GetSize();
		}

		#endregion
	}
}
