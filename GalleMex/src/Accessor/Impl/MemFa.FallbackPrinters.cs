namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		#region ofPluUmsAnz9T
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz9T_IsNull
		{
			// This is always false for this record type, so the InvalidOperationException guards
			// in the accessors below never fire for this field.
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz9T_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz9T; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz9T_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz9T
		{
			get
			{
				if (ofPluUmsAnz9T_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz9T_IsNull"); }
				// The address is the start of the current record plus the field offset from the
				// Offset_FA layout. Both are read on every access, so moving CurrentOffset makes
				// the same property address another record.
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz9T_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz9T_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz9T_IsNull"); }
				// CurrentModified takes the value returned by SetUInt16 after every write, so the
				// record's modified state follows the last write through this accessor.
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz9T_Offset, value, true);
			} // set
		} // ofPluUmsAnz9T


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz4M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The copy happens only when both this record's layout and the source's layout contain
			// the field. Otherwise nothing is copied and CurrentModified is left as it was. Both
			// sizes are passed, so the helper sees the destination and source lengths.
			if (!ofPluUmsAnz4M_IsNull && !src.ofPluUmsAnz4M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz4M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz4M_Offset, ofPluUmsAnz4M_Size, src.ofPluUmsAnz4M_Size);
		} // void ofPluUmsAnz4M_CopyCurrent()
		#endregion ofPluUmsAnz4M

		#region ofPluUmsAnz4M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz4M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz4M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz4M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz4M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz4M
		{
			get
			{
				if (ofPluUmsAnz4M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz4M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz4M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz4M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz4M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz4M_Offset, value, true);
			} // set
		} // ofPluUmsAnz4M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz5M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// Each counter copy moves 2 bytes and is skipped when either record's layout lacks the
			// field.
			if (!ofPluUmsAnz5M_IsNull && !src.ofPluUmsAnz5M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz5M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz5M_Offset, ofPluUmsAnz5M_Size, src.ofPluUmsAnz5M_Size);
		} // void ofPluUmsAnz5M_CopyCurrent()
		#endregion ofPluUmsAnz5M

		#region ofPluUmsAnz5M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz5M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz5M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz5M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz5M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz5M
		{
			get
			{
				if (ofPluUmsAnz5M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz5M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz5M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz5M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz5M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz5M_Offset, value, true);
			} // set
		} // ofPluUmsAnz5M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz6M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			if (!ofPluUmsAnz6M_IsNull && !src.ofPluUmsAnz6M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz6M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz6M_Offset, ofPluUmsAnz6M_Size, src.ofPluUmsAnz6M_Size);
		} // void ofPluUmsAnz6M_CopyCurrent()
		#endregion ofPluUmsAnz6M

		#region ofPluUmsAnz6M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz6M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz6M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz6M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz6M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz6M
		{
			get
			{
				if (ofPluUmsAnz6M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz6M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz6M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz6M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz6M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz6M_Offset, value, true);
			} // set
		} // ofPluUmsAnz6M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz7M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			if (!ofPluUmsAnz7M_IsNull && !src.ofPluUmsAnz7M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz7M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz7M_Offset, ofPluUmsAnz7M_Size, src.ofPluUmsAnz7M_Size);
		} // void ofPluUmsAnz7M_CopyCurrent()
		#endregion ofPluUmsAnz7M

		#region ofPluUmsAnz7M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz7M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz7M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz7M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz7M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz7M
		{
			get
			{
				if (ofPluUmsAnz7M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz7M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz7M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz7M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz7M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz7M_Offset, value, true);
			} // set
		} // ofPluUmsAnz7M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz8M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			if (!ofPluUmsAnz8M_IsNull && !src.ofPluUmsAnz8M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz8M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz8M_Offset, ofPluUmsAnz8M_Size, src.ofPluUmsAnz8M_Size);
		} // void ofPluUmsAnz8M_CopyCurrent()
		#endregion ofPluUmsAnz8M

		#region ofPluUmsAnz8M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz8M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz8M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz8M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz8M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz8M
		{
			get
			{
				if (ofPluUmsAnz8M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz8M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz8M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz8M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz8M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz8M_Offset, value, true);
			} // set
		} // ofPluUmsAnz8M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluUmsAnz9M_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			if (!ofPluUmsAnz9M_IsNull && !src.ofPluUmsAnz9M_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz9M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz9M_Offset, ofPluUmsAnz9M_Size, src.ofPluUmsAnz9M_Size);
		} // void ofPluUmsAnz9M_CopyCurrent()
		#endregion ofPluUmsAnz9M

		#region ofPluUmsAnz9M
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluUmsAnz9M_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluUmsAnz9M_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz9M; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluUmsAnz9M_Size { get { return 2; } }

		public System.UInt16 ofPluUmsAnz9M
		{
			get
			{
				if (ofPluUmsAnz9M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz9M_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz9M_Offset, true);
			} // get
			set
			{
				if (ofPluUmsAnz9M_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluUmsAnz9M_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz9M_Offset, value, true);
			} // set
		} // ofPluUmsAnz9M


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void newPriceBit_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The whole byte of newPriceBit is copied, including every flag bit. Use the overload
			// with a mask to copy selected bits only.
			if (!newPriceBit_IsNull && !src.newPriceBit_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + newPriceBit_Offset, src.Buffer, src.CurrentOffset + src.newPriceBit_Offset, newPriceBit_Size, src.newPriceBit_Size);
		} // void newPriceBit_CopyCurrent()


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records (mit Bit-Maske)</summary>
		public void newPriceBit_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src, int mask)
		{
			// Only the bits selected by mask are taken from the source byte. newPriceBit_Size
			// limits the copy to this field's single byte.
			if (!newPriceBit_IsNull && !src.newPriceBit_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.CopyBits(Buffer, CurrentOffset + newPriceBit_Offset, src.Buffer, src.CurrentOffset + src.newPriceBit_Offset, mask, newPriceBit_Size);
		} // void newPriceBit_CopyCurrent()
		#endregion newPriceBit

		#region newPriceBit
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool newPriceBit_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int newPriceBit_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().newPriceBit; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int newPriceBit_Size { get { return 1; } }

		public global::GalleMex.DataTypes.bits8<global::GalleMex.Offset.Impl._2_2.Offset_NEW_PRICE_BIT> newPriceBit
		{
			get
			{
				if (newPriceBit_IsNull) { throw new System.InvalidOperationException("MemFa." + "newPriceBit_IsNull"); }
				// The raw byte is wrapped in bits8, whose bit positions are given by
				// Offset_NEW_PRICE_BIT. Changing the returned struct does not touch Buffer until
				// it is assigned back.
				return new global::GalleMex.DataTypes.bits8<global::GalleMex.Offset.Impl._2_2.Offset_NEW_PRICE_BIT>(global::GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + newPriceBit_Offset));
			} // get
			set
			{
				if (newPriceBit_IsNull) { throw new System.InvalidOperationException("MemFa." + "newPriceBit_IsNull"); }
				// Only value.Data, the raw byte, is stored. The bit layout type plays no part in
				// the write.
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + newPriceBit_Offset, value.Data);
			} // set
		} // newPriceBit


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void faExPtr_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// All 4 bytes of faExPtr are copied as they stand.
			if (!faExPtr_IsNull && !src.faExPtr_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + faExPtr_Offset, src.Buffer, src.CurrentOffset + src.faExPtr_Offset, faExPtr_Size, src.faExPtr_Size);
		} // void faExPtr_CopyCurrent()
		#endregion faExPtr

		#region faExPtr
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool faExPtr_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int faExPtr_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().faExPtr; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int faExPtr_Size { get { return 4; } }

		public System.UInt32 faExPtr
		{
			get
			{
				if (faExPtr_IsNull) { throw new System.InvalidOperationException("MemFa." + "faExPtr_IsNull"); }
				// This is a 4-byte unsigned value, read with the same true flag as the 2-byte
				// counters.
				return global::GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + faExPtr_Offset, true);
			} // get
			set
			{
				if (faExPtr_IsNull) { throw new System.InvalidOperationException("MemFa." + "faExPtr_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + faExPtr_Offset, value, true);
			} // set
		} // faExPtr


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void erwAusweichDruckerText_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// All seven texts are copied as raw bytes, so the code page is not applied during the
			// copy.
			if (!erwAusweichDruckerText_IsNull && !src.erwAusweichDruckerText_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + erwAusweichDruckerText_Offset, src.Buffer, src.CurrentOffset + src.erwAusweichDruckerText_Offset, erwAusweichDruckerText_Size, src.erwAusweichDruckerText_Size);
		} // void erwAusweichDruckerText_CopyCurrent()
		#endregion erwAusweichDruckerText

		#region erwAusweichDruckerText
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool erwAusweichDruckerText_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int erwAusweichDruckerText_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().erwAusweichDruckerText; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int erwAusweichDruckerText_Size { get { return GetOffsetSize<global::GalleMex.Offset.Impl.Offset_KSTR20>() * 7; } }

		/// <summary>Anzahl der erwAusweichDruckerText_*</summary>
		public int erwAusweichDruckerText_Anz
		{
			get
			{
				// This returns 0 when the layout lacks the field, so every idx0 then fails the
				// bounds check.
				if (erwAusweichDruckerText_IsNull) { return 0; }
				// This must match the multiplier 7 in erwAusweichDruckerText_Size. The bounds
				// checks rely on it.
				return 7;
			} // get
		} // erwAusweichDruckerText_Anz


		/// <summary>Indexer für erwAusweichDruckerTextListe (1.Index)</summary>
		public global::System.String Get_erwAusweichDruckerText_namestr(int idx0)
		{
			// Only the upper bound is checked. erwAwsweichDruckerText_IsNull is always false here,
			// so erwAusweichDruckerText_Anz is 7 and idx0 must be 0 to 6. A negative idx0 is not
			// rejected here.
			if (idx0 >= erwAusweichDruckerText_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAusweichDruckerTextListe_Anz"); }
			// Each text entry starts at the field offset plus idx0 times the Offset_KSTR20 entry
			// size, plus the offset of the str member inside that entry. The text length is the
			// entry size minus that str offset. For example, with 22-byte entries and str at 2,
			// idx0 = 3 starts 68 bytes into the field and reads 20 bytes.
			return global::GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + erwAusweichDruckerText_Offset + idx0 * GetOffsetSize<global::GalleMex.Offset.Impl.Offset_KSTR20>()
				 + (int)GetOffset<global::GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<global::GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<global::GalleMex.Offset.Impl.Offset_KSTR20>().str, Data.CodePage);
		} // Get_erwAusweichDruckerText_namestr


		/// <summary>Indexer für erwAusweichDruckerTextListe (1.Index)</summary>
		public void Set_erwAusweichDruckerText_namestr(int idx0, global::System.String value)
		{
			if (idx0 >= erwAusweichDruckerText_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAusweichDruckerTextListe_Anz"); }
			// The same address and length are computed as in the getter, so a string written at
			// idx0 is read back from the same 20-or-so bytes. The string is encoded with
			// Data.CodePage.
			CurrentModified = global::GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + erwAusweichDruckerText_Offset + idx0 * GetOffsetSize<global::GalleMex.Offset.Impl.Offset_KSTR20>()
				 + (int)GetOffset<global::GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<global::GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<global::GalleMex.Offset.Impl.Offset_KSTR20>().str, value, Data.CodePage);
		} // Set_erwAusweichDruckerText_namestr
		#endregion erwAusweichDruckerText

		#region ofWgAusweichDrucker
		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofWgAusweichDrucker_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The two bytes of ofWgAusweichDrucker are copied as they stand.
			if (!ofWgAusweichDrucker_IsNull && !src.ofWgAusweichDrucker_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgAusweichDrucker_Offset, src.Buffer, src.CurrentOffset + src.ofWgAusweichDrucker_Offset, ofWgAusweichDrucker_Size, src.ofWgAusweichDrucker_Size);
		} // void ofWgAusweichDrucker_CopyCurrent()
		#endregion ofWgAusweichDrucker

		#region ofWgAusweichDrucker
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofWgAusweichDrucker_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofWgAusweichDrucker_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofWgAusweichDrucker; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofWgAusweichDrucker_Size { get { return 2; } }

		public System.UInt16 ofWgAusweichDrucker
		{
			get
			{
				if (ofWgAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofWgAusweichDrucker_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgAusweichDrucker_Offset, true);
			} // get
			set
			{
				if (ofWgAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofWgAusweichDrucker_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgAusweichDrucker_Offset, value, true);
			} // set
		} // ofWgAusweichDrucker


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofPluAusweichDrucker_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The two bytes of ofPluAusweichDrucker are copied as they stand.
			if (!ofPluAusweichDrucker_IsNull && !src.ofPluAusweichDrucker_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluAusweichDrucker_Offset, src.Buffer, src.CurrentOffset + src.ofPluAusweichDrucker_Offset, ofPluAusweichDrucker_Size, src.ofPluAusweichDrucker_Size);
		} // void ofPluAusweichDrucker_CopyCurrent()
		#endregion ofPluAusweichDrucker

		#region ofPluAusweichDrucker
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofPluAusweichDrucker_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofPluAusweichDrucker_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofPluAusweichDrucker; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofPluAusweichDrucker_Size { get { return 2; } }

		public System.UInt16 ofPluAusweichDrucker
		{
			get
			{
				if (ofPluAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluAusweichDrucker_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluAusweichDrucker_Offset, true);
			} // get
			set
			{
				if (ofPluAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofPluAusweichDrucker_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluAusweichDrucker_Offset, value, true);
			} // set
		} // ofPluAusweichDrucker


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void erwAuswRechDrucker_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// All bytes of erwAuswRechDrucker are copied, which carries both nr and typ of every
			// entry.
			if (!erwAuswRechDrucker_IsNull && !src.erwAuswRechDrucker_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + erwAuswRechDrucker_Offset, src.Buffer, src.CurrentOffset + src.erwAuswRechDrucker_Offset, erwAuswRechDrucker_Size, src.erwAuswRechDrucker_Size);
		} // void erwAuswRechDrucker_CopyCurrent()
		#endregion erwAuswRechDrucker

		#region erwAuswRechDrucker
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool erwAuswRechDrucker_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int erwAuswRechDrucker_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().erwAuswRechDrucker; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int erwAuswRechDrucker_Size { get { return GetOffsetSize<global::GalleMex.Offset.Impl.Offset_AUSWEICH_DRUCKER>(); } }

		/// <summary>Anzahl der erwAuswRechDrucker_*</summary>
		public int erwAuswRechDrucker_Anz
		{
			get
			{
				// This returns 0 when the layout lacks the field, so every idx0 then fails the
				// bounds check.
				if (erwAuswRechDrucker_IsNull) { return 0; }
				// The entry count equals the byte size of Offset_AUSWEICH_DRUCKER. Each entry
				// takes one byte: nr is stored in the low nibble and typ in the high nibble of
				// that same byte.
				return GetOffsetSize<global::GalleMex.Offset.Impl.Offset_AUSWEICH_DRUCKER>();
			} // get
		} // erwAuswRechDrucker_Anz


		/// <summary>Getter für erwAuswRechDrucker_nr</summary>
		public System.Byte Get_erwAuswRechDrucker_nr(int idx0)
		{
			// The null check comes before any buffer access, so a layout without the field throws
			// InvalidOperationException instead of reading foreign bytes.
			if (erwAuswRechDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "erwAuswRechDrucker_IsNull"); }
			// The nibble is read from a copy of the field's bytes. Index idx0 is therefore
			// relative to the start of the field, not to the whole buffer.
			System.Byte[] erwAuswRechDrucker_tmp = global::GalleMex.Helper.BufferConverter.Clone(Buffer, CurrentOffset + erwAuswRechDrucker_Offset, erwAuswRechDrucker_Size);
			// The bounds check runs after the copy is taken. An idx0 at or above
			// erwAuswRechDrucker_Anz still throws before any nibble is read.
			if (idx0 >= erwAuswRechDrucker_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAuswRechDrucker_Anz"); }
			// GetByteLoNibble takes byte idx0 of the copy. This addresses the same byte that the
			// setter reaches at CurrentOffset + erwAuswRechDrucker_Offset + idx0.
			return global::GalleMex.Helper.BufferConverter.GetByteLoNibble(erwAuswRechDrucker_tmp, idx0);
		} // Get_erwAuswRechDrucker_nr


		/// <summary>Setter für erwAuswRechDrucker_nr</summary>
		public void Set_erwAuswRechDrucker_nr(int idx0, System.Byte value)
		{
			// The null check runs first, then the index check, and only then is the buffer
			// written.
			if (erwAuswRechDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "erwAuswRechDrucker_IsNull"); }
			if (idx0 >= erwAuswRechDrucker_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAuswRechDrucker_Anz"); }
			// The write goes straight into Buffer at the field start plus idx0. Only the low
			// nibble (nr) of that byte is meant to change, so the typ in the high nibble shares
			// the byte.
			CurrentModified = global::GalleMex.Helper.BufferConverter.SetByteLoNibble(Buffer, CurrentOffset + erwAuswRechDrucker_Offset + idx0, value);
		} // Set_erwAuswRechDrucker_nr


		/// <summary>Getter für erwAuswRechDrucker_typ</summary>
		public System.Byte Get_erwAuswRechDrucker_typ(int idx0)
		{
			if (erwAuswRechDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "erwAuswRechDrucker_IsNull"); }
			System.Byte[] erwAuswRechDrucker_tmp = global::GalleMex.Helper.BufferConverter.Clone(Buffer, CurrentOffset + erwAuswRechDrucker_Offset, erwAuswRechDrucker_Size);
			if (idx0 >= erwAuswRechDrucker_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAuswRechDrucker_Anz"); }
			// This reads the high nibble of byte idx0 of the copy, which is the partner of nr at
			// the same index.
			return global::GalleMex.Helper.BufferConverter.GetByteHiNibble(erwAuswRechDrucker_tmp, idx0);
		} // Get_erwAuswRechDrucker_typ


		/// <summary>Setter für erwAuswRechDrucker_typ</summary>
		public void Set_erwAuswRechDrucker_typ(int idx0, System.Byte value)
		{
			if (erwAuswRechDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "erwAuswRechDrucker_IsNull"); }
			if (idx0 >= erwAuswRechDrucker_Anz) { throw new System.IndexOutOfRangeException("MemFa." + "erwAuswRechDrucker_Anz"); }
			// The high nibble (typ) of byte idx0 is written in place, next to nr in the low nibble
			// of the same byte.
			CurrentModified = global::GalleMex.Helper.BufferConverter.SetByteHiNibble(Buffer, CurrentOffset + erwAuswRechDrucker_Offset + idx0, value);
		} // Set_erwAuswRechDrucker_typ
		#endregion erwAuswRechDrucker

		#region ofZTexteAusweichDrucker
		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void ofZTexteAusweichDrucker_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The two bytes of ofZTexteAusweichDrucker are copied unchanged. Nothing is converted
			// between source and destination.
			if (!ofZTexteAusweichDrucker_IsNull && !src.ofZTexteAusweichDrucker_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofZTexteAusweichDrucker_Offset, src.Buffer, src.CurrentOffset + src.ofZTexteAusweichDrucker_Offset, ofZTexteAusweichDrucker_Size, src.ofZTexteAusweichDrucker_Size);
		} // void ofZTexteAusweichDrucker_CopyCurrent()
		#endregion ofZTexteAusweichDrucker

		#region ofZTexteAusweichDrucker
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool ofZTexteAusweichDrucker_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int ofZTexteAusweichDrucker_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().ofZTexteAusweichDrucker; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int ofZTexteAusweichDrucker_Size { get { return 2; } }

		public System.UInt16 ofZTexteAusweichDrucker
		{
			get
			{
				if (ofZTexteAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofZTexteAusweichDrucker_IsNull"); }
				return global::GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofZTexteAusweichDrucker_Offset, true);
			} // get
			set
			{
				if (ofZTexteAusweichDrucker_IsNull) { throw new System.InvalidOperationException("MemFa." + "ofZTexteAusweichDrucker_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofZTexteAusweichDrucker_Offset, value, true);
			} // set
		} // ofZTexteAusweichDrucker


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void kbdLayoutSchalter_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// kbdLayoutSchalter is one byte, so the copy moves exactly that byte when both layouts
			// contain it.
			if (!kbdLayoutSchalter_IsNull && !src.kbdLayoutSchalter_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + kbdLayoutSchalter_Offset, src.Buffer, src.CurrentOffset + src.kbdLayoutSchalter_Offset, kbdLayoutSchalter_Size, src.kbdLayoutSchalter_Size);
		} // void kbdLayoutSchalter_CopyCurrent()
		#endregion kbdLayoutSchalter

		#region kbdLayoutSchalter
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool kbdLayoutSchalter_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int kbdLayoutSchalter_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().kbdLayoutSchalter; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int kbdLayoutSchalter_Size { get { return 1; } }

		public System.Byte kbdLayoutSchalter
		{
			get
			{
				if (kbdLayoutSchalter_IsNull) { throw new System.InvalidOperationException("MemFa." + "kbdLayoutSchalter_IsNull"); }
				// This is a single byte read with no byte-order flag, because only one byte is
				// involved.
				return global::GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + kbdLayoutSchalter_Offset);
			} // get
			set
			{
				if (kbdLayoutSchalter_IsNull) { throw new System.InvalidOperationException("MemFa." + "kbdLayoutSchalter_IsNull"); }
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + kbdLayoutSchalter_Offset, value);
			} // set
		} // kbdLayoutSchalter


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void bitSp4_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// All 32 bits of bitSp4 are copied. Use the masked overload to take over single flags.
			if (!bitSp4_IsNull && !src.bitSp4_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bitSp4_Offset, src.Buffer, src.CurrentOffset + src.bitSp4_Offset, bitSp4_Size, src.bitSp4_Size);
		} // void bitSp4_CopyCurrent()


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records (mit Bit-Maske)</summary>
		public void bitSp4_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src, int mask)
		{
			// Only the bits selected by mask are copied within the 4 bytes of bitSp4. The other
			// bits of the destination are passed on to CopyBits untouched.
			if (!bitSp4_IsNull && !src.bitSp4_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.CopyBits(Buffer, CurrentOffset + bitSp4_Offset, src.Buffer, src.CurrentOffset + src.bitSp4_Offset, mask, bitSp4_Size);
		} // void bitSp4_CopyCurrent()
		#endregion bitSp4

		#region bitSp4
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool bitSp4_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int bitSp4_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().bitSp4; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int bitSp4_Size { get { return 4; } }

		public global::GalleMex.DataTypes.bits32<global::GalleMex.Offset.Impl.Offset_BIT_SP4> bitSp4
		{
			get
			{
				if (bitSp4_IsNull) { throw new System.InvalidOperationException("MemFa." + "bitSp4_IsNull"); }
				// The 32-bit value is read as 4 bytes with the same true flag as the other
				// multi-byte fields, then wrapped in bits32 using the Offset_BIT_SP4 bit
				// positions.
				return new global::GalleMex.DataTypes.bits32<global::GalleMex.Offset.Impl.Offset_BIT_SP4>(global::GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + bitSp4_Offset, true));
			} // get
			set
			{
				if (bitSp4_IsNull) { throw new System.InvalidOperationException("MemFa." + "bitSp4_IsNull"); }
				// Assigning the property writes all 4 bytes back from value.Data. To change one
				// flag, read it, modify it and assign it back.
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + bitSp4_Offset, value.Data, true);
			} // set
		} // bitSp4


		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void berichtDruckerXZ_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The whole Offset_DRUCK-sized block is copied, not just the nr and typ nibbles.
			if (!berichtDruckerXZ_IsNull && !src.berichtDruckerXZ_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + berichtDruckerXZ_Offset, src.Buffer, src.CurrentOffset + src.berichtDruckerXZ_Offset, berichtDruckerXZ_Size, src.berichtDruckerXZ_Size);
		} // void berichtDruckerXZ_CopyCurrent()
		#endregion berichtDruckerXZ

		#region berichtDruckerXZ
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool berichtDruckerXZ_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int berichtDruckerXZ_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().berichtDruckerXZ; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int berichtDruckerXZ_Size { get { return GetOffsetSize<global::GalleMex.Offset.Impl.Offset_DRUCK>(); } }

		/// <summary>Getter für berichtDruckerXZ_nr</summary>
		public System.Byte berichtDruckerXZ_nr
		{
			get
			{
				if (berichtDruckerXZ_IsNull) { throw new System.InvalidOperationException("MemFa." + "berichtDruckerXZ_IsNull"); }
				int berichtDruckerXZ_Idx = 0;
				// This field holds a single entry, so the index is fixed at 0 and nr is the low
				// nibble of its first byte.
				return global::GalleMex.Helper.BufferConverter.GetByteLoNibble(Buffer, CurrentOffset + berichtDruckerXZ_Offset + berichtDruckerXZ_Idx);
			} // get
			set
			{
				if (berichtDruckerXZ_IsNull) { throw new System.InvalidOperationException("MemFa." + "berichtDruckerXZ_IsNull"); }
				int berichtDruckerXZ_Idx = 0;
				// The low nibble of the first byte of berichtDruckerXZ is written. CurrentModified
				// takes the value returned by the helper.
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetByteLoNibble(Buffer, CurrentOffset + berichtDruckerXZ_Offset + berichtDruckerXZ_Idx, value);
			} // set
		} // berichtDruckerXZ_nr


		/// <summary>Getter für berichtDruckerXZ_typ</summary>
		public System.Byte berichtDruckerXZ_typ
		{
			get
			{
				if (berichtDruckerXZ_IsNull) { throw new System.InvalidOperationException("MemFa." + "berichtDruckerXZ_IsNull"); }
				int berichtDruckerXZ_Idx = 0;
				// typ is the high nibble of the same first byte that holds nr.
				return global::GalleMex.Helper.BufferConverter.GetByteHiNibble(Buffer, CurrentOffset + berichtDruckerXZ_Offset + berichtDruckerXZ_Idx);
			} // get
			set
			{
				if (berichtDruckerXZ_IsNull) { throw new System.InvalidOperationException("MemFa." + "berichtDruckerXZ_IsNull"); }
				int berichtDruckerXZ_Idx = 0;
				// Writing typ targets the same byte as berichtDruckerXZ_nr, only in the high
				// nibble.
				CurrentModified = global::GalleMex.Helper.BufferConverter.SetByteHiNibble(Buffer, CurrentOffset + berichtDruckerXZ_Offset + berichtDruckerXZ_Idx, value);
			} // set
		} // berichtDruckerXZ_typ
		#endregion berichtDruckerXZ

		#region hotelInterfaceAuswahl
		/// <summary>Überschreibt aktuelles Datenfeld mit dem entsprechenden Datenfeld des übergebenen Records</summary>
		public void hotelInterfaceAuswahl_CopyCurrent(global::GalleMex.Accessor.Impl.MemFa src)
		{
			// The single byte of hotelInterfaceAuswahl is copied when both layouts contain it.
			if (!hotelInterfaceAuswahl_IsNull && !src.hotelInterfaceAuswahl_IsNull)
				CurrentModified = global::GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + hotelInterfaceAuswahl_Offset, src.Buffer, src.CurrentOffset + src.hotelInterfaceAuswahl_Offset, hotelInterfaceAuswahl_Size, src.hotelInterfaceAuswahl_Size);
		} // void hotelInterfaceAuswahl_CopyCurrent()
		#endregion hotelInterfaceAuswahl

		#region hotelInterfaceAuswahl
		/// <summary>ist null wenn das globales Layout das Datenfeld nicht enthält</summary>
		public bool hotelInterfaceAuswahl_IsNull
		{
			get { return false; }
		}

		/// <summary>Offset relativ zum Anfang des aktuellen Datensatzes</summary>
		public int hotelInterfaceAuswahl_Offset { get { return (int)GetOffset<global::GalleMex.Offset.Impl.Offset_FA>().hotelInterfaceAuswahl; } }

		/// <summary>Gesamt-Bytezahl des Datenfelds, unabhängig vom Inhalt</summary>
		public int hotelInterfaceAuswahl_Size { get { return 1; } }
		#endregion hotelInterfaceAuswahl
	} // class MemFa
}
