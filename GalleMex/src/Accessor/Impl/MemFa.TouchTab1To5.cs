/*
 * Gives typed read and write access to the fields of one record held in the shared byte Buffer.
 * Every field address is CurrentOffset (the start of the current record) plus a field offset taken
 * from the Offset_FA layout through GetOffset, so the same accessor can move between records. Each
 * field comes as a group: an _IsNull flag that guards every access, _Offset and _Size, typed
 * get/set members, and a _CopyCurrent method that copies the field's raw bytes from another
 * MemFa's current record. Setters store the converter's return value in CurrentModified. The touch
 * tables are fixed arrays of Offset_EINTRAG entries, reached by index.
 */
namespace GalleMex.Accessor.Impl
{
  using System;
  using System.Security;
  using System.Text;

  using GalleMex;
  using GalleMex.Helper;
  using GalleMex.Offset.Impl;
  using GalleMex.DataTypes;

  /*--------------------------------------------------------------------------*/
  public sealed partial class MemFa : DataAccessor
  {
    //-------------------------------------------------------------------------
    public Byte[]  pMakroSpeicher6
    {
      // Returns the pMakroSpeicher6_Size bytes that start at CurrentOffset +
      // pMakroSpeicher6_Offset, obtained through BufferConverter.Clone rather than as a view on
      // Buffer.
      get
      {
        // Both accessors check the null flag first and throw InvalidOperationException before
        // touching Buffer if the field is marked null.
        if (pMakroSpeicher6_IsNull) throw new InvalidOperationException ("MemFa.pMakroSpeicher6_IsNull");
        return BufferConverter.Clone (Buffer, CurrentOffset + pMakroSpeicher6_Offset, pMakroSpeicher6_Size);
      }
      set
      {
        if (pMakroSpeicher6_IsNull) throw new InvalidOperationException ("MemFa.pMakroSpeicher6_IsNull");
        // Passes source index 0 and pMakroSpeicher6_Size as the span of value to write, so the
        // field's own size decides how many bytes are taken, not the length of the incoming array.
        CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + pMakroSpeicher6_Offset, value, 0, pMakroSpeicher6_Size);
      }
    }
    //-------------------------------------------------------------------------
    public void    steuerNummer_CopyCurrent (MemFa src) { if (!steuerNummer_IsNull && !src.steuerNummer_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + steuerNummer_Offset, src.Buffer, src.CurrentOffset + src.steuerNummer_Offset, steuerNummer_Size, src.steuerNummer_Size); }
    /// <summary>
    /// Fixed at false, so the guards in the accessors below never throw for this field, and
    /// steuerNummer_CopyCurrent above copies whenever the source's flag is also false.
    /// </summary>
    public Boolean steuerNummer_IsNull => false;
    /// <summary>
    /// The offset is relative to the record, taken from the Offset_FA layout and cast to Int32;
    /// every access adds CurrentOffset so the same value works for any record position in Buffer.
    /// </summary>
    public Int32   steuerNummer_Offset => (Int32)GetOffset<Offset_FA>().steuerNummer;
    /// <summary>
    /// The field spans a whole Offset_KSTR20 block, which holds both the attr byte and the str text
    /// read by the two properties below.
    /// </summary>
    public Int32   steuerNummer_Size   => GetOffsetSize<Offset_KSTR20>();

    /// <summary>
    /// The attribute byte of the steuerNummer block is wrapped in bits8&lt;Offset_KSTR_ATTR&gt;, so
    /// callers work with the wrapper rather than the raw byte.
    /// </summary>
    public bits8<Offset_KSTR_ATTR> steuerNummer_attr
    {
      get
      {
        if (steuerNummer_IsNull) throw new InvalidOperationException ("MemFa.steuerNummer_IsNull");
        // The absolute position is record start + field offset + attr offset inside the KSTR20
        // block; for example, a record at 200, a field offset of 10 and an attr offset of 0 give
        // byte 210.
        return new bits8<Offset_KSTR_ATTR> (BufferConverter.GetByte (Buffer, CurrentOffset + steuerNummer_Offset + (Int32)GetOffset<Offset_KSTR20>().attr));
      }
      set
      {
        if (steuerNummer_IsNull) throw new InvalidOperationException ("MemFa.steuerNummer_IsNull");
        // Only value.Data is stored, as a single byte at the same position the getter reads.
        CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + steuerNummer_Offset + (Int32)GetOffset<Offset_KSTR20>().attr, value.Data);
      }
    }

    /// <summary>
    /// The text part of the steuerNummer block is read and written with the code page from
    /// Data.CodePage.
    /// </summary>
    public String steuerNummer_str
    {
      get
      {
        if (steuerNummer_IsNull) throw new InvalidOperationException ("MemFa.steuerNummer_IsNull");
        // The length runs from the str offset to the end of the KSTR20 block: block size minus str
        // offset; for example, a 24-byte block with str at 2 gives a 22-byte text window.
        return BufferConverter.GetString (Buffer, CurrentOffset + steuerNummer_Offset + (Int32)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (Int32)GetOffset<Offset_KSTR20>().str, Data.CodePage);
      }
      set
      {
        if (steuerNummer_IsNull) throw new InvalidOperationException ("MemFa.steuerNummer_IsNull");
        // The setter writes into exactly the window the getter reads and uses the same
        // Data.CodePage, so a value written here is decoded the same way when read back.
        CurrentModified = BufferConverter.SetString (Buffer, CurrentOffset + steuerNummer_Offset + (Int32)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (Int32)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
      }
    }
    //-------------------------------------------------------------------------
    public void    startPlu1_CopyCurrent (MemFa src) { if (!startPlu1_IsNull && !src.startPlu1_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + startPlu1_Offset, src.Buffer, src.CurrentOffset + src.startPlu1_Offset, startPlu1_Size, src.startPlu1_Size); }
    /// <summary>
    /// Always false, so startPlu1 never throws InvalidOperationException and its copy method runs
    /// whenever the source field is not null.
    /// </summary>
    public Boolean startPlu1_IsNull => false;
    public Int32   startPlu1_Offset => (Int32)GetOffset<Offset_FA>().startPlu1;
    /// <summary>
    /// Fixed at 4 bytes to match the 32-bit value the accessors read and write;
    /// startPlu1_CopyCurrent uses this size for the raw copy.
    /// </summary>
    public Int32   startPlu1_Size   => 4;

    public UInt32  startPlu1
    {
      get
      {
        if (startPlu1_IsNull) throw new InvalidOperationException ("MemFa.startPlu1_IsNull");
        // Decoded through DataConverter.GetBcdHex32 starting at the record-relative offset; the
        // true flag is passed here and in the setter, so reads and writes use the same byte
        // handling.
        return DataConverter.GetBcdHex32 (Buffer, CurrentOffset + startPlu1_Offset, true);
      }
      set
      {
        if (startPlu1_IsNull) throw new InvalidOperationException ("MemFa.startPlu1_IsNull");
        // Writes through SetBcdHex32 with the same flag as the getter, so a value set here reads
        // back through GetBcdHex32 unchanged, as far as the converter allows.
        CurrentModified = DataConverter.SetBcdHex32 (Buffer, CurrentOffset + startPlu1_Offset, value, true);
      }
    }
    //-------------------------------------------------------------------------
    public void    startPlu2_CopyCurrent (MemFa src) { if (!startPlu2_IsNull && !src.startPlu2_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + startPlu2_Offset, src.Buffer, src.CurrentOffset + src.startPlu2_Offset, startPlu2_Size, src.startPlu2_Size); }
    /// <summary>
    /// startPlu2 has the same layout and encoding as startPlu1; only the field offset from
    /// Offset_FA differs.
    /// </summary>
    public Boolean startPlu2_IsNull => false;
    public Int32   startPlu2_Offset => (Int32)GetOffset<Offset_FA>().startPlu2;
    public Int32   startPlu2_Size   => 4;

    public UInt32  startPlu2
    {
      get
      {
        if (startPlu2_IsNull) throw new InvalidOperationException ("MemFa.startPlu2_IsNull");
        return DataConverter.GetBcdHex32 (Buffer, CurrentOffset + startPlu2_Offset, true);
      }
      set
      {
        if (startPlu2_IsNull) throw new InvalidOperationException ("MemFa.startPlu2_IsNull");
        CurrentModified = DataConverter.SetBcdHex32 (Buffer, CurrentOffset + startPlu2_Offset, value, true);
      }
    }
    //-------------------------------------------------------------------------
    public void    startPlu3_CopyCurrent (MemFa src) { if (!startPlu3_IsNull && !src.startPlu3_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + startPlu3_Offset, src.Buffer, src.CurrentOffset + src.startPlu3_Offset, startPlu3_Size, src.startPlu3_Size); }
    /// <summary>
    /// startPlu3 follows the same pattern again: a 4-byte value at its own Offset_FA offset, never
    /// null.
    /// </summary>
    public Boolean startPlu3_IsNull => false;
    public Int32   startPlu3_Offset => (Int32)GetOffset<Offset_FA>().startPlu3;
    public Int32   startPlu3_Size   => 4;

    public UInt32  startPlu3
    {
      get
      {
        if (startPlu3_IsNull) throw new InvalidOperationException ("MemFa.startPlu3_IsNull");
        return DataConverter.GetBcdHex32 (Buffer, CurrentOffset + startPlu3_Offset, true);
      }
      set
      {
        if (startPlu3_IsNull) throw new InvalidOperationException ("MemFa.startPlu3_IsNull");
        CurrentModified = DataConverter.SetBcdHex32 (Buffer, CurrentOffset + startPlu3_Offset, value, true);
      }
    }
    //-------------------------------------------------------------------------
    public void   mindestVerzehrPlu_CopyCurrent (MemFa src) { if (!mindestVerzehrPlu_IsNull && !src.mindestVerzehrPlu_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + mindestVerzehrPlu_Offset, src.Buffer, src.CurrentOffset + src.mindestVerzehrPlu_Offset, mindestVerzehrPlu_Size, src.mindestVerzehrPlu_Size); }
    public Boolean mindestVerzehrPlu_IsNull => false;
    public Int32   mindestVerzehrPlu_Offset => (Int32)GetOffset<Offset_FA>().mindestVerzehrPlu;
    /// <summary>
    /// Also 4 bytes wide, like the startPlu fields, but read and written with a different
    /// converter.
    /// </summary>
    public Int32   mindestVerzehrPlu_Size   => 4;

    public UInt32  mindestVerzehrPlu
    {
      get
      {
        if (mindestVerzehrPlu_IsNull) throw new InvalidOperationException ("MemFa.mindestVerzehrPlu_IsNull");
        // Read with BufferConverter.GetUInt32 instead of the GetBcdHex32 used by the startPlu
        // fields, with true passed on both read and write.
        return BufferConverter.GetUInt32 (Buffer, CurrentOffset + mindestVerzehrPlu_Offset, true);
      }
      set
      {
        if (mindestVerzehrPlu_IsNull) throw new InvalidOperationException ("MemFa.mindestVerzehrPlu_IsNull");
        // The setter mirrors the getter's converter and flag, so the stored encoding stays
        // consistent for this field.
        CurrentModified = BufferConverter.SetUInt32 (Buffer, CurrentOffset + mindestVerzehrPlu_Offset, value, true);
      }
    }
    //-------------------------------------------------------------------------
    public void    touchTabR1_CopyCurrent (MemFa src) { if (!touchTabR1_IsNull && !src.touchTabR1_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + touchTabR1_Offset, src.Buffer, src.CurrentOffset + src.touchTabR1_Offset, touchTabR1_Size, src.touchTabR1_Size); }
    /// <summary>
    /// Never null, so touchTabR1_Anz below is always 94 and the indexed accessors only reject
    /// indexes of 94 or more.
    /// </summary>
    public Boolean touchTabR1_IsNull => false;
    /// <summary>
    /// This is the base of the whole table within the record; each entry sits at a multiple of the
    /// Offset_EINTRAG size from here.
    /// </summary>
    public Int32   touchTabR1_Offset => (Int32)GetOffset<Offset_FA>().touchTabR1;
    /// <summary>
    /// The table size is 94 entries times the Offset_EINTRAG size, so touchTabR1_CopyCurrent moves
    /// the whole table in one raw copy, not a single entry.
    /// </summary>
    public Int32   touchTabR1_Size   => GetOffsetSize<Offset_EINTRAG>()*94;
    /// <summary>
    /// Used as the entry count and as the bound for every indexed accessor; it would drop to 0 if
    /// the table were marked null, which makes every index fail the check.
    /// </summary>
    public Int32   touchTabR1_Anz    => touchTabR1_IsNull ? 0 : 94;
    public Byte    Get_touchTabR1_tc (Int32 idx0)
    {
      // An index equal to or above touchTabR1_Anz (94) throws IndexOutOfRangeException before
      // Buffer is read.
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      // The entry index times the entry size, plus the tc field's offset inside an entry; for
      // example, with 4-byte entries and tc at 0, idx0 = 2 gives 8, and idx0 = 93 gives 372,
      // inside the 376-byte table.
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset);
    }
    public void Set_touchTabR1_tc (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      // Stores one byte at the same position the getter reads for the same idx0.
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset, value);
    }
    /// <summary>
    /// nr1 uses the same entry stride as tc and differs only in its offset inside Offset_EINTRAG.
    /// </summary>
    public Byte    Get_touchTabR1_nr1 (Int32 idx0)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset);
    }
    /// <summary>
    /// Same bound check and position as Get_touchTabR1_nr1, writing a single byte.
    /// </summary>
    public void Set_touchTabR1_nr1 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset, value);
    }
    /// <summary>
    /// nr2 is another single byte per entry, at its own offset inside the entry.
    /// </summary>
    public Byte    Get_touchTabR1_nr2 (Int32 idx0)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset);
    }
    public void Set_touchTabR1_nr2 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset, value);
    }
    /// <summary>
    /// nr3 completes the per-entry fields. Every field of an entry is read through the same idx0 *
    /// entry size base.
    /// </summary>
    public Byte    Get_touchTabR1_nr3 (Int32 idx0)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset);
    }
    public void Set_touchTabR1_nr3 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR1_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR1_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR1_Offset + offset, value);
    }
    //-------------------------------------------------------------------------
    public void    touchTabR2_CopyCurrent (MemFa src) { if (!touchTabR2_IsNull && !src.touchTabR2_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + touchTabR2_Offset, src.Buffer, src.CurrentOffset + src.touchTabR2_Offset, touchTabR2_Size, src.touchTabR2_Size); }
    /// <summary>
    /// touchTabR2 repeats the touchTabR1 layout: 94 entries of Offset_EINTRAG, never null, with
    /// only its base offset from Offset_FA different.
    /// </summary>
    public Boolean touchTabR2_IsNull => false;
    public Int32   touchTabR2_Offset => (Int32)GetOffset<Offset_FA>().touchTabR2;
    public Int32   touchTabR2_Size   => GetOffsetSize<Offset_EINTRAG>()*94;
    /// <summary>
    /// Bound for all touchTabR2 accessors; indexes from 94 upward throw.
    /// </summary>
    public Int32   touchTabR2_Anz    => touchTabR2_IsNull ? 0 : 94;
    public Byte    Get_touchTabR2_tc (Int32 idx0)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      // The entry offset is computed relative to touchTabR2_Offset, so the same index reaches a
      // different byte than in touchTabR1.
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset);
    }
    public void Set_touchTabR2_tc (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset, value);
    }
    public Byte    Get_touchTabR2_nr1 (Int32 idx0)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset);
    }
    public void Set_touchTabR2_nr1 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset, value);
    }
    public Byte    Get_touchTabR2_nr2 (Int32 idx0)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset);
    }
    public void Set_touchTabR2_nr2 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset, value);
    }
    public Byte    Get_touchTabR2_nr3 (Int32 idx0)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset);
    }
    public void Set_touchTabR2_nr3 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR2_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR2_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR2_Offset + offset, value);
    }
    //-------------------------------------------------------------------------
    public void    touchTabR3_CopyCurrent (MemFa src) { if (!touchTabR3_IsNull && !src.touchTabR3_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + touchTabR3_Offset, src.Buffer, src.CurrentOffset + src.touchTabR3_Offset, touchTabR3_Size, src.touchTabR3_Size); }
    /// <summary>
    /// touchTabR3 is the third table with the same 94-entry layout and the same per-entry fields.
    /// </summary>
    public Boolean touchTabR3_IsNull => false;
    public Int32   touchTabR3_Offset => (Int32)GetOffset<Offset_FA>().touchTabR3;
    public Int32   touchTabR3_Size   => GetOffsetSize<Offset_EINTRAG>()*94;
    public Int32   touchTabR3_Anz    => touchTabR3_IsNull ? 0 : 94;
    public Byte    Get_touchTabR3_tc (Int32 idx0)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      // The same stride calculation as the other tables; only the table base added to
      // CurrentOffset changes.
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset);
    }
    public void Set_touchTabR3_tc (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset, value);
    }
    public Byte    Get_touchTabR3_nr1 (Int32 idx0)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset);
    }
    public void Set_touchTabR3_nr1 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset, value);
    }
    public Byte    Get_touchTabR3_nr2 (Int32 idx0)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset);
    }
    public void Set_touchTabR3_nr2 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset, value);
    }
    public Byte    Get_touchTabR3_nr3 (Int32 idx0)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset);
    }
    public void Set_touchTabR3_nr3 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR3_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR3_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR3_Offset + offset, value);
    }
    //-------------------------------------------------------------------------
    public void    touchTabR4_CopyCurrent (MemFa src) { if (!touchTabR4_IsNull && !src.touchTabR4_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + touchTabR4_Offset, src.Buffer, src.CurrentOffset + src.touchTabR4_Offset, touchTabR4_Size, src.touchTabR4_Size); }
    /// <summary>
    /// touchTabR4 is the fourth table with the same 94-entry layout; its accessors differ only in
    /// the base offset.
    /// </summary>
    public Boolean touchTabR4_IsNull => false;
    public Int32   touchTabR4_Offset => (Int32)GetOffset<Offset_FA>().touchTabR4;
    public Int32   touchTabR4_Size   => GetOffsetSize<Offset_EINTRAG>()*94;
    public Int32   touchTabR4_Anz    => touchTabR4_IsNull ? 0 : 94;
    public Byte    Get_touchTabR4_tc (Int32 idx0)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      // idx0 picks the entry and the Offset_EINTRAG field offset picks the byte inside it.
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset);
    }
    public void Set_touchTabR4_tc (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().tc;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset, value);
    }
    public Byte    Get_touchTabR4_nr1 (Int32 idx0)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset);
    }
    public void Set_touchTabR4_nr1 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr1;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset, value);
    }
    public Byte    Get_touchTabR4_nr2 (Int32 idx0)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset);
    }
    public void Set_touchTabR4_nr2 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr2;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset, value);
    }
    public Byte    Get_touchTabR4_nr3 (Int32 idx0)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      return BufferConverter.GetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset);
    }
    public void Set_touchTabR4_nr3 (Int32 idx0, Byte value)
    {
      if (idx0 >= touchTabR4_Anz) throw new IndexOutOfRangeException ("MemFa.touchTabR4_Anz");
      var offset = idx0*GetOffsetSize<Offset_EINTRAG>()+(Int32)GetOffset<Offset_EINTRAG>().nr3;
      CurrentModified = BufferConverter.SetByte (Buffer, CurrentOffset + touchTabR4_Offset + offset, value);
    }
    //-------------------------------------------------------------------------
    public void    touchTabR5_CopyCurrent (MemFa src) { if (!touchTabR5_IsNull && !src.touchTabR5_IsNull) CurrentModified = BufferConverter.Copy (Buffer, CurrentOffset + touchTabR5_Offset, src.Buffer, src.CurrentOffset + src.touchTabR5_Offset, touchTabR5_Size, src.touchTabR5_Size); }
    /// <summary>
    /// touchTabR5 is never null either; here it gets its offset, size and count, and
    /// touchTabR5_CopyCurrent above copies it as a whole.
    /// </summary>
    public Boolean touchTabR5_IsNull => false;
    public Int32   touchTabR5_Offset => (Int32)GetOffset<Offset_FA>().touchTabR5;
    /// <summary>
    /// Like the other tables, 94 entries times the Offset_EINTRAG size.
    /// </summary>
    public Int32   touchTabR5_Size   => GetOffsetSize<Offset_EINTRAG>()*94;
    /// <summary>
    /// Always 94 here, since touchTabR5_IsNull is false.
    /// </summary>
    public Int32   touchTabR5_Anz    => touchTabR5_IsNull ? 0 : 94;
  }
}
