namespace GalleMex.Offset.Impl {
	/// <summary>
	/// Beschreibung der BitMaske 'SORTGR_FLAGS' und der Maskierungswerte (-bits) für das Datenmodell. 
	/// </summary>
	public class Offset_SORTGR_FLAGS : BitOffset<byte> {
		public Offset_SORTGR_FLAGS() {}
		public Offset_SORTGR_FLAGS( OffsetManager manager ) : base( manager ) { }
        public Offset_SORTGR_FLAGS( OffsetManager manager, uint revision ) { }

        /// <see cref="OffsetBase.Initialize()" />
        public override void Initialize() {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

		/// byte frei;
		public uint frei {
			get; set;
		}

		/// byte aufrSplit;
		public uint aufrSplit {
			get; set;
		}

		/// <see cref="OffsetBase.SetOffsetsVersion13()" />
		protected override void SetOffsetsVersion13() {
			// These values are bit masks, not byte offsets: 127 covers the low seven bits and 128
			// the top bit of a single byte.
			frei = 127;
			aufrSplit = 128;
			SizeOf = 1;
		}
		
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
