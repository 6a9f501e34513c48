namespace GalleMex.Offset.Impl {
	/// <summary>
	/// Beschreibung der struct 'BTR_ANZ' und der dazugehoerigen Adresswerte für das Datenmodell. 
	/// </summary>
	public class Offset_BTR_ANZ : OffsetBase {
		public Offset_BTR_ANZ() {}
		public Offset_BTR_ANZ( OffsetManager manager ) : base( manager ) { }
        public Offset_BTR_ANZ( OffsetManager manager, uint revision ) { }

        /// <see cref="OffsetBase.Initialize()" />
        public override void Initialize() {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

		/// DWORD btr;
		public uint btr {
			get; set;
		}

		/// DWORD anz;
		public uint anz {
			get; set;
		}

		/// <see cref="OffsetBase.SetOffsetsVersion13()" />
		protected override void SetOffsetsVersion13() {
			OffsetCalculator calc = new OffsetCalculator();
			// Two consecutive 4-byte fields, which gives a total size of 8.
			btr = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt32() );
			anz = calc.GetCurrentAndCalcNext( OffsetHelper.SizeOfUInt32() );
			SizeOf = calc.GetSize();
		}
		
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
	}
}
