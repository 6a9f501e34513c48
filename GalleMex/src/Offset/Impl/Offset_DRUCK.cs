/*
 * Splits a one-byte print field into two four-bit masks, with nr in the low nibble and typ in the
 * high nibble, and tags the layout as BitStucture.
 */
using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Layout Version 13
	/// </summary>
	public class Offset_DRUCK : OffsetBase
	{
		public Offset_DRUCK()
		{ }

		public Offset_DRUCK(OffsetManager manager)
			: base(manager)
		{ }

		public Offset_DRUCK(OffsetManager manager, uint revision)
		{ }

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

		/// <summary>
		/// Nummer
		/// </summary>
		public uint nr { get; set; }

		/// <summary>
		/// Typ
		/// </summary>
		public uint typ { get; set; }

		protected override void SetOffsetsVersion13()
		{
			nr = 0xF;
			// Example: a byte of 0x3A masked gives 0x0A for nr and 0x30 for typ.
			typ = 0xF0;
			SizeOf = 1;
		}
	}
}
