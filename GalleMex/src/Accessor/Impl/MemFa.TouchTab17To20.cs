using System;
using System.Text;

using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Accessor für FA Parameter (Schubgerät (SG), Ansteuerung (A), MWEA, (V))
    /// </summary>
    public sealed partial class MemFa : DataAccessor
    {
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// </summary>
        public void touchTabR17_CopyCurrent(MemFa src)
        {
            // Both sides resolve their own offset and size from their own layout. The copy
            // therefore works between sets whose layouts place the table differently. Both sizes
            // are handed over so the copy can reconcile them.
            if (!touchTabR17_IsNull && !src.touchTabR17_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + touchTabR17_Offset, src.Buffer, src.CurrentOffset + src.touchTabR17_Offset, this.touchTabR17_Size, src.touchTabR17_Size);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// </summary>
        public bool touchTabR17_IsNull
        {
            // The flag is constant, so every guard built on it passes. Anz is always 94, and
            // CopyCurrent always copies.
            get { return false; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public int touchTabR17_Offset
        {
            // This is relative to the accessor's current record, so readers add CurrentOffset to
            // it.
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().touchTabR17; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// </summary>
        public int touchTabR17_Size
        {
            // The table holds 94 fixed-size entries, so its byte length scales with the entry
            // layout. For example, a 4-byte entry gives 376 bytes.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>() * 94; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// </summary>
        public int touchTabR17_Anz
        {
            get
            {
                if (touchTabR17_IsNull) return 0;
                // This must agree with the 94 used in touchTabR17_Size, or the index check and the
                // copied length would cover different ranges.
                return 94;
            }
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public byte Get_touchTabR17_tc(int idx0)
        {
            // Valid entries are 0 to touchTabR17_Anz - 1, which is 0 to 93 because the IsNull flag
            // is constant false. Calls with larger indexes stop here before any buffer address is
            // computed.
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            // The byte address is CurrentOffset + table offset + idx0 * entry size + field offset.
            // For example, with a 4-byte entry and tc at 0, index 2 reads the byte 8 past the
            // table start.
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            // The field offset comes from the entry layout, not from the FA layout. The same entry
            // layout serves all four tables, so only the table offset differs between them.
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public void Set_touchTabR17_tc(int idx0, byte value)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            // CurrentModified takes the result of every single write. A caller reading it after a
            // series of sets sees what the last call reported.
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public byte Get_touchTabR17_nr1(int idx0)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            // This is the same addressing as tc, with only the field offset swapped. With a 4-byte
            // entry and nr1 at 1, index 2 gives byte 9 of the table.
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public void Set_touchTabR17_nr1(int idx0, byte value)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public byte Get_touchTabR17_nr2(int idx0)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public void Set_touchTabR17_nr2(int idx0, byte value)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public byte Get_touchTabR17_nr3(int idx0)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 17:30 (01 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public void Set_touchTabR17_nr3(int idx0, byte value)
        {
            if (idx0 >= touchTabR17_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR17_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR17_Offset + tmp, value);
        }


        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// </summary>
        public void touchTabR18_CopyCurrent(MemFa src)
        {
            // The copy works like the one for R17, on this table's own offset.
            if (!touchTabR18_IsNull && !src.touchTabR18_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + touchTabR18_Offset, src.Buffer, src.CurrentOffset + src.touchTabR18_Offset, this.touchTabR18_Size, src.touchTabR18_Size);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// </summary>
        public bool touchTabR18_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public int touchTabR18_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().touchTabR18; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// </summary>
        public int touchTabR18_Size
        {
            // The entry count and entry layout are the same as for R17, so a change to one table's
            // count must be matched here and in Anz.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>() * 94; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// </summary>
        public int touchTabR18_Anz
        {
            get
            {
                if (touchTabR18_IsNull) return 0;
                return 94;
            }
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public byte Get_touchTabR18_tc(int idx0)
        {
            // The bound is 0 to 93, the same as for R17. The addressing follows, relative to
            // touchTabR18_Offset.
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public void Set_touchTabR18_tc(int idx0, byte value)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public byte Get_touchTabR18_nr1(int idx0)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public void Set_touchTabR18_nr1(int idx0, byte value)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public byte Get_touchTabR18_nr2(int idx0)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public void Set_touchTabR18_nr2(int idx0, byte value)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public byte Get_touchTabR18_nr3(int idx0)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 18:30 (02 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public void Set_touchTabR18_nr3(int idx0, byte value)
        {
            if (idx0 >= touchTabR18_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR18_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR18_Offset + tmp, value);
        }


        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// </summary>
        public void touchTabR19_CopyCurrent(MemFa src)
        {
            // The copy works like the one for R17, on this table's own offset.
            if (!touchTabR19_IsNull && !src.touchTabR19_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + touchTabR19_Offset, src.Buffer, src.CurrentOffset + src.touchTabR19_Offset, this.touchTabR19_Size, src.touchTabR19_Size);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// </summary>
        public bool touchTabR19_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public int touchTabR19_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().touchTabR19; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// </summary>
        public int touchTabR19_Size
        {
            // The entry count and entry layout are the same as for R17, so a change to one table's
            // count must be matched here and in Anz.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>() * 94; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// </summary>
        public int touchTabR19_Anz
        {
            get
            {
                if (touchTabR19_IsNull) return 0;
                return 94;
            }
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public byte Get_touchTabR19_tc(int idx0)
        {
            // The bound is 0 to 93, the same as for R17. The addressing follows, relative to
            // touchTabR19_Offset.
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public void Set_touchTabR19_tc(int idx0, byte value)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public byte Get_touchTabR19_nr1(int idx0)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public void Set_touchTabR19_nr1(int idx0, byte value)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public byte Get_touchTabR19_nr2(int idx0)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public void Set_touchTabR19_nr2(int idx0, byte value)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public byte Get_touchTabR19_nr3(int idx0)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 19:30 (03 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public void Set_touchTabR19_nr3(int idx0, byte value)
        {
            if (idx0 >= touchTabR19_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR19_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR19_Offset + tmp, value);
        }


        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// </summary>
        public void touchTabR20_CopyCurrent(MemFa src)
        {
            // The copy works like the one for R17, on this table's own offset.
            if (!touchTabR20_IsNull && !src.touchTabR20_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + touchTabR20_Offset, src.Buffer, src.CurrentOffset + src.touchTabR20_Offset, this.touchTabR20_Size, src.touchTabR20_Size);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// </summary>
        public bool touchTabR20_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public int touchTabR20_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().touchTabR20; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// </summary>
        public int touchTabR20_Size
        {
            // The entry count and entry layout are the same as for R17, so a change to one table's
            // count must be matched here and in Anz.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>() * 94; }
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// </summary>
        public int touchTabR20_Anz
        {
            get
            {
                if (touchTabR20_IsNull) return 0;
                return 94;
            }
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public byte Get_touchTabR20_tc(int idx0)
        {
            // The bound is 0 to 93, the same as for R17. The addressing follows, relative to
            // touchTabR20_Offset.
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Zeitkonstante der Dämpfung (messunabhängig; Vorbele.) [S_TS_EINTRAG tc unit=LSB]
        /// </summary>
        public void Set_touchTabR20_tc(int idx0, byte value)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public byte Get_touchTabR20_nr1(int idx0)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Pos. Sollwert [S_TS_EINTRAG nr1 unit=LSB]
        /// </summary>
        public void Set_touchTabR20_nr1(int idx0, byte value)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public byte Get_touchTabR20_nr2(int idx0)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Mittlerer Sollwert [S_TS_EINTRAG nr2 unit=LSB]
        /// </summary>
        public void Set_touchTabR20_nr2(int idx0, byte value)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp, value);
        }

        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public byte Get_touchTabR20_nr3(int idx0)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp);
        }
        /// <summary>
        /// Touchanzeige Aktivierung, Rücknahme 20:30 (04 Uhr)
        /// Neg. Sollwert [S_TS_EINTRAG nr3 unit=LSB]
        /// </summary>
        public void Set_touchTabR20_nr3(int idx0, byte value)
        {
            if (idx0 >= touchTabR20_Anz) throw new IndexOutOfRangeException("MemFa.touchTabR20_Anz");
            int tmp = idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>();
            tmp += (int)this.GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, CurrentOffset + touchTabR20_Offset + tmp, value);
        }
        /// <summary>
        /// Datum und Uhrzeit des Bachup/Parametersatzes (Bei Uhrzeit wird nur die Stunde gesichert)
        /// </summary>
        public void dbtimestamp_CopyCurrent(MemFa src)
        {
            if (!dbtimestamp_IsNull && !src.dbtimestamp_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + dbtimestamp_Offset, src.Buffer, src.CurrentOffset + src.dbtimestamp_Offset, this.dbtimestamp_Size, src.dbtimestamp_Size);
        }
        /// <summary>
        /// Datum und Uhrzeit des Bachup/Parametersatzes (Bei Uhrzeit wird nur die Stunde gesichert)
        /// </summary>
        public bool dbtimestamp_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Datum und Uhrzeit des Bachup/Parametersatzes (Bei Uhrzeit wird nur die Stunde gesichert)
        /// </summary>
        public int dbtimestamp_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().dbtimestamp; }
        }
        /// <summary>
        /// Datum und Uhrzeit des Bachup/Parametersatzes (Bei Uhrzeit wird nur die Stunde gesichert)
        /// </summary>
        public int dbtimestamp_Size
        {
            // The length is fixed at 4 bytes, independent of the layout class. Only the position
            // comes from the FA offsets.
            get { return 4; }
        }
        /// <summary>
        /// Datum und Uhrzeit des Bachup/Parametersatzes (Bei Uhrzeit wird nur die Stunde gesichert)
        /// </summary>
        public byte[] dbtimestamp
        {
            get
            {
                if (dbtimestamp_IsNull) throw new InvalidOperationException("MemFa.dbtimestamp_IsNull");
                // This returns the 4 stored bytes as a new array taken from the buffer at the
                // current record.
                return BufferConverter.Clone(this.Buffer, CurrentOffset + dbtimestamp_Offset, dbtimestamp_Size);
            }
            set
            {
                if (dbtimestamp_IsNull) throw new InvalidOperationException("MemFa.dbtimestamp_IsNull");
                // Exactly 4 bytes are taken from value, starting at index 0, so the array must
                // hold at least 4 bytes. Any extra bytes are not written.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + dbtimestamp_Offset, value, 0, dbtimestamp_Size);
            }
        }
        /// <summary>
        /// Gateway IP-Adresse NR-Modul (Byte Folge bereinigt)
        /// </summary>
        public void gatewayIPAdr_nr_CopyCurrent(MemFa src)
        {
            if (!gatewayIPAdr_nr_IsNull && !src.gatewayIPAdr_nr_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + gatewayIPAdr_nr_Offset, src.Buffer, src.CurrentOffset + src.gatewayIPAdr_nr_Offset, this.gatewayIPAdr_nr_Size, src.gatewayIPAdr_nr_Size);
        }
        /// <summary>
        /// Gateway IP-Adresse NR-Modul (Byte Folge bereinigt)
        /// </summary>
        public bool gatewayIPAdr_nr_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Gateway IP-Adresse NR-Modul (Byte Folge bereinigt)
        /// </summary>
        public int gatewayIPAdr_nr_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().gatewayIPAdr_nr; }
        }
        /// <summary>
        /// Gateway IP-Adresse NR-Modul (Byte Folge bereinigt)
        /// </summary>
        public int gatewayIPAdr_nr_Size
        {
            // This is a fixed 4-byte field. It is read and written as raw bytes, with no address
            // parsing here.
            get { return 4; }
        }
        /// <summary>
        /// Gateway IP-Adresse NR-Modul (Byte Folge bereinigt)
        /// </summary>
        public byte[] gatewayIPAdr_nr
        {
            get
            {
                if (gatewayIPAdr_nr_IsNull) throw new InvalidOperationException("MemFa.gatewayIPAdr_nr_IsNull");
                return BufferConverter.Clone(this.Buffer, CurrentOffset + gatewayIPAdr_nr_Offset, gatewayIPAdr_nr_Size);
            }
            set
            {
                if (gatewayIPAdr_nr_IsNull) throw new InvalidOperationException("MemFa.gatewayIPAdr_nr_IsNull");
                // Exactly 4 bytes are taken from value, starting at index 0, so the array must
                // hold at least 4 bytes.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gatewayIPAdr_nr_Offset, value, 0, gatewayIPAdr_nr_Size);
            }
        }
        /// <summary>
        /// Gateway IP-Adresse (ungültig):0 (gültig):1
        /// </summary>
        public void gatewayIPAdr_frei_CopyCurrent(MemFa src)
        {
            if (!gatewayIPAdr_frei_IsNull && !src.gatewayIPAdr_frei_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + gatewayIPAdr_frei_Offset, src.Buffer, src.CurrentOffset + src.gatewayIPAdr_frei_Offset, this.gatewayIPAdr_frei_Size, src.gatewayIPAdr_frei_Size);
        }
        /// <summary>
        /// Gateway IP-Adresse (ungültig):0 (gültig):1
        /// </summary>
        public bool gatewayIPAdr_frei_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Gateway IP-Adresse (ungültig):0 (gültig):1
        /// </summary>
        public int gatewayIPAdr_frei_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().gatewayIPAdr_frei; }
        }
        /// <summary>
        /// Gateway IP-Adresse (ungültig):0 (gültig):1
        /// </summary>
        public int gatewayIPAdr_frei_Size
        {
            // The 2-byte width matches the ushort accessors below.
            get { return 2; }
        }
        /// <summary>
        /// Gateway IP-Adresse (ungültig):0 (gültig):1
        /// </summary>
        public ushort gatewayIPAdr_frei
        {
            get
            {
                if (gatewayIPAdr_frei_IsNull) throw new InvalidOperationException("MemFa.gatewayIPAdr_frei_IsNull");
                // The same byte-order flag, true, is passed here and in the setter, so a value
                // written and then read back is unchanged.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + gatewayIPAdr_frei_Offset, true);
            }
            set
            {
                if (gatewayIPAdr_frei_IsNull) throw new InvalidOperationException("MemFa.gatewayIPAdr_frei_IsNull");
                // Any ushort is stored, not only 0 or 1, and no range check is made.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + gatewayIPAdr_frei_Offset, value, true);
            }
        }
        /// <summary>
        /// Layout Dot-Matrix-Display an der Serviceklappe [200]
        /// </summary>
        public void wgLayoutSK_CopyCurrent(MemFa src)
        {
            if (!wgLayoutSK_IsNull && !src.wgLayoutSK_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + wgLayoutSK_Offset, src.Buffer, src.CurrentOffset + src.wgLayoutSK_Offset, this.wgLayoutSK_Size, src.wgLayoutSK_Size);
        }
        /// <summary>
        /// Layout Dot-Matrix-Display an der Serviceklappe [200]
        /// </summary>
        public bool wgLayoutSK_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Layout Dot-Matrix-Display an der Serviceklappe [200]
        /// </summary>
        public int wgLayoutSK_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgLayoutSK; }
        }
        /// <summary>
        /// Layout Dot-Matrix-Display an der Serviceklappe [200]
        /// </summary>
        public int wgLayoutSK_Size
        {
            // The layout block is fixed at 200 bytes.
            get { return 200; }
        }
        /// <summary>
        /// Layout Dot-Matrix-Display an der Serviceklappe [200]
        /// </summary>
        public byte[] wgLayoutSK
        {
            get
            {
                if (wgLayoutSK_IsNull) throw new InvalidOperationException("MemFa.wgLayoutSK_IsNull");
                return BufferConverter.Clone(this.Buffer, CurrentOffset + wgLayoutSK_Offset, wgLayoutSK_Size);
            }
            set
            {
                if (wgLayoutSK_IsNull) throw new InvalidOperationException("MemFa.wgLayoutSK_IsNull");
                // Exactly 200 bytes are taken from value, starting at index 0, so shorter arrays
                // cannot fill the field.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + wgLayoutSK_Offset, value, 0, wgLayoutSK_Size);
            }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public void begrtextKundenanzeige1_CopyCurrent(MemFa src)
        {
            if (!begrtextKundenanzeige1_IsNull && !src.begrtextKundenanzeige1_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + begrtextKundenanzeige1_Offset, src.Buffer, src.CurrentOffset + src.begrtextKundenanzeige1_Offset, this.begrtextKundenanzeige1_Size, src.begrtextKundenanzeige1_Size);
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public bool begrtextKundenanzeige1_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public int begrtextKundenanzeige1_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().begrtextKundenanzeige1; }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public int begrtextKundenanzeige1_Size
        {
            // The text field spans one whole KSTR20 record, both the attribute byte and the
            // string, so CopyCurrent moves both together.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>(); }
        }

        /// <summary>
        /// Anzeige Kunde
        /// Attribute [S_KSTR20 attr]
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> begrtextKundenanzeige1_attr
        {
            get
            {
                if (begrtextKundenanzeige1_IsNull) throw new InvalidOperationException("MemFa.begrtextKundenanzeige1_IsNull");
				// The attribute is one byte at the record's attr offset, wrapped so that its bits
				// can be read through the KSTR_ATTR layout.
				return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + begrtextKundenanzeige1_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
            }
            set
            {
                if (begrtextKundenanzeige1_IsNull) throw new InvalidOperationException("MemFa.begrtextKundenanzeige1_IsNull");
                // Only the wrapped byte is written back. The string part of the record is
                // untouched.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + begrtextKundenanzeige1_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
            }
        }
        

        /// <summary>
        /// Anzeige Kunde
        /// user-defined-string [S_KSTR20 str]
        /// </summary>
        public string begrtextKundenanzeige1_str
        {
            get
            {
                if (begrtextKundenanzeige1_IsNull) throw new InvalidOperationException("MemFa.begrtextKundenanzeige1_IsNull");
                // The string occupies the rest of the record after the str offset. For example, a
                // 22-byte record with str at 2 leaves 20 bytes. Text is decoded with the data
                // set's code page.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + begrtextKundenanzeige1_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>()-(int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.Data.CodePage);
            }
            set
            {
                if (begrtextKundenanzeige1_IsNull) throw new InvalidOperationException("MemFa.begrtextKundenanzeige1_IsNull");
                // The string is encoded with the same code page and length limit used for reading.
                // The neighbouring attr byte is outside this range.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + begrtextKundenanzeige1_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>()-(int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, value, this.Data.CodePage);
            }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public void begrtextKundenanzeige2_CopyCurrent(MemFa src)
        {
            // Text and attribute are copied as one block of the record size, like for
            // Kundenanzeige1.
            if (!begrtextKundenanzeige2_IsNull && !src.begrtextKundenanzeige2_IsNull) this.CurrentModified = BufferConverter.Copy(this.Buffer, CurrentOffset + begrtextKundenanzeige2_Offset, src.Buffer, src.CurrentOffset + src.begrtextKundenanzeige2_Offset, this.begrtextKundenanzeige2_Size, src.begrtextKundenanzeige2_Size);
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public bool begrtextKundenanzeige2_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public int begrtextKundenanzeige2_Offset
        {
            get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().begrtextKundenanzeige2; }
        }
        /// <summary>
        /// Anzeige Kunde
        /// </summary>
        public int begrtextKundenanzeige2_Size
        {
            // The record size is the same as for Kundenanzeige1, so both texts share one layout.
            get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>(); }
        }
    }
}
