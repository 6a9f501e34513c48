/*
 * Describes the byte layout of the HWSTATUS structure: SetOffsetsVersion13 assigns each field's
 * offset in declaration order through an OffsetCalculator and records the total in SizeOf. The
 * size of the hw_bits field is taken from the manager's Offset_HW_BITS description, so that layout
 * must be available through _manager when this one is computed.
 */
namespace GalleMex.Offset.Impl {
	/// <summary>
	/// Beschreibung der struct 'HWSTATUS' und der dazugehoerigen Adresswerte für das Datenmodell. 
	/// </summary>
	public class Offset_HWSTATUS : OffsetBase {
		public Offset_HWSTATUS() {}
		public Offset_HWSTATUS( OffsetManager manager ) : base( manager ) { }
        public Offset_HWSTATUS( OffsetManager manager, uint revision ) { }

        /// <see cref="OffsetBase.Initialize()" />
        public override void Initialize() {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

		/// byte xbKasseLauftImFlash;
		public uint xbKasseLauftImFlash {
			get; set;
		}

		/// HW_BITS hw_bits;
		public uint hw_bits {
			get; set;
		}

		/// WORD hw_kasseTyp;
		public uint hw_kasseTyp {
			get; set;
		}

		/// WORD hw_platineTyp;
		public uint hw_platineTyp {
			get; set;
		}

		/// DWORD dwStatusFlashAdresse;
		public uint dwStatusFlashAdresse {
			get; set;
		}

		/// byte bMaster;
		public uint bMaster {
			get; set;
		}

		/// WORD vbdKaAus;
		public uint vbdKaAus {
			get; set;
		}

		/// WORD vbdKaElim;
		public uint vbdKaElim {
			get; set;
		}

		/// DWORD vbdStatus0;
		public uint vbdStatus0 {
			get; set;
		}

		/// DWORD vbdStatus1;
		public uint vbdStatus1 {
			get; set;
		}

		/// <see cref="OffsetBase.SetOffsetsVersion13()" />
		protected override void SetOffsetsVersion13() {
			// Each GetCurrentAndCalcNext call takes the size of the field it places, so the order
			// of these lines fixes every offset; moving or resizing one field shifts all the
			// fields after it.
			OffsetCalculator calc = new OffsetCalculator();
			xbKasseLauftImFlash = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfByte() );
			hw_bits = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_HW_BITS>() );
			hw_kasseTyp = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );
			hw_platineTyp = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );
			dwStatusFlashAdresse = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt32() );
			bMaster = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfByte() );
			vbdKaAus = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );
			vbdKaElim = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );
			vbdStatus0 = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt32() );
			vbdStatus1 = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt32() );
			SizeOf = calc.GetSize();
		}
		
		/// <summary>
		/// Initialize copies this static value into _offsetStructureType, which marks the layout as
		/// ComplexStructure_Grad_1.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
	}
}
