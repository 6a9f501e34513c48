/*
 * Maps a group of fixed-position fields of one record, held in the shared Buffer, onto typed
 * properties of MemFa. Each field's absolute position is CurrentOffset plus a field offset read
 * from the Offset_FA layout table, or, for the nested text field, from Offset_KSTR20 on top of the
 * outer field offset. Its width is a constant _Size property. Getters decode bytes through
 * BufferConverter, and setters store the converter's result in CurrentModified. Each _CopyCurrent
 * method copies the raw bytes of one field from another MemFa instance, but only when neither side
 * reports that field as null.
 */
namespace GalleMex.Accessor.Impl {
	using System;
	using System.Text;
	using GalleMex;
	using GalleMex.DataTypes;
	using GalleMex.Offset.Impl;
	using GalleMex.Offset;

	public sealed partial class MemFa  : DataAccessor {
	/// <summary>
	/// Attribute byte of the begrtextKundenanzeige2 sub-record, wrapped as
	/// bits8&lt;Offset_KSTR_ATTR&gt;. Its position is composed in two steps: the outer field offset
	/// from this record's layout, then the attr member of the KSTR20 layout inside that field.
	/// </summary>
	public GalleMex.DataTypes.bits8<Offset_KSTR_ATTR> begrtextKundenanzeige2_attr {
			get {
				// The IsNull check guards both getter and setter, so a field reported as null can
				// be neither read nor written; this throws InvalidOperationException carrying the
				// property name.
				if (begrtextKundenanzeige2_IsNull) {
					throw new System.InvalidOperationException("MemFa.begrtextKundenanzeige2_IsNull");
				}
				// For example, with CurrentOffset 2000, a field offset of 100 and an attr offset
				// of 0, the byte at index 2100 is read.
				return new GalleMex.DataTypes.bits8<Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + begrtextKundenanzeige2_Offset + (int)this.GetOffset<Offset_KSTR20>().attr));
			}
			set {
				if (begrtextKundenanzeige2_IsNull) {
					throw new System.InvalidOperationException("MemFa.begrtextKundenanzeige2_IsNull");
				}
				// The setter writes only value.Data, the single byte the bits8 wrapper carries,
				// back to the same position the getter reads. Whatever SetByte returns replaces
				// the previous CurrentModified value.
				CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + begrtextKundenanzeige2_Offset + (int)this.GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}

		/// <summary>
		/// Text part of the same sub-record. It starts at the KSTR20 str offset and runs to the end
		/// of the KSTR20 layout, so its length is the layout size minus that offset.
		/// </summary>
		public string begrtextKundenanzeige2_str {
			get {
				if (begrtextKundenanzeige2_IsNull) {
					throw new System.InvalidOperationException("MemFa.begrtextKundenanzeige2_IsNull");
				}
				// Worked length: if GetOffsetSize<Offset_KSTR20>() were 22 and str sat at 2, the
				// decoded region would be 20 bytes. The code page comes from this.Data, so the
				// bytes are decoded according to the record's data source.
				return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + begrtextKundenanzeige2_Offset + (int)this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int)this.GetOffset<Offset_KSTR20>().str, this.Data.CodePage);
			}
			set {
				if (begrtextKundenanzeige2_IsNull) {
					throw new System.InvalidOperationException("MemFa.begrtextKundenanzeige2_IsNull");
				}
				// The setter passes the same start, length and code page as the getter, so both
				// work on exactly the same byte range and text encoding.
				CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + begrtextKundenanzeige2_Offset + (int)this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int)this.GetOffset<Offset_KSTR20>().str, value, this.Data.CodePage);
			}
		}
		
		/// <summary>
		/// Copies this field's raw bytes from src's record into this record, with each side using
		/// its own Buffer and CurrentOffset. This lets the two instances point at different buffers
		/// or different records.
		/// </summary>
		public void rechArchivAutoLoesch_CopyCurrent(MemFa src) {
			// If either side reports null, nothing is copied and CurrentModified keeps its earlier
			// value.
			if (!rechArchivAutoLoesch_IsNull && !src.rechArchivAutoLoesch_IsNull) {
				// Both the destination and source sizes are passed to Copy. Here both are the
				// constant 1, so exactly one byte moves.
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + rechArchivAutoLoesch_Offset, src.Buffer, src.CurrentOffset + src.rechArchivAutoLoesch_Offset, rechArchivAutoLoesch_Size, src.rechArchivAutoLoesch_Size);
			}
		}
		
		/// <summary>
		/// Hard-wired to false, so the null guards in this field's accessors and copy method never
		/// throw or skip.
		/// </summary>
		public bool rechArchivAutoLoesch_IsNull {
			get {
				
				return false;
				
			}
		}
		
		/// <summary>
		/// The offset is relative to the start of the record, not the buffer. Callers add
		/// CurrentOffset to get an absolute index.
		/// </summary>
		public int rechArchivAutoLoesch_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().rechArchivAutoLoesch;
			}
		}
		
		/// <summary>
		/// One byte wide, matching the byte type of the value property below.
		/// </summary>
		public int rechArchivAutoLoesch_Size {
			get {
				return 1;
			}
		}
		

		/// <summary>
		/// Raw byte access with no conversion. Any value from 0 to 255 is read and written
		/// unchanged.
		/// </summary>
		public byte rechArchivAutoLoesch {
			get {
				if (rechArchivAutoLoesch_IsNull) {
					throw new System.InvalidOperationException("MemFa.rechArchivAutoLoesch_IsNull");
				}
				// The read position depends on CurrentOffset, so the same property yields a
				// different record's byte once CurrentOffset moves.
				return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + rechArchivAutoLoesch_Offset);
			}
			set {
				if (rechArchivAutoLoesch_IsNull) {
					throw new System.InvalidOperationException("MemFa.rechArchivAutoLoesch_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + rechArchivAutoLoesch_Offset, value);
			}
		}
		
		/// <summary>
		/// Same copy pattern as above, moving a 255-byte block between two records.
		/// </summary>
		public void bedBerechtigReArchiv_CopyCurrent(MemFa src) {
			if (!bedBerechtigReArchiv_IsNull && !src.bedBerechtigReArchiv_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bedBerechtigReArchiv_Offset, src.Buffer, src.CurrentOffset + src.bedBerechtigReArchiv_Offset, bedBerechtigReArchiv_Size, src.bedBerechtigReArchiv_Size);
			}
		}
		
		/// <summary>
		/// Always false, like the other IsNull properties in this group, so the
		/// bedBerechtigReArchiv guards never fire.
		/// </summary>
		public bool bedBerechtigReArchiv_IsNull {
			get {
				
				return false;
				
			}
		}
		
		/// <summary>
		/// The offset comes from the bedBerechtigReArchiv member of the Offset_FA layout, looked up
		/// on each access.
		/// </summary>
		public int bedBerechtigReArchiv_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().bedBerechtigReArchiv;
			}
		}
		
		/// <summary>
		/// Fixed width of the opaque block. The getter, setter and copy method all take their
		/// length from here.
		/// </summary>
		public int bedBerechtigReArchiv_Size {
			get {
				return 255;
			}
		}
		

		/// <summary>
		/// Exposes the 255-byte block as a byte array rather than decoding it into a typed value.
		/// </summary>
		public byte[] bedBerechtigReArchiv {
			get {
				if (bedBerechtigReArchiv_IsNull) {
					throw new System.InvalidOperationException("MemFa.bedBerechtigReArchiv_IsNull");
				}
				// Clone is given the absolute start and the fixed size, so the returned array
				// covers exactly the field's bytes.
				return GalleMex.Helper.BufferConverter.Clone(Buffer, CurrentOffset + bedBerechtigReArchiv_Offset, bedBerechtigReArchiv_Size);
			}
			set {
				if (bedBerechtigReArchiv_IsNull) {
					throw new System.InvalidOperationException("MemFa.bedBerechtigReArchiv_IsNull");
				}
				// The setter reads bedBerechtigReArchiv_Size bytes starting at index 0 of value.
				// Unlike the copy method, no separate length for value is passed.
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bedBerechtigReArchiv_Offset, value, 0, bedBerechtigReArchiv_Size);
			}
		}
		
		/// <summary>
		/// Copies the 665-byte frei2 block between records when neither side reports null.
		/// </summary>
		public void frei2_CopyCurrent(MemFa src) {
			if (!frei2_IsNull && !src.frei2_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + frei2_Offset, src.Buffer, src.CurrentOffset + src.frei2_Offset, frei2_Size, src.frei2_Size);
			}
		}
		
		public bool frei2_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int frei2_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().frei2;
			}
		}
		
		/// <summary>
		/// The widest field in this group at 665 bytes. Both the byte-array getter and the setter
		/// use this length.
		/// </summary>
		public int frei2_Size {
			get {
				return 665;
			}
		}
		

		/// <summary>
		/// Byte-array access with the same structure as bedBerechtigReArchiv; only the offset
		/// member and the size differ.
		/// </summary>
		public byte[] frei2 {
			get {
				if (frei2_IsNull) {
					throw new System.InvalidOperationException("MemFa.frei2_IsNull");
				}
				return GalleMex.Helper.BufferConverter.Clone(Buffer, CurrentOffset + frei2_Offset, frei2_Size);
			}
			set {
				if (frei2_IsNull) {
					throw new System.InvalidOperationException("MemFa.frei2_IsNull");
				}
				// As with the other block setter, Size bytes are taken from the start of value and
				// written at the field's absolute position.
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + frei2_Offset, value, 0, frei2_Size);
			}
		}
		
		/// <summary>
		/// Copies the two bytes of ofWgPreis4 from src. Because both sizes are the constant 2, the
		/// source and destination widths always match.
		/// </summary>
		public void ofWgPreis4_CopyCurrent(MemFa src) {
			if (!ofWgPreis4_IsNull && !src.ofWgPreis4_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis4_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis4_Offset, ofWgPreis4_Size, src.ofWgPreis4_Size);
			}
		}
		
		/// <summary>
		/// Fixed at false, so ofWgPreis4 is always readable and writable.
		/// </summary>
		public bool ofWgPreis4_IsNull {
			get {
				
				return false;
				
			}
		}
		
		/// <summary>
		/// Each ofWgPreisN property looks up its own member of Offset_FA. Fields 4 to 9 share code
		/// but not positions.
		/// </summary>
		public int ofWgPreis4_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis4;
			}
		}
		
		/// <summary>
		/// Two bytes, matching the ushort range of 0 to 65535.
		/// </summary>
		public int ofWgPreis4_Size {
			get {
				return 2;
			}
		}
		

		/// <summary>
		/// Unsigned 16-bit value decoded from two bytes at the field's absolute position.
		/// </summary>
		public ushort ofWgPreis4 {
			get {
				if (ofWgPreis4_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis4_IsNull");
				}
				// The getter and setter pass the same trailing true flag to BufferConverter.
				// Changing it on only one side would make them disagree on how the two bytes are
				// combined.
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis4_Offset, true);
			}
			set {
				if (ofWgPreis4_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis4_IsNull");
				}
				// SetUInt16 receives the full ushort, so no range check is needed here; every
				// ushort fits the 2-byte field.
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis4_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgPreis5; it differs from ofWgPreis4 only in the offset member it
		/// uses.
		/// </summary>
		public void ofWgPreis5_CopyCurrent(MemFa src) {
			if (!ofWgPreis5_IsNull && !src.ofWgPreis5_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis5_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis5_Offset, ofWgPreis5_Size, src.ofWgPreis5_Size);
			}
		}
		
		public bool ofWgPreis5_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgPreis5_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis5;
			}
		}
		
		public int ofWgPreis5_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgPreis5 {
			get {
				if (ofWgPreis5_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis5_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis5_Offset, true);
			}
			set {
				if (ofWgPreis5_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis5_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis5_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgPreis6, moving two raw bytes without decoding them.
		/// </summary>
		public void ofWgPreis6_CopyCurrent(MemFa src) {
			if (!ofWgPreis6_IsNull && !src.ofWgPreis6_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis6_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis6_Offset, ofWgPreis6_Size, src.ofWgPreis6_Size);
			}
		}
		
		public bool ofWgPreis6_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgPreis6_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis6;
			}
		}
		
		public int ofWgPreis6_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgPreis6 {
			get {
				if (ofWgPreis6_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis6_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis6_Offset, true);
			}
			set {
				if (ofWgPreis6_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis6_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis6_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgPreis7. Because raw bytes are copied, the value arrives in the same
		/// byte form it had in src.
		/// </summary>
		public void ofWgPreis7_CopyCurrent(MemFa src) {
			if (!ofWgPreis7_IsNull && !src.ofWgPreis7_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis7_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis7_Offset, ofWgPreis7_Size, src.ofWgPreis7_Size);
			}
		}
		
		public bool ofWgPreis7_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgPreis7_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis7;
			}
		}
		
		public int ofWgPreis7_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgPreis7 {
			get {
				if (ofWgPreis7_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis7_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis7_Offset, true);
			}
			set {
				if (ofWgPreis7_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis7_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis7_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgPreis8, skipped when either instance reports the field as null,
		/// which never happens here.
		/// </summary>
		public void ofWgPreis8_CopyCurrent(MemFa src) {
			if (!ofWgPreis8_IsNull && !src.ofWgPreis8_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis8_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis8_Offset, ofWgPreis8_Size, src.ofWgPreis8_Size);
			}
		}
		
		public bool ofWgPreis8_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgPreis8_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis8;
			}
		}
		
		public int ofWgPreis8_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgPreis8 {
			get {
				if (ofWgPreis8_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis8_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis8_Offset, true);
			}
			set {
				if (ofWgPreis8_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis8_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis8_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgPreis9, the last of the ofWgPreis fields in this group.
		/// </summary>
		public void ofWgPreis9_CopyCurrent(MemFa src) {
			if (!ofWgPreis9_IsNull && !src.ofWgPreis9_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis9_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis9_Offset, ofWgPreis9_Size, src.ofWgPreis9_Size);
			}
		}
		
		public bool ofWgPreis9_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgPreis9_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgPreis9;
			}
		}
		
		public int ofWgPreis9_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgPreis9 {
			get {
				if (ofWgPreis9_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis9_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis9_Offset, true);
			}
			set {
				if (ofWgPreis9_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgPreis9_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis9_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz4T. This starts a run of 2-byte fields, 4T to 9T, laid out
		/// like the ofWgPreis fields.
		/// </summary>
		public void ofWgUmsAnz4T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz4T_IsNull && !src.ofWgUmsAnz4T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz4T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz4T_Offset, ofWgUmsAnz4T_Size, src.ofWgUmsAnz4T_Size);
			}
		}
		
		public bool ofWgUmsAnz4T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz4T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz4T;
			}
		}
		
		public int ofWgUmsAnz4T_Size {
			get {
				// Two bytes, the same width used by every ofWgUmsAnz field here.
				return 2;
			}
		}
		

		/// <summary>
		/// Reads and writes the field as an unsigned 16-bit value, using the same flag convention
		/// as the ofWgPreis properties.
		/// </summary>
		public ushort ofWgUmsAnz4T {
			get {
				if (ofWgUmsAnz4T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz4T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz4T_Offset, true);
			}
			set {
				if (ofWgUmsAnz4T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz4T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz4T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz5T, using each side's own buffer and offset.
		/// </summary>
		public void ofWgUmsAnz5T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz5T_IsNull && !src.ofWgUmsAnz5T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz5T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz5T_Offset, ofWgUmsAnz5T_Size, src.ofWgUmsAnz5T_Size);
			}
		}
		
		public bool ofWgUmsAnz5T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz5T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz5T;
			}
		}
		
		public int ofWgUmsAnz5T_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz5T {
			get {
				if (ofWgUmsAnz5T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz5T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz5T_Offset, true);
			}
			set {
				if (ofWgUmsAnz5T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz5T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz5T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz6T.
		/// </summary>
		public void ofWgUmsAnz6T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz6T_IsNull && !src.ofWgUmsAnz6T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz6T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz6T_Offset, ofWgUmsAnz6T_Size, src.ofWgUmsAnz6T_Size);
			}
		}
		
		public bool ofWgUmsAnz6T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz6T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz6T;
			}
		}
		
		public int ofWgUmsAnz6T_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz6T {
			get {
				if (ofWgUmsAnz6T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz6T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz6T_Offset, true);
			}
			set {
				if (ofWgUmsAnz6T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz6T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz6T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz7T.
		/// </summary>
		public void ofWgUmsAnz7T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz7T_IsNull && !src.ofWgUmsAnz7T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz7T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz7T_Offset, ofWgUmsAnz7T_Size, src.ofWgUmsAnz7T_Size);
			}
		}
		
		public bool ofWgUmsAnz7T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz7T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz7T;
			}
		}
		
		public int ofWgUmsAnz7T_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz7T {
			get {
				if (ofWgUmsAnz7T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz7T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz7T_Offset, true);
			}
			set {
				if (ofWgUmsAnz7T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz7T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz7T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz8T.
		/// </summary>
		public void ofWgUmsAnz8T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz8T_IsNull && !src.ofWgUmsAnz8T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz8T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz8T_Offset, ofWgUmsAnz8T_Size, src.ofWgUmsAnz8T_Size);
			}
		}
		
		public bool ofWgUmsAnz8T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz8T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz8T;
			}
		}
		
		public int ofWgUmsAnz8T_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz8T {
			get {
				if (ofWgUmsAnz8T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz8T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz8T_Offset, true);
			}
			set {
				if (ofWgUmsAnz8T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz8T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz8T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz9T, the last of the T fields.
		/// </summary>
		public void ofWgUmsAnz9T_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz9T_IsNull && !src.ofWgUmsAnz9T_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz9T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz9T_Offset, ofWgUmsAnz9T_Size, src.ofWgUmsAnz9T_Size);
			}
		}
		
		public bool ofWgUmsAnz9T_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz9T_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz9T;
			}
		}
		
		public int ofWgUmsAnz9T_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz9T {
			get {
				if (ofWgUmsAnz9T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz9T_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz9T_Offset, true);
			}
			set {
				if (ofWgUmsAnz9T_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz9T_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz9T_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz4M. This starts the M series, whose members follow the same
		/// 2-byte pattern as the T series.
		/// </summary>
		public void ofWgUmsAnz4M_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz4M_IsNull && !src.ofWgUmsAnz4M_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz4M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz4M_Offset, ofWgUmsAnz4M_Size, src.ofWgUmsAnz4M_Size);
			}
		}
		
		/// <summary>
		/// Always false, so the M-series guards behave like the T-series ones.
		/// </summary>
		public bool ofWgUmsAnz4M_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz4M_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz4M;
			}
		}
		
		public int ofWgUmsAnz4M_Size {
			get {
				return 2;
			}
		}
		

		/// <summary>
		/// Unsigned 16-bit access to ofWgUmsAnz4M at the offset taken from Offset_FA.
		/// </summary>
		public ushort ofWgUmsAnz4M {
			get {
				if (ofWgUmsAnz4M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz4M_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz4M_Offset, true);
			}
			set {
				if (ofWgUmsAnz4M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz4M_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz4M_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz5M.
		/// </summary>
		public void ofWgUmsAnz5M_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz5M_IsNull && !src.ofWgUmsAnz5M_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz5M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz5M_Offset, ofWgUmsAnz5M_Size, src.ofWgUmsAnz5M_Size);
			}
		}
		
		public bool ofWgUmsAnz5M_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz5M_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz5M;
			}
		}
		
		public int ofWgUmsAnz5M_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz5M {
			get {
				if (ofWgUmsAnz5M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz5M_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz5M_Offset, true);
			}
			set {
				if (ofWgUmsAnz5M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz5M_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz5M_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz6M.
		/// </summary>
		public void ofWgUmsAnz6M_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz6M_IsNull && !src.ofWgUmsAnz6M_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz6M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz6M_Offset, ofWgUmsAnz6M_Size, src.ofWgUmsAnz6M_Size);
			}
		}
		
		public bool ofWgUmsAnz6M_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz6M_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz6M;
			}
		}
		
		public int ofWgUmsAnz6M_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz6M {
			get {
				if (ofWgUmsAnz6M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz6M_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz6M_Offset, true);
			}
			set {
				if (ofWgUmsAnz6M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz6M_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz6M_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copy method for ofWgUmsAnz7M.
		/// </summary>
		public void ofWgUmsAnz7M_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz7M_IsNull && !src.ofWgUmsAnz7M_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz7M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz7M_Offset, ofWgUmsAnz7M_Size, src.ofWgUmsAnz7M_Size);
			}
		}
		
		public bool ofWgUmsAnz7M_IsNull {
			get {
				
				return false;
				
			}
		}
		
		public int ofWgUmsAnz7M_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz7M;
			}
		}
		
		public int ofWgUmsAnz7M_Size {
			get {
				return 2;
			}
		}
		

		public ushort ofWgUmsAnz7M {
			get {
				if (ofWgUmsAnz7M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz7M_IsNull");
				}
				return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz7M_Offset, true);
			}
			set {
				if (ofWgUmsAnz7M_IsNull) {
					throw new System.InvalidOperationException("MemFa.ofWgUmsAnz7M_IsNull");
				}
				CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz7M_Offset, value, true);
			}
		}
		
		/// <summary>
		/// Copies the two raw bytes of ofWgUmsAnz8M from src, using the offset and size members
		/// that follow.
		/// </summary>
		public void ofWgUmsAnz8M_CopyCurrent(MemFa src) {
			if (!ofWgUmsAnz8M_IsNull && !src.ofWgUmsAnz8M_IsNull) {
				CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz8M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz8M_Offset, ofWgUmsAnz8M_Size, src.ofWgUmsAnz8M_Size);
			}
		}
		
		/// <summary>
		/// Fixed at false, so the copy above always runs.
		/// </summary>
		public bool ofWgUmsAnz8M_IsNull {
			get {
				
				return false;
				
			}
		}
		
		/// <summary>
		/// Record-relative offset of ofWgUmsAnz8M, taken from the ofWgUmsAnz8M member of Offset_FA.
		/// </summary>
		public int ofWgUmsAnz8M_Offset {
			get {
				return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz8M;
			}
		}
		
		/// <summary>
		/// Two bytes, which the copy method passes as both the destination and source length.
		/// </summary>
		public int ofWgUmsAnz8M_Size {
			get {
				return 2;
			}
		}
	}

}
