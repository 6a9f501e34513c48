/*
 * Bit masks for a one-byte flag field: freieBits covers the low four bits and the other four
 * options take one bit each; SizeOf is 1.
 */
using System;
namespace GalleMex.Offset.Impl
{
	public class Offset_JOUR_Z10_BITS : BitOffset<Byte>
	{
		public Offset_JOUR_Z10_BITS()
			: base()
		{
		}

		public Offset_JOUR_Z10_BITS( OffsetManager manager )
			: base( manager )
		{
		}
		
		public Offset_JOUR_Z10_BITS( OffsetManager manager, uint revision )
		{
		}

		public override void Initialize()
		{
			base.Initialize();
            _offsetStructureType = OffsetStructure;
		}

		public uint freieBits
		{
			get;
			set;
		}

		public uint mpluPr
		{
			get;
			set;
		}

		public uint vatCodeJz2
		{
			get;
			set;
		}

		public uint vatCodeJz1
		{
			get;
			set;
		}

		public uint vatCodeSet
		{
			get;
			set;
		}

		protected override void SetOffsetsVersion13()
		{
			// Assigned in bit order, not declaration order: vatCodeJz1 is bit 4, vatCodeJz2 bit 5,
			// vatCodeSet bit 6 and mpluPr bit 7.
			freieBits = 0x000f;
			vatCodeJz1 = 0x0010;
			vatCodeJz2 = 0x0020;
			vatCodeSet = 0x0040;
			mpluPr = 0x0080;

			SizeOf = 1;
		}

        public static OffsetStructureType OffsetStructure = Offset.OffsetStructureType.BitStucture;
	}
}
