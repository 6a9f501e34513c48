using System;

using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
  /// <summary>
  /// MemFpmGangR gibt Auskunft über Gänge sowie stellt Routinen zum Kopieren und Mergen von Dateninhalten bereit.
  /// </summary>
  public sealed class MemFpmGangR : DataAccessor
  {
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="MemFpmGangR"/> Klasse.
    /// </summary>
    /// <param name="data">Implementiert die <see cref="DataAccessors"/> Schnittstelle.</param>
    public MemFpmGangR(DataAccessors data)
      : base(data)
    {
    }

    /// <summary>
    /// Liest den Accessor MemFa.
    /// </summary>
    public MemFa MemFa
    {
      get
      {
        return Data.MemFa;
      }
    }

    /// <summary>
    /// Liest den Accessor MemRa.
    /// </summary>
    public MemRa MemRa
    {
      get
      {
        return Data.MemRa;
      }
    }

    /// <summary>
    /// Liest die Basisadresse.
    /// </summary>
    public override int Org
    {
      get
      {
        return Data.OrgRam;
      }
    }

    /// <summary>
    /// Liest die Anzahl der Datenobjekte.
    /// </summary>
    public override int Anz
    {
      get
      {
        // Course records exist only when fpmAnz is positive; then the count is fixed at ten,
        // however many fpm entries there are. With a record size of, say, 60 bytes, that reserves
        // 600 bytes, and zero when fpmAnz is 0.
        if (MemFa.fpmAnz > 0)
        {
          return 10;
        }
        else
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// Liest die Größe eines Datenobjekts.
    /// </summary>
    public override int Size
    {
      get
      {
        return MemFa.gangSize;
      }
    }

    /// <summary>
    /// Liest den relativen Start der Datenobjekte.
    /// </summary>
    public override int Ptr
    {
      get
      {
        return (int)MemFa.gangPtr;
      }

      internal set
      {
        MemFa.gangPtr = (uint)value;
      }
    }

    #region Initialisierung/Abmelden

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override int OnInit_Offsets()
    {
      // The record size is the sum of the column sizes, and OnInit_Offsets stores it in
      // MemFa.gangSize. Size reads gangSize, so Anz * Size at the end already uses the new value.
      // Moving the return above the assignment would use a stale size.
      int progSize = 0;

      progSize += this.text_Size;
      progSize += this.umsT_Size;
      // The monthly column only takes space when the berMonat flag is set. Otherwise the checksum
      // follows the daily totals directly, matching cs_Offset.
      progSize += this.umsM_IsNull ? 0 : this.umsM_Size;
      progSize += this.cs_Size;

      MemFa.gangSize = (UInt16)progSize;
      // The return value is the byte length this block claims. It is zero when fpmAnz is not
      // positive, whatever gangSize holds.
      return this.Anz * this.Size;
    }

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override void OnInit_Ptr(int address)
    {
      // The stored pointer is absolute, because the base address OrgRam is added to the relative
      // address passed in. Ptr returns the same value.
      MemFa.gangPtr = (UInt32)(Org + address);
    }

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override DataBlockInfo[] OnInit_Cs()
    {
      // This declares one checksum block whose checksum sits at cs_Offset inside each record. The
      // meaning of the flag and the zero is set by DataBlockInfo.
      var result = new DataBlockInfo[]
      {
        new DataBlockInfo(false, 0, this.cs_Offset)
      };
      return result;
    }
    #endregion

    #region Serialisierer

    /// <summary>
    /// Funktion wird von Download beim Setzen eines neuen Datensatzes aufgerufen.
    /// </summary>
    internal override void OnDefault(int record)
    {
    }

    /// <summary>
    /// Mischt den aktuellen Datensatz mit den Daten des als Parameter übergebenen Objekts.
    /// </summary>
    /// <param name="accessor">Das Objekt muss von der Klasse MemFpmGangR sein.</param>
    /// <param name="type">Welche Art von Daten gemischt werden sollen.</param>
    internal override void OnMerge(DataAccessor accessor, DataMergeType type)
    {
      // The cast throws InvalidCastException when the source is not a MemFpmGangR. The caller must
      // pass the matching accessor type.
      MemFpmGangR src = (MemFpmGangR)accessor;

      // Program data, which is the label text, and sales data are merged independently. A type
      // with both flags copies all four columns.
      if ((type & DataMergeType.eProgSp) != 0)
      {
        text_CopyCurrent(src);
      }

      if ((type & DataMergeType.eUmsatzSp) != 0)
      {
        // The checksum is copied together with the totals, so the copied totals and their checksum
        // come from the same source record.
        umsT_CopyCurrent(src);
        // This skips silently when either side lacks the monthly column, for example when only one
        // image has berMonat set. The target then keeps its own monthly totals while the checksum
        // is still copied.
        umsM_CopyCurrent(src);
        cs_CopyCurrent(src);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Kopiert die Spalte Text aus dem aktuellen Datensatz.
    /// </summary>
    public void text_CopyCurrent(MemFpmGangR src)
    {
      if (!this.text_IsNull && !src.text_IsNull)
      {
        // Both sizes are passed so that Copy can deal with differing column sizes between source
        // and target. The result marks the current record as modified.
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.text_Offset, src.Buffer, src.CurrentOffset + src.text_Offset, this.text_Size, src.text_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte Text null (nicht verfügbar ist).
    /// </summary>
    public bool text_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte Text im Datensatz.
    /// </summary>
    public int text_Offset
    {
      get
      {
        // The text column starts at the offset that the layout table gives for this revision.
        return (int)GetOffset<Offset_FPM_GANG>().text;
      }
    }

    /// <summary>
    /// Die Größe der Spalte Text im Datensatz.
    /// </summary>
    public int text_Size
    {
      get
      {
        // The text column is a KSTR20 structure, made up of an attribute byte and a string part.
        return GetOffsetSize<Offset_KSTR20>();
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte Text mit der Komponente Attribut als DataType bits8.
    /// </summary>
    public bits8<Offset_KSTR_ATTR> text_attr
    {
      get
      {
        if (this.text_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.text_IsNull");
        }

        // The attribute byte lies inside the KSTR20 structure at its attr offset, relative to the
        // start of the text column.
        return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + this.text_Offset + (int)GetOffset<Offset_KSTR20>().attr));
      }

      set
      {
        if (this.text_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.text_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + this.text_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte Text mit der Komponente Str als DataType String.
    /// </summary>
    public string text_str
    {
      get
      {
        if (this.text_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.text_IsNull");
        }

        // The string length is the structure size minus the str offset, so the attribute part is
        // excluded. Text is decoded with the code page of the image.
        return BufferConverter.GetString(Buffer, CurrentOffset + this.text_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
      }

      set
      {
        if (this.text_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.text_IsNull");
        }

        // The same length limit applies as on reading. What happens to overlong or short text is
        // up to SetString.
        CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + this.text_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Kopiert die Spalte UmsT aus dem aktuellen Datensatz.
    /// </summary>
    public void umsT_CopyCurrent(MemFpmGangR src)
    {
      if (!this.umsT_IsNull && !src.umsT_IsNull)
      {
        // The daily totals are copied as a whole block, amount and count together.
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset, this.umsT_Size, src.umsT_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte UmsT null (nicht verfügbar ist).
    /// </summary>
    public bool umsT_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte UmsT im Datensatz.
    /// </summary>
    public int umsT_Offset
    {
      get
      {
        // The daily totals follow the text at the umsT offset from the layout table.
        return (int)GetOffset<Offset_FPM_GANG>().umsT;
      }
    }

    /// <summary>
    /// Die Größe der Spalte UmsT im Datensatz.
    /// </summary>
    public int umsT_Size
    {
      get
      {
        return GetOffsetSize<Offset_BTR_ANZ>();
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte UmsT mit der Komponente Btr als DataType Decimal.
    /// </summary>
    public decimal umsT_btr
    {
      get
      {
        if (this.umsT_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsT_IsNull");
        }

        // The amount is stored as a 32-bit integer scaled by MemFa.nksDruck decimal places. For
        // example, with nksDruck = 2 a stored 1250 reads as 12.50. The true argument selects the
        // byte order.
        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
      }

      set
      {
        if (this.umsT_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsT_IsNull");
        }

        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte UmsT mit der Komponente Anz als DataType Decimal.
    /// </summary>
    public decimal umsT_anz
    {
      get
      {
        if (this.umsT_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsT_IsNull");
        }

        // The count uses the same scaling by nksDruck as the amount.
        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
      }

      set
      {
        if (this.umsT_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsT_IsNull");
        }

        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Kopiert die Spalte UmsM aus dem aktuellen Datensatz.
    /// </summary>
    public void umsM_CopyCurrent(MemFpmGangR src)
    {
      if (!this.umsM_IsNull && !src.umsM_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset, this.umsM_Size, src.umsM_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte UmsM null (nicht verfügbar ist).
    /// </summary>
    public bool umsM_IsNull
    {
      get
      {
        // The monthly column exists only when the berMonat bit in MemFa.softwFo is set. All
        // monthly accessors throw otherwise.
        if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
        {
          return true;
        }

        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte UmsM im Datensatz.
    /// </summary>
    public int umsM_Offset
    {
      get
      {
        // The monthly totals have no table entry of their own. They follow the daily totals
        // directly, so their offset is umsT plus one BTR_ANZ size.
        return (int)GetOffset<Offset_FPM_GANG>().umsT + GetOffsetSize<Offset_BTR_ANZ>();
      }
    }

    /// <summary>
    /// Die Größe der Spalte UmsM im Datensatz.
    /// </summary>
    public int umsM_Size
    {
      get
      {
        return GetOffsetSize<Offset_BTR_ANZ>();
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte UmsM mit der Komponente Btr als DataType Decimal.
    /// </summary>
    public decimal umsM_btr
    {
      get
      {
        if (this.umsM_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsM_IsNull");
        }

        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
      }

      set
      {
        if (this.umsM_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsM_IsNull");
        }

        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte UmsM mit der Komponente Anz als DataType Decimal.
    /// </summary>
    public decimal umsM_anz
    {
      get
      {
        if (this.umsM_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsM_IsNull");
        }

        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
      }

      set
      {
        if (this.umsM_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.umsM_IsNull");
        }

        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Kopiert die Spalte Cs aus dem aktuellen Datensatz.
    /// </summary>
    public void cs_CopyCurrent(MemFpmGangR src)
    {
      if (!this.cs_IsNull && !src.cs_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, this.cs_Size, src.cs_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte Cs null (nicht verfügbar ist).
    /// </summary>
    public bool cs_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte Cs im Datensatz.
    /// </summary>
    public int cs_Offset
    {
      get
      {
        // The checksum comes after the daily totals and, only when berMonat is set, after the
        // monthly totals too. For example, with umsT = 22 and a BTR_ANZ size of 8, it is 30
        // without and 38 with monthly totals.
        return (int)GetOffset<Offset_FPM_GANG>().umsT + GetOffsetSize<Offset_BTR_ANZ>() + (MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ? 1 : 0) * GetOffsetSize<Offset_BTR_ANZ>();
      }
    }

    /// <summary>
    /// Die Größe der Spalte Cs im Datensatz.
    /// </summary>
    public int cs_Size
    {
      get
      {
        // The checksum is a 16-bit value. This size also enters the record size.
        return 2;
      }
    }

    /// <summary>
    /// KWa-Beleg-Text-Gang-Zeile: Repräsentiert im Datansatz die Spalte Cs.
    /// </summary>
    public UInt16 cs
    {
      get
      {
        if (this.cs_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.cs_IsNull");
        }

        // Reading the checksum does not verify it. It returns the stored value only.
        return BufferConverter.GetUInt16(Buffer, CurrentOffset + this.cs_Offset, true);
      }

      set
      {
        if (this.cs_IsNull)
        {
          throw new InvalidOperationException("MemFpmGangR.cs_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + this.cs_Offset, value, true);
      }
    }
    #endregion
  }
}
