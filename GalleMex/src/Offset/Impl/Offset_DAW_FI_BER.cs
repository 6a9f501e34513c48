/*
 * Defines the bit masks of a 32-bit flag word. It has two 8-bit free fields in the low two bytes
 * and sixteen single-bit flags in bits 16 to 31. SetOffsetsVersion13 fills every mask and sets
 * SizeOf to 4.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_DAW_FI_BER : BitOffset<UInt32>
	{
		public Offset_DAW_FI_BER()
		{
		}
		public Offset_DAW_FI_BER(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_DAW_FI_BER(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 frei1 { get; set; }
		public UInt32 frei2 { get; set; }
		public UInt32 aufrAnzPr { get; set; }
		public UInt32 gastAnzPr { get; set; }
		public UInt32 aHaus { get; set; }
		public UInt32 privat { get; set; }
		public UInt32 KennNummer { get; set; }
		public UInt32 retourFiKe { get; set; }
		public UInt32 anzFiWeg { get; set; }
		public UInt32 gtPr { get; set; }
		public UInt32 z2Pr { get; set; }
		public UInt32 z1Pr { get; set; }
		public UInt32 bonAnz { get; set; }
		public UInt32 stoGes { get; set; }
		public UInt32 zSto { get; set; }
		public UInt32 pSto { get; set; }
		public UInt32 sSto { get; set; }
		public UInt32 aLogoPr { get; set; }

		/// <summary>
		/// The masks do not overlap and together cover all 32 bits, so a new flag can only take
		/// bits now held by frei1 or frei2.
		/// </summary>
		protected override void SetOffsetsVersion13()
		{
			// For example, the word 0x00030012 masks to 0x12 for frei1, 0 for frei2, and has both
			// aufrAnzPr and gastAnzPr set.
			frei1 = 0xff/* 0xff = 255 */; //  Bit 00000000 00000000 00000000 11111111 
			frei2 = 0xff00/* 0xff00 = 65280 */; //  Bit 00000000 00000000 11111111 00000000 
			aufrAnzPr = 0x10000/* 0x10000 = 65536 */; //  Bit 00000000 00000001 00000000 00000000 
			gastAnzPr = 0x20000/* 0x20000 = 131072 */; //  Bit 00000000 00000010 00000000 00000000 
			aHaus = 0x40000/* 0x40000 = 262144 */; //  Bit 00000000 00000100 00000000 00000000 
			privat = 0x80000/* 0x80000 = 524288 */; //  Bit 00000000 00001000 00000000 00000000 
			KennNummer = 0x100000/* 0x100000 = 1048576 */; //  Bit 00000000 00010000 00000000 00000000 
			retourFiKe = 0x200000/* 0x200000 = 2097152 */; //  Bit 00000000 00100000 00000000 00000000 
			anzFiWeg = 0x400000/* 0x400000 = 4194304 */; //  Bit 00000000 01000000 00000000 00000000 
			gtPr = 0x800000/* 0x800000 = 8388608 */; //  Bit 00000000 10000000 00000000 00000000 
			z2Pr = 0x1000000/* 0x1000000 = 16777216 */; //  Bit 00000001 00000000 00000000 00000000 
			z1Pr = 0x2000000/* 0x2000000 = 33554432 */; //  Bit 00000010 00000000 00000000 00000000 
			bonAnz = 0x4000000/* 0x4000000 = 67108864 */; //  Bit 00000100 00000000 00000000 00000000 
			stoGes = 0x8000000/* 0x8000000 = 134217728 */; //  Bit 00001000 00000000 00000000 00000000 
			zSto = 0x10000000/* 0x10000000 = 268435456 */; //  Bit 00010000 00000000 00000000 00000000 
			pSto = 0x20000000/* 0x20000000 = 536870912 */; //  Bit 00100000 00000000 00000000 00000000 
			sSto = 0x40000000/* 0x40000000 = 1073741824 */; //  Bit 01000000 00000000 00000000 00000000 
			// This mask is 2147483648, above Int32.MaxValue, and fits only because the properties
			// are UInt32.
			aLogoPr = 0x80000000/* 0x80000000 = 2147483648 */; //  Bit 10000000 00000000 00000000 00000000 

			SizeOf = 4 /* sizeof(UINT32) */;
		}

		/// <summary>
		/// The field is static, so one value applies to every instance and is copied into each one
		/// by Initialize.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
