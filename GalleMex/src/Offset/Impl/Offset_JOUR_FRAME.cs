/*
 * Lays out a version 1.3 record and marks it as a first-degree complex structure. The record holds
 * a 2-byte number, three single bytes, three nested structures sized by the manager, two 4-byte
 * fields and a 28-byte daten area.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_JOUR_FRAME : OffsetBase
    {
		public Offset_JOUR_FRAME()
			: base()
		{
		}

		public Offset_JOUR_FRAME(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_JOUR_FRAME(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		public uint bonNr { get; set; }
		public uint keNr { get; set; }
		public uint prNr { get; set; }
		public uint zCode { get; set; }
		public uint flags { get; set; }
		public uint orgTi { get; set; }
		public uint aktTi { get; set; }
		public uint statBit { get; set; }
		public uint status { get; set; }
		public uint daten { get; set; }

		protected override void SetOffsetsVersion13()
		{
			var calculator = new OffsetCalculator();

			bonNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16()); // 0x02
			keNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			prNr = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			zCode = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte()); // 0x01
			// From here on, offsets depend on the manager's size for Offset_JOUR_FLAGS; at one
			// byte, orgTi sits at 6 and aktTi at 10.
			flags = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_JOUR_FLAGS>()); // 0x01
			orgTi = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32()); // 0x04
			aktTi = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32()); // 0x04
			statBit = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_JOUR_STATUS>()); // 0x01
			status = calculator.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ASTAT>()); // 0x01
			// The second argument is an element count, so this reserves 28 one-byte elements. The
			// area starts at 16 when the three nested structures are one byte each, giving the
			// 44-byte total.
			daten = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 28); // 0x01

			SizeOf = calculator.GetSize(); // 0x2C
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
