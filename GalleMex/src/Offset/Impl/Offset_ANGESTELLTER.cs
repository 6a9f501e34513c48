/*
 * Lays out a seven-field record made of two strings sized by Offset_KSTR20, a byte flag, and
 * 16-bit words ending in cs. SetOffsetsVersion13 gives the fields their offsets in call order from
 * one OffsetCalculator, then reads the total SizeOf from it.
 */
using System;

namespace GalleMex.Offset.Impl
{
	public class Offset_ANGESTELLTER : OffsetBase
	{
		public Offset_ANGESTELLTER()
		{
		}
		public Offset_ANGESTELLTER(OffsetManager manager)
			: base(manager)
		{
		}
		public Offset_ANGESTELLTER(OffsetManager manager, UInt32 revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			// Assigned after base.Initialize returns, so this class's structure type stays in
			// place even if the base sets the field.
			_offsetStructureType = OffsetStructure;
		}

		public UInt32 Name { get; set; }
		public UInt32 flag { get; set; }
		public UInt32 passWrdCode { get; set; }
		public UInt32 stp { get; set; }
		public UInt32 text { get; set; }
		public UInt32 frei { get; set; }
		public UInt32 cs { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// Fields get their offsets in the order of the calls below, so moving or inserting a
			// line shifts every later field and changes SizeOf.
			OffsetCalculator calc = new OffsetCalculator();

			Name = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
			// The second argument, 8, is passed along as padding after the byte flag, as its
			// inline note says.
			flag = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 8 /* sizeOf_PADDING */);
			passWrdCode = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			stp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
			text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
			// Padding of 16 is passed after frei, so cs lands beyond it.
			frei = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16(), 16 /* sizeOf_PADDING */);
			cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

			SizeOf = calc.GetSize();
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
	}
}
