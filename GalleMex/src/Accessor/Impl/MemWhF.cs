/*
 * Maps one record layout onto the byte buffer that DataAccessor manages. The record count comes
 * from MemFa.whAnz, the record size comes from the offset manager, and the block's flash start
 * address is kept in MemFa.whFPtr. Each field accessor finds its bytes at CurrentOffset plus a
 * field offset from the offset manager, so it always acts on the record CurrentRecord points at.
 * Setters write through BufferConverter and pass its boolean result to CurrentModified. The base
 * Initialize sizes the buffer through OnInit_Offsets, fills each record through OnDefault and may
 * move the block through OnInit_Ptr.
 */
using System;
using System.Text;

using GalleMex.Helper;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{

    /// <summary>
    /// Wiegehorizontarten data (FMODWAGHOR)
    /// </summary>
    public sealed class MemWhF : DataAccessor
    {
        public MemWhF(DataAccessors data) : base(data) { }

        /// <summary>
        /// The shared MemFa object holds both the record count and the pointer of this block, so
        /// changes made there show up here at once.
        /// </summary>
        public MemFa MemFa { get { return Data.MemFa; } }

        // Overridden properties and functions
        public override Int32 Org { get { return Data.OrgFlash; } }
        public override Int32 Anz { get { return MemFa.whAnz; } }
        public override Int32 Size { get { return (Int32)Data.OffsetManager.GetOffsetSize<Offset_WH_PRG_SP>(); } }
        /// <summary>
        /// The pointer is an absolute flash address held as UInt32 in MemFa, and it is cast to and
        /// from Int32 here.
        /// </summary>
        public override Int32 Ptr { get { return (Int32)MemFa.whFPtr; } internal set { MemFa.whFPtr = (UInt32)value; } }

        /// <summary>
        /// The base Initialize allocates exactly the returned number of bytes, and IsInitialized
        /// only holds while the buffer length equals Anz * Size, so the result has to stay equal to
        /// Anz * Size.
        /// </summary>
        protected override Int32 OnInit_Offsets()
        {
            Int32 size = 0;

            // Total block size
            size += text_Size;
            size += kurz_Size;
            size += bezug_Size;
            size += nksFremdWaeh_Size;
            size += bits_Size;

            // Return size
            return Anz * Size;
        }

        /// <summary>
        /// The base Initialize passes address as a distance from Org: the summed sizes of the
        /// earlier accessors that share this Org. For example, with Org 0x1000 and 0x200 bytes
        /// ahead of this block, whFPtr becomes 0x1200.
        /// </summary>
        protected override void OnInit_Ptr(Int32 address) { MemFa.whFPtr = (UInt32)(Org + address); }

        /// <summary>
        /// The base ValidateCs and UpdateCs walk this array, skip entries whose IsNull is true, and
        /// use each entry's Offset and Count relative to CurrentOffset.
        /// </summary>
        protected override GalleMex.Helper.DataBlockInfo[] OnInit_Cs() 
        {
            GalleMex.Helper.DataBlockInfo[] infos = new GalleMex.Helper.DataBlockInfo[] {
                new DataBlockInfo(false, 0, 0)
            };

            return infos; 
        }

        /// <summary>
        /// All writes go to CurrentRecord, not to record, which only numbers the formatted default
        /// names. The base Initialize and Insert set CurrentRecord to the same index before calling
        /// this, and Initialize clears every modified flag afterwards.
        /// </summary>
        internal override void OnDefault(Int32 record)
        {
            text_attr = new bits8<Offset_KSTR_ATTR>(0x80);
            text_str = String.Format(Properties.Resources.strWhText, record);
            kurz_attr = new bits8<Offset_KSTR_ATTR>(0x80);
            kurz_str = String.Format(Properties.Resources.strWhTextKurz, record);
            bezug = 0x01;
            nksFremdWaeh = 0x02;
        }

        /// <summary>
        /// Only the eProgSp bit of type matters here. The base CopyCurrent copies the whole current
        /// record, throws if the types or Sizes differ, and does nothing unless both buffers are
        /// initialized.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // Progsp parameter
            if ((type & DataMergeType.eProgSp) != 0)
                CopyCurrent(accessor);
        }

        // Available fields
        public void text_CopyCurrent(MemWhF src)
        {
            // Both IsNull properties are the constant false, so the copy always runs for this
            // class. The same holds for every guard below.
            if (text_IsNull == false && src.text_IsNull == false)
            {
                // The destination and source field sizes are both passed, so each side uses its
                // own offset manager's layout.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + text_Offset, src.Buffer, src.CurrentOffset + src.text_Offset, text_Size, src.text_Size);
            }
        }
        public bool text_IsNull { get { return false; } }
        /// <summary>
        /// This reads the offset manager directly, which is the same call that the GetOffset helper
        /// used by the other fields makes.
        /// </summary>
        public Int32 text_Offset { get { return (Int32)Data.OffsetManager.GetOffsetItem<Offset_WH_PRG_SP>().text; } }
        public Int32 text_Size { get { return (Int32)Data.OffsetManager.GetOffsetSize<Offset_KSTR10>(); } }
        public bits8<Offset_KSTR_ATTR> text_attr
        {
            get
            {
                if (text_IsNull)
                    throw new InvalidOperationException("MemWhF.text_IsNull");
                // The byte position is the record offset plus the field offset plus the
                // attribute's offset inside the string structure. For example, with record 2, Size
                // 20, text_Offset 4 and attr 0, the byte at 44 is read.
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + text_Offset + (Int32)Data.OffsetManager.GetOffsetItem<Offset_KSTR10>().attr));
            }
            set
            {
                if (text_IsNull)
                    throw new InvalidOperationException("MemWhF.text_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + text_Offset + (Int32)Data.OffsetManager.GetOffsetItem<Offset_KSTR10>().attr, value.Data);
            }
        }
        public string text_str
        {
            get
            {
                if (text_IsNull)
                    throw new InvalidOperationException("MemWhF.text_IsNull");
                // The string area runs from the str offset to the end of the structure. For
                // example, with a structure of 12 bytes and str at 1, 11 bytes are decoded using
                // Data.CodePage.
                return BufferConverter.GetString(Buffer, CurrentOffset + text_Offset + (Int32)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (Int32)GetOffset<Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (text_IsNull)
                    throw new InvalidOperationException("MemWhF.text_IsNull");
                // If KeepModified is true, a false result from SetString leaves an earlier
                // modified flag set; otherwise it clears the flag.
                CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + text_Offset + (Int32)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (Int32)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        public void kurz_CopyCurrent(MemWhF src)
        {
            if (kurz_IsNull == false && src.kurz_IsNull == false)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kurz_Offset, src.Buffer, src.CurrentOffset + src.kurz_Offset, kurz_Size, src.kurz_Size);
            }
        }
        public bool kurz_IsNull { get { return false; } }
        public Int32 kurz_Offset { get { return (Int32)GetOffset<Offset_WH_PRG_SP>().kurz; } }
        public Int32 kurz_Size { get { return GetOffsetSize<Offset_KSTR4>(); } }
        public bits8<Offset_KSTR_ATTR> kurz_attr
        {
            get
            {
                if (kurz_IsNull)
                    throw new InvalidOperationException("MemWhF.kurz_IsNull");
                // This follows the same layout as the text field but uses the shorter string
                // structure that kurz_Size reports.
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kurz_Offset + (Int32)GetOffset<Offset_KSTR4>().attr));
            }
            set
            {
                if (kurz_IsNull)
                    throw new InvalidOperationException("MemWhF.kurz_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kurz_Offset + (Int32)GetOffset<Offset_KSTR4>().attr, value.Data);
            }
        }
        public string kurz_str
        {
            get
            {
                if (kurz_IsNull)
                    throw new InvalidOperationException("MemWhF.kurz_IsNull");
                return BufferConverter.GetString(Buffer, CurrentOffset + kurz_Offset + (Int32)GetOffset<Offset_KSTR4>().str, GetOffsetSize<Offset_KSTR4>() - (Int32)GetOffset<Offset_KSTR4>().str, Data.CodePage);
            }
            set
            {
                if (kurz_IsNull)
                    throw new InvalidOperationException("MemWhF.kurz_IsNull");
                CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kurz_Offset + (Int32)GetOffset<Offset_KSTR4>().str, GetOffsetSize<Offset_KSTR4>() - (Int32)GetOffset<Offset_KSTR4>().str, value, Data.CodePage);
            }
        }
        public void bezug_CopyCurrent(MemWhF src)
        {
            if (bezug_IsNull == false && src.bezug_IsNull == false)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bezug_Offset, src.Buffer, src.CurrentOffset + src.bezug_Offset, bezug_Size, src.bezug_Size);
            }
        }
        public bool bezug_IsNull { get { return false; } }
        public Int32 bezug_Offset { get { return (Int32)GetOffset<Offset_WH_PRG_SP>().bezug; } }
        /// <summary>
        /// The fixed 2 bytes match the UInt16 read and written below, and the Copy in
        /// bezug_CopyCurrent uses this size.
        /// </summary>
        public Int32 bezug_Size { get { return 2; } }
        public UInt16 bezug
        {
            get
            {
                if (bezug_IsNull)
                    throw new InvalidOperationException("MemWhF.bezug_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + bezug_Offset, true);
            }
            set
            {
                if (bezug_IsNull)
                    throw new InvalidOperationException("MemWhF.bezug_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + bezug_Offset, value, true);
            }
        }
        public void nksFremdWaeh_CopyCurrent(MemWhF src)
        {
            if (nksFremdWaeh_IsNull == false && src.nksFremdWaeh_IsNull == false)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + nksFremdWaeh_Offset, src.Buffer, src.CurrentOffset + src.nksFremdWaeh_Offset, nksFremdWaeh_Size, src.nksFremdWaeh_Size);
            }
        }
        public bool nksFremdWaeh_IsNull { get { return false; } }
        public Int32 nksFremdWaeh_Offset { get { return (Int32)GetOffset<Offset_WH_PRG_SP>().nksFremdWaeh; } }
        /// <summary>
        /// One byte, which matches the Byte property below.
        /// </summary>
        public Int32 nksFremdWaeh_Size { get { return 1; } }
        public Byte nksFremdWaeh
        {
            get
            {
                if (nksFremdWaeh_IsNull)
                    throw new InvalidOperationException("MemWhF.nksFremdWaeh_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + nksFremdWaeh_Offset);
            }
            set
            {
                if (nksFremdWaeh_IsNull)
                    throw new InvalidOperationException("MemWhF.nksFremdWaeh_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + nksFremdWaeh_Offset, value);
            }
        }
        public void bits_CopyCurrent(MemWhF src)
        {
            if (bits_IsNull == false && src.bits_IsNull == false)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, bits_Size, src.bits_Size);
            }
        }
        public void bits_CopyCurrent(MemWhF src, Int32 mask)
        {
            if (bits_IsNull == false && src.bits_IsNull == false)
            {
                // Unlike the overload above, only the bits selected by mask are handed to
                // CopyBits, over bits_Size bytes.
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, mask, bits_Size);
            }
        }
        public bool bits_IsNull { get { return false; } }
        public Int32 bits_Offset { get { return (Int32)GetOffset<Offset_WH_PRG_SP>().bits; } }
        public Int32 bits_Size { get { return 1; } }
        /// <summary>
        /// The raw byte is wrapped in bits8, and the setter stores its Data byte back at the same
        /// position.
        /// </summary>
        public bits8<Offset_WH_PRG_BITS> bits
        {
            get
            {
                if (bits_IsNull)
                    throw new InvalidOperationException("MemWhF.bits_IsNull");
                return new bits8<Offset_WH_PRG_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + bits_Offset)); 
            }
            set
            {
                if (bits_IsNull)
                    throw new InvalidOperationException("MemWhF.bits_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + bits_Offset, value.Data);
            }
        }
    }
}
