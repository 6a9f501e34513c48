/*
 * Defines the bit masks of a 32-bit flag word with a 7-bit free field in bits 0 to 6 and
 * twenty-five single-bit flags filling bits 7 to 31. SetOffsetsVersion13 fills every mask and sets
 * SizeOf to 4. Initialize tags the type with the static BitStucture value.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_DAW_TI_BON : BitOffset<UInt32>
	{
		public Offset_DAW_TI_BON()
		{
		}
		public Offset_DAW_TI_BON(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_DAW_TI_BON(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			// Set after base.Initialize, so the bit-structure tag is the value left in place.
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 frei { get; set; }
		public UInt32 xDruckSparmodusAufTIRechnung { get; set; }
		public UInt32 saldoAufZwRech { get; set; }
		public UInt32 gastAnzPr { get; set; }
		public UInt32 nettoPr { get; set; }
		public UInt32 slogoGraphik { get; set; }
		public UInt32 alogoGraphik { get; set; }
		public UInt32 gesTotal { get; set; }
		public UInt32 saldo { get; set; }
		public UInt32 wechselKursPr { get; set; }
		public UInt32 pluNrPr { get; set; }
		public UInt32 bewLogo { get; set; }
		public UInt32 zwSumGZ { get; set; }
		public UInt32 gesRechBtr { get; set; }
		public UInt32 totalPr { get; set; }
		public UInt32 servPr { get; set; }
		public UInt32 steuPr { get; set; }
		public UInt32 umsPr { get; set; }
		public UInt32 einzelPreis { get; set; }
		public UInt32 keinRechPr { get; set; }
		public UInt32 zeitPr { get; set; }
		public UInt32 keNamePr { get; set; }
		public UInt32 kaNrPr { get; set; }
		public UInt32 tiNrPr { get; set; }
		public UInt32 slogoText { get; set; }
		public UInt32 alogoText { get; set; }

		/// <summary>
		/// No two masks share a bit, and together they use all 32 bits, so there is no spare bit
		/// outside frei.
		/// </summary>
		protected override void SetOffsetsVersion13()
		{
			// For example, the word 0x000001FF gives 0x7f under frei and also has
			// xDruckSparmodusAufTIRechnung and saldoAufZwRech set.
			frei = 0x7f/* 0x7f = 127 */; //  Bit 00000000 00000000 00000000 01111111 
			xDruckSparmodusAufTIRechnung = 0x80/* 0x80 = 128 */; //  Bit 00000000 00000000 00000000 10000000 
			saldoAufZwRech = 0x100/* 0x100 = 256 */; //  Bit 00000000 00000000 00000001 00000000 
			gastAnzPr = 0x200/* 0x200 = 512 */; //  Bit 00000000 00000000 00000010 00000000 
			nettoPr = 0x400/* 0x400 = 1024 */; //  Bit 00000000 00000000 00000100 00000000 
			slogoGraphik = 0x800/* 0x800 = 2048 */; //  Bit 00000000 00000000 00001000 00000000 
			alogoGraphik = 0x1000/* 0x1000 = 4096 */; //  Bit 00000000 00000000 00010000 00000000 
			gesTotal = 0x2000/* 0x2000 = 8192 */; //  Bit 00000000 00000000 00100000 00000000 
			saldo = 0x4000/* 0x4000 = 16384 */; //  Bit 00000000 00000000 01000000 00000000 
			wechselKursPr = 0x8000/* 0x8000 = 32768 */; //  Bit 00000000 00000000 10000000 00000000 
			pluNrPr = 0x10000/* 0x10000 = 65536 */; //  Bit 00000000 00000001 00000000 00000000 
			bewLogo = 0x20000/* 0x20000 = 131072 */; //  Bit 00000000 00000010 00000000 00000000 
			zwSumGZ = 0x40000/* 0x40000 = 262144 */; //  Bit 00000000 00000100 00000000 00000000 
			gesRechBtr = 0x80000/* 0x80000 = 524288 */; //  Bit 00000000 00001000 00000000 00000000 
			totalPr = 0x100000/* 0x100000 = 1048576 */; //  Bit 00000000 00010000 00000000 00000000 
			servPr = 0x200000/* 0x200000 = 2097152 */; //  Bit 00000000 00100000 00000000 00000000 
			steuPr = 0x400000/* 0x400000 = 4194304 */; //  Bit 00000000 01000000 00000000 00000000 
			umsPr = 0x800000/* 0x800000 = 8388608 */; //  Bit 00000000 10000000 00000000 00000000 
			einzelPreis = 0x1000000/* 0x1000000 = 16777216 */; //  Bit 00000001 00000000 00000000 00000000 
			keinRechPr = 0x2000000/* 0x2000000 = 33554432 */; //  Bit 00000010 00000000 00000000 00000000 
			zeitPr = 0x4000000/* 0x4000000 = 67108864 */; //  Bit 00000100 00000000 00000000 00000000 
			keNamePr = 0x8000000/* 0x8000000 = 134217728 */; //  Bit 00001000 00000000 00000000 00000000 
			kaNrPr = 0x10000000/* 0x10000000 = 268435456 */; //  Bit 00010000 00000000 00000000 00000000 
			tiNrPr = 0x20000000/* 0x20000000 = 536870912 */; //  Bit 00100000 00000000 00000000 00000000 
			slogoText = 0x40000000/* 0x40000000 = 1073741824 */; //  Bit 01000000 00000000 00000000 00000000 
			alogoText = 0x80000000/* 0x80000000 = 2147483648 */; //  Bit 10000000 00000000 00000000 00000000 

			// The size is the width of the flag word itself, not the number of masks.
			SizeOf = 4 /* sizeof(UINT32) */;
		}

		/// <summary>
		/// The field is static and public, so a change here affects every instance initialized
		/// afterwards.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
