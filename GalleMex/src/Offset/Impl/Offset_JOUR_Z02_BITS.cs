/*
 * Defines eight single-bit masks for a one-byte flag field, marks it as a bit structure, and sets
 * SizeOf to 1.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_JOUR_Z02_BITS : BitOffset<Byte>
	{
		public Offset_JOUR_Z02_BITS()
		{
		}
		public Offset_JOUR_Z02_BITS(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_JOUR_Z02_BITS(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 fiskal { get; set; }
		public UInt32 hotel { get; set; }
		public UInt32 hauptBon { get; set; }
		public UInt32 belProForma { get; set; }
		public UInt32 nummerDruck { get; set; }
		public UInt32 lagerKe { get; set; }
		public UInt32 trainingKe { get; set; }
		public UInt32 reaktSperre { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// The masks are not assigned in bit order, but together they take every bit from 0x01
			// to 0x80 once; for example, a byte of 0x0A has fiskal and hauptBon set.
			fiskal = 0x08;
			hotel = 0x04;
			hauptBon = 0x02;
			belProForma = 0x01;
			nummerDruck = 0x10;
			lagerKe = 0x20;
			trainingKe = 0x40;
			reaktSperre = 0x80;

			SizeOf = 1 /* sizeof(BYTE) */;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
