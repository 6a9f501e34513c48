/*
 * Part of the MemFa accessor: it reads and writes individual fields of one record inside the
 * shared byte Buffer, starting at CurrentOffset. Field positions inside the record come from the
 * Offset_FA layout through GetOffset, so each access is CurrentOffset plus that field's relative
 * offset. Each field follows the same pattern. An _IsNull flag guards it, and every one shown here
 * returns false. An _Offset and a _Size describe the bytes. A typed property reads or writes
 * through BufferConverter. A _CopyCurrent method copies the raw bytes from another MemFa's current
 * record. Every write stores BufferConverter's return value in CurrentModified, and the six-entry
 * text block is addressed by entry index using the KSTR20 layout.
 */
using System;

using GalleMex;
using GalleMex.Helper;
using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{

	public sealed partial class MemFa: DataAccessor
	{
		
		
		/// <summary>
		/// Two-byte field read and written at CurrentOffset plus ofWgUmsAnz8M_Offset. If
		/// ofWgUmsAnz8M_IsNull reports true, both getter and setter throw InvalidOperationException
		/// instead of returning or writing anything.
		/// </summary>
		public UInt16 ofWgUmsAnz8M {
			get { if( ofWgUmsAnz8M_IsNull ) throw new InvalidOperationException("MemFa.ofWgUmsAnz8M_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz8M_Offset, true); }
			// The setter replaces CurrentModified with SetUInt16's result rather than combining it
			// with the previous value, so the flag reflects this call's outcome.
			set {  if( ofWgUmsAnz8M_IsNull ) throw new InvalidOperationException("MemFa.ofWgUmsAnz8M_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz8M_Offset, value, true); }  
		}
		/// <summary>
		/// Copies this field's bytes from src's current record into this accessor's current record,
		/// without decoding them as a number. If either side reports null, nothing is copied and
		/// CurrentModified keeps its previous value. For example, with CurrentOffset 400 and a
		/// field offset of 12, the bytes land at 412 in Buffer. Both sizes are passed so
		/// BufferConverter.Copy sees the destination and source widths.
		/// </summary>
		public void ofWgUmsAnz9M_CopyCurrent(MemFa src) {
			if( !ofWgUmsAnz9M_IsNull && !src.ofWgUmsAnz9M_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofWgUmsAnz9M_Offset, 
					src.Buffer, src.CurrentOffset + src.ofWgUmsAnz9M_Offset,
					ofWgUmsAnz9M_Size, src.ofWgUmsAnz9M_Size );
			} // if
		} // ofWgUmsAnz9M_CopyCurrent
		/// <summary>
		/// Constant false, so the guards in the copy method and the property never skip or throw
		/// for this field.
		/// </summary>
		public bool ofWgUmsAnz9M_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Relative to the start of the record, not the buffer. It is looked up from the Offset_FA
		/// layout on every access and cast from the layout's member type to int.
		/// </summary>
		public int ofWgUmsAnz9M_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz9M; } 
		}
		/// <summary>
		/// Two bytes, matching the UInt16 read and written by the property below and the length
		/// handed to Copy.
		/// </summary>
		public int ofWgUmsAnz9M_Size {
			get { return 2; }
		}
		/// <summary>
		/// Typed view of the same two bytes that ofWgUmsAnz9M_CopyCurrent moves raw. Reading and
		/// writing go through BufferConverter with the same trailing flag as the other UInt16
		/// fields.
		/// </summary>
		public UInt16 ofWgUmsAnz9M {
			get { if( ofWgUmsAnz9M_IsNull ) throw new InvalidOperationException("MemFa.ofWgUmsAnz9M_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz9M_Offset, true); }
			set {  if( ofWgUmsAnz9M_IsNull ) throw new InvalidOperationException("MemFa.ofWgUmsAnz9M_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz9M_Offset, value, true); }  
		}
		/// <summary>
		/// Raw two-byte copy of ofTpluPreis4 from src's current record, skipped when either side
		/// reports null.
		/// </summary>
		public void ofTpluPreis4_CopyCurrent(MemFa src) {
			if( !ofTpluPreis4_IsNull && !src.ofTpluPreis4_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis4_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis4_Offset,
					ofTpluPreis4_Size, src.ofTpluPreis4_Size );
			} // if
		} // ofTpluPreis4_CopyCurrent
		/// <summary>
		/// Always false, so ofTpluPreis4 is always readable and writable here.
		/// </summary>
		public bool ofTpluPreis4_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Record-relative position taken from the Offset_FA layout.
		/// </summary>
		public int ofTpluPreis4_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis4; } 
		}
		public int ofTpluPreis4_Size {
			get { return 2; }
		}
		/// <summary>
		/// Reads or writes the UInt16 at CurrentOffset plus ofTpluPreis4_Offset, and assigns the
		/// write result to CurrentModified.
		/// </summary>
		public UInt16 ofTpluPreis4 {
			get { if( ofTpluPreis4_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis4_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis4_Offset, true); }
			set {  if( ofTpluPreis4_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis4_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis4_Offset, value, true); }  
		}
		/// <summary>
		/// Same copy rule as the other price fields: both sides must be non-null, and the byte
		/// count comes from both _Size values.
		/// </summary>
		public void ofTpluPreis5_CopyCurrent(MemFa src) {
			if( !ofTpluPreis5_IsNull && !src.ofTpluPreis5_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis5_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis5_Offset,
					ofTpluPreis5_Size, src.ofTpluPreis5_Size );
			} // if
		} // ofTpluPreis5_CopyCurrent
		public bool ofTpluPreis5_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Offset_FA supplies the position; the result is added to CurrentOffset by every accessor.
		/// </summary>
		public int ofTpluPreis5_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis5; } 
		}
		public int ofTpluPreis5_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 accessor for ofTpluPreis5, guarded by a null check that never fires here.
		/// </summary>
		public UInt16 ofTpluPreis5 {
			get { if( ofTpluPreis5_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis5_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis5_Offset, true); }
			set {  if( ofTpluPreis5_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis5_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis5_Offset, value, true); }  
		}
		/// <summary>
		/// Copies ofTpluPreis6 byte-for-byte between the current records of two MemFa instances.
		/// </summary>
		public void ofTpluPreis6_CopyCurrent(MemFa src) {
			if( !ofTpluPreis6_IsNull && !src.ofTpluPreis6_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis6_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis6_Offset,
					ofTpluPreis6_Size, src.ofTpluPreis6_Size );
			} // if
		} // ofTpluPreis6_CopyCurrent
		public bool ofTpluPreis6_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Looked up on each call rather than cached, so it follows whatever layout GetOffset
		/// returns at that moment.
		/// </summary>
		public int ofTpluPreis6_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis6; } 
		}
		public int ofTpluPreis6_Size {
			get { return 2; }
		}
		/// <summary>
		/// Two-byte read and write of ofTpluPreis6; the setter sets CurrentModified from SetUInt16.
		/// </summary>
		public UInt16 ofTpluPreis6 {
			get { if( ofTpluPreis6_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis6_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis6_Offset, true); }
			set {  if( ofTpluPreis6_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis6_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis6_Offset, value, true); }  
		}
		/// <summary>
		/// Raw copy for ofTpluPreis7; src may point at a different Buffer and CurrentOffset.
		/// </summary>
		public void ofTpluPreis7_CopyCurrent(MemFa src) {
			if( !ofTpluPreis7_IsNull && !src.ofTpluPreis7_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis7_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis7_Offset,
					ofTpluPreis7_Size, src.ofTpluPreis7_Size );
			} // if
		} // ofTpluPreis7_CopyCurrent
		public bool ofTpluPreis7_IsNull
		{
			get { return false; }
		}
		public int ofTpluPreis7_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis7; } 
		}
		public int ofTpluPreis7_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 view of ofTpluPreis7 within the current record.
		/// </summary>
		public UInt16 ofTpluPreis7 {
			get { if( ofTpluPreis7_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis7_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis7_Offset, true); }
			set {  if( ofTpluPreis7_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis7_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis7_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofTpluPreis8, done only when neither accessor reports the field as null.
		/// </summary>
		public void ofTpluPreis8_CopyCurrent(MemFa src) {
			if( !ofTpluPreis8_IsNull && !src.ofTpluPreis8_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis8_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis8_Offset,
					ofTpluPreis8_Size, src.ofTpluPreis8_Size );
			} // if
		} // ofTpluPreis8_CopyCurrent
		public bool ofTpluPreis8_IsNull
		{
			get { return false; }
		}
		public int ofTpluPreis8_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis8; } 
		}
		public int ofTpluPreis8_Size {
			get { return 2; }
		}
		/// <summary>
		/// Typed accessor for ofTpluPreis8, at CurrentOffset plus its Offset_FA position.
		/// </summary>
		public UInt16 ofTpluPreis8 {
			get { if( ofTpluPreis8_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis8_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis8_Offset, true); }
			set {  if( ofTpluPreis8_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis8_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis8_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofTpluPreis9, the last of the Tplu price fields in this group.
		/// </summary>
		public void ofTpluPreis9_CopyCurrent(MemFa src) {
			if( !ofTpluPreis9_IsNull && !src.ofTpluPreis9_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofTpluPreis9_Offset, 
					src.Buffer, src.CurrentOffset + src.ofTpluPreis9_Offset,
					ofTpluPreis9_Size, src.ofTpluPreis9_Size );
			} // if
		} // ofTpluPreis9_CopyCurrent
		public bool ofTpluPreis9_IsNull
		{
			get { return false; }
		}
		public int ofTpluPreis9_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofTpluPreis9; } 
		}
		public int ofTpluPreis9_Size {
			get { return 2; }
		}
		/// <summary>
		/// Reads or writes ofTpluPreis9 as UInt16; a write reassigns CurrentModified.
		/// </summary>
		public UInt16 ofTpluPreis9 {
			get { if( ofTpluPreis9_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis9_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis9_Offset, true); }
			set {  if( ofTpluPreis9_IsNull ) throw new InvalidOperationException("MemFa.ofTpluPreis9_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis9_Offset, value, true); }  
		}
		/// <summary>
		/// Copies the whole text block, all six KSTR20 entries including their attribute bytes, in
		/// one Copy call, not entry by entry.
		/// </summary>
		public void preisebenenTexteEx_CopyCurrent(MemFa src) {
			if( !preisebenenTexteEx_IsNull && !src.preisebenenTexteEx_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + preisebenenTexteEx_Offset, 
					src.Buffer, src.CurrentOffset + src.preisebenenTexteEx_Offset,
					preisebenenTexteEx_Size, src.preisebenenTexteEx_Size );
			} // if
		} // preisebenenTexteEx_CopyCurrent
		public bool preisebenenTexteEx_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Start of the first entry; entry idx0 begins idx0 entry-sizes further on.
		/// </summary>
		public int preisebenenTexteEx_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().preisebenenTexteEx; } 
		}
		/// <summary>
		/// Six KSTR20 entries packed back to back. For example, if GetOffsetSize reports 22 bytes
		/// per entry, the block covers 132 bytes.
		/// </summary>
		public int preisebenenTexteEx_Size {
			get { return 6 * this.GetOffsetSize<Offset_KSTR20>(); }
		}/* FIXED ARRAY */
		/// <summary>
		/// Entry count used by every indexed accessor below. It is fixed at 6, and drops to 0 only
		/// if the block is null, which would make every index fail.
		/// </summary>
		public int preisebenenTexteEx_Anz {
			get {
				if( preisebenenTexteEx_IsNull ) return 0;
				return 6;
			}
		}
		/// <summary>
		/// The byte address is CurrentOffset + block offset + idx0 × entry size + attr position.
		/// For example, CurrentOffset 0, block offset 100, entry size 22, attr 0 and idx0 2 give
		/// 144. The single byte there is wrapped in bits8&lt;Offset_KSTR_ATTR&gt;.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> Get_preisebenenTexteEx_attr(int idx0) {
			// An index of 6 or more throws IndexOutOfRangeException before any read.
			if( idx0 >= preisebenenTexteEx_Anz ) throw new IndexOutOfRangeException("MemFa.preisebenenTexteEx_Anz");
			return new bits8<Offset_KSTR_ATTR>( BufferConverter.GetByte(Buffer, CurrentOffset + preisebenenTexteEx_Offset + idx0 * this.GetOffsetSize<Offset_KSTR20>() + (int)this.GetOffset<Offset_KSTR20>().attr) );
		}
		/// <summary>
		/// Writes value.Data as the single attribute byte of entry idx0, at the same address the
		/// getter reads, and records the result in CurrentModified.
		/// </summary>
		public void Set_preisebenenTexteEx_attr(int idx0, bits8<Offset_KSTR_ATTR> value) {
			if( idx0 >= preisebenenTexteEx_Anz ) throw new IndexOutOfRangeException("MemFa.preisebenenTexteEx_Anz");
			CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + preisebenenTexteEx_Offset + idx0 * this.GetOffsetSize<Offset_KSTR20>() + (int)this.GetOffset<Offset_KSTR20>().attr, value.Data);
		}
		/// <summary>
		/// The string region runs from the entry's str position to the end of the entry, so its
		/// length is entry size minus str offset. For example, an entry size of 22 and a str offset
		/// of 2 give 20 bytes. Decoding uses Data.CodePage.
		/// </summary>
		public String Get_preisebenenTexteEx_str(int idx0) {
			if( idx0 >= preisebenenTexteEx_Anz ) throw new IndexOutOfRangeException("MemFa.preisebenenTexteEx_Anz");
			return BufferConverter.GetString(Buffer, CurrentOffset + preisebenenTexteEx_Offset + idx0 * this.GetOffsetSize<Offset_KSTR20>() + (int)this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int)this.GetOffset<Offset_KSTR20>().str, Data.CodePage);
		}
		/// <summary>
		/// Encodes value with Data.CodePage into the same fixed-length region the getter reads.
		/// Fitting a longer or shorter value into that length is left to SetString.
		/// </summary>
		public void Set_preisebenenTexteEx_str(int idx0, String value) {
			if( idx0 >= preisebenenTexteEx_Anz ) throw new IndexOutOfRangeException("MemFa.preisebenenTexteEx_Anz");
			CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + preisebenenTexteEx_Offset + idx0 * this.GetOffsetSize<Offset_KSTR20>() + (int)this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int)this.GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
		}
		/// <summary>
		/// Plu price copy, same rule as the Tplu ones: both non-null, raw bytes, sizes from both
		/// sides.
		/// </summary>
		public void ofPluPreis4_CopyCurrent(MemFa src) {
			if( !ofPluPreis4_IsNull && !src.ofPluPreis4_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis4_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis4_Offset,
					ofPluPreis4_Size, src.ofPluPreis4_Size );
			} // if
		} // ofPluPreis4_CopyCurrent
		/// <summary>
		/// Always false, so ofPluPreis4 accessors never throw on the null check.
		/// </summary>
		public bool ofPluPreis4_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis4_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis4; } 
		}
		public int ofPluPreis4_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 at CurrentOffset plus ofPluPreis4_Offset.
		/// </summary>
		public UInt16 ofPluPreis4 {
			get { if( ofPluPreis4_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis4_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis4_Offset, true); }
			set {  if( ofPluPreis4_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis4_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis4_Offset, value, true); }  
		}
		/// <summary>
		/// Copies ofPluPreis5 between current records.
		/// </summary>
		public void ofPluPreis5_CopyCurrent(MemFa src) {
			if( !ofPluPreis5_IsNull && !src.ofPluPreis5_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis5_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis5_Offset,
					ofPluPreis5_Size, src.ofPluPreis5_Size );
			} // if
		} // ofPluPreis5_CopyCurrent
		public bool ofPluPreis5_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis5_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis5; } 
		}
		public int ofPluPreis5_Size {
			get { return 2; }
		}
		/// <summary>
		/// Reads or writes ofPluPreis5; the write result goes to CurrentModified.
		/// </summary>
		public UInt16 ofPluPreis5 {
			get { if( ofPluPreis5_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis5_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis5_Offset, true); }
			set {  if( ofPluPreis5_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis5_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis5_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofPluPreis6, which is a no-op if either side were null.
		/// </summary>
		public void ofPluPreis6_CopyCurrent(MemFa src) {
			if( !ofPluPreis6_IsNull && !src.ofPluPreis6_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis6_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis6_Offset,
					ofPluPreis6_Size, src.ofPluPreis6_Size );
			} // if
		} // ofPluPreis6_CopyCurrent
		public bool ofPluPreis6_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis6_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis6; } 
		}
		public int ofPluPreis6_Size {
			get { return 2; }
		}
		/// <summary>
		/// Two-byte accessor for ofPluPreis6.
		/// </summary>
		public UInt16 ofPluPreis6 {
			get { if( ofPluPreis6_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis6_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis6_Offset, true); }
			set {  if( ofPluPreis6_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis6_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis6_Offset, value, true); }  
		}
		/// <summary>
		/// Raw copy of ofPluPreis7.
		/// </summary>
		public void ofPluPreis7_CopyCurrent(MemFa src) {
			if( !ofPluPreis7_IsNull && !src.ofPluPreis7_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis7_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis7_Offset,
					ofPluPreis7_Size, src.ofPluPreis7_Size );
			} // if
		} // ofPluPreis7_CopyCurrent
		public bool ofPluPreis7_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis7_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis7; } 
		}
		public int ofPluPreis7_Size {
			get { return 2; }
		}
		/// <summary>
		/// Typed accessor for ofPluPreis7 through BufferConverter.
		/// </summary>
		public UInt16 ofPluPreis7 {
			get { if( ofPluPreis7_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis7_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis7_Offset, true); }
			set {  if( ofPluPreis7_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis7_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis7_Offset, value, true); }  
		}
		/// <summary>
		/// Raw copy of ofPluPreis8 from src.
		/// </summary>
		public void ofPluPreis8_CopyCurrent(MemFa src) {
			if( !ofPluPreis8_IsNull && !src.ofPluPreis8_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis8_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis8_Offset,
					ofPluPreis8_Size, src.ofPluPreis8_Size );
			} // if
		} // ofPluPreis8_CopyCurrent
		public bool ofPluPreis8_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis8_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis8; } 
		}
		public int ofPluPreis8_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 accessor for ofPluPreis8 at its Offset_FA position.
		/// </summary>
		public UInt16 ofPluPreis8 {
			get { if( ofPluPreis8_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis8_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis8_Offset, true); }
			set {  if( ofPluPreis8_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis8_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis8_Offset, value, true); }  
		}
		/// <summary>
		/// Raw copy of ofPluPreis9, the last Plu price field.
		/// </summary>
		public void ofPluPreis9_CopyCurrent(MemFa src) {
			if( !ofPluPreis9_IsNull && !src.ofPluPreis9_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluPreis9_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluPreis9_Offset,
					ofPluPreis9_Size, src.ofPluPreis9_Size );
			} // if
		} // ofPluPreis9_CopyCurrent
		public bool ofPluPreis9_IsNull
		{
			get { return false; }
		}
		public int ofPluPreis9_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluPreis9; } 
		}
		public int ofPluPreis9_Size {
			get { return 2; }
		}
		/// <summary>
		/// Reads or writes ofPluPreis9; each write overwrites CurrentModified.
		/// </summary>
		public UInt16 ofPluPreis9 {
			get { if( ofPluPreis9_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis9_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis9_Offset, true); }
			set {  if( ofPluPreis9_IsNull ) throw new InvalidOperationException("MemFa.ofPluPreis9_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis9_Offset, value, true); }  
		}


		/// <summary>
		/// Start of the Plu count fields, which use the same two-byte pattern and copy rule as the
		/// price fields above.
		/// </summary>
		public void ofPluUmsAnz4T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz4T_IsNull && !src.ofPluUmsAnz4T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz4T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz4T_Offset,
					ofPluUmsAnz4T_Size, src.ofPluUmsAnz4T_Size );
			} // if
		} // ofPluUmsAnz4T_CopyCurrent
		public bool ofPluUmsAnz4T_IsNull
		{
			get { return false; }
		}
		/// <summary>
		/// Record-relative offset of ofPluUmsAnz4T from Offset_FA.
		/// </summary>
		public int ofPluUmsAnz4T_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluUmsAnz4T; } 
		}
		public int ofPluUmsAnz4T_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 accessor for ofPluUmsAnz4T.
		/// </summary>
		public UInt16 ofPluUmsAnz4T {
			get { if( ofPluUmsAnz4T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz4T_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz4T_Offset, true); }
			set {  if( ofPluUmsAnz4T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz4T_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz4T_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofPluUmsAnz5T between two accessors' current records.
		/// </summary>
		public void ofPluUmsAnz5T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz5T_IsNull && !src.ofPluUmsAnz5T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz5T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz5T_Offset,
					ofPluUmsAnz5T_Size, src.ofPluUmsAnz5T_Size );
			} // if
		} // ofPluUmsAnz5T_CopyCurrent
		public bool ofPluUmsAnz5T_IsNull
		{
			get { return false; }
		}
		public int ofPluUmsAnz5T_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluUmsAnz5T; } 
		}
		public int ofPluUmsAnz5T_Size {
			get { return 2; }
		}
		/// <summary>
		/// Reads or writes ofPluUmsAnz5T at CurrentOffset plus its offset.
		/// </summary>
		public UInt16 ofPluUmsAnz5T {
			get { if( ofPluUmsAnz5T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz5T_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz5T_Offset, true); }
			set {  if( ofPluUmsAnz5T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz5T_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz5T_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofPluUmsAnz6T, skipped if either side reports null.
		/// </summary>
		public void ofPluUmsAnz6T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz6T_IsNull && !src.ofPluUmsAnz6T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz6T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz6T_Offset,
					ofPluUmsAnz6T_Size, src.ofPluUmsAnz6T_Size );
			} // if
		} // ofPluUmsAnz6T_CopyCurrent
		public bool ofPluUmsAnz6T_IsNull
		{
			get { return false; }
		}
		public int ofPluUmsAnz6T_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluUmsAnz6T; } 
		}
		public int ofPluUmsAnz6T_Size {
			get { return 2; }
		}
		/// <summary>
		/// Two-byte accessor for ofPluUmsAnz6T.
		/// </summary>
		public UInt16 ofPluUmsAnz6T {
			get { if( ofPluUmsAnz6T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz6T_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz6T_Offset, true); }
			set {  if( ofPluUmsAnz6T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz6T_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz6T_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofPluUmsAnz7T.
		/// </summary>
		public void ofPluUmsAnz7T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz7T_IsNull && !src.ofPluUmsAnz7T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz7T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz7T_Offset,
					ofPluUmsAnz7T_Size, src.ofPluUmsAnz7T_Size );
			} // if
		} // ofPluUmsAnz7T_CopyCurrent
		public bool ofPluUmsAnz7T_IsNull
		{
			get { return false; }
		}
		public int ofPluUmsAnz7T_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluUmsAnz7T; } 
		}
		public int ofPluUmsAnz7T_Size {
			get { return 2; }
		}
		/// <summary>
		/// Typed accessor for ofPluUmsAnz7T, with a null guard that never fires here.
		/// </summary>
		public UInt16 ofPluUmsAnz7T {
			get { if( ofPluUmsAnz7T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz7T_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz7T_Offset, true); }
			set {  if( ofPluUmsAnz7T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz7T_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz7T_Offset, value, true); }  
		}
		/// <summary>
		/// Copy for ofPluUmsAnz8T.
		/// </summary>
		public void ofPluUmsAnz8T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz8T_IsNull && !src.ofPluUmsAnz8T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz8T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz8T_Offset,
					ofPluUmsAnz8T_Size, src.ofPluUmsAnz8T_Size );
			} // if
		} // ofPluUmsAnz8T_CopyCurrent
		public bool ofPluUmsAnz8T_IsNull
		{
			get { return false; }
		}
		public int ofPluUmsAnz8T_Offset { 
			get { return (int)this.GetOffset<Offset_FA>().ofPluUmsAnz8T; } 
		}
		public int ofPluUmsAnz8T_Size {
			get { return 2; }
		}
		/// <summary>
		/// UInt16 accessor for ofPluUmsAnz8T; the setter assigns CurrentModified.
		/// </summary>
		public UInt16 ofPluUmsAnz8T {
			get { if( ofPluUmsAnz8T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz8T_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz8T_Offset, true); }
			set {  if( ofPluUmsAnz8T_IsNull ) throw new InvalidOperationException("MemFa.ofPluUmsAnz8T_IsNull"); CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz8T_Offset, value, true); }  
		}
		/// <summary>
		/// Copies ofPluUmsAnz9T using that field's _IsNull, _Offset and _Size members, following
		/// the same rule as the other copy methods.
		/// </summary>
		public void ofPluUmsAnz9T_CopyCurrent(MemFa src) {
			if( !ofPluUmsAnz9T_IsNull && !src.ofPluUmsAnz9T_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ofPluUmsAnz9T_Offset, 
					src.Buffer, src.CurrentOffset + src.ofPluUmsAnz9T_Offset,
					ofPluUmsAnz9T_Size, src.ofPluUmsAnz9T_Size );
			} // if
		} // ofPluUmsAnz9T_CopyCurrent
	}
}
