/*
 * Maps one optional RAM area of eight fixed-size text entries onto the shared data buffer; each
 * entry has an attribute byte and a string. The gcpAnz count in MemFa decides whether the area
 * exists, and its address is written back into MemFa's gcpSlPtr, so MemFa must be readable before
 * the init overrides run. The element accessors find a byte by adding CurrentOffset, the text
 * block offset inside Offset_GCP_SL and the per-entry KSTR48 layout. Every write sets
 * CurrentModified from the BufferConverter result. Defaults mark all eight attributes with 0x80,
 * and merges copy the whole record only when the merge type carries eProgSp.
 */
using System;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;

namespace GalleMex.Accessor.Impl
{
  public sealed class MemGcpSlR : DataAccessor
  {
    public MemGcpSlR(DataAccessors data) : base(data) { }

    #region Attribute

    /// <summary>
    /// These return the shared entries as MemFa and MemRa; DataAccessors.Get casts them, so they
    /// throw InvalidCastException if Data holds other types.
    /// </summary>
    public MemFa MemFa { get { return Data.MemFa; } }

    public MemRa MemRa { get { return Data.MemRa; } }

    #endregion

    #region Inherited Attributes

    /// <summary>
    /// Überladung für direkten Zugriff auf das RAM.
    /// </summary>
    public override Int32 Org { get { return Data.OrgRam; } }
    /// <summary>
    /// Dieser Bereich darf im RAM nur einmal vorhanden sein.
    /// </summary>
    public override Int32 Anz { get { return MemFa.gcpAnz == 0 ? 0 : 1; } }
    /// <summary>
    /// Länge des Bereichs im RAM.
    /// </summary>
    public override Int32 Size { get { return (Int32)Data.OffsetManager.GetOffsetSize<Offset_GCP_SL>(); } }
    /// <summary>
    /// Pointer Adresse die auf diesen Bereich verweisen soll
    /// </summary>
    public override Int32 Ptr
    {
      // The pointer is held in MemFa rather than in this accessor, so setting it here changes the
      // shared MemFa buffer as a UInt32.
      get { return (Int32)MemFa.gcpSlPtr; }
      internal set { MemFa.gcpSlPtr = (UInt32)value; }
    }
    #endregion

    #region Implementation


    protected override Int32 OnInit_Offsets()
    {
      Int32 offsetOffset = 0;

      offsetOffset += text_Size;

      // Reserves Anz * Size bytes. If gcpAnz is zero the area takes no space, and any nonzero
      // count gives exactly one Size-byte block.
      return Anz * Size;
    }
    protected override void OnInit_Ptr(Int32 address)
    {
      // Stores an absolute RAM address, Org (OrgRam) plus the relative address. For example,
      // OrgRam 0x4000 and address 0x120 store 0x4120.
      MemFa.gcpSlPtr = (UInt32)(Org + address);
    }
    protected override DataBlockInfo[] OnInit_Cs()
    {
      DataBlockInfo[] csDefs = new DataBlockInfo[1];

      csDefs[0] = new DataBlockInfo(true, 0, 0);

      return csDefs;
    }

    internal override void OnDefault(Int32 record)
    {
      // Only the attribute byte of each of the text_Anz (8) entries is set to 0x80; the string
      // bytes are left as they were.
      for (Int32 i = 0; i < text_Anz; i++)
      {
        Set_text_attr(i, new bits8<Offset_KSTR_ATTR>((Byte)0x80));
      }
    }

    internal override void OnMerge(DataAccessor accessor, DataMergeType type)
    {
      // DataMergeType is tested as a bit flag, so a combined type that contains eProgSp also
      // copies, while any type without that bit leaves this area untouched.
      if ((type & DataMergeType.eProgSp) != 0)
      {
        CopyCurrent(accessor);
      }
    }
    #endregion

    public void text_CopyCurrent(MemGcpSlR src)
    {
      // text_IsNull is constantly false here, so the guard always passes. Copy receives both the
      // destination and the source size, each eight KSTR48 entries.
      if (!text_IsNull && !src.text_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + text_Offset, src.Buffer, src.CurrentOffset + src.text_Offset, text_Size, src.text_Size);
      }
    }
    public Boolean text_IsNull { get { return false; } }
    public Int32 text_Offset { get { return (Int32)GetOffset<Offset_GCP_SL>().text; } }
    /// <summary>
    /// The text block is eight consecutive KSTR48 entries, so its size is eight times one entry's
    /// size.
    /// </summary>
    public Int32 text_Size { get { return GetOffsetSize<Offset_KSTR48>() * 8; } }
    public Int32 text_Anz { get { return text_IsNull ? 0 : 8; } }
    public bits8<Offset_KSTR_ATTR> Get_text_attr(Int32 idx0)
    {
      if (idx0 >= text_Anz)
      {
        throw new IndexOutOfRangeException("MemGcpSlR.text_Anz");
      }
      // The byte position is CurrentOffset + text_Offset + idx0 * entry size + attr offset. For
      // example, with a 50-byte entry and attr at 0, index 2 reads the byte 100 bytes into the
      // text block.
      return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + text_Offset + idx0 * this.GetOffsetSize<Offset_KSTR48>() + (Int32)this.GetOffset<Offset_KSTR48>().attr));
    }
    public void Set_text_attr(Int32 idx0, bits8<Offset_KSTR_ATTR> value)
    {
      if (idx0 >= text_Anz)
      {
        throw new IndexOutOfRangeException("MemGcpSlR.text_Anz");
      }
      CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + text_Offset + idx0 * this.GetOffsetSize<Offset_KSTR48>() + (Int32)this.GetOffset<Offset_KSTR48>().attr, value.Data);
    }
    public String Get_text_str(Int32 idx0)
    {
      if (idx0 >= text_Anz)
      {
        throw new IndexOutOfRangeException("MemGcpSlR.text_Anz");
      }
      // The string runs from the str field to the end of its entry (entry size minus str offset
      // bytes) and is decoded with Data.CodePage.
      return BufferConverter.GetString(Buffer, CurrentOffset + text_Offset + idx0 * this.GetOffsetSize<Offset_KSTR48>() + (Int32)this.GetOffset<Offset_KSTR48>().str, this.GetOffsetSize<Offset_KSTR48>() - (Int32)this.GetOffset<Offset_KSTR48>().str, Data.CodePage);
    }
    public void Set_text_str(Int32 idx0, String value)
    {
      if (idx0 >= text_Anz)
      {
        throw new IndexOutOfRangeException("MemGcpSlR.text_Anz");
      }
      // Writes into the same fixed span that Get_text_str reads, using Data.CodePage.
      // BufferConverter.SetString decides how a value of another length is fitted into it.
      CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + text_Offset + idx0 * this.GetOffsetSize<Offset_KSTR48>() + (Int32)this.GetOffset<Offset_KSTR48>().str, this.GetOffsetSize<Offset_KSTR48>() - (Int32)this.GetOffset<Offset_KSTR48>().str, value, Data.CodePage);
    }
  }
}
