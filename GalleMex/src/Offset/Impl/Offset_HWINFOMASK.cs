namespace GalleMex.Offset.Impl {
	/// <summary>
	/// Beschreibung der BitMaske 'HWINFOMASK' und der Maskierungswerte (-bits) für das Datenmodell. 
	/// </summary>
	public class Offset_HWINFOMASK : OffsetBase {
		public Offset_HWINFOMASK() {}
		public Offset_HWINFOMASK( OffsetManager manager ) : base( manager ) { }
        public Offset_HWINFOMASK( OffsetManager manager, uint revision ) { }

        /// <see cref="OffsetBase.Initialize()" />
        public override void Initialize() {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

		/// WORD lcd;
		public uint lcd {
			get; set;
		}

		/// WORD vbd;
		public uint vbd {
			get; set;
		}

		/// WORD schank;
		public uint schank {
			get; set;
		}

		/// WORD handy;
		public uint handy {
			get; set;
		}

		/// <see cref="OffsetBase.SetOffsetsVersion13()" />
		protected override void SetOffsetsVersion13() {
			// These are bit masks inside a 2-byte word, one bit each, so new flags must use free
			// powers of two.
			lcd = 1;
			vbd = 2;
			schank = 4;
			handy = 8;
			SizeOf = 2;
		}
		
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
	}
}
