using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// The third byte of waiter bits (Offset_KE_ALLG.bits3). No bit has a known meaning yet, so
	/// the whole byte is one reserved mask.
	/// </summary>
	public class Offset_KE_BITS3 : BitOffset<byte>
	{
		public Offset_KE_BITS3()
		{
		}
		public Offset_KE_BITS3(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_KE_BITS3(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 frei1 { get; set; }

		protected override void SetOffsetsVersion13()
		{
			frei1 = 0xff;

			SizeOf = 1 /* sizeof(unsigned char) */;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
