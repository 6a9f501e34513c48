/*
 * Lays out a record of counts, pointers, tax words, text blocks and a closing run of fields. MemFa
 * reads and writes those closing fields through the inhouseKennung to frei3 offsets.
 * SetOffsetsVersion13 asks one OffsetCalculator for each field's offset in declaration order and
 * then reads SizeOf from it. Sizes come from basic widths, INKAKONST constants and the sizes of
 * other layouts taken from the manager, so those layouts must already be sized.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_FA : OffsetBase
	{
		public Offset_FA()
		{
		}
		public Offset_FA(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_FA(OffsetManager manager, UInt32 revision)
			: base(manager)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 kpAnzX { get; set; }
		public UInt32 groupNameYX { get; set; }
		public UInt32 versionX { get; set; }
		public UInt32 timeStampX { get; set; }
		public UInt32 drZuordListe { get; set; }
		public UInt32 ktListe { get; set; }
		public UInt32 apPtrPapX { get; set; }
		public UInt32 caPtrPapX { get; set; }
		public UInt32 tiPtrPapX { get; set; }
		public UInt32 keIdPapX { get; set; }
		public UInt32 mwStB1 { get; set; }
		public UInt32 mwStB2 { get; set; }
		public UInt32 mwStB3 { get; set; }
		public UInt32 mwStB4 { get; set; }
		public UInt32 waeText { get; set; }
		public UInt32 kpTx { get; set; }
		public UInt32 legNrX { get; set; }
		public UInt32 inhouseKennung { get; set; }
		public UInt32 inhouseTyp { get; set; }
		public UInt32 wkzEft { get; set; }
		public UInt32 pwEft { get; set; }
		public UInt32 wkzGkt { get; set; }
		public UInt32 frei3 { get; set; }

		protected override void SetOffsetsVersion13()
		{
			OffsetCalculator calc = new OffsetCalculator();

			// The leading byte is passed a padding of 2, so groupNameYX does not follow straight
			// after it.
			kpAnzX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 2 /* sizeof_PADDING */);
			groupNameYX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			versionX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			timeStampX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			// The size of this slot is INKAKONST.DRZUORDLISTEANZ, and MemFa's drZuordListe
			// accessor reads a block of its own declared size at this offset.
			drZuordListe = calc.GetCurrentAndCalcNext(INKAKONST.DRZUORDLISTEANZ);
			ktListe = calc.GetCurrentAndCalcNext(INKAKONST.KTPANZ);
			apPtrPapX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			caPtrPapX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			tiPtrPapX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			keIdPapX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			mwStB1 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			mwStB2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			mwStB3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			mwStB4 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			// These sizes come from other layouts through the manager, so a change in
			// Offset_KSTR10 or Offset_BCD shifts every later field.
			waeText = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
			kpTx = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BCD>());
			legNrX = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
			// MemFa uses these six offsets with sizes of 2, 2, 2, 4, 2 and 2 bytes, which must
			// stay equal to the widths given here.
			inhouseKennung = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			inhouseTyp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			wkzEft = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			pwEft = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
			wkzGkt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			frei3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
