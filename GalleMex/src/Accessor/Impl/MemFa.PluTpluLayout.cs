/*
 * Exposes fixed-size fields of one record in a shared byte Buffer as typed properties. Each read
 * or write goes to CurrentOffset plus a per-field offset taken from the Offset_FA layout through
 * GetOffset. Every field has the same five members: an _IsNull check, an _Offset from the layout,
 * a fixed _Size in bytes, a typed accessor built on BufferConverter, and a _CopyCurrent that
 * copies the field's raw bytes from another MemFa's current record. Setters and copies store the
 * converter's return value in CurrentModified, and reads leave it alone. Most fields are 2-byte
 * ushort values; tpluFPtr and tpluRPtr are 4-byte uint values.
 */
namespace GalleMex.Accessor.Impl
{
  public sealed partial class MemFa : DataAccessor
  {
    /// <summary>
    /// Copies this field's raw bytes from src's current record into this instance's current record
    /// without decoding them; the destination position comes first and the source position second.
    /// Each side uses its own CurrentOffset and its own field offset. For example, with this
    /// CurrentOffset 0, src.CurrentOffset 64 and a field offset of 10, the bytes from
    /// src.Buffer[74] land at Buffer[10]. src must not be null, because the guard reads
    /// src.ofPluPreis3_IsNull.
    /// </summary>
    public void ofPluPreis3_CopyCurrent(MemFa src)
    {
      // The copy is skipped if either side reports the field as null; nothing is written then, and
      // CurrentModified keeps its previous value.
      if (!(ofPluPreis3_IsNull || src.ofPluPreis3_IsNull))
      {
        // CurrentModified takes whatever Copy returns, which replaces any value an earlier write
        // left there.
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluPreis3_Offset, src.Buffer, src.CurrentOffset + src.ofPluPreis3_Offset, ofPluPreis3_Size, src.ofPluPreis3_Size);
      }
    }
    /// <summary>
    /// Returns a constant false, so the field always counts as present and the null guards below do
    /// not throw or skip as the code stands.
    /// </summary>
    public bool ofPluPreis3_IsNull
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Byte position of the field from the start of the current record. It is read from the
    /// Offset_FA layout on every access and cast to int, with no caching here, so it always follows
    /// what GetOffset returns.
    /// </summary>
    public int ofPluPreis3_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluPreis3);
      }
    }
    /// <summary>
    /// Fixed at 2 to match the ushort accessor. Only the copy method uses it as a length; the
    /// accessor's width comes from GetUInt16/SetUInt16. If the property type changes, this number
    /// and the converter calls must change together.
    /// </summary>
    public int ofPluPreis3_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Reads or writes the 2-byte value at CurrentOffset + ofPluPreis3_Offset. With CurrentOffset
    /// 128 and a field offset of 6, it touches Buffer[134] and Buffer[135]. The getter and setter
    /// pass the same trailing flag to BufferConverter, so a value written here reads back
    /// unchanged.
    /// </summary>
    public ushort ofPluPreis3
    {
      get
      {
        if (ofPluPreis3_IsNull)
        {
          // The message names the property, so the exception alone identifies the field.
          throw new System.InvalidOperationException("MemFa.ofPluPreis3_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluPreis3_Offset, true);
      }
      set
      {
        if (ofPluPreis3_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluPreis3_IsNull");
        }
        // Only this setter and the copy method change CurrentModified; reading the property never
        // marks the record as modified.
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluPreis3_Offset, value, true);
      }
    }
    /// <summary>
    /// Copies only this field's bytes, so copying a whole record means calling each field's
    /// _CopyCurrent. Like the other copies, it reads src at src's current record, so
    /// src.CurrentOffset must already select the wanted source record.
    /// </summary>
    public void ofPluAuswFenster_CopyCurrent(MemFa src)
    {
      if (!(ofPluAuswFenster_IsNull || src.ofPluAuswFenster_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluAuswFenster_Offset, src.Buffer, src.CurrentOffset + src.ofPluAuswFenster_Offset, ofPluAuswFenster_Size, src.ofPluAuswFenster_Size);
      }
    }
    public bool ofPluAuswFenster_IsNull
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// The position comes from the layout entry with the same name, not from the field declared
    /// before it. The order of declarations here therefore says nothing about byte order in the
    /// record.
    /// </summary>
    public int ofPluAuswFenster_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluAuswFenster);
      }
    }
    public int ofPluAuswFenster_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Setter example: with CurrentOffset 0 and a field offset of 20, assigning 300 writes the two
    /// bytes of 300 into Buffer[20] and Buffer[21], and the getter then returns 300 from the same
    /// place.
    /// </summary>
    public ushort ofPluAuswFenster
    {
      get
      {
        if (ofPluAuswFenster_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluAuswFenster_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluAuswFenster_Offset, true);
      }
      set
      {
        if (ofPluAuswFenster_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluAuswFenster_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluAuswFenster_Offset, value, true);
      }
    }
    /// <summary>
    /// Does nothing if either instance reports ofPluBestell as null. Otherwise the two bytes move
    /// from src's record to this one and CurrentModified is overwritten.
    /// </summary>
    public void ofPluBestell_CopyCurrent(MemFa src)
    {
      if (!(ofPluBestell_IsNull || src.ofPluBestell_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluBestell_Offset, src.Buffer, src.CurrentOffset + src.ofPluBestell_Offset, ofPluBestell_Size, src.ofPluBestell_Size);
      }
    }
    public bool ofPluBestell_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluBestell_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluBestell);
      }
    }
    public int ofPluBestell_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The ushort type limits values to 0 through 65535. A caller casting an int must stay in
    /// range; an unchecked cast of 70000 wraps to 4464 (70000 − 65536).
    /// </summary>
    public ushort ofPluBestell
    {
      get
      {
        if (ofPluBestell_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluBestell_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluBestell_Offset, true);
      }
      set
      {
        if (ofPluBestell_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluBestell_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluBestell_Offset, value, true);
      }
    }
    /// <summary>
    /// The source and destination can be different MemFa instances with separate Buffers, or the
    /// same instance. Each side's position is worked out from its own CurrentOffset at call time.
    /// </summary>
    public void ofPluLager_CopyCurrent(MemFa src)
    {
      if (!(ofPluLager_IsNull || src.ofPluLager_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluLager_Offset, src.Buffer, src.CurrentOffset + src.ofPluLager_Offset, ofPluLager_Size, src.ofPluLager_Size);
      }
    }
    public bool ofPluLager_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluLager_Offset
    {
      get
      {
        // The result is relative to the current record. Adding CurrentOffset, as every accessor
        // here does, gives the absolute index into Buffer.
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluLager);
      }
    }
    public int ofPluLager_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Acts on whichever record CurrentOffset selects at the moment of the call. Moving
    /// CurrentOffset between a read and a write makes them hit different records.
    /// </summary>
    public ushort ofPluLager
    {
      get
      {
        if (ofPluLager_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluLager_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluLager_Offset, true);
      }
      set
      {
        if (ofPluLager_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluLager_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluLager_Offset, value, true);
      }
    }
    /// <summary>
    /// The offsets are resolved separately on this instance and on src, so both must map ofPluBme
    /// through their own GetOffset before the bytes are copied.
    /// </summary>
    public void ofPluBme_CopyCurrent(MemFa src)
    {
      if (!(ofPluBme_IsNull || src.ofPluBme_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluBme_Offset, src.Buffer, src.CurrentOffset + src.ofPluBme_Offset, ofPluBme_Size, src.ofPluBme_Size);
      }
    }
    public bool ofPluBme_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluBme_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluBme);
      }
    }
    public int ofPluBme_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Reads ofPluBme_IsNull before every access. Since that returns false, each call goes straight
    /// to the converter at CurrentOffset + ofPluBme_Offset.
    /// </summary>
    public ushort ofPluBme
    {
      get
      {
        if (ofPluBme_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluBme_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluBme_Offset, true);
      }
      set
      {
        if (ofPluBme_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluBme_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluBme_Offset, value, true);
      }
    }
    /// <summary>
    /// ofPluUmsAnz1T, 2T and 3T each copy only their own 2 bytes. Copying all three between records
    /// takes three calls.
    /// </summary>
    public void ofPluUmsAnz1T_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz1T_IsNull || src.ofPluUmsAnz1T_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz1T_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz1T_Offset, ofPluUmsAnz1T_Size, src.ofPluUmsAnz1T_Size);
      }
    }
    public bool ofPluUmsAnz1T_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz1T_Offset
    {
      get
      {
        // Position of ofPluUmsAnz1T within the current record as the layout reports it. If the
        // layout puts it at 12 and CurrentOffset is 40, the accessor reads Buffer[52] and
        // Buffer[53].
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz1T);
      }
    }
    public int ofPluUmsAnz1T_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Getter and setter go through the same offset property, so a change to the layout moves reads
    /// and writes together.
    /// </summary>
    public ushort ofPluUmsAnz1T
    {
      get
      {
        if (ofPluUmsAnz1T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz1T_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz1T_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz1T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz1T_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz1T_Offset, value, true);
      }
    }
    public void ofPluUmsAnz2T_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz2T_IsNull || src.ofPluUmsAnz2T_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz2T_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz2T_Offset, ofPluUmsAnz2T_Size, src.ofPluUmsAnz2T_Size);
      }
    }
    public bool ofPluUmsAnz2T_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz2T_Offset
    {
      get
      {
        // The three ofPluUmsAnz*T offsets are looked up independently, and nothing here checks
        // that they are adjacent or distinct.
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz2T);
      }
    }
    public int ofPluUmsAnz2T_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Assigning a value replaces both bytes of the field; nothing in this accessor adds it to the
    /// stored value.
    /// </summary>
    public ushort ofPluUmsAnz2T
    {
      get
      {
        if (ofPluUmsAnz2T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz2T_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz2T_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz2T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz2T_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz2T_Offset, value, true);
      }
    }
    public void ofPluUmsAnz3T_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz3T_IsNull || src.ofPluUmsAnz3T_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz3T_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz3T_Offset, ofPluUmsAnz3T_Size, src.ofPluUmsAnz3T_Size);
      }
    }
    public bool ofPluUmsAnz3T_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz3T_Offset
    {
      get
      {
        // Same lookup pattern as the other offsets; the cast to int lets it be added directly to
        // CurrentOffset.
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz3T);
      }
    }
    public int ofPluUmsAnz3T_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The write passes through the ofPluUmsAnz3T_IsNull guard first. An exception thrown there
    /// would leave Buffer and CurrentModified unchanged.
    /// </summary>
    public ushort ofPluUmsAnz3T
    {
      get
      {
        if (ofPluUmsAnz3T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz3T_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz3T_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz3T_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz3T_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz3T_Offset, value, true);
      }
    }
    /// <summary>
    /// ofPluUmsAnz1M, 2M and 3M follow the same copy pattern as the *T fields. Each copies 2 bytes
    /// between the current records of the two instances.
    /// </summary>
    public void ofPluUmsAnz1M_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz1M_IsNull || src.ofPluUmsAnz1M_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz1M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz1M_Offset, ofPluUmsAnz1M_Size, src.ofPluUmsAnz1M_Size);
      }
    }
    public bool ofPluUmsAnz1M_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz1M_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz1M);
      }
    }
    public int ofPluUmsAnz1M_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Read example: with CurrentOffset 256 and a layout offset of 30, the getter decodes
    /// Buffer[286] and Buffer[287] as one ushort.
    /// </summary>
    public ushort ofPluUmsAnz1M
    {
      get
      {
        if (ofPluUmsAnz1M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz1M_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz1M_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz1M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz1M_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz1M_Offset, value, true);
      }
    }
    public void ofPluUmsAnz2M_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz2M_IsNull || src.ofPluUmsAnz2M_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz2M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz2M_Offset, ofPluUmsAnz2M_Size, src.ofPluUmsAnz2M_Size);
      }
    }
    public bool ofPluUmsAnz2M_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz2M_Offset
    {
      get
      {
        // Each call goes through GetOffset, so the offset is not fixed when the MemFa is created.
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz2M);
      }
    }
    public int ofPluUmsAnz2M_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The setter is the only place besides the copy method where this field's bytes in Buffer are
    /// changed by this class.
    /// </summary>
    public ushort ofPluUmsAnz2M
    {
      get
      {
        if (ofPluUmsAnz2M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz2M_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz2M_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz2M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz2M_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz2M_Offset, value, true);
      }
    }
    public void ofPluUmsAnz3M_CopyCurrent(MemFa src)
    {
      if (!(ofPluUmsAnz3M_IsNull || src.ofPluUmsAnz3M_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluUmsAnz3M_Offset, src.Buffer, src.CurrentOffset + src.ofPluUmsAnz3M_Offset, ofPluUmsAnz3M_Size, src.ofPluUmsAnz3M_Size);
      }
    }
    public bool ofPluUmsAnz3M_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluUmsAnz3M_Offset
    {
      get
      {
        // A size-2 field at this offset covers the two bytes starting at CurrentOffset + offset in
        // both this accessor and the copy method.
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluUmsAnz3M);
      }
    }
    public int ofPluUmsAnz3M_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The value is stored as an unsigned 16-bit number, so negative numbers cannot be represented
    /// here.
    /// </summary>
    public ushort ofPluUmsAnz3M
    {
      get
      {
        if (ofPluUmsAnz3M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz3M_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluUmsAnz3M_Offset, true);
      }
      set
      {
        if (ofPluUmsAnz3M_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluUmsAnz3M_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluUmsAnz3M_Offset, value, true);
      }
    }
    /// <summary>
    /// The same raw byte copy as the other fields, for ofPluCs. No value is decoded or re-encoded
    /// on the way.
    /// </summary>
    public void ofPluCs_CopyCurrent(MemFa src)
    {
      if (!(ofPluCs_IsNull || src.ofPluCs_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofPluCs_Offset, src.Buffer, src.CurrentOffset + src.ofPluCs_Offset, ofPluCs_Size, src.ofPluCs_Size);
      }
    }
    public bool ofPluCs_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofPluCs_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofPluCs);
      }
    }
    public int ofPluCs_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The accessor does not validate or recompute anything; it returns and stores the 16-bit value
    /// as given.
    /// </summary>
    public ushort ofPluCs
    {
      get
      {
        if (ofPluCs_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluCs_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofPluCs_Offset, true);
      }
      set
      {
        if (ofPluCs_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofPluCs_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofPluCs_Offset, value, true);
      }
    }
    /// <summary>
    /// tpluAnz follows the 2-byte pattern of the fields above; the copy is skipped only if a null
    /// check reports true.
    /// </summary>
    public void tpluAnz_CopyCurrent(MemFa src)
    {
      if (!(tpluAnz_IsNull || src.tpluAnz_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tpluAnz_Offset, src.Buffer, src.CurrentOffset + src.tpluAnz_Offset, tpluAnz_Size, src.tpluAnz_Size);
      }
    }
    public bool tpluAnz_IsNull
    {
      get
      {
        return false;
      }
    }
    public int tpluAnz_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().tpluAnz);
      }
    }
    public int tpluAnz_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The getter and setter take the same flag argument as every other field in this class, so all
    /// fields are encoded the same way.
    /// </summary>
    public ushort tpluAnz
    {
      get
      {
        if (tpluAnz_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluAnz_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + tpluAnz_Offset, true);
      }
      set
      {
        if (tpluAnz_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluAnz_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + tpluAnz_Offset, value, true);
      }
    }
    /// <summary>
    /// tpluFPtr is 4 bytes wide, so this copy passes a size of 4 on both sides instead of the usual
    /// 2.
    /// </summary>
    public void tpluFPtr_CopyCurrent(MemFa src)
    {
      if (!(tpluFPtr_IsNull || src.tpluFPtr_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tpluFPtr_Offset, src.Buffer, src.CurrentOffset + src.tpluFPtr_Offset, tpluFPtr_Size, src.tpluFPtr_Size);
      }
    }
    public bool tpluFPtr_IsNull
    {
      get
      {
        return false;
      }
    }
    public int tpluFPtr_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().tpluFPtr);
      }
    }
    /// <summary>
    /// The size is 4 because the accessor uses GetUInt32/SetUInt32; a copy must move all four bytes
    /// to keep the uint intact.
    /// </summary>
    public int tpluFPtr_Size
    {
      get
      {
        return 4;
      }
    }
    /// <summary>
    /// Reads or writes a 4-byte uint at CurrentOffset + tpluFPtr_Offset. With CurrentOffset 64 and
    /// a field offset of 8, it covers Buffer[72] through Buffer[75], and values range from 0 to
    /// 4294967295.
    /// </summary>
    public uint tpluFPtr
    {
      get
      {
        if (tpluFPtr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluFPtr_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + tpluFPtr_Offset, true);
      }
      set
      {
        if (tpluFPtr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluFPtr_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + tpluFPtr_Offset, value, true);
      }
    }
    /// <summary>
    /// A 2-byte field placed next to the 4-byte tpluFPtr in this file. Each copies with its own
    /// size, so neither copy takes bytes from the other field.
    /// </summary>
    public void tpluFSize_CopyCurrent(MemFa src)
    {
      if (!(tpluFSize_IsNull || src.tpluFSize_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tpluFSize_Offset, src.Buffer, src.CurrentOffset + src.tpluFSize_Offset, tpluFSize_Size, src.tpluFSize_Size);
      }
    }
    public bool tpluFSize_IsNull
    {
      get
      {
        return false;
      }
    }
    public int tpluFSize_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().tpluFSize);
      }
    }
    public int tpluFSize_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// A plain ushort accessor; nothing here ties its value to tpluFPtr, so callers keep the two
    /// consistent themselves.
    /// </summary>
    public ushort tpluFSize
    {
      get
      {
        if (tpluFSize_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluFSize_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + tpluFSize_Offset, true);
      }
      set
      {
        if (tpluFSize_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluFSize_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + tpluFSize_Offset, value, true);
      }
    }
    /// <summary>
    /// The second 4-byte field; its copy passes size 4 for both instances, the same as tpluFPtr.
    /// </summary>
    public void tpluRPtr_CopyCurrent(MemFa src)
    {
      if (!(tpluRPtr_IsNull || src.tpluRPtr_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tpluRPtr_Offset, src.Buffer, src.CurrentOffset + src.tpluRPtr_Offset, tpluRPtr_Size, src.tpluRPtr_Size);
      }
    }
    public bool tpluRPtr_IsNull
    {
      get
      {
        return false;
      }
    }
    public int tpluRPtr_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().tpluRPtr);
      }
    }
    public int tpluRPtr_Size
    {
      get
      {
        return 4;
      }
    }
    /// <summary>
    /// The uint accessor matches the 4-byte size above. Changing one without the other would make
    /// the copy and the accessor cover different byte counts.
    /// </summary>
    public uint tpluRPtr
    {
      get
      {
        if (tpluRPtr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluRPtr_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + tpluRPtr_Offset, true);
      }
      set
      {
        if (tpluRPtr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluRPtr_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + tpluRPtr_Offset, value, true);
      }
    }
    /// <summary>
    /// Copies the 2-byte tpluRSize. Like tpluFSize, it is copied on its own, apart from the 4-byte
    /// field declared before it.
    /// </summary>
    public void tpluRSize_CopyCurrent(MemFa src)
    {
      if (!(tpluRSize_IsNull || src.tpluRSize_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tpluRSize_Offset, src.Buffer, src.CurrentOffset + src.tpluRSize_Offset, tpluRSize_Size, src.tpluRSize_Size);
      }
    }
    public bool tpluRSize_IsNull
    {
      get
      {
        return false;
      }
    }
    public int tpluRSize_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().tpluRSize);
      }
    }
    public int tpluRSize_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The stored value is written and read as given; no size or range check is made against
    /// tpluRPtr or the Buffer length here.
    /// </summary>
    public ushort tpluRSize
    {
      get
      {
        if (tpluRSize_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluRSize_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + tpluRSize_Offset, true);
      }
      set
      {
        if (tpluRSize_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.tpluRSize_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + tpluRSize_Offset, value, true);
      }
    }
    /// <summary>
    /// ofHauptPluNr is copied as raw bytes, so the destination gets exactly the number stored in
    /// src's current record.
    /// </summary>
    public void ofHauptPluNr_CopyCurrent(MemFa src)
    {
      if (!(ofHauptPluNr_IsNull || src.ofHauptPluNr_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofHauptPluNr_Offset, src.Buffer, src.CurrentOffset + src.ofHauptPluNr_Offset, ofHauptPluNr_Size, src.ofHauptPluNr_Size);
      }
    }
    public bool ofHauptPluNr_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofHauptPluNr_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofHauptPluNr);
      }
    }
    public int ofHauptPluNr_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Two bytes at the layout's ofHauptPluNr position. If CurrentOffset is 512 and the offset is
    /// 2, the property uses Buffer[514] and Buffer[515].
    /// </summary>
    public ushort ofHauptPluNr
    {
      get
      {
        if (ofHauptPluNr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofHauptPluNr_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofHauptPluNr_Offset, true);
      }
      set
      {
        if (ofHauptPluNr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofHauptPluNr_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofHauptPluNr_Offset, value, true);
      }
    }
    /// <summary>
    /// Copies ofTpluNr between current records. When either side's ofTpluNr_IsNull is true, nothing
    /// is written.
    /// </summary>
    public void ofTpluNr_CopyCurrent(MemFa src)
    {
      if (!(ofTpluNr_IsNull || src.ofTpluNr_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTpluNr_Offset, src.Buffer, src.CurrentOffset + src.ofTpluNr_Offset, ofTpluNr_Size, src.ofTpluNr_Size);
      }
    }
    public bool ofTpluNr_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofTpluNr_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofTpluNr);
      }
    }
    public int ofTpluNr_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// The value is an unsigned 16-bit number stored at the layout position; writing it does not
    /// change any other field in this class.
    /// </summary>
    public ushort ofTpluNr
    {
      get
      {
        if (ofTpluNr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluNr_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluNr_Offset, true);
      }
      set
      {
        if (ofTpluNr_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluNr_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluNr_Offset, value, true);
      }
    }
    /// <summary>
    /// ofTpluPreis1, 2 and 3 each have their own copy method. Copying a single one leaves the other
    /// two in the destination as they were.
    /// </summary>
    public void ofTpluPreis1_CopyCurrent(MemFa src)
    {
      if (!(ofTpluPreis1_IsNull || src.ofTpluPreis1_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTpluPreis1_Offset, src.Buffer, src.CurrentOffset + src.ofTpluPreis1_Offset, ofTpluPreis1_Size, src.ofTpluPreis1_Size);
      }
    }
    public bool ofTpluPreis1_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofTpluPreis1_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofTpluPreis1);
      }
    }
    public int ofTpluPreis1_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Read and write go through ofTpluPreis1_Offset, so both follow the layout entry for this
    /// field.
    /// </summary>
    public ushort ofTpluPreis1
    {
      get
      {
        if (ofTpluPreis1_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis1_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis1_Offset, true);
      }
      set
      {
        if (ofTpluPreis1_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis1_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis1_Offset, value, true);
      }
    }
    /// <summary>
    /// Same guarded copy as ofTpluPreis1_CopyCurrent, addressed at the ofTpluPreis2 position in
    /// each instance.
    /// </summary>
    public void ofTpluPreis2_CopyCurrent(MemFa src)
    {
      if (!(ofTpluPreis2_IsNull || src.ofTpluPreis2_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTpluPreis2_Offset, src.Buffer, src.CurrentOffset + src.ofTpluPreis2_Offset, ofTpluPreis2_Size, src.ofTpluPreis2_Size);
      }
    }
    public bool ofTpluPreis2_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofTpluPreis2_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofTpluPreis2);
      }
    }
    public int ofTpluPreis2_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Assigning a value replaces the whole 16-bit field; setting it to 0 stores two zero bytes at
    /// that position.
    /// </summary>
    public ushort ofTpluPreis2
    {
      get
      {
        if (ofTpluPreis2_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis2_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis2_Offset, true);
      }
      set
      {
        if (ofTpluPreis2_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis2_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis2_Offset, value, true);
      }
    }
    /// <summary>
    /// Copies the 2 bytes of ofTpluPreis3, the last field in this class; the copy pattern is the
    /// same as for every field above.
    /// </summary>
    public void ofTpluPreis3_CopyCurrent(MemFa src)
    {
      if (!(ofTpluPreis3_IsNull || src.ofTpluPreis3_IsNull))
      {
        CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTpluPreis3_Offset, src.Buffer, src.CurrentOffset + src.ofTpluPreis3_Offset, ofTpluPreis3_Size, src.ofTpluPreis3_Size);
      }
    }
    public bool ofTpluPreis3_IsNull
    {
      get
      {
        return false;
      }
    }
    public int ofTpluPreis3_Offset
    {
      get
      {
        return (int)(GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofTpluPreis3);
      }
    }
    public int ofTpluPreis3_Size
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Like every accessor here, it needs CurrentOffset to point at a valid record first; the
    /// field's bytes must lie inside Buffer for the converter call to address them.
    /// </summary>
    public ushort ofTpluPreis3
    {
      get
      {
        if (ofTpluPreis3_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis3_IsNull");
        }
        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluPreis3_Offset, true);
      }
      set
      {
        if (ofTpluPreis3_IsNull)
        {
          throw new System.InvalidOperationException("MemFa.ofTpluPreis3_IsNull");
        }
        CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluPreis3_Offset, value, true);
      }
    }
  }
}
