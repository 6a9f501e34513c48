namespace GalleMex.Accessor.Impl
{
	using System;
	
	using GalleMex.Offset.Impl;
	using GalleMex.Helper;
	
	
	/// <summary>
	/// Represents the JOUR Memory for an R element.

	/// 
	/// Built using Code Generator.
	/// </summary>

    public sealed partial class MemJouR : DataAccessor
	{
		#region z13 - Zwischensumme Tagesabrechnung

		/// <summary>
		/// Zugriff auf das Tastenfeld (Länge 1 Byte, variabel) 1. Taste Programm, 2. Taste Fliegerdruck. Die
		/// Programmbelegung wird in der Offsetstruktur (siehe Offset-Funktion Example: z.B. bei EINTRAG) angegeben,
		/// dieser Zugriff gibt die Nummer in der Liste T1..Tn an.
		/// </summary>

		public byte z13_taste_nr3 {
			get {
				if (this.z13_taste_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_taste_IsNull");
				}
				int _General_offset = (int)this.GetOffset<Offset_EINTRAG>().nr3 ;
				// The key position comes from the EINTRAG offset structure (nr3) and is added on
				// top of z13_taste_Offset, so it moves if that structure changes.
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z13_taste_Offset+_General_offset);
			}
			set {
				if (this.z13_taste_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_taste_IsNull");
				}
				int _General_offset = (int)this.GetOffset<Offset_EINTRAG>().nr3 ;
				// The write goes to the same computed position the getter reads from, so both
				// depend on the same EINTRAG offset.
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z13_taste_Offset+_General_offset,
					value);
			}
		}

		#endregion
		#region z13 - Vierstellige Tischnummer oder steht auch für Platz 32 bit

		/// <summary>
		/// Copies the 4 raw bytes at daten+4 from src's current record into this one, unconverted,
		/// so no range check runs and the platz setting is not consulted. Nothing is copied, and no
		/// error is raised, unless both records have zCode 13.
		/// </summary>
		public void z13_qTischNr_CopyCurrent(MemJouR src) {
			if (!this.z13_qTischNr_IsNull && !src.z13_qTischNr_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_qTischNr_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_qTischNr_Offset,
					this.z13_qTischNr_Size, src.z13_qTischNr_Size); 
			}
		}

		/// <summary>
		/// Access to Vierstellige Tischnummer oder steht auch für Platz 32bit.
		/// </summary>

		public bool z13_qTischNr_IsNull {
			// All z13 fields share this test. Each typed accessor throws InvalidOperationException
			// on another record kind, while CopyCurrent skips silently.
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to Vierstellige Tischnummer oder steht auch für Platz 32bit.
		/// </summary>

		public int z13_qTischNr_Offset {
			get {
				// The z13 data area is 28 bytes: qTischNr at daten+0..7? No: qTischNr 4..7,
				// zTischNr 8..11, btr 12..15, aktTiNr 16..19, frei 20..26, cs 27.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 4);
			}
		}

		public int z13_qTischNr_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public int z13_qTischNr {
			get {
				if (this.z13_qTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_qTischNr_IsNull");
				}
				// The platzTi bit is read again on every access, so the same stored bytes can
				// yield a different table or seat if that setting changes between a write and a
				// read.
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Reads the same 4 bytes as z13_qTischNr_platz; the table and seat views overlap,
				// so writing one can change the other.
				return DataConverter.GetTischNr(this.Buffer, CurrentOffset + this.z13_qTischNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_qTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_qTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// The platz bit must be the one in force when the value is later read back, or the
				// bytes will be decoded differently.
				CurrentModified = DataConverter.SetTischNr(this.Buffer,CurrentOffset + this.z13_qTischNr_Offset, value,_IsPlatzCompatible);
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public short z13_qTischNr_platz {
			get {
				if (this.z13_qTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_qTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Shares the 4 bytes at daten+4 with z13_qTischNr; how they split into table and
				// seat depends on the platzTi bit.
				return DataConverter.GetTischPlatzNr(this.Buffer, CurrentOffset + this.z13_qTischNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_qTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_qTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischPlatzNr(this.Buffer,CurrentOffset + this.z13_qTischNr_Offset, value,_IsPlatzCompatible);
			}
		}
		#endregion
		#region z13 - Vierstellige Zielnummer falls bei Spezial Zeile bedienung verwendet

		/// <summary>
		/// Raw 4-byte copy at daten+8; it copies only when both records have zCode 13.
		/// </summary>
		public void z13_zTischNr_CopyCurrent(MemJouR src) {
			if (!this.z13_zTischNr_IsNull && !src.z13_zTischNr_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_zTischNr_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_zTischNr_Offset,
					this.z13_zTischNr_Size, src.z13_zTischNr_Size); 
			}
		}

		/// <summary>
		/// Access to Vierstellige Zielnummer falls bei Spezial Zeile bedienung verwendet.
		/// </summary>

		public bool z13_zTischNr_IsNull {
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to Vierstellige Zielnummer falls bei Spezial Zeile bedienung verwendet.
		/// </summary>

		public int z13_zTischNr_Offset {
			get {
				// Sits right after qTischNr (daten+4..7) and takes the 4 bytes daten+8..11.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 8);
			}
		}

		public int z13_zTischNr_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public int z13_zTischNr {
			get {
				if (this.z13_zTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_zTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Same encoding as qTischNr, so the same platzTi dependence applies.
				return DataConverter.GetTischNr(this.Buffer, CurrentOffset + this.z13_zTischNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_zTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_zTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischNr(this.Buffer,CurrentOffset + this.z13_zTischNr_Offset, value,_IsPlatzCompatible);
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public short z13_zTischNr_platz {
			get {
				if (this.z13_zTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_zTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Overlaps z13_zTischNr in the same 4 bytes.
				return DataConverter.GetTischPlatzNr(this.Buffer, CurrentOffset + this.z13_zTischNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_zTischNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_zTischNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischPlatzNr(this.Buffer,CurrentOffset + this.z13_zTischNr_Offset, value,_IsPlatzCompatible);
			}
		}
		#endregion
		#region z13 - Bildschirm (-Taste) Anzeige Betrag, abgesetzt in nks zu verwenden

		/// <summary>
		/// Copies the raw 32-bit amount, so the number of decimals is whatever each record's reader
		/// applies; nksDruck is not involved here.
		/// </summary>
		public void z13_btr_CopyCurrent(MemJouR src) {
			if (!this.z13_btr_IsNull && !src.z13_btr_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_btr_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_btr_Offset,
					this.z13_btr_Size, src.z13_btr_Size); 
			}
		}

		/// <summary>
		/// Access to Bildschirm (-Taste) Anzeige Betrag, abgesetzt in nks zu verwenden.
		/// </summary>

		public bool z13_btr_IsNull {
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to Bildschirm (-Taste) Anzeige Betrag, abgesetzt in nks zu verwenden.
		/// </summary>

		public int z13_btr_Offset {
			get {
				// daten+12..15, directly after zTischNr.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 12);
			}
		}

		public int z13_btr_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf Betrag 32 Bit, Auslesen von drucketyp für die sprechende Entschlüsselung der
		/// letzten Kommastellen, hier ist auf den Drucke globalen eingestellten Typ bezug genommen! Hier
		/// wird der Betrag vollständig inkl. Kommastellen in der Mehrfachnutzung (Achtung: Durch die
		/// wechselseitige Benutzung ungeeignet als universeller DecimalTyper) abgehandelt.
		/// </summary>

		public decimal z13_btr {
			get {
				if (this.z13_btr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_btr_IsNull");
				}
				// The decimal places come from the global print setting at the moment of access,
				// not from the record. Changing nksDruck reinterprets amounts already stored, so
				// write and read under the same setting.
				byte _NkStDruck = this.MemFa.nksDruck;
				return DataConverter.GetInt32Decimal(this.Buffer, CurrentOffset + this.z13_btr_Offset, _NkStDruck, true );
			}
			set {
				if (this.z13_btr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_btr_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				// The decimal is turned back into a 32-bit integer using the current nksDruck. The
				// last argument matches the other 32-bit fields in this class, which pass true as
				// well.
				CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, CurrentOffset + this.z13_btr_Offset,value,_NkStDruck, true);
			}
		}
		#endregion
		#region z13 - Aktuelle Tischnummer (Vierstellig) oder steht auch für platz 32bit

		public void z13_aktTiNr_CopyCurrent(MemJouR src) {
			if (!this.z13_aktTiNr_IsNull && !src.z13_aktTiNr_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_aktTiNr_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_aktTiNr_Offset,
					this.z13_aktTiNr_Size, src.z13_aktTiNr_Size); 
			}
		}

		/// <summary>
		/// Access to Aktuelle Tischnummer (Vierstellig) oder steht auch für platz 32bit.
		/// </summary>

		public bool z13_aktTiNr_IsNull {
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to Aktuelle Tischnummer (Vierstellig) oder steht auch für platz 32bit.
		/// </summary>

		public int z13_aktTiNr_Offset {
			get {
				// daten+16..19, the last 4-byte field before the free bytes.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 16);
			}
		}

		public int z13_aktTiNr_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public int z13_aktTiNr {
			get {
				if (this.z13_aktTiNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_aktTiNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Same table and seat encoding as the other z13 numbers, with the same platzTi
				// dependence.
				return DataConverter.GetTischNr(this.Buffer, CurrentOffset + this.z13_aktTiNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_aktTiNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_aktTiNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischNr(this.Buffer,CurrentOffset + this.z13_aktTiNr_Offset, value,_IsPlatzCompatible);
			}
		}

		/// <summary>
		/// Zugriff auf eine vierstellige Tischnummer/platz (32 Bit) mit Fehler falls der Wert nicht im
		/// Zulässigen Bereich liegt.
		/// </summary>

		public short z13_aktTiNr_platz {
			get {
				if (this.z13_aktTiNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_aktTiNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				// Overlaps z13_aktTiNr in the same 4 bytes.
				return DataConverter.GetTischPlatzNr(this.Buffer, CurrentOffset + this.z13_aktTiNr_Offset,_IsPlatzCompatible);
			}
			set {
				if (this.z13_aktTiNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_aktTiNr_IsNull");
				}
				bool _IsPlatzCompatible = this.MemFa.bitSp[this.GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischPlatzNr(this.Buffer,CurrentOffset + this.z13_aktTiNr_Offset, value,_IsPlatzCompatible);
			}
		}
		#endregion
		#region z13 - Ab Version 1.9c nicht in Nutzung

		public void z13_frei_CopyCurrent(MemJouR src) {
			if (!this.z13_frei_IsNull && !src.z13_frei_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_frei_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_frei_Offset,
					this.z13_frei_Size, src.z13_frei_Size); 
			}
		}

		/// <summary>
		/// Access to Ab Version 1.9c nicht in Nutzung.
		/// </summary>

		public bool z13_frei_IsNull {
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to Ab Version 1.9c nicht in Nutzung.
		/// </summary>

		public int z13_frei_Offset {
			get {
				// daten+20 through daten+26, 7 bytes, which ends exactly before the checksum at
				// daten+27.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 20);
			}
		}

		public int z13_frei_Size { 
			get {
				return 7;
			}
		}

		/// <summary>
		/// FREI- Länge 7 Byte, wird z.Z. nicht verwendet, ab Version 1.9c
		/// </summary>

		public byte[] z13_frei {
			get {
				if (this.z13_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_frei_IsNull");
				}
				// Returns a fresh 7-byte array, so changing the returned array does not touch the
				// record; assign it back to store it.
				return BufferConverter.Clone(this.Buffer, CurrentOffset + this.z13_frei_Offset, this.z13_frei_Size);
			}
			set {
				if (this.z13_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_frei_IsNull");
				}
				// Copies exactly 7 bytes from the start of value, so value must hold at least 7
				// bytes; extra bytes are ignored.
				CurrentModified = BufferConverter.Copy(
					this.Buffer, CurrentOffset + this.z13_frei_Offset,value, 0, this.z13_frei_Size);
			}
		}
		#endregion
		#region z13 - checksummen Byte (muss mit Rolling durch Add korrigiert werden)

		/// <summary>
		/// Copies the checksum byte verbatim. It does not recompute it for the data in this record.
		/// </summary>
		public void z13_cs_CopyCurrent(MemJouR src) {
			if (!this.z13_cs_IsNull && !src.z13_cs_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z13_cs_Offset,
					src.Buffer,   src.CurrentOffset    + src.z13_cs_Offset,
					this.z13_cs_Size, src.z13_cs_Size); 
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public bool z13_cs_IsNull {
			get {
				return this.zCode != 13;
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public int z13_cs_Offset {
			get {
				// The checksum is the last byte of the 28-byte data area, at daten+27, for every
				// record kind here.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 27);
			}
		}

		public int z13_cs_Size { 
			get {
				return 1;
			}
		}

		public byte z13_cs {
			get {
				if (this.z13_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_cs_IsNull");
				}
				// The raw stored byte; this accessor neither checks nor computes the checksum.
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z13_cs_Offset);
			}
			set {
				if (this.z13_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z13_cs_IsNull");
				}
				// Stores value as given. Writing other fields through this class never touches
				// this byte, so it must be adjusted separately after changes.
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z13_cs_Offset,
					value);
			}
		}

		#endregion
		#region z14 - Nummer (0x1BFF) Kartenrechnungsequenz (1..n)

		/// <summary>
		/// Raw 4-byte copy of the sequence number; it copies only when both records have zCode 14.
		/// </summary>
		public void z14_nummer_CopyCurrent(MemJouR src) {
			if (!this.z14_nummer_IsNull && !src.z14_nummer_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z14_nummer_Offset,
					src.Buffer,   src.CurrentOffset    + src.z14_nummer_Offset,
					this.z14_nummer_Size, src.z14_nummer_Size); 
			}
		}

		/// <summary>
		/// Access to Nummer (0x1BFF) Kartenrechnungsequenz (1..n).
		/// </summary>

		public bool z14_nummer_IsNull {
			get {
				return this.zCode != 14;
			}
		}

		/// <summary>
		/// Access to Nummer (0x1BFF) Kartenrechnungsequenz (1..n).
		/// </summary>

		public int z14_nummer_Offset {
			get {
				// The z14 layout is nummer at daten+0..3, frei at 4..26 (23 bytes) and cs at 27; 4
				// + 23 + 1 = 28.
				return (int)this.GetOffset<Offset_JOUR_FRAME>().daten  ;
			}
		}

		public int z14_nummer_Size { 
			get {
				return 4;
			}
		}

		public int z14_nummer {
			get {
				if (this.z14_nummer_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_nummer_IsNull");
				}
				// Plain 32-bit integer with no scaling, unlike the amount fields.
				return BufferConverter.GetInt32(this.Buffer, CurrentOffset + this.z14_nummer_Offset, true);
			}
			set {
				if (this.z14_nummer_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_nummer_IsNull");
				}
				CurrentModified = BufferConverter.SetInt32(
						this.Buffer,CurrentOffset + this.z14_nummer_Offset,
						value, true);
			}
		}

		#endregion
		#region z14 - frei (Ab Version 1.9 nicht in Nutzung)

		public void z14_frei_CopyCurrent(MemJouR src) {
			if (!this.z14_frei_IsNull && !src.z14_frei_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z14_frei_Offset,
					src.Buffer,   src.CurrentOffset    + src.z14_frei_Offset,
					this.z14_frei_Size, src.z14_frei_Size); 
			}
		}

		/// <summary>
		/// Access to frei (Ab Version 1.9 nicht in Nutzung).
		/// </summary>

		public bool z14_frei_IsNull {
			get {
				return this.zCode != 14;
			}
		}

		/// <summary>
		/// Access to frei (Ab Version 1.9 nicht in Nutzung).
		/// </summary>

		public int z14_frei_Offset {
			get {
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 4);
			}
		}

		public int z14_frei_Size { 
			get {
				return 23;
			}
		}

		/// <summary>
		/// FREI- Länge 23 Byte, wird z.Z. nicht verwendet, ab Version 1.9.
		/// </summary>

		public byte[] z14_frei {
			get {
				if (this.z14_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_frei_IsNull");
				}
				// Returns a 23-byte copy; write it back through the setter to keep changes.
				return BufferConverter.Clone(this.Buffer, CurrentOffset + this.z14_frei_Offset, this.z14_frei_Size);
			}
			set {
				if (this.z14_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_frei_IsNull");
				}
				// value must supply at least 23 bytes, starting at index 0.
				CurrentModified = BufferConverter.Copy(
					this.Buffer, CurrentOffset + this.z14_frei_Offset,value, 0, this.z14_frei_Size);
			}
		}
		#endregion
		#region z14 - checksummen Byte (muss mit Rolling durch Add korrigiert werden)

		public void z14_cs_CopyCurrent(MemJouR src) {
			if (!this.z14_cs_IsNull && !src.z14_cs_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z14_cs_Offset,
					src.Buffer,   src.CurrentOffset    + src.z14_cs_Offset,
					this.z14_cs_Size, src.z14_cs_Size); 
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public bool z14_cs_IsNull {
			get {
				return this.zCode != 14;
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public int z14_cs_Offset {
			get {
				// Same checksum position as z13 and z15: daten+27.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 27);
			}
		}

		public int z14_cs_Size { 
			get {
				return 1;
			}
		}

		public byte z14_cs {
			get {
				if (this.z14_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_cs_IsNull");
				}
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z14_cs_Offset);
			}
			set {
				if (this.z14_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z14_cs_IsNull");
				}
				// Not updated automatically when nummer or frei change.
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z14_cs_Offset,
					value);
			}
		}

		#endregion
		#region z15 - 1. Betrag W11 oder Pfand

		/// <summary>
		/// Raw copy of the stored integer; decimals are not taken into account. It copies only when
		/// both records have zCode 15.
		/// </summary>
		public void z15_btr0_CopyCurrent(MemJouR src) {
			if (!this.z15_btr0_IsNull && !src.z15_btr0_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_btr0_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_btr0_Offset,
					this.z15_btr0_Size, src.z15_btr0_Size); 
			}
		}

		/// <summary>
		/// Access to 1. Betrag W11 oder Pfand.
		/// </summary>

		public bool z15_btr0_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to 1. Betrag W11 oder Pfand.
		/// </summary>

		public int z15_btr0_Offset {
			get {
				// The four z15 amounts follow one another: btr0 at daten+0, btr1 at +4, btr2 at
				// +8, btr3 at +12, 16 bytes in total, followed by whNr at +16.
				return (int)this.GetOffset<Offset_JOUR_FRAME>().daten  ;
			}
		}

		public int z15_btr0_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf 1. Betrag 32 Bit, Auslesen von drucketyp für die sprechende Entschlüsselung der
		/// letzten Kommastellen, hier ist auf den Drucke globalen eingestellten Typ bezug genommen! Hier
		/// wird der Betrag vollständig inkl. Kommastellen in der Mehrfachnutzung (Achtung: Durch die
		/// wechselseitige Benutzung ungeeignet als universeller DecimalTyper) abgehandelt.
		/// </summary>

		public decimal z15_btr0 {
			get {
				if (this.z15_btr0_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr0_IsNull");
				}
				// As with z13_btr, the decimals depend on the current nksDruck, so the same bytes
				// read differently once that setting changes.
				byte _NkStDruck = this.MemFa.nksDruck;
				return DataConverter.GetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr0_Offset, _NkStDruck, true );
			}
			set {
				if (this.z15_btr0_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr0_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr0_Offset,value,_NkStDruck, true);
			}
		}
		#endregion
		#region z15 - 2. Betrag W12

		public void z15_btr1_CopyCurrent(MemJouR src) {
			if (!this.z15_btr1_IsNull && !src.z15_btr1_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_btr1_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_btr1_Offset,
					this.z15_btr1_Size, src.z15_btr1_Size); 
			}
		}

		/// <summary>
		/// Access to 2. Betrag W12.
		/// </summary>

		public bool z15_btr1_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to 2. Betrag W12.
		/// </summary>

		public int z15_btr1_Offset {
			get {
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 4);
			}
		}

		public int z15_btr1_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf 2. Betrag 32 Bit, Auslesen von drucketyp für die sprechende Entschlüsselung der
		/// letzten Kommastellen, hier ist auf den Drucke globalen eingestellten Typ bezug genommen! Hier
		/// wird der Betrag vollständig inkl. Kommastellen in der Mehrfachnutzung (Achtung: Durch die
		/// wechselseitige Benutzung ungeeignet als universeller DecimalTyper) abgehandelt.
		/// </summary>

		public decimal z15_btr1 {
			get {
				if (this.z15_btr1_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr1_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				// Uses the same decimal handling and global setting as btr0.
				return DataConverter.GetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr1_Offset, _NkStDruck, true );
			}
			set {
				if (this.z15_btr1_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr1_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr1_Offset,value,_NkStDruck, true);
			}
		}
		#endregion
		#region z15 - 3. Betrag W13

		public void z15_btr2_CopyCurrent(MemJouR src) {
			if (!this.z15_btr2_IsNull && !src.z15_btr2_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_btr2_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_btr2_Offset,
					this.z15_btr2_Size, src.z15_btr2_Size); 
			}
		}

		/// <summary>
		/// Access to 3. Betrag W13.
		/// </summary>

		public bool z15_btr2_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to 3. Betrag W13.
		/// </summary>

		public int z15_btr2_Offset {
			get {
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 8);
			}
		}

		public int z15_btr2_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf 3. Betrag 32 Bit, Auslesen von drucketyp für die sprechende Entschlüsselung der
		/// letzten Kommastellen, hier ist auf den Drucke globalen eingestellten Typ bezug genommen! Hier
		/// wird der Betrag vollständig inkl. Kommastellen in der Mehrfachnutzung (Achtung: Durch die
		/// wechselseitige Benutzung ungeeignet als universeller DecimalTyper) abgehandelt.
		/// </summary>

		public decimal z15_btr2 {
			get {
				if (this.z15_btr2_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr2_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				// Uses the same decimal handling and global setting as btr0.
				return DataConverter.GetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr2_Offset, _NkStDruck, true );
			}
			set {
				if (this.z15_btr2_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr2_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr2_Offset,value,_NkStDruck, true);
			}
		}
		#endregion
		#region z15 - 4. Betrag W14

		public void z15_btr3_CopyCurrent(MemJouR src) {
			if (!this.z15_btr3_IsNull && !src.z15_btr3_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_btr3_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_btr3_Offset,
					this.z15_btr3_Size, src.z15_btr3_Size); 
			}
		}

		/// <summary>
		/// Access to 4. Betrag W14.
		/// </summary>

		public bool z15_btr3_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to 4. Betrag W14.
		/// </summary>

		public int z15_btr3_Offset {
			get {
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 12);
			}
		}

		public int z15_btr3_Size { 
			get {
				return 4;
			}
		}

		/// <summary>
		/// Zugriff auf 4. Betrag 32 Bit, Auslesen von drucketyp für die sprechende Entschlüsselung der
		/// letzten Kommastellen, hier ist auf den Drucke globalen eingestellten Typ bezug genommen! Hier
		/// wird der Betrag vollständig inkl. Kommastellen in der Mehrfachnutzung (Achtung: Durch die
		/// wechselseitige Benutzung ungeeignet als universeller DecimalTyper) abgehandelt.
		/// </summary>

		public decimal z15_btr3 {
			get {
				if (this.z15_btr3_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr3_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				// Uses the same decimal handling and global setting as btr0.
				return DataConverter.GetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr3_Offset, _NkStDruck, true );
			}
			set {
				if (this.z15_btr3_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_btr3_IsNull");
				}
				byte _NkStDruck = this.MemFa.nksDruck;
				CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, CurrentOffset + this.z15_btr3_Offset,value,_NkStDruck, true);
			}
		}
		#endregion
		#region z15 - Weg(Wahlstellen) Nummer 0..15 (ab Vers 2.0 Rev. J)

		public void z15_whNr_CopyCurrent(MemJouR src) {
			if (!this.z15_whNr_IsNull && !src.z15_whNr_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_whNr_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_whNr_Offset,
					this.z15_whNr_Size, src.z15_whNr_Size); 
			}
		}

		/// <summary>
		/// Access to Weg(Wahlstellen) Nummer 0..15 (ab Vers 2.0 Rev. J).
		/// </summary>

		public bool z15_whNr_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to Weg(Wahlstellen) Nummer 0..15 (ab Vers 2.0 Rev. J).
		/// </summary>

		public int z15_whNr_Offset {
			get {
				// A single byte at daten+16, right after the four amounts.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 16);
			}
		}

		public int z15_whNr_Size { 
			get {
				return 1;
			}
		}

		public byte z15_whNr {
			get {
				if (this.z15_whNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_whNr_IsNull");
				}
				// The full byte is returned; nothing here limits it to the range 0..15 named in
				// the region.
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z15_whNr_Offset);
			}
			set {
				if (this.z15_whNr_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_whNr_IsNull");
				}
				// Stores any byte value unchanged; no range is enforced here.
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z15_whNr_Offset,
					value);
			}
		}
		#endregion
		#region z15 - frei (z.Z. nicht in Benutzung)

		public void z15_frei_CopyCurrent(MemJouR src) {
			if (!this.z15_frei_IsNull && !src.z15_frei_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_frei_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_frei_Offset,
					this.z15_frei_Size, src.z15_frei_Size); 
			}
		}

		/// <summary>
		/// Access to frei (z.Z. nicht in Benutzung).
		/// </summary>

		public bool z15_frei_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to frei (z.Z. nicht in Benutzung).
		/// </summary>

		public int z15_frei_Offset {
			get {
				// daten+17..26, 10 bytes: 17 + 10 = 27, the checksum position.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 17);
			}
		}

		public int z15_frei_Size { 
			get {
				return 10;
			}
		}

		/// <summary>
		/// FREI- Länge z.Z. nicht in Benutzung.
		/// </summary>

		public byte[] z15_frei {
			get {
				if (this.z15_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_frei_IsNull");
				}
				// Returns a new 10-byte array.
				return BufferConverter.Clone(this.Buffer, CurrentOffset + this.z15_frei_Offset, this.z15_frei_Size);
			}
			set {
				if (this.z15_frei_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_frei_IsNull");
				}
				// value must hold at least 10 bytes.
				CurrentModified = BufferConverter.Copy(
					this.Buffer, CurrentOffset + this.z15_frei_Offset,value, 0, this.z15_frei_Size);
			}
		}
		#endregion
		#region z15 - checksummen Byte (muss mit Rolling durch Add korrigiert werden)

		public void z15_cs_CopyCurrent(MemJouR src) {
			if (!this.z15_cs_IsNull && !src.z15_cs_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z15_cs_Offset,
					src.Buffer,   src.CurrentOffset    + src.z15_cs_Offset,
					this.z15_cs_Size, src.z15_cs_Size); 
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public bool z15_cs_IsNull {
			get {
				return this.zCode != 15;
			}
		}

		/// <summary>
		/// Access to checksummen Byte (muss mit Rolling durch Add korrigiert werden).
		/// </summary>

		public int z15_cs_Offset {
			get {
				// The checksum is again at daten+27.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 27);
			}
		}

		public int z15_cs_Size { 
			get {
				return 1;
			}
		}

		public byte z15_cs {
			get {
				if (this.z15_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_cs_IsNull");
				}
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z15_cs_Offset);
			}
			set {
				if (this.z15_cs_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z15_cs_IsNull");
				}
				// Must be kept consistent by the caller after writing amounts or whNr.
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z15_cs_Offset,
					value);
			}
		}

		#endregion
		#region z16 - Indikator ist 0 wenn keine Daten definiert

		/// <summary>
		/// It copies only when both records have zCode 16.
		/// </summary>
		public void z16_indikator_CopyCurrent(MemJouR src) {
			if (!this.z16_indikator_IsNull && !src.z16_indikator_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z16_indikator_Offset,
					src.Buffer,   src.CurrentOffset    + src.z16_indikator_Offset,
					this.z16_indikator_Size, src.z16_indikator_Size); 
			}
		}

		/// <summary>
		/// Access to Indikator ist 0 wenn keine Daten definiert.
		/// </summary>

		public bool z16_indikator_IsNull {
			get {
				return this.zCode != 16;
			}
		}

		/// <summary>
		/// Access to Indikator ist 0 wenn keine Daten definiert.
		/// </summary>

		public int z16_indikator_Offset {
			get {
				// The z16 layout is indikator at daten+0, rechnungsnummer starting at daten+1, and
				// jBelgienDaten at daten+5..26. There is no cs accessor for z16 in this part.
				return (int)this.GetOffset<Offset_JOUR_FRAME>().daten  ;
			}
		}

		public int z16_indikator_Size { 
			get {
				return 1;
			}
		}

		public byte z16_indikator {
			get {
				if (this.z16_indikator_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_indikator_IsNull");
				}
				// Per the region, 0 means the record holds no defined data. Check this before
				// trusting the other z16 fields.
				return BufferConverter.GetByte(this.Buffer, CurrentOffset + this.z16_indikator_Offset);
			}
			set {
				if (this.z16_indikator_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_indikator_IsNull");
				}
				CurrentModified = BufferConverter.SetByte(
					this.Buffer,CurrentOffset + this.z16_indikator_Offset,
					value);
			}
		}
		#endregion
		#region z16 - belgische Rechnungsnummer (0..9999)

		public void z16_rechnungsnummer_CopyCurrent(MemJouR src) {
			if (!this.z16_rechnungsnummer_IsNull && !src.z16_rechnungsnummer_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z16_rechnungsnummer_Offset,
					src.Buffer,   src.CurrentOffset    + src.z16_rechnungsnummer_Offset,
					this.z16_rechnungsnummer_Size, src.z16_rechnungsnummer_Size); 
			}
		}

		/// <summary>
		/// Access to belgische Rechnungsnummer (0..9999).
		/// </summary>

		public bool z16_rechnungsnummer_IsNull {
			get {
				return this.zCode != 16;
			}
		}

		/// <summary>
		/// Access to belgische Rechnungsnummer (0..9999).
		/// </summary>

		public int z16_rechnungsnummer_Offset {
			get {
				// Starts directly after the indicator byte, at daten+1.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 1);
			}
		}

		public int z16_rechnungsnummer_Size { 
			get {
				return 4;
			}
		}

		public int z16_rechnungsnummer {
			get {
				if (this.z16_rechnungsnummer_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_rechnungsnummer_IsNull");
				}
				// Read as a 32-bit integer in the same form as z14_nummer.
				return BufferConverter.GetInt32(this.Buffer, CurrentOffset + this.z16_rechnungsnummer_Offset, true);
			}
			set {
				if (this.z16_rechnungsnummer_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_rechnungsnummer_IsNull");
				}
				// Nothing here limits the value to the 0..9999 named in the region.
				CurrentModified = BufferConverter.SetInt32(
						this.Buffer,CurrentOffset + this.z16_rechnungsnummer_Offset,
						value, true);
			}
		}
		#endregion
		#region z16 - Daten spezielle Kassenabrechnungsanforderung Belgien

		public void z16_jBelgienDaten_CopyCurrent(MemJouR src) {
			if (!this.z16_jBelgienDaten_IsNull && !src.z16_jBelgienDaten_IsNull) {
				CurrentModified = BufferConverter.Copy(
					     this.Buffer, this.CurrentOffset + this.z16_jBelgienDaten_Offset,
					src.Buffer,   src.CurrentOffset    + src.z16_jBelgienDaten_Offset,
					this.z16_jBelgienDaten_Size, src.z16_jBelgienDaten_Size); 
			}
		}

		/// <summary>
		/// Access to Daten spezielle Kassenabrechnungsanforderung Belgien.
		/// </summary>

		public bool z16_jBelgienDaten_IsNull {
			get {
				return this.zCode != 16;
			}
		}

		/// <summary>
		/// Access to Daten spezielle Kassenabrechnungsanforderung Belgien.
		/// </summary>

		public int z16_jBelgienDaten_Offset {
			get {
				// daten+5 through daten+26, 22 bytes.
				return (int)(this.GetOffset<Offset_JOUR_FRAME>().daten + 5);
			}
		}

		public int z16_jBelgienDaten_Size { 
			get {
				return 22;
			}
		}

		/// <summary>
		/// FREI- Länge 22 Byte, keine Funktion für Belgien definiert.
		/// </summary>

		public byte[] z16_jBelgienDaten {
			get {
				if (this.z16_jBelgienDaten_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_jBelgienDaten_IsNull");
				}
				// Returns a 22-byte copy detached from the buffer.
				return BufferConverter.Clone(this.Buffer, CurrentOffset + this.z16_jBelgienDaten_Offset, this.z16_jBelgienDaten_Size);
			}
			set {
				if (this.z16_jBelgienDaten_IsNull) {
					throw new System.InvalidOperationException("MemJouR.z16_jBelgienDaten_IsNull");
				}
				// value must hold at least 22 bytes, starting at index 0.
				CurrentModified = BufferConverter.Copy(
					this.Buffer, CurrentOffset + this.z16_jBelgienDaten_Offset,value, 0, this.z16_jBelgienDaten_Size);
			}
		}
		#endregion
	}
}
