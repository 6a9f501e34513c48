/*
 * Defines the bit masks of a 32-bit flag word for receipt and print options. Initialize tags the
 * layout as BitStucture after the base setup, and SetOffsetsVersion13 assigns one mask per
 * property and a size of four bytes.
 */
using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Layout Version 13
	/// </summary>
	public class Offset_DAW_BON : BitOffset<uint>
	{
		public Offset_DAW_BON()
		{ }

		public Offset_DAW_BON(OffsetManager manager)
			: base(manager)
		{ }

		public Offset_DAW_BON(OffsetManager manager, uint revision)
		{ }

		public override void Initialize()
		{
			base.Initialize();
			// Assigned after base.Initialize so that this class's structure type is the value left
			// in place when Initialize returns.
			_offsetStructureType = OffsetStructure;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

		public uint frei1 { get; set; }
		public uint transferWithoutcheck { get; set; }
		public uint inversdruckBeiZstorno { get; set; }
		public uint xDruckSparmodusAufRechnung { get; set; }
		public uint stornoRotOderInvers { get; set; }
		public uint druckZielNameAufBon { get; set; }
		public uint preisAufKasse { get; set; }
		public uint gastAnzPr { get; set; }
		public uint tiNrBonEnd { get; set; }
		public uint slogoGraphik { get; set; }
		public uint alogoGraphik { get; set; }
		public uint preisAufKueche { get; set; }
		public uint nettoPr { get; set; }
		public uint wechselKursPr { get; set; }
		public uint frei2 { get; set; }
		public uint totalPr { get; set; }
		public uint servPr { get; set; }
		public uint steuPr { get; set; }
		public uint umsPr { get; set; }
		public uint zwSuPr { get; set; }
		public uint zeitPr { get; set; }
		public uint keNamePr { get; set; }
		public uint kaNrPr { get; set; }
		public uint tiNrPr { get; set; }
		public uint trennZeiKpr { get; set; }
		public uint trennZeiBpr { get; set; }
		public uint pluNrPr { get; set; }
		public uint slogoText { get; set; }
		public uint alogoText { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// frei1 is a multi-bit mask covering bits 0 to 3. Every other property is a single
			// bit, rising from bit 4 (0x10) to bit 31 (0x80000000) with no gaps or overlaps.
			frei1 = 0x0000000F;
			transferWithoutcheck = 0x00000010;
			inversdruckBeiZstorno = 0x00000020;
			xDruckSparmodusAufRechnung = 0x00000040;
			stornoRotOderInvers = 0x00000080;
			druckZielNameAufBon = 0x00000100;
			preisAufKasse = 0x00000200;
			gastAnzPr = 0x00000400;
			tiNrBonEnd = 0x00000800;
			slogoGraphik = 0x00001000;
			alogoGraphik = 0x00002000;
			preisAufKueche = 0x00004000;
			nettoPr = 0x00008000;
			wechselKursPr = 0x00010000;
			frei2 = 0x00020000;
			// Example: a word of 0x00040010 has this totalPr bit (bit 18) and transferWithoutcheck
			// (bit 4) set, while frei1 reads 0 because the low nibble is zero.
			totalPr = 0x00040000;
			servPr = 0x00080000;
			steuPr = 0x00100000;
			umsPr = 0x00200000;
			zwSuPr = 0x00400000;
			zeitPr = 0x00800000;
			keNamePr = 0x01000000;
			kaNrPr = 0x02000000;
			tiNrPr = 0x04000000;
			trennZeiKpr = 0x08000000;
			trennZeiBpr = 0x10000000;
			pluNrPr = 0x20000000;
			slogoText = 0x40000000;
			alogoText = 0x80000000;
			// Four bytes match the 32 bits that the masks above span.
			SizeOf = 4;
		}
	}
}
