/*
 * Describes the byte layout of the macro key record: its fields are placed in order with an
 * OffsetCalculator and the total is stored in SizeOf. The two text fields and makrobit take their
 * sizes from other layouts held by the manager.
 */
namespace GalleMex.Offset.Impl {
	/// <summary>
	/// Beschreibung der Daten für die Verwaltung der Makrotasten. 
	/// </summary>
	public class Offset_MAKRO_TASTE : OffsetBase {
		public Offset_MAKRO_TASTE() {}
		public Offset_MAKRO_TASTE( OffsetManager manager ) : base( manager ) { }
        public Offset_MAKRO_TASTE( OffsetManager manager, uint revision ) { }

        /// <see cref="OffsetBase.Initialize()" />
        public override void Initialize() {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

		/// byte text1[KSTR20_SIZE];
		public uint text1 {
			get; set;
		}

		/// byte text2[KSTR20_SIZE];
		public uint text2 {
			get; set;
		}

		/// byte makrobit[MAKRO_BIT_SIZE];
		public uint makrobit {
			get; set;
		}

		/// byte daten[MAXMAKRO*MAXMAKROS];
		public uint daten {
			get; set;
		}

		/// byte reserve[4];
		public uint reserve {
			get; set;
		}

		/// WORD cs;
		public uint cs {
			get; set;
		}

		/// <see cref="OffsetBase.SetOffsetsVersion13()" />
		protected override void SetOffsetsVersion13() {
			OffsetCalculator calc = new OffsetCalculator();
			text1 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_KSTR20>() );
			text2 = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_KSTR20>() );
			makrobit = calc.GetCurrentAndCalcNext( _manager.GetOffsetSize<Offset_MAKRO_BIT>() );
			// daten is laid out as 50 one-byte elements and reserve as 4, both literal counts,
			// ahead of the two-byte cs field at the end.
			daten = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfByte(), 50 );
			reserve = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfByte(), 4 );
			cs = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt16() );
			SizeOf = calc.GetSize();
		}
		
		/// <summary>
		/// Read by Initialize to set _offsetStructureType.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
	}
}
