/*
 * Gives MemFa typed read, write and copy access to a run of fixed-width unsigned integer fields
 * stored in a shared byte Buffer. Each field follows the same pattern. An _Offset property looks
 * up the field's position relative to the current record in the Offset_FA table through GetOffset,
 * and a _Size property gives its width in bytes. The value property adds CurrentOffset to that
 * position and reads or writes through BufferConverter, and writes and each _CopyCurrent method
 * store BufferConverter's result in CurrentModified. Most fields are 2-byte UInt16; zusTextPtr,
 * pluFPtr and pluRPtr are 4-byte UInt32. Every _IsNull property defined here returns false, so
 * those guards never fire.
 */
using System;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemFa: DataAccessor
    {

        /// <summary>
        /// Position of the field relative to the start of the current record, not to the start of
        /// Buffer. It is fetched through GetOffset&lt;Offset_FA&gt;() each time the property is
        /// read rather than being kept in a field of this class, so the Offset_FA entry alone
        /// decides where the field lives.
        /// </summary>
        public int ofWgSperr_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgSperr; 
            } 
        }
        
        /// <summary>
        /// Width in bytes, written as a literal here and not taken from Offset_FA. It has to agree
        /// with the UInt16 read and write below, which cover exactly 2 bytes, so changing the
        /// field's type means changing this number too.
        /// </summary>
        public int ofWgSperr_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Reads and writes the 2 bytes at CurrentOffset + ofWgSperr_Offset. For example, with
        /// CurrentOffset 200 and an Offset_FA entry of 10, the value occupies bytes 210 and 211 of
        /// Buffer. Moving CurrentOffset to another record makes the same property address that
        /// record's copy of the field.
        /// </summary>
        public UInt16 ofWgSperr
        {
            get 
            {
                // Both accessors throw InvalidOperationException when ofWgSperr_IsNull is true, so
                // a field marked null can be neither read nor written; the message carries the
                // class and property name to identify which field refused.
                if( ofWgSperr_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgSperr_IsNull");
                }
                // Every reader and writer in this file passes the same trailing true argument to
                // BufferConverter, so a field added alongside these should pass it as well to
                // match its neighbours.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgSperr_Offset, true);
            }
            set 
            {
         		if( ofWgSperr_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgSperr_IsNull");
                }
                // CurrentModified is assigned the result of this one write, not combined with its
                // earlier value, so after a series of writes through these accessors it holds
                // whatever the last call returned.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgSperr_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Copies this field from the record src is positioned on into the record this instance is
        /// positioned on, using each side's own Buffer and CurrentOffset, so source and destination
        /// may be different buffers or different records of one buffer. src must not be null,
        /// because its _IsNull property is read before anything else.
        /// </summary>
        public void ofWgBestell_CopyCurrent(MemFa src)
        {
            // Skips the copy and leaves CurrentModified untouched when either side marks the field
            // null; because ofWgBestell_IsNull returns false, the copy always runs in practice.
            if (ofWgBestell_IsNull || src.ofWgBestell_IsNull)
            {
              return;
            }
            // Both the destination and source sizes are handed to BufferConverter.Copy; since both
            // sides are MemFa they are the same constant, 2 here. CurrentModified takes the Copy
            // result, replacing any earlier value.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgBestell_Offset, src.Buffer, src.CurrentOffset + src.ofWgBestell_Offset, ofWgBestell_Size, src.ofWgBestell_Size);

        }

        /// <summary>
        /// Hard-wired to false, so the guards in ofWgBestell and ofWgBestell_CopyCurrent never
        /// throw or skip. Returning true instead would make the value property throw
        /// InvalidOperationException and turn the copy into a silent no-op.
        /// </summary>
        public bool ofWgBestell_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgBestell_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgBestell; 
            } 
        }
        
        public int ofWgBestell_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Returns the stored number without interpretation; any value from 0 to 65535 can be
        /// written. A caller holding an int must cast, and in an unchecked context (UInt16)70000
        /// stores 4464, because the value wraps modulo 65536.
        /// </summary>
        public UInt16 ofWgBestell
        {
            get 
            {
                if( ofWgBestell_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgBestell_IsNull");
                }
                // The absolute position is computed again on every read, so it follows any change
                // of CurrentOffset made between calls.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgBestell_Offset, true);
            }
            set 
            {
         		if( ofWgBestell_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgBestell_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgBestell_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Moves the raw bytes through BufferConverter.Copy instead of calling the ofWgLager getter
        /// and setter, so the two-byte value travels byte for byte without being decoded.
        /// </summary>
        public void ofWgLager_CopyCurrent(MemFa src)
        {
            if (ofWgLager_IsNull || src.ofWgLager_IsNull)
            {
              return;
            }
            // Worked example: with this.CurrentOffset 0, src.CurrentOffset 64 and an Offset_FA
            // entry of 12 for ofWgLager, bytes 76 and 77 of src.Buffer are copied to bytes 12 and
            // 13 of Buffer.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgLager_Offset, src.Buffer, src.CurrentOffset + src.ofWgLager_Offset, ofWgLager_Size, src.ofWgLager_Size);
        }
        /// <summary>
        /// Always false, so ofWgLager is always readable and writable, and ofWgLager_CopyCurrent
        /// always copies.
        /// </summary>
        public bool ofWgLager_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgLager_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgLager; 
            } 
        }
        
        public int ofWgLager_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Staying inside Buffer depends on CurrentOffset + ofWgLager_Offset + 2 not exceeding its
        /// length; the bounds behaviour is left to BufferConverter.
        /// </summary>
        public UInt16 ofWgLager
        {
            get 
            {
                if( ofWgLager_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgLager_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgLager_Offset, true);
            }
            set 
            {
         		if( ofWgLager_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgLager_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgLager_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies only this field, with its own 2-byte size; the rest of the destination record is
        /// not written by this method.
        /// </summary>
        public void ofWgBme_CopyCurrent(MemFa src)
        {
            if (ofWgBme_IsNull || src.ofWgBme_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgBme_Offset, src.Buffer, src.CurrentOffset + src.ofWgBme_Offset, ofWgBme_Size, src.ofWgBme_Size);
        }
        /// <summary>
        /// Constant false; the same value is returned by every _IsNull property defined in this
        /// class part.
        /// </summary>
        public bool ofWgBme_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgBme_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgBme; 
            } 
        }
        
        public int ofWgBme_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Plain 2-byte unsigned value; reads and writes go straight to Buffer with no caching, so
        /// two MemFa instances sharing a Buffer and record see each other's writes.
        /// </summary>
        public UInt16 ofWgBme
        {
            get 
            {
                if( ofWgBme_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgBme_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgBme_Offset, true);
            }
            set 
            {
         		if( ofWgBme_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgBme_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgBme_Offset, value, true);
            }

        }
        
        /// <summary>
        /// ofWgUmsAnz1T, ofWgUmsAnz2T and ofWgUmsAnz3T have identical shapes but separate Offset_FA
        /// entries. Nothing here relates those entries to each other, so the three fields need not
        /// sit next to one another in a record.
        /// </summary>
        public void ofWgUmsAnz1T_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz1T_IsNull || src.ofWgUmsAnz1T_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz1T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz1T_Offset, ofWgUmsAnz1T_Size, src.ofWgUmsAnz1T_Size);
        }
        public bool ofWgUmsAnz1T_IsNull
        { 
            get{ return false; } 
        }
        
        /// <summary>
        /// Read through GetOffset&lt;Offset_FA&gt;() on each access, like every other _Offset
        /// property here.
        /// </summary>
        public int ofWgUmsAnz1T_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz1T; 
            } 
        }
        
        public int ofWgUmsAnz1T_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// With CurrentOffset 40 and an Offset_FA entry of 30, this field occupies bytes 70 and 71
        /// of Buffer.
        /// </summary>
        public UInt16 ofWgUmsAnz1T
        {
            get 
            {
                if( ofWgUmsAnz1T_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz1T_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz1T_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz1T_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz1T_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz1T_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Each side's CurrentOffset is used, so copying between two records of one Buffer works
        /// without repositioning either accessor.
        /// </summary>
        public void ofWgUmsAnz2T_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz2T_IsNull || src.ofWgUmsAnz2T_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz2T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz2T_Offset, ofWgUmsAnz2T_Size, src.ofWgUmsAnz2T_Size);
        }
        public bool ofWgUmsAnz2T_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgUmsAnz2T_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz2T; 
            } 
        }
        
        public int ofWgUmsAnz2T_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Throws InvalidOperationException only if ofWgUmsAnz2T_IsNull is true, which the constant
        /// above rules out.
        /// </summary>
        public UInt16 ofWgUmsAnz2T
        {
            get 
            {
                if( ofWgUmsAnz2T_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz2T_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz2T_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz2T_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz2T_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz2T_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Same copy rules as the other fields: both _IsNull checks come first, then
        /// BufferConverter.Copy with 2 bytes.
        /// </summary>
        public void ofWgUmsAnz3T_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz3T_IsNull || src.ofWgUmsAnz3T_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz3T_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz3T_Offset, ofWgUmsAnz3T_Size, src.ofWgUmsAnz3T_Size);
        }
        public bool ofWgUmsAnz3T_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgUmsAnz3T_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz3T; 
            } 
        }
        
        public int ofWgUmsAnz3T_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Holds 0 through 65535; wider totals do not fit in this 2-byte field.
        /// </summary>
        public UInt16 ofWgUmsAnz3T
        {
            get 
            {
                if( ofWgUmsAnz3T_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz3T_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz3T_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz3T_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz3T_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz3T_Offset, value, true);
            }

        }

        /// <summary>
        /// ofWgUmsAnz1M through ofWgUmsAnz3M mirror the three T fields, each with its own Offset_FA
        /// entry and the same 2-byte width.
        /// </summary>
        public void ofWgUmsAnz1M_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz1M_IsNull || src.ofWgUmsAnz1M_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz1M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz1M_Offset, ofWgUmsAnz1M_Size, src.ofWgUmsAnz1M_Size);
        }
        public bool ofWgUmsAnz1M_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgUmsAnz1M_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz1M; 
            } 
        }
        
        public int ofWgUmsAnz1M_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Read and write reach the same two bytes, so writing a value and reading it back without
        /// moving CurrentOffset returns it unchanged.
        /// </summary>
        public UInt16 ofWgUmsAnz1M
        {
            get 
            {
                if( ofWgUmsAnz1M_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz1M_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz1M_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz1M_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz1M_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz1M_Offset, value, true);
            }

        }
        
        /// <summary>
        /// A null src throws NullReferenceException at the _IsNull check, before any byte is
        /// copied.
        /// </summary>
        public void ofWgUmsAnz2M_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz2M_IsNull || src.ofWgUmsAnz2M_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz2M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz2M_Offset, ofWgUmsAnz2M_Size, src.ofWgUmsAnz2M_Size);
        }
        public bool ofWgUmsAnz2M_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgUmsAnz2M_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz2M; 
            } 
        }
        
        public int ofWgUmsAnz2M_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// The setter stores BufferConverter.SetUInt16's result in CurrentModified, overwriting
        /// what any earlier write left there.
        /// </summary>
        public UInt16 ofWgUmsAnz2M
        {
            get 
            {
                if( ofWgUmsAnz2M_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz2M_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz2M_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz2M_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz2M_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz2M_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Copies 2 bytes at each side's own position within its Buffer.
        /// </summary>
        public void ofWgUmsAnz3M_CopyCurrent(MemFa src)
        {
            if (ofWgUmsAnz3M_IsNull || src.ofWgUmsAnz3M_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgUmsAnz3M_Offset, src.Buffer, src.CurrentOffset + src.ofWgUmsAnz3M_Offset, ofWgUmsAnz3M_Size, src.ofWgUmsAnz3M_Size);
        }
        public bool ofWgUmsAnz3M_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgUmsAnz3M_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgUmsAnz3M; 
            } 
        }
        
        public int ofWgUmsAnz3M_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Position of the value is CurrentOffset + ofWgUmsAnz3M_Offset; both parts are re-read on
        /// every access.
        /// </summary>
        public UInt16 ofWgUmsAnz3M
        {
            get 
            {
                if( ofWgUmsAnz3M_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgUmsAnz3M_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgUmsAnz3M_Offset, true);
            }
            set 
            {
         		if( ofWgUmsAnz3M_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgUmsAnz3M_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgUmsAnz3M_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies the field verbatim, so whatever value the source record holds, including 0,
        /// reaches the destination unchanged.
        /// </summary>
        public void ofWgCs_CopyCurrent(MemFa src)
        {
            if (ofWgCs_IsNull || src.ofWgCs_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofWgCs_Offset, src.Buffer, src.CurrentOffset + src.ofWgCs_Offset, ofWgCs_Size, src.ofWgCs_Size);
        }
        public bool ofWgCs_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofWgCs_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofWgCs; 
            } 
        }
        
        public int ofWgCs_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// A 2-byte unsigned value stored in the current record and read without interpretation.
        /// </summary>
        public UInt16 ofWgCs
        {
            get 
            {
                if( ofWgCs_IsNull ){
                   throw new InvalidOperationException("MemFa.ofWgCs_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgCs_Offset, true);
            }
            set 
            {
         		if( ofWgCs_IsNull ){
                    throw new InvalidOperationException("MemFa.ofWgCs_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgCs_Offset, value, true);
            }

        }

        /// <summary>
        /// zusTextAnz is 2 bytes wide while zusTextPtr beside it is 4, so their sizes and their
        /// BufferConverter calls differ.
        /// </summary>
        public void zusTextAnz_CopyCurrent(MemFa src)
        {
            if (zusTextAnz_IsNull || src.zusTextAnz_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zusTextAnz_Offset, src.Buffer, src.CurrentOffset + src.zusTextAnz_Offset, zusTextAnz_Size, src.zusTextAnz_Size);
        }
        public bool zusTextAnz_IsNull
        { 
            get{ return false; } 
        }
        
        public int zusTextAnz_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().zusTextAnz; 
            } 
        }
        
        public int zusTextAnz_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Allows 0 through 65535 and is read through GetUInt16, matching zusTextAnz_Size of 2.
        /// </summary>
        public UInt16 zusTextAnz
        {
            get 
            {
                if( zusTextAnz_IsNull ){
                   throw new InvalidOperationException("MemFa.zusTextAnz_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + zusTextAnz_Offset, true);
            }
            set 
            {
         		if( zusTextAnz_IsNull ){
                    throw new InvalidOperationException("MemFa.zusTextAnz_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + zusTextAnz_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies 4 bytes, because zusTextPtr_Size is 4 on both sides.
        /// </summary>
        public void zusTextPtr_CopyCurrent(MemFa src)
        {
            if (zusTextPtr_IsNull || src.zusTextPtr_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zusTextPtr_Offset, src.Buffer, src.CurrentOffset + src.zusTextPtr_Offset, zusTextPtr_Size, src.zusTextPtr_Size);
        }

        public bool zusTextPtr_IsNull
        { 
            get{ return false; } 
        }
        
        public int zusTextPtr_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().zusTextPtr; 
            } 
        }
        
        /// <summary>
        /// Must stay 4 to match GetUInt32 and SetUInt32 below. If it were left at 2 while the
        /// accessors touch 4 bytes, zusTextPtr_CopyCurrent would move only part of the value.
        /// </summary>
        public int zusTextPtr_Size
        { 
            get{ return 4; } 
        }
        
        /// <summary>
        /// A 4-byte unsigned value from 0 to 4294967295. With CurrentOffset 100 and an Offset_FA
        /// entry of 20, it occupies bytes 120 through 123 of Buffer.
        /// </summary>
        public UInt32 zusTextPtr
        {
            get 
            {
                if( zusTextPtr_IsNull ){
                   throw new InvalidOperationException("MemFa.zusTextPtr_IsNull");
                }
                // Uses GetUInt32 rather than GetUInt16, with the same trailing true argument as
                // every other call here.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + zusTextPtr_Offset, true);
            }
            set 
            {
         		if( zusTextPtr_IsNull ){
                    throw new InvalidOperationException("MemFa.zusTextPtr_IsNull");
                }
                // SetUInt32's result becomes CurrentModified, just as for the 2-byte fields.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + zusTextPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte pluAnz field between records; it is independent of the pluFPtr and
        /// pluRPtr copies below.
        /// </summary>
        public void pluAnz_CopyCurrent(MemFa src)
        {
            if (pluAnz_IsNull || src.pluAnz_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluAnz_Offset, src.Buffer, src.CurrentOffset + src.pluAnz_Offset, pluAnz_Size, src.pluAnz_Size);
        }
        public bool pluAnz_IsNull
        { 
            get{ return false; } 
        }
        
        public int pluAnz_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().pluAnz; 
            } 
        }
        
        public int pluAnz_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Reads 2 bytes; in C#, an int larger than 65535 must be cast before it can be assigned
        /// here.
        /// </summary>
        public UInt16 pluAnz
        {
            get 
            {
                if( pluAnz_IsNull ){
                   throw new InvalidOperationException("MemFa.pluAnz_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + pluAnz_Offset, true);
            }
            set 
            {
         		if( pluAnz_IsNull ){
                    throw new InvalidOperationException("MemFa.pluAnz_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + pluAnz_Offset, value, true);
            }

        }


        /// <summary>
        /// Copies 4 bytes, following pluFPtr_Size on both sides.
        /// </summary>
        public void pluFPtr_CopyCurrent(MemFa src)
        {
            if (pluFPtr_IsNull || src.pluFPtr_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluFPtr_Offset, src.Buffer, src.CurrentOffset + src.pluFPtr_Offset, pluFPtr_Size, src.pluFPtr_Size);
        }

        public bool pluFPtr_IsNull
        { 
            get{ return false; } 
        }
        
        public int pluFPtr_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().pluFPtr; 
            } 
        }
        
        public int pluFPtr_Size
        { 
            get{ return 4; } 
        }
        
        /// <summary>
        /// A 4-byte field read with GetUInt32; its Offset_FA entry must leave room for 4 bytes
        /// before the next field that Offset_FA places after it.
        /// </summary>
        public UInt32 pluFPtr
        {
            get 
            {
                if( pluFPtr_IsNull ){
                   throw new InvalidOperationException("MemFa.pluFPtr_IsNull");
                }
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + pluFPtr_Offset, true);
            }
            set 
            {
         		if( pluFPtr_IsNull ){
                    throw new InvalidOperationException("MemFa.pluFPtr_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + pluFPtr_Offset, value, true);
            }
        }
        /// <summary>
        /// Copies the 2-byte pluFSize field, the narrower partner of the 4-byte pluFPtr.
        /// </summary>
        public void pluFSize_CopyCurrent(MemFa src)
        {
            if (pluFSize_IsNull || src.pluFSize_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluFSize_Offset, src.Buffer, src.CurrentOffset + src.pluFSize_Offset, pluFSize_Size, src.pluFSize_Size);
        }

        public bool pluFSize_IsNull
        { 
            get{ return false; } 
        }
        
        public int pluFSize_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().pluFSize; 
            } 
        }
        
        public int pluFSize_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Holds 0 through 65535, read with GetUInt16 to match pluFSize_Size.
        /// </summary>
        public UInt16 pluFSize
        {
            get 
            {
                if( pluFSize_IsNull ){
                   throw new InvalidOperationException("MemFa.pluFSize_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + pluFSize_Offset, true);
            }
            set 
            {
         		if( pluFSize_IsNull ){
                    throw new InvalidOperationException("MemFa.pluFSize_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + pluFSize_Offset, value, true);
            }

        }
        
        /// <summary>
        /// Copies 4 bytes from src's record into this instance's record.
        /// </summary>
        public void pluRPtr_CopyCurrent(MemFa src)
        {
            if (pluRPtr_IsNull || src.pluRPtr_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluRPtr_Offset, src.Buffer, src.CurrentOffset + src.pluRPtr_Offset, pluRPtr_Size, src.pluRPtr_Size);
        }

        public bool pluRPtr_IsNull
        { 
            get{ return false; } 
        }
        
        public int pluRPtr_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().pluRPtr; 
            } 
        }
        
        /// <summary>
        /// Width of 4 bytes, matching the GetUInt32 and SetUInt32 calls that pluRPtr uses.
        /// </summary>
        public int pluRPtr_Size
        { 
            get{ return 4; } 
        }
        
        /// <summary>
        /// Takes values from 0 to 4294967295. For example, with CurrentOffset 0 and an Offset_FA
        /// entry of 8, bytes 8 through 11 are read.
        /// </summary>
        public UInt32 pluRPtr
        {
            get 
            {
                if( pluRPtr_IsNull ){
                   throw new InvalidOperationException("MemFa.pluRPtr_IsNull");
                }
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + pluRPtr_Offset, true);
            }
            set 
            {
         		if( pluRPtr_IsNull ){
                    throw new InvalidOperationException("MemFa.pluRPtr_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + pluRPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte pluRSize field; each side's CurrentOffset locates the bytes.
        /// </summary>
        public void pluRSize_CopyCurrent(MemFa src)
        {
            if (pluRSize_IsNull || src.pluRSize_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluRSize_Offset, src.Buffer, src.CurrentOffset + src.pluRSize_Offset, pluRSize_Size, src.pluRSize_Size);
        }
        public bool pluRSize_IsNull
        { 
            get{ return false; } 
        }
        
        public int pluRSize_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().pluRSize; 
            } 
        }
        
        public int pluRSize_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// A 2-byte field with the same guard, lookup and conversion pattern as pluFSize.
        /// </summary>
        public UInt16 pluRSize
        {
            get 
            {
                if( pluRSize_IsNull ){
                   throw new InvalidOperationException("MemFa.pluRSize_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + pluRSize_Offset, true);
            }
            set 
            {
         		if( pluRSize_IsNull ){
                    throw new InvalidOperationException("MemFa.pluRSize_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + pluRSize_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies the 2-byte ofPluKaBer field; the guard on both _IsNull properties runs first, as
        /// for every other _CopyCurrent method here.
        /// </summary>
        public void ofPluKaBer_CopyCurrent(MemFa src)
        {
            if (ofPluKaBer_IsNull || src.ofPluKaBer_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofPluKaBer_Offset, src.Buffer, src.CurrentOffset + src.ofPluKaBer_Offset, ofPluKaBer_Size, src.ofPluKaBer_Size);
        }
        public bool ofPluKaBer_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofPluKaBer_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofPluKaBer; 
            } 
        }
        
        public int ofPluKaBer_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Reads the 2 bytes at CurrentOffset + ofPluKaBer_Offset and returns them as an unsigned
        /// 16-bit number.
        /// </summary>
        public UInt16 ofPluKaBer
        {
            get 
            {
                if( ofPluKaBer_IsNull ){
                   throw new InvalidOperationException("MemFa.ofPluKaBer_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluKaBer_Offset, true);
            }
            set 
            {
         		if( ofPluKaBer_IsNull ){
                    throw new InvalidOperationException("MemFa.ofPluKaBer_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluKaBer_Offset, value, true);
            }

        }

        /// <summary>
        /// ofPluText1 and ofPluText2 are separate 2-byte fields, each located by its own Offset_FA
        /// entry.
        /// </summary>
        public void ofPluText1_CopyCurrent(MemFa src)
        {
            if (ofPluText1_IsNull || src.ofPluText1_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofPluText1_Offset, src.Buffer, src.CurrentOffset + src.ofPluText1_Offset, ofPluText1_Size, src.ofPluText1_Size);
        }
        public bool ofPluText1_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofPluText1_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofPluText1; 
            } 
        }
        
        public int ofPluText1_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Any UInt16 can be stored; nothing here limits the range further.
        /// </summary>
        public UInt16 ofPluText1
        {
            get 
            {
                if( ofPluText1_IsNull ){
                   throw new InvalidOperationException("MemFa.ofPluText1_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluText1_Offset, true);
            }
            set 
            {
         		if( ofPluText1_IsNull ){
                    throw new InvalidOperationException("MemFa.ofPluText1_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluText1_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies only ofPluText2, leaving ofPluText1 in the destination record as it was.
        /// </summary>
        public void ofPluText2_CopyCurrent(MemFa src)
        {
            if (ofPluText2_IsNull || src.ofPluText2_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofPluText2_Offset, src.Buffer, src.CurrentOffset + src.ofPluText2_Offset, ofPluText2_Size, src.ofPluText2_Size);
        }
        public bool ofPluText2_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofPluText2_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofPluText2; 
            } 
        }
        
        public int ofPluText2_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// The setter throws InvalidOperationException only if ofPluText2_IsNull were true, which
        /// its constant rules out.
        /// </summary>
        public UInt16 ofPluText2
        {
            get 
            {
                if( ofPluText2_IsNull ){
                   throw new InvalidOperationException("MemFa.ofPluText2_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluText2_Offset, true);
            }
            set 
            {
         		if( ofPluText2_IsNull ){
                    throw new InvalidOperationException("MemFa.ofPluText2_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluText2_Offset, value, true);
            }

        }

        /// <summary>
        /// ofPluPreis1 and ofPluPreis2 are copied independently; copying one leaves the other
        /// unchanged in the destination.
        /// </summary>
        public void ofPluPreis1_CopyCurrent(MemFa src)
        {
            if (ofPluPreis1_IsNull || src.ofPluPreis1_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofPluPreis1_Offset, src.Buffer, src.CurrentOffset + src.ofPluPreis1_Offset, ofPluPreis1_Size, src.ofPluPreis1_Size);
        }
        public bool ofPluPreis1_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofPluPreis1_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofPluPreis1; 
            } 
        }
        
        public int ofPluPreis1_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Plain 2-byte unsigned value. With CurrentOffset 300 and an Offset_FA entry of 44, it
        /// occupies bytes 344 and 345 of Buffer.
        /// </summary>
        public UInt16 ofPluPreis1
        {
            get 
            {
                if( ofPluPreis1_IsNull ){
                   throw new InvalidOperationException("MemFa.ofPluPreis1_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis1_Offset, true);
            }
            set 
            {
         		if( ofPluPreis1_IsNull ){
                    throw new InvalidOperationException("MemFa.ofPluPreis1_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis1_Offset, value, true);
            }

        }

        /// <summary>
        /// Copies 2 bytes, using each side's own Buffer and CurrentOffset.
        /// </summary>
        public void ofPluPreis2_CopyCurrent(MemFa src)
        {
            if (ofPluPreis2_IsNull || src.ofPluPreis2_IsNull)
            {
              return;
            }
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofPluPreis2_Offset, src.Buffer, src.CurrentOffset + src.ofPluPreis2_Offset, ofPluPreis2_Size, src.ofPluPreis2_Size);
        }
        public bool ofPluPreis2_IsNull
        { 
            get{ return false; } 
        }
        
        public int ofPluPreis2_Offset
        { 
            get {  
                return (int)this.GetOffset<Offset_FA>().ofPluPreis2; 
            } 
        }
        
        public int ofPluPreis2_Size
        { 
            get{ return 2; } 
        }
        
        /// <summary>
        /// Like every other value property in this file, it reads and writes straight through
        /// BufferConverter, and each write sets CurrentModified from the call's result.
        /// </summary>
        public UInt16 ofPluPreis2
        {
            get 
            {
                if( ofPluPreis2_IsNull ){
                   throw new InvalidOperationException("MemFa.ofPluPreis2_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis2_Offset, true);
            }
            set 
            {
         		if( ofPluPreis2_IsNull ){
                    throw new InvalidOperationException("MemFa.ofPluPreis2_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis2_Offset, value, true);
            }

        }

    }
}
