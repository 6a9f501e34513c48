using System;

using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
   /* ###########################################################################
   ################################  Memory Accessor  ############################
   ########################################################################### */

   public sealed class MemAwFenstR : DataAccessor
   {
      public MemAwFenstR(DataAccessors data) : base(data) { }

      public MemFa MemFa => Data.MemFa;
      public MemRa MemRa => Data.MemRa;
      public override int Org => Data.OrgRam;
      public override int Anz => MemFa.afAnz;
      public override int Size => (int)Data.OffsetManager.GetOffsetSize<Offset_AUSWAHLFENSTER>();
      public override int Ptr { get => (int)MemFa.afPtr; internal set => MemFa.afPtr = (uint)value; }

      protected override int OnInit_Offsets()
      {
         int iRtn = 0;
         iRtn += auswahlArt_Size;
         iRtn += kstrTitel_Size;
         iRtn += taste_Size;
         iRtn += cs_Size;
         return Anz * Size;
      }

      protected override void OnInit_Ptr(int address)
      {
         MemFa.afPtr = (uint)(Org + address);
      }

      protected override DataBlockInfo[] OnInit_Cs()
      {
         DataBlockInfo[] aBlocks = {
                  new DataBlockInfo(false, 0, cs_Offset),
               };
         return aBlocks;
      }

      internal override void OnDefault(int record)
      {
         kstrTitel_attr = new bits8<Offset_KSTR_ATTR>(0x80);
         for (int iTaste = 0; iTaste < taste_Anz; ++iTaste)
            Set_taste_tc(iTaste, 0xff);
      }

      internal override void OnMerge(DataAccessor accessor, DataMergeType type)
      {
         if (type.HasFlag(DataMergeType.eProgSp))
            this.CopyCurrent(accessor);
      }


    #region auswahlArt (AUESWAHLFENSTER.auswahlArt)

         public void auswahlArt_CopyCurrent(MemAwFenstR src)
         {
         // Kopiert die bytes eines nicht null Struktur-Elementes von einer Struktur-Instanz in eine andere.
         // Wenn die Elemente nicht kompatibel oder einer der beiden null ist, wird nichts getan.
            if (this.auswahlArt_IsNull || src.auswahlArt_IsNull)
               return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + auswahlArt_Offset, src.Buffer, src.CurrentOffset + src.auswahlArt_Offset, auswahlArt_Size, src.auswahlArt_Size);
         }

      public bool auswahlArt_IsNull => false;
      public int auswahlArt_Offset => (int)GetOffset<Offset_AUSWAHLFENSTER>().auswahlArt;
      public int auswahlArt_Size => 2;
      public ushort auswahlArt { get => auswahlArt_IsNull ? throw new InvalidOperationException("MemAwFenstR.auswahlArt_IsNull") : BufferConverter.GetUInt16(Buffer, CurrentOffset + auswahlArt_Offset, true); set => CurrentModified = auswahlArt_IsNull ? throw new InvalidOperationException("MemAwFenstR.auswahlArt_IsNull") : BufferConverter.SetUInt16(Buffer, CurrentOffset + auswahlArt_Offset, value, true); }

    #endregion
    #region kstrTitel (AUESWAHLFENSTER.kstrTitel)

         public void kstrTitel_CopyCurrent(MemAwFenstR src)
         {
         // Kopiert die bytes eines nicht null Struktur-Elementes von einer Struktur-Instanz in eine andere.
         // Wenn die Elemente nicht kompatibel oder einer der beiden null ist, wird nichts getan.
            if (this.kstrTitel_IsNull || src.kstrTitel_IsNull)
               return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kstrTitel_Offset, src.Buffer, src.CurrentOffset + src.kstrTitel_Offset, kstrTitel_Size, src.kstrTitel_Size);
         }

      public bool kstrTitel_IsNull => false;
      public int kstrTitel_Offset => (int)GetOffset<Offset_AUSWAHLFENSTER>().kstrTitel;
      public int kstrTitel_Size => GetOffsetSize<Offset_KSTR20>();
      public bits8<Offset_KSTR_ATTR> kstrTitel_attr { get => kstrTitel_IsNull ? throw new InvalidOperationException("MemAwFenstR.kstrTitel_IsNull") : new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kstrTitel_Offset + (int)GetOffset<Offset_KSTR20>().attr)); set => CurrentModified = kstrTitel_IsNull ? throw new InvalidOperationException("MemAwFenstR.kstrTitel_IsNull") : BufferConverter.SetByte(Buffer, CurrentOffset + kstrTitel_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data); }
      public string kstrTitel_str { get => kstrTitel_IsNull ? throw new InvalidOperationException("MemAwFenstR.kstrTitel_IsNull") : BufferConverter.GetString(Buffer, CurrentOffset + kstrTitel_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage); set => CurrentModified = kstrTitel_IsNull ? throw new InvalidOperationException("MemAwFenstR.kstrTitel_IsNull") : BufferConverter.SetString(Buffer, CurrentOffset + kstrTitel_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage); }

    #endregion
    #region taste (AUESWAHLFENSTER.taste)

         public void taste_CopyCurrent(MemAwFenstR src)
         {
         // Kopiert die bytes eines nicht null Struktur-Elementes von einer Struktur-Instanz in eine andere.
         // Wenn die Elemente nicht kompatibel oder einer der beiden null ist, wird nichts getan.
            if (this.taste_IsNull || src.taste_IsNull)
               return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + taste_Offset, src.Buffer, src.CurrentOffset + src.taste_Offset, taste_Size, src.taste_Size);
         }

      public bool taste_IsNull => false;
      public int taste_Offset => (int)GetOffset<Offset_AUSWAHLFENSTER>().taste;
      public int taste_Size => GetOffsetSize<Offset_EINTRAG>() * 10;
      public int taste_Anz => taste_IsNull ? 0 : 10;
      public byte Get_taste_tc(int idx0) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().tc; return BufferConverter.GetByte(Buffer, CurrentOffset + taste_Offset + RelOffset); }
      public void Set_taste_tc(int idx0, byte value) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().tc; CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + taste_Offset + RelOffset, value); }
      public byte Get_taste_nr1(int idx0) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr1; return BufferConverter.GetByte(Buffer, CurrentOffset + taste_Offset + RelOffset); }
      public void Set_taste_nr1(int idx0, byte value) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr1; CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + taste_Offset + RelOffset, value); }
      public byte Get_taste_nr2(int idx0) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr2; return BufferConverter.GetByte(Buffer, CurrentOffset + taste_Offset + RelOffset); }
      public void Set_taste_nr2(int idx0, byte value) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr2; CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + taste_Offset + RelOffset, value); }
      public byte Get_taste_nr3(int idx0) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr3; return BufferConverter.GetByte(Buffer, CurrentOffset + taste_Offset + RelOffset); }
      public void Set_taste_nr3(int idx0, byte value) { if (idx0 >= taste_Anz) throw new IndexOutOfRangeException("MemAwFenstR.taste_Anz"); var RelOffset = (int)(idx0 * GetOffsetSize<Offset_EINTRAG>()) + (int)GetOffset<Offset_EINTRAG>().nr3; CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + taste_Offset + RelOffset, value); }

    #endregion
    #region cs (AUESWAHLFENSTER.cs)

         public void cs_CopyCurrent(MemAwFenstR src)
         {
         // Kopiert die bytes eines nicht null Struktur-Elementes von einer Struktur-Instanz in eine andere.
         // Wenn die Elemente nicht kompatibel oder einer der beiden null ist, wird nichts getan.
            if (this.cs_IsNull || src.cs_IsNull)
               return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
         }

      public bool cs_IsNull => false;
      public int cs_Offset => (int)GetOffset<Offset_AUSWAHLFENSTER>().cs;
      public int cs_Size => 2;
      public ushort cs { get => cs_IsNull ? throw new InvalidOperationException("MemAwFenstR.cs_IsNull") : BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true); set => CurrentModified = cs_IsNull ? throw new InvalidOperationException("MemAwFenstR.cs_IsNull") : BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true); }

    #endregion

   }
}
