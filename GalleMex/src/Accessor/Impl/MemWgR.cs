/*
 * Reads and writes the fields of fixed-layout binary records in a byte buffer shared through Data,
 * where the block holds Anz records of Size bytes each. Several fields exist only when feature
 * bits in MemFa.softwFo or MemFa.newPriceBit are set. OnInit_Offsets places the present fields
 * back to back and stores each start and the record length in MemFa. Every accessor later adds
 * CurrentOffset to those stored offsets, so the layout must be computed before any field is used,
 * and the feature bits must not change afterwards. Accessors for absent fields throw. OnMerge
 * copies groups of fields from another MemWgR, chosen by DataMergeType flags.
 */
namespace GalleMex.Accessor.Impl
{
  using System;
  using GalleMex;
  using GalleMex.DataTypes;
  using GalleMex.Helper;
  using GalleMex.Offset;
  using GalleMex.Offset.Impl;
  using GalleMex.Offset.Impl._2_2;
  
  
  //---------------------------------------------------------------
  ///<summary>Class MemWgR 'wg_puffer' POS:2.0(12, Size:548)</summary>
  public sealed class MemWgR : DataAccessor
  {
    ///<summary>ctor MemWgR 'wg_puffer' POS:2.0(12, Size:548)</summary>
    public MemWgR(DataAccessors data)
      : base(data)
    {

    }

    /// <summary>
    /// Resolved through Data on every access and never cached, so all offsets, sizes, feature bits
    /// and the record pointer used below come from whichever MemFa the owning DataAccessors holds
    /// at call time. Two MemWgR instances over different DataAccessors can therefore have different
    /// layouts, which is why the copy methods read each side's offsets separately.
    /// </summary>
    public MemFa MemFa { get { return this.Data.MemFa; } }
    public MemRa MemRa { get { return this.Data.MemRa; } }

    ///<summary>Get Org = OrgRam</summary>
    public override int Org { get { return this.Data.OrgRam; } }

    ///<summary>Get Anz = MemFa.wgAnz </summary>
    public override int Anz { get { return this.MemFa.wgAnz; } }
    ///<summary>Get Size = MemFa.wgRSize </summary>
    public override int Size { get { return this.MemFa.wgRSize; } }

    ///<summary>Set/Get Ptr in Accessor_WgR = MemFa.wgRPtr</summary>
    public override int Ptr { get { return (int)this.MemFa.wgRPtr; } internal set { this.MemFa.wgRPtr = (uint)value; } }

    ///<summary>Void Calc_Offsets</summary>
    protected override int OnInit_Offsets()
    {
      // Offsets computed here are relative to the start of one record; CurrentOffset is added only
      // at access time. Fields are placed in exactly the order below, and each _Offset property
      // reads back the value stored here, so reordering these lines changes the record format
      // itself.
      int offset = 0;

      // sperr sits at offset 0 of every record, since nothing is placed before it.
      MemFa.ofWgSperr = (ushort)offset;
      offset += sperr_Size; 
      // frei gets no MemFa offset of its own, because frei_Offset is computed as ofWgSperr + 1. It
      // must stay directly after the one-byte sperr, or the layout and the accessor would
      // disagree.
      offset += frei_Size; 
      // sperr and frei are one byte each, so ofWgText1 is always 2.
      MemFa.ofWgText1 = (ushort)offset;
      // text1 is reserved unconditionally, with the size of one Offset_KSTR20 block, which holds
      // both the attribute byte and the string.
      offset += text1_Size; 
      MemFa.ofWgText2 = (ushort)offset;
      // text2 takes space only when its softwFo bit is set; otherwise it adds 0 and ofWgPreis1
      // equals ofWgText2. With a text block of N bytes, preis1 lands at 2 + N without text2 and at
      // 2 + 2N with it.
      offset += text2_IsNull ? 0 : text2_Size; 
      MemFa.ofWgPreis1 = (ushort)offset;
      // preis1 is always present and fixed at 4 bytes, so the next start is preis1's position plus
      // 4.
      offset += preis1_Size; 
      MemFa.ofWgPreis2 = (ushort)offset;
      // preis2 and preis3 depend on softwFo bits, while preis4 to preis9 below depend on
      // MemFa.newPriceBit. The same bits are re-read live by the matching _IsNull properties.
      offset += preis2_IsNull ? 0 : preis2_Size; 
      MemFa.ofWgPreis3 = (ushort)offset;
      offset += preis3_IsNull ? 0 : preis3_Size; 
      MemFa.ofWgPreis4 = (ushort)offset;
      // Each optional price shifts every later field by 4 bytes when present. Turning on one
      // newPriceBit after layout would make the accessors read at the wrong positions.
      offset += preis4_IsNull ? 0 : preis4_Size; 
      MemFa.ofWgPreis5 = (ushort)offset;
      offset += preis5_IsNull ? 0 : preis5_Size; 
      MemFa.ofWgPreis6 = (ushort)offset;
      offset += preis6_IsNull ? 0 : preis6_Size; 
      MemFa.ofWgPreis7 = (ushort)offset;
      offset += preis7_IsNull ? 0 : preis7_Size; 
      MemFa.ofWgPreis8 = (ushort)offset;
      offset += preis8_IsNull ? 0 : preis8_Size; 
      MemFa.ofWgPreis9 = (ushort)offset;
      offset += preis9_IsNull ? 0 : preis9_Size; 
      // The alternative-window array is always reserved as four consecutive entries of the
      // Offset_AWF_REFERENZ size. That is 4 × the entry size, taken from awFenst_Size.
      MemFa.ofWgAuswFenster = (ushort)offset;
      offset += awFenst_Size; 
      MemFa.ofWgAusweichDrucker = (ushort)offset;
      // Gated by the erwAuswDruck bit of softwFo, through wgAusweichDrucker_IsNull. When present,
      // it occupies one Offset_AUSWEICH_DRUCKER block.
      offset += wgAusweichDrucker_IsNull ? 0 : wgAusweichDrucker_Size; 
      MemFa.ofWgBestell = (ushort)offset;
      // bestell and lager are both gated by the lager bit of softwFo, so they are reserved
      // together or not at all.
      offset += bestell_IsNull ? 0 : bestell_Size; 
      MemFa.ofWgLager = (ushort)offset;
      offset += lager_IsNull ? 0 : lager_Size; 
      // ums1T is always present. Each other daily total follows the bit of the matching price:
      // ums2T and ums3T use the preis2 and preis3 softwFo bits, and ums4T to ums9T use the preis4
      // to preis9 newPriceBit entries.
      MemFa.ofWgUmsAnz1T = (ushort)offset;
      offset += ums1T_Size; 
      MemFa.ofWgUmsAnz2T = (ushort)offset;
      offset += ums2T_IsNull ? 0 : ums2T_Size; 
      MemFa.ofWgUmsAnz3T = (ushort)offset;
      offset += ums3T_IsNull ? 0 : ums3T_Size; 
      MemFa.ofWgUmsAnz4T = (ushort)offset;
      offset += ums4T_IsNull ? 0 : ums4T_Size; 
      MemFa.ofWgUmsAnz5T = (ushort)offset;
      offset += ums5T_IsNull ? 0 : ums5T_Size; 
      MemFa.ofWgUmsAnz6T = (ushort)offset;
      offset += ums6T_IsNull ? 0 : ums6T_Size; 
      MemFa.ofWgUmsAnz7T = (ushort)offset;
      offset += ums7T_IsNull ? 0 : ums7T_Size; 
      MemFa.ofWgUmsAnz8T = (ushort)offset;
      offset += ums8T_IsNull ? 0 : ums8T_Size; 
      MemFa.ofWgUmsAnz9T = (ushort)offset;
      offset += ums9T_IsNull ? 0 : ums9T_Size; 
      // ums1M needs only the berMonat bit. ums2M and ums3M also need the preis2 and preis3 bits,
      // and ums4M to ums9M also need the matching newPriceBit. Each such _IsNull reports absent if
      // either bit is clear.
      MemFa.ofWgUmsAnz1M = (ushort)offset;
      offset += ums1M_IsNull ? 0 : ums1M_Size; 
      MemFa.ofWgUmsAnz2M = (ushort)offset;
      offset += ums2M_IsNull ? 0 : ums2M_Size; 
      MemFa.ofWgUmsAnz3M = (ushort)offset;
      offset += ums3M_IsNull ? 0 : ums3M_Size; 
      MemFa.ofWgUmsAnz4M = (ushort)offset;
      offset += ums4M_IsNull ? 0 : ums4M_Size; 
      MemFa.ofWgUmsAnz5M = (ushort)offset;
      offset += ums5M_IsNull ? 0 : ums5M_Size; 
      MemFa.ofWgUmsAnz6M = (ushort)offset;
      offset += ums6M_IsNull ? 0 : ums6M_Size; 
      MemFa.ofWgUmsAnz7M = (ushort)offset;
      offset += ums7M_IsNull ? 0 : ums7M_Size; 
      MemFa.ofWgUmsAnz8M = (ushort)offset;
      offset += ums8M_IsNull ? 0 : ums8M_Size; 
      MemFa.ofWgUmsAnz9M = (ushort)offset;
      offset += ums9M_IsNull ? 0 : ums9M_Size; 
      // cs is placed after every other field and is always present; OnInit_Cs reads this offset.
      MemFa.ofWgCs = (ushort)offset;
      offset += cs_Size;


      // The sum of all present field sizes becomes the record length that Size returns. Every
      // offset and this length are stored as ushort, so the whole record must fit in that range.
      MemFa.wgRSize = (ushort)offset;

      // Returns the byte count of the whole block: record count times record length. For example,
      // wgAnz 10 with a 120-byte record gives 1200. Size reads the value just stored, so this line
      // must come after the wgRSize assignment, and wgAnz must already be set.
      return this.Anz * this.Size;
    }

    /// <summary>
    /// Stores the block's absolute position, which Ptr later reads back from MemFa.wgRPtr.
    /// </summary>
    protected override void OnInit_Ptr(int address)
    {
      // Adds Org (Data.OrgRam) to the given address and keeps the sum as uint. For example, OrgRam
      // 4096 and address 256 store 4352.
      MemFa.wgRPtr = (uint)(this.Org + address);
    }
    
    /// <summary>
    /// Describes one block for checksum handling. It is built from cs_Offset, so it is only
    /// meaningful after OnInit_Offsets has run.
    /// </summary>
    protected override DataBlockInfo[] OnInit_Cs()
    {
      // The arguments are false, the record start 0 and the position of the checksum field.
      // Because cs is laid out last, its offset is also the combined size of all fields before it.
      DataBlockInfo[] inf = new DataBlockInfo[] 
      { 
        new DataBlockInfo(false, 0, cs_Offset), 
      };
      return inf;
    }
    /// <summary>
    /// Sets only the two text attribute bytes of the current record, located through CurrentOffset,
    /// to 0x81. This override writes no other field.
    /// </summary>
    internal override void OnDefault(int record)
    {
      // Goes through the text1_attr setter, which also assigns CurrentModified.
      this.text1_attr = new bits8<Offset_KSTR_ATTR>(0x81);
      // The guard is required because the text2_attr setter throws InvalidOperationException when
      // text2 is absent from the layout.
      if (!text2_IsNull)
        this.text2_attr = new bits8<Offset_KSTR_ATTR>(0x81);
    }

    /// <summary>
    /// Copies fields of the other accessor's current record into this accessor's current record.
    /// The flag groups decide which fields are copied.
    /// </summary>
    internal override void OnMerge(DataAccessor accessor, DataMergeType type)
    {
      // The cast throws InvalidCastException if accessor is not a MemWgR.
      MemWgR a = (MemWgR)accessor;
     // The flags are tested independently, so a value with both bits set runs both groups. lager
     // appears in both groups and is then copied twice from the same source.
     if ((type & DataMergeType.eProgSp) != 0)
      {
        // Each _CopyCurrent returns without writing when its field is absent on either side.
        // Merging between layouts with different feature bits therefore copies only the fields
        // both sides have.
        sperr_CopyCurrent(a);
        frei_CopyCurrent(a);
        text1_CopyCurrent(a);
        text2_CopyCurrent(a);
        preis1_CopyCurrent(a);
        preis2_CopyCurrent(a);
        preis3_CopyCurrent(a);
        awFenst_CopyCurrent(a);
        wgAusweichDrucker_CopyCurrent(a);
        bestell_CopyCurrent(a);
        lager_CopyCurrent(a);
        // preis4 to preis9 come after the lager block here. Each call writes only within its own
        // field's range, so the order of calls does not change the result.
        preis4_CopyCurrent(a);
        preis5_CopyCurrent(a);
        preis6_CopyCurrent(a);
        preis7_CopyCurrent(a);
        preis8_CopyCurrent(a);
        preis9_CopyCurrent(a);
      }
     // The second group copies the stock field, all daily and monthly turnover blocks, and the
     // checksum.
     if ((type & DataMergeType.eUmsatzSp) != 0)
      {
        lager_CopyCurrent(a);
        ums1T_CopyCurrent(a);
        ums2T_CopyCurrent(a);
        ums3T_CopyCurrent(a);
        ums1M_CopyCurrent(a);
        ums2M_CopyCurrent(a);
        ums3M_CopyCurrent(a);
        ums4T_CopyCurrent(a);
        ums5T_CopyCurrent(a);
        ums6T_CopyCurrent(a);
        ums7T_CopyCurrent(a);
        ums8T_CopyCurrent(a);
        ums9T_CopyCurrent(a);
        ums4M_CopyCurrent(a);
        ums5M_CopyCurrent(a);
        ums6M_CopyCurrent(a);
        ums7M_CopyCurrent(a);
        ums8M_CopyCurrent(a);
        ums9M_CopyCurrent(a);
        // cs is copied as stored with the turnover group and is not part of the first group.
        cs_CopyCurrent(a);
      }
    }
  
    /// <summary>
    /// Each side's position is that side's CurrentOffset plus its own MemFa offset for sperr. Both
    /// sizes are passed to BufferConverter.Copy, and the call's result is assigned to
    /// CurrentModified.
    /// </summary>
    public void sperr_CopyCurrent(MemWgR src) { if (sperr_IsNull || src.sperr_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.sperr_Offset, src.Buffer, src.CurrentOffset + src.sperr_Offset, sperr_Size, src.sperr_Size); }
    /// <summary>
    /// This overload passes mask and this side's sperr size to BufferConverter.CopyBits instead of
    /// a source size. OnMerge calls only the overload without a mask.
    /// </summary>
    public void sperr_CopyCurrent(MemWgR src, int mask) { if (sperr_IsNull || src.sperr_IsNull) return; this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.sperr_Offset, src.Buffer, src.CurrentOffset + src.sperr_Offset, mask, sperr_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool sperr_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgSperr '</summary> 
    public int sperr_Offset { get { return (int)this.MemFa.ofWgSperr; } }
    ///<summary>Get Size, always '1'</summary> 
    public int sperr_Size { get { return 1; } }
      
    ///<summary>&gt; DOMF| DATA_DECL:0821, EJE:0210(one_bits), OFFSET_TYPE:0614 '10E' (bits8)Offset_WG_SPERR</summary>
    public bits8<Offset_WG_SPERR> sperr
    {
      // Reads the single byte at the record's sperr position and wraps it in
      // bits8<Offset_WG_SPERR>. sperr_IsNull is constantly false, so the guard cannot throw here.
      get { if (sperr_IsNull) throw new InvalidOperationException("MemWgR.sperr_IsNull"); return new bits8<Offset_WG_SPERR>(BufferConverter.GetByte(Buffer, CurrentOffset + this.sperr_Offset)); }
      // Writes value.Data back as one byte, and the converter's result becomes CurrentModified.
      set { if (sperr_IsNull) throw new InvalidOperationException("MemWgR.sperr_IsNull"); this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.sperr_Offset, value.Data); }
    }
    /// <summary>
    /// frei is one byte at ofWgSperr + 1 on each side, copied with the same skip rule as the other
    /// fields.
    /// </summary>
    public void frei_CopyCurrent(MemWgR src) { if (frei_IsNull || src.frei_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.frei_Offset, src.Buffer, src.CurrentOffset + src.frei_Offset, frei_Size, src.frei_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool frei_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgSperr + 1'</summary> 
    public int frei_Offset { get { return (int)(this.MemFa.ofWgSperr + 1); } }
    ///<summary>Get Size, always '1'</summary> 
    public int frei_Size { get { return 1; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:01, OFFSET_TYPE:0201 '01' (byte) Data</summary>
    public byte frei
    {
      // Returns the raw byte with no wrapping type, unlike sperr.
      get { if (frei_IsNull) throw new InvalidOperationException("MemWgR.frei_IsNull"); return BufferConverter.GetByte(Buffer, CurrentOffset + this.frei_Offset); }
      // As with every setter here, the assignment to CurrentModified takes the value returned by
      // the converter.
      set { if (frei_IsNull) throw new InvalidOperationException("MemWgR.frei_IsNull"); this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.frei_Offset, value); }
    }
    /// <summary>
    /// Copies the whole Offset_KSTR20 block, so attribute byte and string move together.
    /// </summary>
    public void text1_CopyCurrent(MemWgR src) { if (text1_IsNull || src.text1_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.text1_Offset, src.Buffer, src.CurrentOffset + src.text1_Offset, text1_Size, src.text1_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool text1_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgText1 '</summary> 
    public int text1_Offset { get { return (int)this.MemFa.ofWgText1; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_KSTR20&gt;.'</summary> 
    public int text1_Size { get { return GetOffsetSize<Offset_KSTR20 >(); } }
      
    ///<summary>&gt; DOMF| DATA_DECL:0821, EJE:0210(one_bits), OFFSET_TYPE:0614 '17E' (bits8)Offset_KSTR_ATTR</summary>
    public bits8<Offset_KSTR_ATTR> text1_attr
    {
      // The attribute byte lies inside the text1 block, at the record start plus ofWgText1 plus
      // the attr position of Offset_KSTR20.
      get { if (text1_IsNull) throw new InvalidOperationException("MemWgR.text1_IsNull"); return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + this.text1_Offset + (int)GetOffset<Offset_KSTR20 >().attr)); }
      set { if (text1_IsNull) throw new InvalidOperationException("MemWgR.text1_IsNull"); this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.text1_Offset + (int)GetOffset<Offset_KSTR20 >().attr, value.Data); }
    }
    ///<summary>&gt; DATA_DECL:0821, ATT:71, OFFSET_TYPE:0202 '18E' (ascii) Str</summary>
    ///<remarks>CodePage = Data.CodePage</remarks>
    public string text1_str
    {
      // The string area starts at the str position of Offset_KSTR20 and runs to the end of the
      // block, so its length is the block size minus that position. For example, a 22-byte block
      // with str at 1 gives 21 bytes of text, decoded with Data.CodePage.
      get { if (text1_IsNull) throw new InvalidOperationException("MemWgR.text1_IsNull"); return BufferConverter.GetString(Buffer, CurrentOffset + this.text1_Offset + (int)GetOffset<Offset_KSTR20 >().str, GetOffsetSize<Offset_KSTR20 >() - (int)GetOffset<Offset_KSTR20 >().str, Data.CodePage); }
      // The setter passes the same bounded length and code page as the getter, so the stored area
      // matches what the getter reads back. Handling of longer or shorter values is left to
      // BufferConverter.SetString.
      set { if (text1_IsNull) throw new InvalidOperationException("MemWgR.text1_IsNull"); this.CurrentModified =  BufferConverter.SetString(this.Buffer, this.CurrentOffset + this.text1_Offset + (int)GetOffset<Offset_KSTR20 >().str, GetOffsetSize<Offset_KSTR20 >() - (int)GetOffset<Offset_KSTR20 >().str, value, Data.CodePage); }
    }
    /// <summary>
    /// Skipped unless both records carry text2, because a missing text2 occupies no bytes in that
    /// record.
    /// </summary>
    public void text2_CopyCurrent(MemWgR src) { if (text2_IsNull || src.text2_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.text2_Offset, src.Buffer, src.CurrentOffset + src.text2_Offset, text2_Size, src.text2_Size); }
    
    /// <summary>
    /// text2 exists only when the text2 bit of MemFa.softwFo is set. The bit is re-read on every
    /// call, so it must still match the value it had when OnInit_Offsets reserved or skipped the
    /// space.
    /// </summary>
    public bool text2_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().text2]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgText2 '</summary> 
    public int text2_Offset { get { return (int)this.MemFa.ofWgText2; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_KSTR20&gt;.'</summary> 
    public int text2_Size { get { return GetOffsetSize<Offset_KSTR20 >(); } }
      
    ///<summary>&gt; DOMF| DATA_DECL:0821, EJE:0210(one_bits), OFFSET_TYPE:0614 '17E' (bits8)Offset_KSTR_ATTR</summary>
    public bits8<Offset_KSTR_ATTR> text2_attr
    {
      // Same position rule as text1_attr, but based on ofWgText2.
      get { if (text2_IsNull) throw new InvalidOperationException("MemWgR.text2_IsNull"); return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + this.text2_Offset + (int)GetOffset<Offset_KSTR20 >().attr)); }
      set { if (text2_IsNull) throw new InvalidOperationException("MemWgR.text2_IsNull"); this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.text2_Offset + (int)GetOffset<Offset_KSTR20 >().attr, value.Data); }
    }
    ///<summary>&gt; DATA_DECL:0821, ATT:71, OFFSET_TYPE:0202 '18E' (ascii) Str</summary>
    ///<remarks>CodePage = Data.CodePage</remarks>
    public string text2_str
    {
      // Same string rule as text1_str, applied to the text2 block and throwing when text2 is
      // absent.
      get { if (text2_IsNull) throw new InvalidOperationException("MemWgR.text2_IsNull"); return BufferConverter.GetString(Buffer, CurrentOffset + this.text2_Offset + (int)GetOffset<Offset_KSTR20 >().str, GetOffsetSize<Offset_KSTR20 >() - (int)GetOffset<Offset_KSTR20 >().str, Data.CodePage); }
      set { if (text2_IsNull) throw new InvalidOperationException("MemWgR.text2_IsNull"); this.CurrentModified =  BufferConverter.SetString(this.Buffer, this.CurrentOffset + this.text2_Offset + (int)GetOffset<Offset_KSTR20 >().str, GetOffsetSize<Offset_KSTR20 >() - (int)GetOffset<Offset_KSTR20 >().str, value, Data.CodePage); }
    }
    /// <summary>
    /// Copies the 4-byte preis1 value between the two current records.
    /// </summary>
    public void preis1_CopyCurrent(MemWgR src) { if (preis1_IsNull || src.preis1_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis1_Offset, src.Buffer, src.CurrentOffset + src.preis1_Offset, preis1_Size, src.preis1_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool preis1_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis1 '</summary> 
    public int preis1_Offset { get { return (int)this.MemFa.ofWgPreis1; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis1_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis1
    {
      // Reads the Int32 at ofWgPreis1 and converts it to decimal through DataConverter with
      // MemFa.nksDruck. Every price and turnover value here uses that same nksDruck, while bestell
      // and lager pass a fixed 3.
      get { if (preis1_IsNull) throw new InvalidOperationException("MemWgR.preis1_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis1_Offset, MemFa.nksDruck, true); }
      // The setter converts with the same nksDruck and flag as the getter, so a written value
      // reads back in the same scale.
      set { if (preis1_IsNull) throw new InvalidOperationException("MemWgR.preis1_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis1_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis2_CopyCurrent(MemWgR src) { if (preis2_IsNull || src.preis2_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis2_Offset, src.Buffer, src.CurrentOffset + src.preis2_Offset, preis2_Size, src.preis2_Size); }
    
    /// <summary>
    /// preis2 is present only while the preis2 bit of softwFo is set; that bit also gates ums2T
    /// and, together with berMonat, ums2M.
    /// </summary>
    public bool preis2_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis2 '</summary> 
    public int preis2_Offset { get { return (int)this.MemFa.ofWgPreis2; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis2_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis2
    {
      // Throws InvalidOperationException when the preis2 bit is clear, because no bytes were
      // reserved for it.
      get { if (preis2_IsNull) throw new InvalidOperationException("MemWgR.preis2_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis2_Offset, MemFa.nksDruck, true); }
      set { if (preis2_IsNull) throw new InvalidOperationException("MemWgR.preis2_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis2_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis3_CopyCurrent(MemWgR src) { if (preis3_IsNull || src.preis3_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis3_Offset, src.Buffer, src.CurrentOffset + src.preis3_Offset, preis3_Size, src.preis3_Size); }
    
    /// <summary>
    /// The preis3 bit also gates ums3T and, together with berMonat, ums3M.
    /// </summary>
    public bool preis3_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis3 '</summary> 
    public int preis3_Offset { get { return (int)this.MemFa.ofWgPreis3; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis3_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis3
    {
      get { if (preis3_IsNull) throw new InvalidOperationException("MemWgR.preis3_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis3_Offset, MemFa.nksDruck, true); }
      set { if (preis3_IsNull) throw new InvalidOperationException("MemWgR.preis3_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis3_Offset, value, MemFa.nksDruck, true); }
    }
    /// <summary>
    /// Copies all four alternative-window entries at once, awFenst_Size bytes.
    /// </summary>
    public void awFenst_CopyCurrent(MemWgR src) { if (awFenst_IsNull || src.awFenst_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.awFenst_Offset, src.Buffer, src.CurrentOffset + src.awFenst_Offset, awFenst_Size, src.awFenst_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool awFenst_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgAuswFenster '</summary> 
    public int awFenst_Offset { get { return (int)this.MemFa.ofWgAuswFenster; } }
    ///<summary>Get Size, '4 * MemOffset&lt;Offset_AWF_REFERENZ&gt;.'</summary> 
    public int awFenst_Size { get { return 4 * GetOffsetSize<Offset_AWF_REFERENZ >(); } }
    ///<summary>Get Anz = 4 </summary> 
    public int awFenst_Anz { get { if (awFenst_IsNull) return 0; return 4; } }

    ///<summary>&gt; DOMF| DATA_DECL:0821, EJE:0210(one_bits), OFFSET_TYPE:0614 '24E' (bits8)Offset_AWF_REFERENZ</summary>
    public bits8<Offset_AWF_REFERENZ> Get_awFenst(int idx0) { if (idx0 >= awFenst_Anz) throw new IndexOutOfRangeException("MemWgR.awFenst_Anz"); int offset = idx0 * GetOffsetSize<Offset_AWF_REFERENZ >(); return new bits8<Offset_AWF_REFERENZ>(BufferConverter.GetByte(Buffer, CurrentOffset + this.awFenst_Offset + offset)); }
    /// <summary>
    /// Entry idx0 lies at awFenst_Offset + idx0 × entry size, and only its first byte is written.
    /// With an entry size of S, idx0 = 3 writes at ofWgAuswFenster + 3S. An index of 4 or more
    /// throws IndexOutOfRangeException through awFenst_Anz.
    /// </summary>
    public void Set_awFenst(int idx0, bits8<Offset_AWF_REFERENZ> value) { if (idx0 >= awFenst_Anz) throw new IndexOutOfRangeException("MemWgR.awFenst_Anz");int offset = idx0 * GetOffsetSize<Offset_AWF_REFERENZ >(); this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.awFenst_Offset + offset, value.Data); }
    /// <summary>
    /// Copies the whole alternative-printer block, covering both nibbles of every entry.
    /// </summary>
    public void wgAusweichDrucker_CopyCurrent(MemWgR src) { if (wgAusweichDrucker_IsNull || src.wgAusweichDrucker_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.wgAusweichDrucker_Offset, src.Buffer, src.CurrentOffset + src.wgAusweichDrucker_Offset, wgAusweichDrucker_Size, src.wgAusweichDrucker_Size); }
    /// <summary>
    /// Present only when the erwAuswDruck bit of softwFo is set.
    /// </summary>
    public bool wgAusweichDrucker_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().erwAuswDruck]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgAusweichDrucker '</summary> 
    public int wgAusweichDrucker_Offset { get { return (int)this.MemFa.ofWgAusweichDrucker; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_AUSWEICH_DRUCKER&gt;.'</summary> 
    public int wgAusweichDrucker_Size { get { return GetOffsetSize<Offset_AUSWEICH_DRUCKER >(); } }
    ///<summary>Get Anz = MemSize&lt;Offset_AUSWEICH_DRUCKER&gt; </summary> 
    public int wgAusweichDrucker_Anz { 
      // The entry count equals the block's byte size, one entry per byte, and is 0 when the block
      // is absent.
      get { 
        if (wgAusweichDrucker_IsNull) return 0; return GetOffsetSize<Offset_AUSWEICH_DRUCKER >(); }}

    ///<summary>&gt; DATA_DECL:8225, ATT:01, OFFSET_TYPE:0610 Nibbles - 'nr'+(ushort)idx0(lo nibble) INIT36                    /* Nummer des Ausweichdrucker'+0(0)+' */'</summary>
    public byte Get_wgAusweichDrucker_nr(int idx0)
    {
      // Absence is checked before the index, so a missing block reports InvalidOperationException
      // and not IndexOutOfRangeException.
      if (wgAusweichDrucker_IsNull) throw new InvalidOperationException("MemFa.wgAusweichDrucker_IsNull");
      // Works on a copy of just this block, so idx0 counts bytes from the block start within the
      // cloned array.
      byte[] array = BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.wgAusweichDrucker_Offset, wgAusweichDrucker_Size);
      // Valid indexes run from 0 to wgAusweichDrucker_Anz − 1.
      if (idx0 >= wgAusweichDrucker_Anz) throw new IndexOutOfRangeException("MemFa.wgAusweichDrucker_Anz");
      // The low nibble of byte idx0 holds the nr part of entry idx0.
      return BufferConverter.GetByteLoNibble(array, idx0);
    }
    ///<summary>&gt; DATA_DECL:8225, ATT:01, OFFSET_TYPE:0610 Nibbles - 'nr'+(ushort)idx0(lo nibble) INIT36                    /* Nummer des Ausweichdrucker'+0(0)+' */'</summary>
    public void Set_wgAusweichDrucker_nr(int idx0, byte value)
    {
      // Same absence check as the getter, so an absent block throws before any write.
      if (wgAusweichDrucker_IsNull) throw new InvalidOperationException("MemFa.wgAusweichDrucker_IsNull");
      // Indexes at or above the block's byte count throw IndexOutOfRangeException.
      if (idx0 >= wgAusweichDrucker_Anz) throw new IndexOutOfRangeException("MemFa.erwAusweichDrucker_Anz");
      // Writes directly into Buffer at the block start plus idx0. For example, idx0 = 2 targets
      // CurrentOffset + ofWgAusweichDrucker + 2, and the high nibble of that byte is what
      // Get_wgAusweichDrucker_typ reads.
      this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.wgAusweichDrucker_Offset + idx0, value);
    }
    ///<summary>&gt; DATA_DECL:8225, ATT:01, OFFSET_TYPE:0610 Nibbles - 'typ'+(ushort)idx0(hi nibble) INIT36                 /* Verbindungstyp d. Ausweichdruckers'+0(0)+' */'</summary>
    public byte Get_wgAusweichDrucker_typ(int idx0)
    {
      // typ uses the same absence check and index rules as nr.
      if (wgAusweichDrucker_IsNull) throw new InvalidOperationException("MemFa.wgAusweichDrucker_IsNull");
      // Clones the block just as the nr getter does, so idx0 is again a byte index within it.
      byte[] array = BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.wgAusweichDrucker_Offset, wgAusweichDrucker_Size);
      if (idx0 >= wgAusweichDrucker_Anz) throw new IndexOutOfRangeException("MemFa.wgAusweichDrucker_Anz");
      // The high nibble of byte idx0 holds typ, so the nr and typ of one entry share a byte.
      return BufferConverter.GetByteHiNibble(array, idx0);
    }
    ///<summary>&gt; DATA_DECL:8225, ATT:01, OFFSET_TYPE:0610 Nibbles - 'typ'+(ushort)idx0(hi nibble) INIT36                 /* Verbindungstyp d. Ausweichdruckers'+0(0)+' */'</summary>
    public void Set_wgAusweichDrucker_typ(int idx0, byte value)
    {
      // Checked before the index, so an absent block throws InvalidOperationException.
      if (wgAusweichDrucker_IsNull) throw new InvalidOperationException("MemFa.wgAusweichDrucker_IsNull");
      if (idx0 >= wgAusweichDrucker_Anz) throw new IndexOutOfRangeException("MemFa.erwAusweichDrucker_Anz");
      // Writes the high nibble of the byte at the block start plus idx0 in Buffer itself.
      this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.wgAusweichDrucker_Offset + idx0, value);
    }
    /// <summary>
    /// Skipped when either side lacks the lager bit, since that bit gates bestell.
    /// </summary>
    public void bestell_CopyCurrent(MemWgR src) { if (bestell_IsNull || src.bestell_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.bestell_Offset, src.Buffer, src.CurrentOffset + src.bestell_Offset, bestell_Size, src.bestell_Size); }
    
    /// <summary>
    /// Tests the lager bit of softwFo, the same bit lager_IsNull tests, so bestell and lager are
    /// present or absent together, matching the layout.
    /// </summary>
    public bool bestell_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().lager]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgBestell '</summary> 
    public int bestell_Offset { get { return (int)this.MemFa.ofWgBestell; } }
    ///<summary>Get Size, always '4'</summary> 
    public int bestell_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '26E' (Int32) Data</summary>
    public decimal bestell
    {
      // Converts with a fixed 3 instead of MemFa.nksDruck, so this quantity does not follow the
      // price scale.
      get { if (bestell_IsNull) throw new InvalidOperationException("MemWgR.bestell_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.bestell_Offset, 3, true); }
      set { if (bestell_IsNull) throw new InvalidOperationException("MemWgR.bestell_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.bestell_Offset, value, 3, true); }
    }
    /// <summary>
    /// Also called in both OnMerge groups, so lager is merged by either flag.
    /// </summary>
    public void lager_CopyCurrent(MemWgR src) { if (lager_IsNull || src.lager_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.lager_Offset, src.Buffer, src.CurrentOffset + src.lager_Offset, lager_Size, src.lager_Size); }
    
    public bool lager_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().lager]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgLager '</summary> 
    public int lager_Offset { get { return (int)this.MemFa.ofWgLager; } }
    ///<summary>Get Size, always '4'</summary> 
    public int lager_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '28E' (Int32) Data</summary>
    public decimal lager
    {
      // Like bestell, it uses the fixed 3 and not nksDruck.
      get { if (lager_IsNull) throw new InvalidOperationException("MemWgR.lager_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.lager_Offset, 3, true); }
      set { if (lager_IsNull) throw new InvalidOperationException("MemWgR.lager_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.lager_Offset, value, 3, true); }
    }
    /// <summary>
    /// Copies the whole Offset_BTR_ANZ block, so btr and anz move together.
    /// </summary>
    public void ums1T_CopyCurrent(MemWgR src) { if (ums1T_IsNull || src.ums1T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums1T_Offset, src.Buffer, src.CurrentOffset + src.ums1T_Offset, ums1T_Size, src.ums1T_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool ums1T_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz1T '</summary> 
    public int ums1T_Offset { get { return (int)this.MemFa.ofWgUmsAnz1T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums1T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums1T_btr
    {
      // btr and anz share one Offset_BTR_ANZ block. btr is the Int32 at the block start plus the
      // btr position, converted with MemFa.nksDruck.
      get { if (ums1T_IsNull) throw new InvalidOperationException("MemWgR.ums1T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums1T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums1T_IsNull) throw new InvalidOperationException("MemWgR.ums1T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums1T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums1T_anz
    {
      // anz sits at the anz position of the same block and is also converted with MemFa.nksDruck,
      // not with the fixed 3 used for stock fields.
      get { if (ums1T_IsNull) throw new InvalidOperationException("MemWgR.ums1T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums1T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums1T_IsNull) throw new InvalidOperationException("MemWgR.ums1T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums1T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums2T_CopyCurrent(MemWgR src) { if (ums2T_IsNull || src.ums2T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums2T_Offset, src.Buffer, src.CurrentOffset + src.ums2T_Offset, ums2T_Size, src.ums2T_Size); }
    
    /// <summary>
    /// The daily total for price 2 follows the preis2 softwFo bit, so it exists exactly when preis2
    /// does.
    /// </summary>
    public bool ums2T_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz2T '</summary> 
    public int ums2T_Offset { get { return (int)this.MemFa.ofWgUmsAnz2T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums2T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums2T_btr
    {
      get { if (ums2T_IsNull) throw new InvalidOperationException("MemWgR.ums2T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums2T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums2T_IsNull) throw new InvalidOperationException("MemWgR.ums2T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums2T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums2T_anz
    {
      get { if (ums2T_IsNull) throw new InvalidOperationException("MemWgR.ums2T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums2T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums2T_IsNull) throw new InvalidOperationException("MemWgR.ums2T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums2T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums3T_CopyCurrent(MemWgR src) { if (ums3T_IsNull || src.ums3T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums3T_Offset, src.Buffer, src.CurrentOffset + src.ums3T_Offset, ums3T_Size, src.ums3T_Size); }
    
    /// <summary>
    /// Follows the preis3 bit in the same way.
    /// </summary>
    public bool ums3T_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz3T '</summary> 
    public int ums3T_Offset { get { return (int)this.MemFa.ofWgUmsAnz3T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums3T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums3T_btr
    {
      get { if (ums3T_IsNull) throw new InvalidOperationException("MemWgR.ums3T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums3T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums3T_IsNull) throw new InvalidOperationException("MemWgR.ums3T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums3T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums3T_anz
    {
      get { if (ums3T_IsNull) throw new InvalidOperationException("MemWgR.ums3T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums3T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums3T_IsNull) throw new InvalidOperationException("MemWgR.ums3T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums3T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums1M_CopyCurrent(MemWgR src) { if (ums1M_IsNull || src.ums1M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums1M_Offset, src.Buffer, src.CurrentOffset + src.ums1M_Offset, ums1M_Size, src.ums1M_Size); }
    
    /// <summary>
    /// The first monthly block needs only the berMonat bit of softwFo.
    /// </summary>
    public bool ums1M_IsNull { get { if (!this.MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz1M '</summary> 
    public int ums1M_Offset { get { return (int)this.MemFa.ofWgUmsAnz1M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums1M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums1M_btr
    {
      get { if (ums1M_IsNull) throw new InvalidOperationException("MemWgR.ums1M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums1M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums1M_IsNull) throw new InvalidOperationException("MemWgR.ums1M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums1M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums1M_anz
    {
      get { if (ums1M_IsNull) throw new InvalidOperationException("MemWgR.ums1M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums1M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums1M_IsNull) throw new InvalidOperationException("MemWgR.ums1M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums1M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums2M_CopyCurrent(MemWgR src) { if (ums2M_IsNull || src.ums2M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums2M_Offset, src.Buffer, src.CurrentOffset + src.ums2M_Offset, ums2M_Size, src.ums2M_Size); }
    
    /// <summary>
    /// Absent if either berMonat or preis2 is clear. For example, berMonat set and preis2 clear
    /// leaves no space for ums2M, and its accessors throw.
    /// </summary>
    public bool ums2M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz2M '</summary> 
    public int ums2M_Offset { get { return (int)this.MemFa.ofWgUmsAnz2M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums2M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums2M_btr
    {
      get { if (ums2M_IsNull) throw new InvalidOperationException("MemWgR.ums2M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums2M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums2M_IsNull) throw new InvalidOperationException("MemWgR.ums2M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums2M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums2M_anz
    {
      get { if (ums2M_IsNull) throw new InvalidOperationException("MemWgR.ums2M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums2M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums2M_IsNull) throw new InvalidOperationException("MemWgR.ums2M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums2M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums3M_CopyCurrent(MemWgR src) { if (ums3M_IsNull || src.ums3M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums3M_Offset, src.Buffer, src.CurrentOffset + src.ums3M_Offset, ums3M_Size, src.ums3M_Size); }
    
    /// <summary>
    /// Same two-bit rule as ums2M, with preis3 in place of preis2.
    /// </summary>
    public bool ums3M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz3M '</summary> 
    public int ums3M_Offset { get { return (int)this.MemFa.ofWgUmsAnz3M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums3M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums3M_btr
    {
      get { if (ums3M_IsNull) throw new InvalidOperationException("MemWgR.ums3M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums3M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums3M_IsNull) throw new InvalidOperationException("MemWgR.ums3M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums3M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums3M_anz
    {
      get { if (ums3M_IsNull) throw new InvalidOperationException("MemWgR.ums3M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums3M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums3M_IsNull) throw new InvalidOperationException("MemWgR.ums3M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums3M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    /// <summary>
    /// Skipped when either side lacks the preis4 entry of newPriceBit.
    /// </summary>
    public void preis4_CopyCurrent(MemWgR src) { if (preis4_IsNull || src.preis4_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis4_Offset, src.Buffer, src.CurrentOffset + src.preis4_Offset, preis4_Size, src.preis4_Size); }
    
    /// <summary>
    /// preis4 to preis9 are gated by MemFa.newPriceBit, not by softwFo.
    /// </summary>
    public bool preis4_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis4 '</summary> 
    public int preis4_Offset { get { return (int)this.MemFa.ofWgPreis4; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis4_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis4
    {
      // Read and converted like preis1, with MemFa.nksDruck.
      get { if (preis4_IsNull) throw new InvalidOperationException("MemWgR.preis4_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis4_Offset, MemFa.nksDruck, true); }
      set { if (preis4_IsNull) throw new InvalidOperationException("MemWgR.preis4_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis4_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis5_CopyCurrent(MemWgR src) { if (preis5_IsNull || src.preis5_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis5_Offset, src.Buffer, src.CurrentOffset + src.preis5_Offset, preis5_Size, src.preis5_Size); }
    
    public bool preis5_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis5 '</summary> 
    public int preis5_Offset { get { return (int)this.MemFa.ofWgPreis5; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis5_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis5
    {
      get { if (preis5_IsNull) throw new InvalidOperationException("MemWgR.preis5_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis5_Offset, MemFa.nksDruck, true); }
      set { if (preis5_IsNull) throw new InvalidOperationException("MemWgR.preis5_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis5_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis6_CopyCurrent(MemWgR src) { if (preis6_IsNull || src.preis6_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis6_Offset, src.Buffer, src.CurrentOffset + src.preis6_Offset, preis6_Size, src.preis6_Size); }
    
    /// <summary>
    /// preis6 exists only while its newPriceBit entry is set; that entry also gates ums6T and, with
    /// berMonat, ums6M.
    /// </summary>
    public bool preis6_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis6 '</summary> 
    public int preis6_Offset { get { return (int)this.MemFa.ofWgPreis6; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis6_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis6
    {
      get { if (preis6_IsNull) throw new InvalidOperationException("MemWgR.preis6_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis6_Offset, MemFa.nksDruck, true); }
      set { if (preis6_IsNull) throw new InvalidOperationException("MemWgR.preis6_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis6_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis7_CopyCurrent(MemWgR src) { if (preis7_IsNull || src.preis7_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis7_Offset, src.Buffer, src.CurrentOffset + src.preis7_Offset, preis7_Size, src.preis7_Size); }
    
    public bool preis7_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis7 '</summary> 
    public int preis7_Offset { get { return (int)this.MemFa.ofWgPreis7; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis7_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis7
    {
      get { if (preis7_IsNull) throw new InvalidOperationException("MemWgR.preis7_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis7_Offset, MemFa.nksDruck, true); }
      set { if (preis7_IsNull) throw new InvalidOperationException("MemWgR.preis7_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis7_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis8_CopyCurrent(MemWgR src) { if (preis8_IsNull || src.preis8_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis8_Offset, src.Buffer, src.CurrentOffset + src.preis8_Offset, preis8_Size, src.preis8_Size); }
    
    /// <summary>
    /// Same rule for preis8 and its newPriceBit entry.
    /// </summary>
    public bool preis8_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis8 '</summary> 
    public int preis8_Offset { get { return (int)this.MemFa.ofWgPreis8; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis8_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis8
    {
      get { if (preis8_IsNull) throw new InvalidOperationException("MemWgR.preis8_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis8_Offset, MemFa.nksDruck, true); }
      set { if (preis8_IsNull) throw new InvalidOperationException("MemWgR.preis8_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis8_Offset, value, MemFa.nksDruck, true); }
    }
    public void preis9_CopyCurrent(MemWgR src) { if (preis9_IsNull || src.preis9_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.preis9_Offset, src.Buffer, src.CurrentOffset + src.preis9_Offset, preis9_Size, src.preis9_Size); }
    
    /// <summary>
    /// Same rule for preis9, the last optional price placed before the alternative-window array.
    /// </summary>
    public bool preis9_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgPreis9 '</summary> 
    public int preis9_Offset { get { return (int)this.MemFa.ofWgPreis9; } }
    ///<summary>Get Size, always '4'</summary> 
    public int preis9_Size { get { return 4; } }
      
    ///<summary>&gt; DATA_DECL:0821, ATT:80, OFFSET_TYPE:0204 '22E' (Int32) Data</summary>
    public decimal preis9
    {
      get { if (preis9_IsNull) throw new InvalidOperationException("MemWgR.preis9_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.preis9_Offset, MemFa.nksDruck, true); }
      set { if (preis9_IsNull) throw new InvalidOperationException("MemWgR.preis9_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.preis9_Offset, value, MemFa.nksDruck, true); }
    }
    public void ums4T_CopyCurrent(MemWgR src) { if (ums4T_IsNull || src.ums4T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums4T_Offset, src.Buffer, src.CurrentOffset + src.ums4T_Offset, ums4T_Size, src.ums4T_Size); }
    
    /// <summary>
    /// The daily total for price 4 follows the preis4 newPriceBit entry, exactly like preis4
    /// itself.
    /// </summary>
    public bool ums4T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz4T '</summary> 
    public int ums4T_Offset { get { return (int)this.MemFa.ofWgUmsAnz4T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums4T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums4T_btr
    {
      // Same btr position and nksDruck conversion as ums1T, offset by ofWgUmsAnz4T.
      get { if (ums4T_IsNull) throw new InvalidOperationException("MemWgR.ums4T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums4T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums4T_IsNull) throw new InvalidOperationException("MemWgR.ums4T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums4T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums4T_anz
    {
      get { if (ums4T_IsNull) throw new InvalidOperationException("MemWgR.ums4T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums4T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums4T_IsNull) throw new InvalidOperationException("MemWgR.ums4T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums4T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums5T_CopyCurrent(MemWgR src) { if (ums5T_IsNull || src.ums5T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums5T_Offset, src.Buffer, src.CurrentOffset + src.ums5T_Offset, ums5T_Size, src.ums5T_Size); }
    
    /// <summary>
    /// Follows the preis5 newPriceBit entry.
    /// </summary>
    public bool ums5T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz5T '</summary> 
    public int ums5T_Offset { get { return (int)this.MemFa.ofWgUmsAnz5T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums5T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums5T_btr
    {
      get { if (ums5T_IsNull) throw new InvalidOperationException("MemWgR.ums5T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums5T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums5T_IsNull) throw new InvalidOperationException("MemWgR.ums5T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums5T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums5T_anz
    {
      get { if (ums5T_IsNull) throw new InvalidOperationException("MemWgR.ums5T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums5T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums5T_IsNull) throw new InvalidOperationException("MemWgR.ums5T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums5T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums6T_CopyCurrent(MemWgR src) { if (ums6T_IsNull || src.ums6T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums6T_Offset, src.Buffer, src.CurrentOffset + src.ums6T_Offset, ums6T_Size, src.ums6T_Size); }
    
    /// <summary>
    /// Follows the preis6 newPriceBit entry.
    /// </summary>
    public bool ums6T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz6T '</summary> 
    public int ums6T_Offset { get { return (int)this.MemFa.ofWgUmsAnz6T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums6T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums6T_btr
    {
      get { if (ums6T_IsNull) throw new InvalidOperationException("MemWgR.ums6T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums6T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums6T_IsNull) throw new InvalidOperationException("MemWgR.ums6T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums6T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums6T_anz
    {
      get { if (ums6T_IsNull) throw new InvalidOperationException("MemWgR.ums6T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums6T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums6T_IsNull) throw new InvalidOperationException("MemWgR.ums6T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums6T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums7T_CopyCurrent(MemWgR src) { if (ums7T_IsNull || src.ums7T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums7T_Offset, src.Buffer, src.CurrentOffset + src.ums7T_Offset, ums7T_Size, src.ums7T_Size); }
    
    public bool ums7T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz7T '</summary> 
    public int ums7T_Offset { get { return (int)this.MemFa.ofWgUmsAnz7T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums7T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums7T_btr
    {
      get { if (ums7T_IsNull) throw new InvalidOperationException("MemWgR.ums7T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums7T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums7T_IsNull) throw new InvalidOperationException("MemWgR.ums7T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums7T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums7T_anz
    {
      get { if (ums7T_IsNull) throw new InvalidOperationException("MemWgR.ums7T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums7T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums7T_IsNull) throw new InvalidOperationException("MemWgR.ums7T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums7T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums8T_CopyCurrent(MemWgR src) { if (ums8T_IsNull || src.ums8T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums8T_Offset, src.Buffer, src.CurrentOffset + src.ums8T_Offset, ums8T_Size, src.ums8T_Size); }
    
    public bool ums8T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz8T '</summary> 
    public int ums8T_Offset { get { return (int)this.MemFa.ofWgUmsAnz8T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums8T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums8T_btr
    {
      get { if (ums8T_IsNull) throw new InvalidOperationException("MemWgR.ums8T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums8T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums8T_IsNull) throw new InvalidOperationException("MemWgR.ums8T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums8T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums8T_anz
    {
      get { if (ums8T_IsNull) throw new InvalidOperationException("MemWgR.ums8T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums8T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums8T_IsNull) throw new InvalidOperationException("MemWgR.ums8T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums8T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums9T_CopyCurrent(MemWgR src) { if (ums9T_IsNull || src.ums9T_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums9T_Offset, src.Buffer, src.CurrentOffset + src.ums9T_Offset, ums9T_Size, src.ums9T_Size); }
    
    /// <summary>
    /// Follows the preis9 newPriceBit entry; it is the last daily block before the monthly ones in
    /// the layout.
    /// </summary>
    public bool ums9T_IsNull { get { if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz9T '</summary> 
    public int ums9T_Offset { get { return (int)this.MemFa.ofWgUmsAnz9T; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums9T_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums9T_btr
    {
      get { if (ums9T_IsNull) throw new InvalidOperationException("MemWgR.ums9T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums9T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums9T_IsNull) throw new InvalidOperationException("MemWgR.ums9T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums9T_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums9T_anz
    {
      get { if (ums9T_IsNull) throw new InvalidOperationException("MemWgR.ums9T_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums9T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums9T_IsNull) throw new InvalidOperationException("MemWgR.ums9T_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums9T_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums4M_CopyCurrent(MemWgR src) { if (ums4M_IsNull || src.ums4M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums4M_Offset, src.Buffer, src.CurrentOffset + src.ums4M_Offset, ums4M_Size, src.ums4M_Size); }
    
    /// <summary>
    /// Needs both the berMonat bit of softwFo and the preis4 newPriceBit entry, combining the two
    /// flag sets.
    /// </summary>
    public bool ums4M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz4M '</summary> 
    public int ums4M_Offset { get { return (int)this.MemFa.ofWgUmsAnz4M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums4M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums4M_btr
    {
      // Throws InvalidOperationException when either of the two gating bits is clear.
      get { if (ums4M_IsNull) throw new InvalidOperationException("MemWgR.ums4M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums4M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums4M_IsNull) throw new InvalidOperationException("MemWgR.ums4M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums4M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums4M_anz
    {
      get { if (ums4M_IsNull) throw new InvalidOperationException("MemWgR.ums4M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums4M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums4M_IsNull) throw new InvalidOperationException("MemWgR.ums4M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums4M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums5M_CopyCurrent(MemWgR src) { if (ums5M_IsNull || src.ums5M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums5M_Offset, src.Buffer, src.CurrentOffset + src.ums5M_Offset, ums5M_Size, src.ums5M_Size); }
    
    /// <summary>
    /// Same combined rule, with the preis5 newPriceBit entry.
    /// </summary>
    public bool ums5M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz5M '</summary> 
    public int ums5M_Offset { get { return (int)this.MemFa.ofWgUmsAnz5M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums5M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums5M_btr
    {
      get { if (ums5M_IsNull) throw new InvalidOperationException("MemWgR.ums5M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums5M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums5M_IsNull) throw new InvalidOperationException("MemWgR.ums5M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums5M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums5M_anz
    {
      get { if (ums5M_IsNull) throw new InvalidOperationException("MemWgR.ums5M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums5M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums5M_IsNull) throw new InvalidOperationException("MemWgR.ums5M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums5M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums6M_CopyCurrent(MemWgR src) { if (ums6M_IsNull || src.ums6M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums6M_Offset, src.Buffer, src.CurrentOffset + src.ums6M_Offset, ums6M_Size, src.ums6M_Size); }
    
    /// <summary>
    /// Same combined rule, with the preis6 newPriceBit entry.
    /// </summary>
    public bool ums6M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz6M '</summary> 
    public int ums6M_Offset { get { return (int)this.MemFa.ofWgUmsAnz6M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums6M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums6M_btr
    {
      get { if (ums6M_IsNull) throw new InvalidOperationException("MemWgR.ums6M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums6M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums6M_IsNull) throw new InvalidOperationException("MemWgR.ums6M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums6M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums6M_anz
    {
      get { if (ums6M_IsNull) throw new InvalidOperationException("MemWgR.ums6M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums6M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums6M_IsNull) throw new InvalidOperationException("MemWgR.ums6M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums6M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums7M_CopyCurrent(MemWgR src) { if (ums7M_IsNull || src.ums7M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums7M_Offset, src.Buffer, src.CurrentOffset + src.ums7M_Offset, ums7M_Size, src.ums7M_Size); }
    
    /// <summary>
    /// Same combined rule, with the preis7 newPriceBit entry.
    /// </summary>
    public bool ums7M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz7M '</summary> 
    public int ums7M_Offset { get { return (int)this.MemFa.ofWgUmsAnz7M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums7M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums7M_btr
    {
      get { if (ums7M_IsNull) throw new InvalidOperationException("MemWgR.ums7M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums7M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums7M_IsNull) throw new InvalidOperationException("MemWgR.ums7M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums7M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums7M_anz
    {
      get { if (ums7M_IsNull) throw new InvalidOperationException("MemWgR.ums7M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums7M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums7M_IsNull) throw new InvalidOperationException("MemWgR.ums7M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums7M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums8M_CopyCurrent(MemWgR src) { if (ums8M_IsNull || src.ums8M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums8M_Offset, src.Buffer, src.CurrentOffset + src.ums8M_Offset, ums8M_Size, src.ums8M_Size); }
    
    /// <summary>
    /// Same combined rule, with the preis8 newPriceBit entry.
    /// </summary>
    public bool ums8M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz8M '</summary> 
    public int ums8M_Offset { get { return (int)this.MemFa.ofWgUmsAnz8M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums8M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums8M_btr
    {
      get { if (ums8M_IsNull) throw new InvalidOperationException("MemWgR.ums8M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums8M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums8M_IsNull) throw new InvalidOperationException("MemWgR.ums8M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums8M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums8M_anz
    {
      get { if (ums8M_IsNull) throw new InvalidOperationException("MemWgR.ums8M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums8M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums8M_IsNull) throw new InvalidOperationException("MemWgR.ums8M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums8M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    public void ums9M_CopyCurrent(MemWgR src) { if (ums9M_IsNull || src.ums9M_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ums9M_Offset, src.Buffer, src.CurrentOffset + src.ums9M_Offset, ums9M_Size, src.ums9M_Size); }
    
    /// <summary>
    /// Same combined rule, with the preis9 newPriceBit entry; it is the last optional field before
    /// cs.
    /// </summary>
    public bool ums9M_IsNull { get { if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] || !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9]) return true; return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgUmsAnz9M '</summary> 
    public int ums9M_Offset { get { return (int)this.MemFa.ofWgUmsAnz9M; } }
    ///<summary>Get Size, 'MemOffset&lt;Offset_BTR_ANZ&gt;.'</summary> 
    public int ums9M_Size { get { return GetOffsetSize<Offset_BTR_ANZ >(); } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums9M_btr
    {
      get { if (ums9M_IsNull) throw new InvalidOperationException("MemWgR.ums9M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums9M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, MemFa.nksDruck, true); }
      set { if (ums9M_IsNull) throw new InvalidOperationException("MemWgR.ums9M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums9M_Offset + (int)GetOffset<Offset_BTR_ANZ >().btr, value, MemFa.nksDruck, true); }
    }
    ///<summary>&gt; DATA_DECL:10195, ATT:80, OFFSET_TYPE:0204 '30E' (Int32) Data</summary>
    public decimal ums9M_anz
    {
      // anz of the final monthly block is converted with nksDruck like all turnover counts.
      get { if (ums9M_IsNull) throw new InvalidOperationException("MemWgR.ums9M_IsNull"); return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.ums9M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, MemFa.nksDruck, true); }
      set { if (ums9M_IsNull) throw new InvalidOperationException("MemWgR.ums9M_IsNull"); this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.ums9M_Offset + (int)GetOffset<Offset_BTR_ANZ >().anz, value, MemFa.nksDruck, true); }
    }
    /// <summary>
    /// Copies the 2-byte checksum as stored, with no recomputation.
    /// </summary>
    public void cs_CopyCurrent(MemWgR src) { if (cs_IsNull || src.cs_IsNull) return; this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size); }
    ///<summary>Get IsNull (always 'False')</summary>
    public bool cs_IsNull { get { return false; } }
    ///<summary>Get Offset, 'MemFa.ofWgCs '</summary> 
    public int cs_Offset { get { return (int)this.MemFa.ofWgCs; } }
    ///<summary>Get Size, always '2'</summary> 
    public int cs_Size { get { return 2; } }
      
    ///<summary>&gt; DATA_DECL:10195, ATT:00, OFFSET_TYPE:0401 '33E' (UInt16) Checksumme</summary>
    public ushort cs
    {
      // Reads a UInt16 at ofWgCs, passing the same true flag as the setter, so a stored value
      // reads back unchanged.
      get { if (cs_IsNull) throw new InvalidOperationException("MemWgR.cs_IsNull"); return BufferConverter.GetUInt16(Buffer, CurrentOffset + this.cs_Offset, true); }
      // Writes the checksum directly; OnMerge's turnover group also overwrites it with the source
      // record's value.
      set { if (cs_IsNull) throw new InvalidOperationException("MemWgR.cs_IsNull"); this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.cs_Offset, value, true); }
    }
  }
}
