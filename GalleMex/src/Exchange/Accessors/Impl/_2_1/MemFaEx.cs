using System;

using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Exchange.Offsets.Impl._2_1;

namespace GalleMex.Exchange.Accessors.Impl._2_1
{
  /// <summary>
  /// MemFaEx gibt Auskunft über Exchange (Systemdaten) sowie stellt Routinen zum Kopieren und Mergen von Dateninhalten bereit.
  /// </summary>
  public class MemFaEx : DataAccessor
  {
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="MemFaEx"/> Klasse.
    /// </summary>
    /// <param name="data">Implementiert die <see cref="DataAccessors"/> Schnittstelle.</param>
    public MemFaEx(DataAccessors data)
      : base(data)
    {
    }

    /// <summary>
    /// Liest die Basisadresse.
    /// </summary>
    public override int Org
    {
      get
      {
        // Exchange data lives in the flash image, so the base is OrgFlash and not the RAM base.
        return Data.OrgFlash;
      }
    }

    /// <summary>
    /// Liest die Anzahl der Datenobjekte.
    /// </summary>
    public override int Anz
    {
      get
      {
        // There is exactly one exchange record.
        return 1;
      }
    }

    /// <summary>
    /// Liest die Größe eines Datenobjekts.
    /// </summary>
    public override int Size
    {
      get
      {
        // The record size is the full size of the FA_EX layout structure for this revision.
        return GetOffsetSize<Offset_FA_EX>();
      }
    }

    /// <summary>
    /// Liest den relativen Start der Datenobjekte.
    /// </summary>
    public override int Ptr
    {
      get
      {
        // The pointer is kept in MemFa.faExPtr, so this accessor and MemFa share one stored value.
        return (int)Data.MemFa.faExPtr;
      }

      internal set
      {
        Data.MemFa.faExPtr = (UInt32)value;
      }
    }

    #region Initialisierung/Abmelden

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override int OnInit_Offsets()
    {
      return Anz * Size;
    }

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override void OnInit_Ptr(int address)
    {
      // The pointer stored in MemFa is absolute: OrgFlash plus the relative address.
      Data.MemFa.faExPtr = (UInt32)(Org + address);
    }

    /// <summary>
    /// Funktion wird von DataAccessors beim Initialisieren aufgerufen.
    /// </summary>
    protected override DataBlockInfo[] OnInit_Cs()
    {
      // This declares one checksum block for the record. Its flag differs from the course records;
      // what it means is set by DataBlockInfo.
      var result = new DataBlockInfo[]
      {
        new DataBlockInfo(true, 0, 0)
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
    /// <param name="accessor">Das Objekt, dessen aktueller Datensatz übernommen wird.</param>
    /// <param name="type">Welche Art von Daten gemischt werden sollen.</param>
    internal override void OnMerge(DataAccessor accessor, DataMergeType type)
    {
      // Only program data is merged, and it takes over the whole current record of the source.
      // Sales merges leave exchange data untouched.
      if ((type & DataMergeType.eProgSp) != 0)
      {
        // There is no type check on the source here. The copy relies on CopyCurrent in the base
        // class.
        CopyCurrent(accessor);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte touchGesamtAnz aus dem aktuellen Datensatz.
    /// </summary>
    public void touchGesamtAnz_CopyCurrent(MemFaEx src)
    {
      if (!this.touchGesamtAnz_IsNull && !src.touchGesamtAnz_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.touchGesamtAnz_Offset, src.Buffer, src.CurrentOffset + src.touchGesamtAnz_Offset, this.touchGesamtAnz_Size, src.touchGesamtAnz_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte touchGesamtAnz null (nicht verfügbar ist).
    /// </summary>
    public bool touchGesamtAnz_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte touchGesamtAnz im Datensatz.
    /// </summary>
    public int touchGesamtAnz_Offset
    {
      get
      {
        // Each column offset comes from the layout table of revision 2.1. The size getters, by
        // contrast, are fixed in code and must match that table.
        return (int)GetOffset<Offset_FA_EX>().touchGesamtAnz;
      }
    }

    /// <summary>
    /// Die Größe der Spalte touchGesamtAnz im Datensatz.
    /// </summary>
    public int touchGesamtAnz_Size
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte touchGesamtAnz.
    /// </summary>
    public byte touchGesamtAnz
    {
      get
      {
        if (this.touchGesamtAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.touchGesamtAnz_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + this.touchGesamtAnz_Offset);
      }

      set
      {
        if (this.touchGesamtAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.touchGesamtAnz_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + this.touchGesamtAnz_Offset, value);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte exPrgSp aus dem aktuellen Datensatz.
    /// </summary>
    public void exPrgSp_CopyCurrent(MemFaEx src)
    {
      if (!this.exPrgSp_IsNull && !src.exPrgSp_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.exPrgSp_Offset, src.Buffer, src.CurrentOffset + src.exPrgSp_Offset, this.exPrgSp_Size, src.exPrgSp_Size);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte exPrgSp aus dem aktuellen Datensatz.
    /// </summary>
    public void exPrgSp_CopyCurrent(MemFaEx src, int mask)
    {
      if (!this.exPrgSp_IsNull && !src.exPrgSp_IsNull)
      {
        // Only the bits set in mask are taken from the source. All other bits of the target byte
        // keep their value.
        CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + this.exPrgSp_Offset, src.Buffer, src.CurrentOffset + src.exPrgSp_Offset, mask, this.exPrgSp_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte exPrgSp null (nicht verfügbar ist).
    /// </summary>
    public bool exPrgSp_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte exPrgSp im Datensatz.
    /// </summary>
    public int exPrgSp_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().exPrgSp;
      }
    }

    /// <summary>
    /// Die Größe der Spalte exPrgSp im Datensatz.
    /// </summary>
    public int exPrgSp_Size
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte exPrgSp als DataType bits8.
    /// </summary>
    public bits8<Offset_EX_PRG_SP> exPrgSp
    {
      get
      {
        if (this.exPrgSp_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.exPrgSp_IsNull");
        }

        // The byte is wrapped as a bit field whose bit layout is given by Offset_EX_PRG_SP.
        return new bits8<Offset_EX_PRG_SP>(BufferConverter.GetByte(Buffer, CurrentOffset + this.exPrgSp_Offset));
      }

      set
      {
        if (this.exPrgSp_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.exPrgSp_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + this.exPrgSp_Offset, value.Data);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newTouchAnz aus dem aktuellen Datensatz.
    /// </summary>
    public void newTouchAnz_CopyCurrent(MemFaEx src)
    {
      if (!this.newTouchAnz_IsNull && !src.newTouchAnz_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newTouchAnz_Offset, src.Buffer, src.CurrentOffset + src.newTouchAnz_Offset, this.newTouchAnz_Size, src.newTouchAnz_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newTouchAnz null (nicht verfügbar ist).
    /// </summary>
    public bool newTouchAnz_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newTouchAnz im Datensatz.
    /// </summary>
    public int newTouchAnz_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newTouchAnz;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newTouchAnz im Datensatz.
    /// </summary>
    public int newTouchAnz_Size
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newTouchAnz.
    /// </summary>
    public byte newTouchAnz
    {
      get
      {
        if (this.newTouchAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchAnz_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + this.newTouchAnz_Offset);
      }

      set
      {
        if (this.newTouchAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchAnz_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + this.newTouchAnz_Offset, value);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newTouchSize aus dem aktuellen Datensatz.
    /// </summary>
    public void newTouchSize_CopyCurrent(MemFaEx src)
    {
      if (!this.newTouchSize_IsNull && !src.newTouchSize_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newTouchSize_Offset, src.Buffer, src.CurrentOffset + src.newTouchSize_Offset, this.newTouchSize_Size, src.newTouchSize_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newTouchSize null (nicht verfügbar ist).
    /// </summary>
    public bool newTouchSize_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newTouchSize im Datensatz.
    /// </summary>
    public int newTouchSize_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newTouchSize;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newTouchSize im Datensatz.
    /// </summary>
    public int newTouchSize_Size
    {
      get
      {
        // Size, pointer and article size columns are 4 bytes wide, and counts are 1 byte, except
        // the article count, which is 2 bytes.
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newTouchSize.
    /// </summary>
    public int newTouchSize
    {
      get
      {
        if (this.newTouchSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchSize_IsNull");
        }

        // The true argument selects the same byte order as the other multi-byte fields in the
        // image.
        return BufferConverter.GetInt32(Buffer, CurrentOffset + this.newTouchSize_Offset, true);
      }

      set
      {
        if (this.newTouchSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchSize_IsNull");
        }

        CurrentModified = BufferConverter.SetInt32(Buffer, CurrentOffset + this.newTouchSize_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newTouchPtr aus dem aktuellen Datensatz.
    /// </summary>
    public void newTouchPtr_CopyCurrent(MemFaEx src)
    {
      if (!this.newTouchPtr_IsNull && !src.newTouchPtr_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newTouchPtr_Offset, src.Buffer, src.CurrentOffset + src.newTouchPtr_Offset, this.newTouchPtr_Size, src.newTouchPtr_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newTouchPtr null (nicht verfügbar ist).
    /// </summary>
    public bool newTouchPtr_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newTouchPtr im Datensatz.
    /// </summary>
    public int newTouchPtr_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newTouchPtr;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newTouchPtr im Datensatz.
    /// </summary>
    public int newTouchPtr_Size
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newTouchPtr.
    /// </summary>
    public UInt32 newTouchPtr
    {
      get
      {
        if (this.newTouchPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchPtr_IsNull");
        }

        // The stored pointer is read as is; no base address is added here.
        return BufferConverter.GetUInt32(Buffer, CurrentOffset + this.newTouchPtr_Offset, true);
      }

      set
      {
        if (this.newTouchPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newTouchPtr_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + this.newTouchPtr_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourAnz aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourAnz_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourAnz_IsNull && !src.newHappyHourAnz_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourAnz_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourAnz_Offset, this.newHappyHourAnz_Size, src.newHappyHourAnz_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourAnz null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourAnz_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourAnz im Datensatz.
    /// </summary>
    public int newHappyHourAnz_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourAnz;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourAnz im Datensatz.
    /// </summary>
    public int newHappyHourAnz_Size
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourAnz.
    /// </summary>
    public byte newHappyHourAnz
    {
      get
      {
        if (this.newHappyHourAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourAnz_IsNull");
        }

        return BufferConverter.GetByte(Buffer, CurrentOffset + this.newHappyHourAnz_Offset);
      }

      set
      {
        if (this.newHappyHourAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourAnz_IsNull");
        }

        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + this.newHappyHourAnz_Offset, value);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourSize aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourSize_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourSize_IsNull && !src.newHappyHourSize_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourSize_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourSize_Offset, this.newHappyHourSize_Size, src.newHappyHourSize_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourSize null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourSize_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourSize im Datensatz.
    /// </summary>
    public int newHappyHourSize_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourSize;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourSize im Datensatz.
    /// </summary>
    public int newHappyHourSize_Size
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourSize.
    /// </summary>
    public int newHappyHourSize
    {
      get
      {
        if (this.newHappyHourSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourSize_IsNull");
        }

        return BufferConverter.GetInt32(Buffer, CurrentOffset + this.newHappyHourSize_Offset, true);
      }

      set
      {
        if (this.newHappyHourSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourSize_IsNull");
        }

        CurrentModified = BufferConverter.SetInt32(Buffer, CurrentOffset + this.newHappyHourSize_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourPtr aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourPtr_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourPtr_IsNull && !src.newHappyHourPtr_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourPtr_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourPtr_Offset, this.newHappyHourPtr_Size, src.newHappyHourPtr_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourPtr null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourPtr_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourPtr im Datensatz.
    /// </summary>
    public int newHappyHourPtr_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourPtr;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourPtr im Datensatz.
    /// </summary>
    public int newHappyHourPtr_Size
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourPtr.
    /// </summary>
    public UInt32 newHappyHourPtr
    {
      get
      {
        if (this.newHappyHourPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourPtr_IsNull");
        }

        return BufferConverter.GetUInt32(Buffer, CurrentOffset + this.newHappyHourPtr_Offset, true);
      }

      set
      {
        if (this.newHappyHourPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourPtr_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + this.newHappyHourPtr_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourArtikelAnz aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourArtikelAnz_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourArtikelAnz_IsNull && !src.newHappyHourArtikelAnz_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourArtikelAnz_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourArtikelAnz_Offset, this.newHappyHourArtikelAnz_Size, src.newHappyHourArtikelAnz_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourArtikelAnz null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourArtikelAnz_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourArtikelAnz im Datensatz.
    /// </summary>
    public int newHappyHourArtikelAnz_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourArtikelAnz;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourArtikelAnz im Datensatz.
    /// </summary>
    public int newHappyHourArtikelAnz_Size
    {
      get
      {
        return 2;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourArtikelAnz.
    /// </summary>
    public UInt16 newHappyHourArtikelAnz
    {
      get
      {
        if (this.newHappyHourArtikelAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelAnz_IsNull");
        }

        // The article count is unsigned 16-bit, so values range from 0 to 65535.
        return BufferConverter.GetUInt16(Buffer, CurrentOffset + this.newHappyHourArtikelAnz_Offset, true);
      }

      set
      {
        if (this.newHappyHourArtikelAnz_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelAnz_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + this.newHappyHourArtikelAnz_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourArtikelSize aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourArtikelSize_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourArtikelSize_IsNull && !src.newHappyHourArtikelSize_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourArtikelSize_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourArtikelSize_Offset, this.newHappyHourArtikelSize_Size, src.newHappyHourArtikelSize_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourArtikelSize null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourArtikelSize_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourArtikelSize im Datensatz.
    /// </summary>
    public int newHappyHourArtikelSize_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourArtikelSize;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourArtikelSize im Datensatz.
    /// </summary>
    public int newHappyHourArtikelSize_Size
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourArtikelSize.
    /// </summary>
    public int newHappyHourArtikelSize
    {
      get
      {
        if (this.newHappyHourArtikelSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelSize_IsNull");
        }

        return BufferConverter.GetInt32(Buffer, CurrentOffset + this.newHappyHourArtikelSize_Offset, true);
      }

      set
      {
        if (this.newHappyHourArtikelSize_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelSize_IsNull");
        }

        CurrentModified = BufferConverter.SetInt32(Buffer, CurrentOffset + this.newHappyHourArtikelSize_Offset, value, true);
      }
    }

    /// <summary>
    /// System-Daten: Kopiert die Spalte newHappyHourArtikelPtr aus dem aktuellen Datensatz.
    /// </summary>
    public void newHappyHourArtikelPtr_CopyCurrent(MemFaEx src)
    {
      if (!this.newHappyHourArtikelPtr_IsNull && !src.newHappyHourArtikelPtr_IsNull)
      {
        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.newHappyHourArtikelPtr_Offset, src.Buffer, src.CurrentOffset + src.newHappyHourArtikelPtr_Offset, this.newHappyHourArtikelPtr_Size, src.newHappyHourArtikelPtr_Size);
      }
    }
    
    /// <summary>
    /// Prüft, ob die Spalte newHappyHourArtikelPtr null (nicht verfügbar ist).
    /// </summary>
    public bool newHappyHourArtikelPtr_IsNull
    {
      get
      {
        // Spalte ist zwingend vorhanden.
        return false;
      }
    }

    /// <summary>
    /// Die relative Position der Spalte newHappyHourArtikelPtr im Datensatz.
    /// </summary>
    public int newHappyHourArtikelPtr_Offset
    {
      get
      {
        return (int)GetOffset<Offset_FA_EX>().newHappyHourArtikelPtr;
      }
    }

    /// <summary>
    /// Die Größe der Spalte newHappyHourArtikelPtr im Datensatz.
    /// </summary>
    public int newHappyHourArtikelPtr_Size
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// System-Daten: Repräsentiert im Datansatz die Spalte newHappyHourArtikelPtr.
    /// </summary>
    public UInt32 newHappyHourArtikelPtr
    {
      get
      {
        if (this.newHappyHourArtikelPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelPtr_IsNull");
        }

        return BufferConverter.GetUInt32(Buffer, CurrentOffset + this.newHappyHourArtikelPtr_Offset, true);
      }

      set
      {
        if (this.newHappyHourArtikelPtr_IsNull)
        {
          throw new InvalidOperationException("MemFaEx.newHappyHourArtikelPtr_IsNull");
        }

        CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + this.newHappyHourArtikelPtr_Offset, value, true);
      }
    }
    #endregion
  }
}
