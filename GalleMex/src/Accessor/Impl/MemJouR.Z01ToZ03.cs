/*
 * Reads and writes the fields of journal records kept in a shared byte Buffer, where zCode (1, 2
 * or 3) picks one of three record layouts and the layouts reuse the same bytes after the frame's
 * daten position. Each field is a group of members: an IsNull check that is true whenever zCode
 * names another layout, an Offset built as GetOffset<Offset_JOUR_FRAME>().daten plus a fixed step,
 * a Size, a typed value property and a CopyCurrent method. Every read and write adds
 * CurrentOffset, so the record addressed is whichever one CurrentOffset points at when the call
 * runs. Value properties throw InvalidOperationException on a field of the wrong layout, while
 * CopyCurrent skips such a field silently. Writes and copies store the converter's result in
 * CurrentModified.
 */
using System;


using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
  public sealed partial class MemJouR : DataAccessor
  {
    #region Properties

    /// <summary>
    /// Single byte of the z01 layout; both get and set refuse to touch the buffer while
    /// z01_prE_sortGr_IsNull holds, so callers should test that flag first instead of catching the
    /// exception.
    /// </summary>
    public Byte z01_prE_sortGr
    {
      get
      {
        // Checked before any buffer access because another layout stores different data at this
        // byte position, and reading it through this field would return that data under the wrong
        // meaning.
        if (z01_prE_sortGr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_prE_sortGr_IsNull");
        }

        // The absolute position is the record start (CurrentOffset) plus the field position inside
        // the record, so the same property reads a different record once CurrentOffset moves.
        return BufferConverter.GetByte(Buffer, CurrentOffset + z01_prE_sortGr_Offset);
      }
      set
      {
        if (z01_prE_sortGr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_prE_sortGr_IsNull");
        }

        // The converter's return value becomes CurrentModified, so the record's modified state
        // follows each write made through this property.
        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z01_prE_sortGr_Offset, value);
      }
    }

    /// <summary>
    /// Copies this field's raw bytes from the record src currently points at into the record this
    /// accessor points at. Each side uses its own Buffer, CurrentOffset and field offset, so src
    /// may be another accessor over another buffer. If either record is of another layout, nothing
    /// is copied, no exception is thrown and CurrentModified keeps its value.
    /// </summary>
    public void z01_happyHourNrJz_CopyCurrent(MemJouR src)
    {
      if ((false == z01_happyHourNrJz_IsNull) && (false == src.z01_happyHourNrJz_IsNull))
      {
        // Both sizes are handed to the converter; for this field both are the constant 1, so
        // exactly one byte moves.
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z01_happyHourNrJz_Offset, src.Buffer, src.CurrentOffset + src.z01_happyHourNrJz_Offset, z01_happyHourNrJz_Size, src.z01_happyHourNrJz_Size);
      }
    }

    /// <summary>
    /// Depends only on zCode: every value other than 1, including 2 and 3, marks this field absent.
    /// </summary>
    public Boolean z01_happyHourNrJz_IsNull
    {
      get
      {
        if (zCode != 1) { return true; }
        return false;
      }
    }

    public Int32 z01_happyHourNrJz_Offset
    {
      // Recomputed from the frame layout on each access rather than cached. Step 21 is also the
      // position of z02_monAlt, so the two layouts read the same byte with different meanings.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 21; }
    }

    public Int32 z01_happyHourNrJz_Size
    {
      get { return 1; }
    }

    public Byte z01_happyHourNrJz
    {
      get
      {
        // Same guard as every value property here: wrong layout means an exception, never a
        // default value.
        if (z01_happyHourNrJz_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_happyHourNrJz_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z01_happyHourNrJz_Offset);
      }
      set
      {
        if (z01_happyHourNrJz_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_happyHourNrJz_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z01_happyHourNrJz_Offset, value);
      }
    }

    /// <summary>
    /// Whole-byte copy of the z01 flag byte; there is no masked overload for z01, unlike
    /// z02_bits_CopyCurrent.
    /// </summary>
    public void z01_bits_CopyCurrent(MemJouR src)
    {
      if ((false == z01_bits_IsNull) && (false == src.z01_bits_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z01_bits_Offset, src.Buffer, src.CurrentOffset + src.z01_bits_Offset, z01_bits_Size, src.z01_bits_Size);
      }
    }

    public Boolean z01_bits_IsNull
    {
      get
      {
        if (zCode != 1) { return true; }
        return false;
      }
    }

    public Int32 z01_bits_Offset
    {
      // Step 22 is also the position of z02_frei1.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 22; }
    }

    public Int32 z01_bits_Size
    {
      get { return 1; }
    }

    /// <summary>
    /// Exposes the byte as a bits8 typed by Offset_JOUR_Z01_BITS. The getter builds a new wrapper
    /// from a byte value read out of the buffer, so changes made to the returned wrapper reach the
    /// buffer only when it is assigned back through the setter.
    /// </summary>
    public bits8<Offset_JOUR_Z01_BITS> z01_bits
    {
      get
      {
        if (z01_bits_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_bits_IsNull");
        }

        return new bits8<Offset_JOUR_Z01_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + z01_bits_Offset));
      }
      set
      {
        if (z01_bits_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_bits_IsNull");
        }

        // Converts the wrapper back to one byte with a cast and writes it at the field position.
        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z01_bits_Offset, (Byte)value);
      }
    }

    public void z01_storno_faktor_CopyCurrent(MemJouR src)
    {
      if ((false == z01_storno_faktor_IsNull) && (false == src.z01_storno_faktor_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z01_storno_faktor_Offset, src.Buffer, src.CurrentOffset + src.z01_storno_faktor_Offset, z01_storno_faktor_Size, src.z01_storno_faktor_Size);
      }
    }

    public Boolean z01_storno_faktor_IsNull
    {
      get
      {
        if (zCode != 1) { return true; }
        return false;
      }
    }

    public Int32 z01_storno_faktor_Offset
    {
      // Four bytes from step 23 through 26, ending just before z01_cs at step 27. With
      // CurrentOffset 100 and daten 8, the value covers absolute bytes 131 to 134.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 23; }
    }

    public Int32 z01_storno_faktor_Size
    {
      get { return 4; }
    }

    /// <summary>
    /// Unsigned 32-bit value; get and set pass the same trailing true flag to the converter, so a
    /// value written here reads back unchanged.
    /// </summary>
    public UInt32 z01_storno_faktor
    {
      get
      {
        if (z01_storno_faktor_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_storno_faktor_IsNull");
        }

        return BufferConverter.GetUInt32(Buffer, CurrentOffset + z01_storno_faktor_Offset, true);
      }
      set
      {
        if (z01_storno_faktor_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_storno_faktor_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + z01_storno_faktor_Offset, value, true);
      }
    }

    public void z01_cs_CopyCurrent(MemJouR src)
    {
      if ((false == z01_cs_IsNull) && (false == src.z01_cs_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z01_cs_Offset, src.Buffer, src.CurrentOffset + src.z01_cs_Offset, z01_cs_Size, src.z01_cs_Size);
      }
    }

    public Boolean z01_cs_IsNull
    {
      get
      {
        if (zCode != 1) { return true; }
        return false;
      }
    }

    public Int32 z01_cs_Offset
    {
      // Step 27 is the same position as z02_cs, so both layouts keep this byte in one place.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 27; }
    }

    public Int32 z01_cs_Size
    {
      get { return 1; }
    }

    /// <summary>
    /// Last z01 byte handled here; like the others it is plain data to this class, which neither
    /// computes nor checks it.
    /// </summary>
    public Byte z01_cs
    {
      get
      {
        if (z01_cs_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_cs_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z01_cs_Offset);
      }
      set
      {
        if (z01_cs_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z01_cs_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z01_cs_Offset, value);
      }
    }

    public void z02_zeit_CopyCurrent(MemJouR src)
    {
      if ((false == z02_zeit_IsNull) && (false == src.z02_zeit_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_zeit_Offset, src.Buffer, src.CurrentOffset + src.z02_zeit_Offset, z02_zeit_Size, src.z02_zeit_Size);
      }
    }

    public Boolean z02_zeit_IsNull
    {
      get
      {
        // z02 fields exist only when zCode is 2; each z02 IsNull repeats this test.
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_zeit_Offset
    {
      // Starts at the very beginning of daten, the same byte where z03_btr starts.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten; }
    }

    public Int32 z02_zeit_Size
    {
      // Size comes from the Offset_ZEIT layout rather than a constant, so z02_zeit_CopyCurrent
      // moves as many bytes as that layout defines; the next z02 field starts at step 6.
      get { return GetOffsetSize<Offset_ZEIT>(); }
    }

    /// <summary>
    /// Converted to and from DateTime by DataConverter at the field position; the byte format is
    /// the converter's and is not visible here.
    /// </summary>
    public DateTime z02_zeit
    {
      get
      {
        if (z02_zeit_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_zeit_IsNull");
        }

        return DataConverter.GetDateTime(Buffer, CurrentOffset + z02_zeit_Offset);
      }
      set
      {
        if (z02_zeit_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_zeit_IsNull");
        }

        CurrentModified = DataConverter.SetDateTime(Buffer, CurrentOffset + z02_zeit_Offset, value);
      }
    }

    public void z02_lfdNr_CopyCurrent(MemJouR src)
    {
      if ((false == z02_lfdNr_IsNull) && (false == src.z02_lfdNr_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_lfdNr_Offset, src.Buffer, src.CurrentOffset + src.z02_lfdNr_Offset, z02_lfdNr_Size, src.z02_lfdNr_Size);
      }
    }

    public Boolean z02_lfdNr_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_lfdNr_Offset
    {
      // Two bytes at steps 6 and 7, directly after the time value.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 6; }
    }

    public Int32 z02_lfdNr_Size
    {
      get { return 2; }
    }

    public UInt16 z02_lfdNr
    {
      get
      {
        if (z02_lfdNr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_lfdNr_IsNull");
        }

        // Read with the same trailing true flag as the setter, matching the other multi-byte
        // fields here.
        return BufferConverter.GetUInt16(Buffer, CurrentOffset + z02_lfdNr_Offset, true);
      }
      set
      {
        if (z02_lfdNr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_lfdNr_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + z02_lfdNr_Offset, value, true);
      }
    }

    public void z02_nachBonZahl_CopyCurrent(MemJouR src)
    {
      if ((false == z02_nachBonZahl_IsNull) && (false == src.z02_nachBonZahl_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_nachBonZahl_Offset, src.Buffer, src.CurrentOffset + src.z02_nachBonZahl_Offset, z02_nachBonZahl_Size, src.z02_nachBonZahl_Size);
      }
    }

    public Boolean z02_nachBonZahl_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_nachBonZahl_Offset
    {
      // Steps 8 and 9 hold two single-byte counts, one after the other.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 8; }
    }

    public Int32 z02_nachBonZahl_Size
    {
      get { return 1; }
    }

    public Byte z02_nachBonZahl
    {
      get
      {
        if (z02_nachBonZahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_nachBonZahl_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_nachBonZahl_Offset);
      }
      set
      {
        if (z02_nachBonZahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_nachBonZahl_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_nachBonZahl_Offset, value);
      }
    }

    public void z02_postenZahl_CopyCurrent(MemJouR src)
    {
      if ((false == z02_postenZahl_IsNull) && (false == src.z02_postenZahl_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_postenZahl_Offset, src.Buffer, src.CurrentOffset + src.z02_postenZahl_Offset, z02_postenZahl_Size, src.z02_postenZahl_Size);
      }
    }

    public Boolean z02_postenZahl_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_postenZahl_Offset
    {
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 9; }
    }

    public Int32 z02_postenZahl_Size
    {
      get { return 1; }
    }

    public Byte z02_postenZahl
    {
      get
      {
        if (z02_postenZahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_postenZahl_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_postenZahl_Offset);
      }
      set
      {
        if (z02_postenZahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_postenZahl_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_postenZahl_Offset, value);
      }
    }

    public void z02_rechnungsNumTi_CopyCurrent(MemJouR src)
    {
      if ((false == z02_rechnungsNumTi_IsNull) && (false == src.z02_rechnungsNumTi_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_rechnungsNumTi_Offset, src.Buffer, src.CurrentOffset + src.z02_rechnungsNumTi_Offset, z02_rechnungsNumTi_Size, src.z02_rechnungsNumTi_Size);
      }
    }

    public Boolean z02_rechnungsNumTi_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_rechnungsNumTi_Offset
    {
      // Four bytes at steps 10 through 13; with CurrentOffset 0 and daten 4, that is absolute
      // bytes 14 to 17.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 10; }
    }

    public Int32 z02_rechnungsNumTi_Size
    {
      get { return 4; }
    }

    public UInt32 z02_rechnungsNumTi
    {
      get
      {
        if (z02_rechnungsNumTi_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_rechnungsNumTi_IsNull");
        }

        return BufferConverter.GetUInt32(Buffer, CurrentOffset + z02_rechnungsNumTi_Offset, true);
      }
      set
      {
        if (z02_rechnungsNumTi_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_rechnungsNumTi_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + z02_rechnungsNumTi_Offset, value, true);
      }
    }

    public void z02_gesamtRechBtr_CopyCurrent(MemJouR src)
    {
      if ((false == z02_gesamtRechBtr_IsNull) && (false == src.z02_gesamtRechBtr_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_gesamtRechBtr_Offset, src.Buffer, src.CurrentOffset + src.z02_gesamtRechBtr_Offset, z02_gesamtRechBtr_Size, src.z02_gesamtRechBtr_Size);
      }
    }

    public Boolean z02_gesamtRechBtr_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_gesamtRechBtr_Offset
    {
      // Four bytes at steps 14 through 17, directly after z02_rechnungsNumTi.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 14; }
    }

    public Int32 z02_gesamtRechBtr_Size
    {
      get { return 4; }
    }

    /// <summary>
    /// The four stored bytes become a Decimal through DataConverter using MemFa.nksDruck. That
    /// value is read on every access, so changing it changes how stored amounts are read and how
    /// new ones are written.
    /// </summary>
    public Decimal z02_gesamtRechBtr
    {
      get
      {
        if (z02_gesamtRechBtr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_gesamtRechBtr_IsNull");
        }

        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z02_gesamtRechBtr_Offset, MemFa.nksDruck, true);
      }
      set
      {
        if (z02_gesamtRechBtr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_gesamtRechBtr_IsNull");
        }

        // Same MemFa.nksDruck and trailing flag as the getter; a mismatch between them would break
        // the round trip.
        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z02_gesamtRechBtr_Offset, value, MemFa.nksDruck, true);
      }
    }

    public void z02_bits_CopyCurrent(MemJouR src)
    {
      if ((false == z02_bits_IsNull) && (false == src.z02_bits_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_bits_Offset, src.Buffer, src.CurrentOffset + src.z02_bits_Offset, z02_bits_Size, src.z02_bits_Size);
      }
    }

    /// <summary>
    /// Overload that passes mask to BufferConverter.CopyBits instead of copying the whole byte.
    /// Only this record's size is passed, and the same layout guard applies to both records.
    /// </summary>
    public void z02_bits_CopyCurrent(MemJouR src, Int32 mask)
    {
      if ((false == z02_bits_IsNull) && (false == src.z02_bits_IsNull))
      {
        CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + z02_bits_Offset, src.Buffer, src.CurrentOffset + src.z02_bits_Offset, mask, z02_bits_Size);
      }
    }

    public Boolean z02_bits_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_bits_Offset
    {
      // One flag byte at step 18, read as a bits8 typed by Offset_JOUR_Z02_BITS.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 18; }
    }

    public Int32 z02_bits_Size
    {
      get { return 1; }
    }

    public bits8<Offset_JOUR_Z02_BITS> z02_bits
    {
      get
      {
        if (z02_bits_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_bits_IsNull");
        }

        return new bits8<Offset_JOUR_Z02_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + z02_bits_Offset));
      }
      set
      {
        if (z02_bits_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_bits_IsNull");
        }

        // Unlike z01_bits, this setter writes value.Data rather than casting the wrapper.
        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_bits_Offset, value.Data);
      }
    }

    public void z02_tagAlt_CopyCurrent(MemJouR src)
    {
      if ((false == z02_tagAlt_IsNull) && (false == src.z02_tagAlt_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_tagAlt_Offset, src.Buffer, src.CurrentOffset + src.z02_tagAlt_Offset, z02_tagAlt_Size, src.z02_tagAlt_Size);
      }
    }

    public Boolean z02_tagAlt_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_tagAlt_Offset
    {
      // Steps 20 and 21 hold two single bytes; step 21 is shared with z01_happyHourNrJz.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 20; }
    }

    public Int32 z02_tagAlt_Size
    {
      get { return 1; }
    }

    public Byte z02_tagAlt
    {
      get
      {
        if (z02_tagAlt_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_tagAlt_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_tagAlt_Offset);
      }
      set
      {
        if (z02_tagAlt_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_tagAlt_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_tagAlt_Offset, value);
      }
    }

    public void z02_monAlt_CopyCurrent(MemJouR src)
    {
      if ((false == z02_monAlt_IsNull) && (false == src.z02_monAlt_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_monAlt_Offset, src.Buffer, src.CurrentOffset + src.z02_monAlt_Offset, z02_monAlt_Size, src.z02_monAlt_Size);
      }
    }

    public Boolean z02_monAlt_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_monAlt_Offset
    {
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 21; }
    }

    public Int32 z02_monAlt_Size
    {
      get { return 1; }
    }

    public Byte z02_monAlt
    {
      get
      {
        if (z02_monAlt_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_monAlt_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_monAlt_Offset);
      }
      set
      {
        if (z02_monAlt_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_monAlt_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_monAlt_Offset, value);
      }
    }

    public void z02_frei1_CopyCurrent(MemJouR src)
    {
      if ((false == z02_frei1_IsNull) && (false == src.z02_frei1_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_frei1_Offset, src.Buffer, src.CurrentOffset + src.z02_frei1_Offset, z02_frei1_Size, src.z02_frei1_Size);
      }
    }

    public Boolean z02_frei1_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_frei1_Offset
    {
      // Step 22 is shared with z01_bits, so writing here also changes what a z01 reading of the
      // same record would see as its flag byte.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 22; }
    }

    public Int32 z02_frei1_Size
    {
      get { return 1; }
    }

    public Byte z02_frei1
    {
      get
      {
        if (z02_frei1_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_frei1_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_frei1_Offset);
      }
      set
      {
        if (z02_frei1_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_frei1_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_frei1_Offset, value);
      }
    }

    public void z02_gastAnzahl_CopyCurrent(MemJouR src)
    {
      if ((false == z02_gastAnzahl_IsNull) && (false == src.z02_gastAnzahl_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_gastAnzahl_Offset, src.Buffer, src.CurrentOffset + src.z02_gastAnzahl_Offset, z02_gastAnzahl_Size, src.z02_gastAnzahl_Size);
      }
    }

    public Boolean z02_gastAnzahl_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_gastAnzahl_Offset
    {
      // Two bytes at steps 23 and 24, which are the first two bytes of z01_storno_faktor.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 23; }
    }

    public Int32 z02_gastAnzahl_Size
    {
      get { return 2; }
    }

    /// <summary>
    /// Signed 16-bit value, so stored values with the top bit set read back as negative numbers.
    /// </summary>
    public Int16 z02_gastAnzahl
    {
      get
      {
        if (z02_gastAnzahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_gastAnzahl_IsNull");
        }

        return BufferConverter.GetInt16(Buffer, CurrentOffset + z02_gastAnzahl_Offset, true);
      }
      set
      {
        if (z02_gastAnzahl_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_gastAnzahl_IsNull");
        }

        CurrentModified = BufferConverter.SetInt16(Buffer, CurrentOffset + z02_gastAnzahl_Offset, value, true);
      }
    }

    public void z02_rechTeilZaehler_CopyCurrent(MemJouR src)
    {
      if ((false == z02_rechTeilZaehler_IsNull) && (false == src.z02_rechTeilZaehler_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_rechTeilZaehler_Offset, src.Buffer, src.CurrentOffset + src.z02_rechTeilZaehler_Offset, z02_rechTeilZaehler_Size, src.z02_rechTeilZaehler_Size);
      }
    }

    public Boolean z02_rechTeilZaehler_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_rechTeilZaehler_Offset
    {
      // Single byte at step 25, inside the bytes that z01 uses for z01_storno_faktor.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 25; }
    }

    public Int32 z02_rechTeilZaehler_Size
    {
      get { return 1; }
    }

    public Byte z02_rechTeilZaehler
    {
      get
      {
        if (z02_rechTeilZaehler_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_rechTeilZaehler_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_rechTeilZaehler_Offset);
      }
      set
      {
        if (z02_rechTeilZaehler_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_rechTeilZaehler_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_rechTeilZaehler_Offset, value);
      }
    }

    public void z02_frei_CopyCurrent(MemJouR src)
    {
      if ((false == z02_frei_IsNull) && (false == src.z02_frei_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_frei_Offset, src.Buffer, src.CurrentOffset + src.z02_frei_Offset, z02_frei_Size, src.z02_frei_Size);
      }
    }

    public Boolean z02_frei_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_frei_Offset
    {
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 26; }
    }

    public Int32 z02_frei_Size
    {
      get { return 2; }
    }

    /// <summary>
    /// Unsigned 16-bit value read and written with the trailing true flag, like z02_lfdNr.
    /// </summary>
    public UInt16 z02_frei
    {
      get
      {
        if (z02_frei_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_frei_IsNull");
        }

        return BufferConverter.GetUInt16(Buffer, CurrentOffset + z02_frei_Offset, true);
      }
      set
      {
        if (z02_frei_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_frei_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + z02_frei_Offset, value, true);
      }
    }

    public void z02_cs_CopyCurrent(MemJouR src)
    {
      if ((false == z02_cs_IsNull) && (false == src.z02_cs_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z02_cs_Offset, src.Buffer, src.CurrentOffset + src.z02_cs_Offset, z02_cs_Size, src.z02_cs_Size);
      }
    }

    public Boolean z02_cs_IsNull
    {
      get
      {
        if (zCode != 2) { return true; }
        return false;
      }
    }

    public Int32 z02_cs_Offset
    {
      // Same byte position as z01_cs.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 27; }
    }

    public Int32 z02_cs_Size
    {
      get { return 1; }
    }

    public Byte z02_cs
    {
      get
      {
        if (z02_cs_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_cs_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + z02_cs_Offset);
      }
      set
      {
        if (z02_cs_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z02_cs_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z02_cs_Offset, value);
      }
    }

    public void z03_btr_CopyCurrent(MemJouR src)
    {
      if ((false == z03_btr_IsNull) && (false == src.z03_btr_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z03_btr_Offset, src.Buffer, src.CurrentOffset + src.z03_btr_Offset, z03_btr_Size, src.z03_btr_Size);
      }
    }

    /// <summary>
    /// z03 fields exist only when zCode is 3; each z03 IsNull repeats this test.
    /// </summary>
    public Boolean z03_btr_IsNull
    {
      get
      {
        if (zCode != 3) { return true; }
        return false;
      }
    }

    public Int32 z03_btr_Offset
    {
      // Starts at the beginning of daten, sharing bytes 0 to 3 with the start of z02_zeit.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten; }
    }

    public Int32 z03_btr_Size
    {
      get { return 4; }
    }

    /// <summary>
    /// Converted with MemFa.nksDruck exactly like z02_gesamtRechBtr, so both amounts follow the
    /// same scaling.
    /// </summary>
    public Decimal z03_btr
    {
      get
      {
        if (z03_btr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z03_btr_IsNull");
        }

        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z03_btr_Offset, MemFa.nksDruck, true);
      }
      set
      {
        if (z03_btr_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z03_btr_IsNull");
        }

        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z03_btr_Offset, value, MemFa.nksDruck, true);
      }
    }

    public void z03_textDisp_CopyCurrent(MemJouR src)
    {
      if ((false == z03_textDisp_IsNull) && (false == src.z03_textDisp_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z03_textDisp_Offset, src.Buffer, src.CurrentOffset + src.z03_textDisp_Offset, z03_textDisp_Size, src.z03_textDisp_Size);
      }
    }

    public Boolean z03_textDisp_IsNull
    {
      get
      {
        if (zCode != 3) { return true; }
        return false;
      }
    }

    public Int32 z03_textDisp_Offset
    {
      // Two bytes at steps 4 and 5.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 4; }
    }

    public Int32 z03_textDisp_Size
    {
      get { return 2; }
    }

    /// <summary>
    /// Unsigned 16-bit value; the setter uses the same trailing true flag as the getter.
    /// </summary>
    public UInt16 z03_textDisp
    {
      get
      {
        if (z03_textDisp_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z03_textDisp_IsNull");
        }

        return BufferConverter.GetUInt16(Buffer, CurrentOffset + z03_textDisp_Offset, true);
      }
      set
      {
        if (z03_textDisp_IsNull)
        {
          throw new InvalidOperationException("MemJouR.z03_textDisp_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + z03_textDisp_Offset, value, true);
      }
    }

    /// <summary>
    /// Copies the four raw bytes when both records are z03, without any decimal conversion, so
    /// MemFa.nksDruck plays no part in the copy.
    /// </summary>
    public void z03_gesamtSaldoTi_CopyCurrent(MemJouR src)
    {
      if ((false == z03_gesamtSaldoTi_IsNull) && (false == src.z03_gesamtSaldoTi_IsNull))
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z03_gesamtSaldoTi_Offset, src.Buffer, src.CurrentOffset + src.z03_gesamtSaldoTi_Offset, z03_gesamtSaldoTi_Size, src.z03_gesamtSaldoTi_Size);
      }
    }

    public Boolean z03_gesamtSaldoTi_IsNull
    {
      get
      {
        if (zCode != 3) { return true; }
        return false;
      }
    }

    public Int32 z03_gesamtSaldoTi_Offset
    {
      // Four bytes at steps 6 through 9, the same bytes that z02 uses for z02_lfdNr,
      // z02_nachBonZahl and z02_postenZahl.
      get { return (Int32)GetOffset<Offset_JOUR_FRAME>().daten + 6; }
    }

    /// <summary>
    /// Size 4, so CopyCurrent moves steps 6 through 9 as one block.
    /// </summary>
    public Int32 z03_gesamtSaldoTi_Size
    {
      get { return 4; }
    }

    #endregion
  }
}
