/*
 * Moves four-byte keyboard entries (a type code plus three bytes) between table storage and a
 * decoded pair of type code and number. The Get_ methods copy one entry into a buffer from one of
 * these sources: a MemFsk table, one of twenty MemFa touch tables chosen by level, or, from level
 * 20 on, a MemNewTouchF record reached by stepping its cursor. GetEintrag then splits the buffer
 * into tc and param. SetEintrag rebuilds a buffer from tc and param, which the matching Set_
 * method writes back at the same index. Get_tasText_attr and Get_tasText_str supply attributes and
 * labels for a type code, with fallbacks for codes past the text table.
 */
using System;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Accessor.Impl;
using GalleMex.Exchange.Accessors.Impl._2_1;
using GalleMex.Helper;

namespace GalleMex.Helper
{
    public sealed class KeyboardConverter
    {
        // Schritt 1 : tasTabR1 -> touchTabR1
        public static void GetEintrag(byte[] eintrag, ref byte tc, ref int param)
        {
            // These two codes carry one packed number across the entry instead of a single byte.
            // SetEintrag tests the same values written in decimal, 10 and 23.
            const byte KEY_NUMBER = 0x0A;
            const byte KEY_TABLE = 0x17;

            // tc receives byte 0 on every path, before the branch decides how param is read.
            tc = eintrag[0];
            switch (tc)
            {
                case KEY_NUMBER:
                    // The converter reads from offset 0, so byte 0 is zeroed for the call and tc
                    // is put back afterwards. The caller's array is unchanged once the method
                    // returns.
                    eintrag[0] = 0;
                    param = (int)DataConverter.GetBcdHex32(eintrag, 0, true);
                    eintrag[0] = tc;
                    break;
                case KEY_TABLE:
                    // Same zero-and-restore pattern around the table-number decoder.
                    eintrag[0] = 0;
                    param = DataConverter.GetTischNr(eintrag, 0, true);
                    eintrag[0] = tc;
                    break;
                default:
                    // Any other code keeps its parameter in byte 1 alone, so param ranges 0..255
                    // and bytes 2 and 3 are ignored.
                    param = eintrag[1];
                    break;
            }
        }

        public static void Get_tasTabR(MemFsk fsk, byte[] eintrag, int index)
        {
            // Fills the first four bytes of eintrag from the R table at index. eintrag needs at
            // least four elements and is overwritten, so one buffer can serve repeated calls.
            eintrag[0] = fsk.Get_tasTabR_tc(index);
            eintrag[1] = fsk.Get_tasTabR_nr1(index);
            eintrag[2] = fsk.Get_tasTabR_nr2(index);
            eintrag[3] = fsk.Get_tasTabR_nr3(index);
        }

        public static void Get_tasTabE(MemFsk fsk, byte[] eintrag, int index)
        {
            // Same four-byte copy, from the E table.
            eintrag[0] = fsk.Get_tasTabE_tc(index);
            eintrag[1] = fsk.Get_tasTabE_nr1(index);
            eintrag[2] = fsk.Get_tasTabE_nr2(index);
            eintrag[3] = fsk.Get_tasTabE_nr3(index);
        }

        public static void Get_tasTabP(MemFsk fsk, byte[] eintrag, int index)
        {
            // Same four-byte copy, from the P table.
            eintrag[0] = fsk.Get_tasTabP_tc(index);
            eintrag[1] = fsk.Get_tasTabP_nr1(index);
            eintrag[2] = fsk.Get_tasTabP_nr2(index);
            eintrag[3] = fsk.Get_tasTabP_nr3(index);
        }

        public static void Get_ExtTouch(MemNewTouchF touchF, byte[] eintrag, int level, int index)
        {
            // Serves levels kept outside MemFa. The loop runs level - 19 times before the read:
            // one MoveNext for level 20, three for level 22, and none for a level below 20.
            for (int i = 20; i <= level; i++)
            {
                touchF.MoveNext();
            }
            eintrag[0] = touchF.Get_touchTab_tc(index);
            eintrag[1] = touchF.Get_touchTab_nr1(index);
            eintrag[2] = touchF.Get_touchTab_nr2(index);
            eintrag[3] = touchF.Get_touchTab_nr3(index);

            // Reset follows the read, so the next call steps forward from where Reset leaves the
            // cursor, not from this record.
            touchF.Reset();
        }

        // touchTabR{1,20}
        public static void Get_touchTabR(MemFa fa, byte[] eintrag, int level, int index)
        {
            // Levels 0 to 19 select touchTabR1 to touchTabR20, one table per case. Any other level
            // hits default and leaves eintrag holding whatever it held before; levels from 20 up
            // are read through Get_ExtTouch.
            switch (level)
            {
                case 0:
                    eintrag[0] = fa.Get_touchTabR1_tc(index);
                    eintrag[1] = fa.Get_touchTabR1_nr1(index);
                    eintrag[2] = fa.Get_touchTabR1_nr2(index);
                    eintrag[3] = fa.Get_touchTabR1_nr3(index);
                    break;
                case 1:
                    eintrag[0] = fa.Get_touchTabR2_tc(index);
                    eintrag[1] = fa.Get_touchTabR2_nr1(index);
                    eintrag[2] = fa.Get_touchTabR2_nr2(index);
                    eintrag[3] = fa.Get_touchTabR2_nr3(index);
                    break;
                case 2:
                    eintrag[0] = fa.Get_touchTabR3_tc(index);
                    eintrag[1] = fa.Get_touchTabR3_nr1(index);
                    eintrag[2] = fa.Get_touchTabR3_nr2(index);
                    eintrag[3] = fa.Get_touchTabR3_nr3(index);
                    break;
                case 3:
                    eintrag[0] = fa.Get_touchTabR4_tc(index);
                    eintrag[1] = fa.Get_touchTabR4_nr1(index);
                    eintrag[2] = fa.Get_touchTabR4_nr2(index);
                    eintrag[3] = fa.Get_touchTabR4_nr3(index);
                    break;
                case 4:
                    eintrag[0] = fa.Get_touchTabR5_tc(index);
                    eintrag[1] = fa.Get_touchTabR5_nr1(index);
                    eintrag[2] = fa.Get_touchTabR5_nr2(index);
                    eintrag[3] = fa.Get_touchTabR5_nr3(index);
                    break;
                case 5:
                    eintrag[0] = fa.Get_touchTabR6_tc(index);
                    eintrag[1] = fa.Get_touchTabR6_nr1(index);
                    eintrag[2] = fa.Get_touchTabR6_nr2(index);
                    eintrag[3] = fa.Get_touchTabR6_nr3(index);
                    break;
                case 6:
                    eintrag[0] = fa.Get_touchTabR7_tc(index);
                    eintrag[1] = fa.Get_touchTabR7_nr1(index);
                    eintrag[2] = fa.Get_touchTabR7_nr2(index);
                    eintrag[3] = fa.Get_touchTabR7_nr3(index);
                    break;
                case 7:
                    eintrag[0] = fa.Get_touchTabR8_tc(index);
                    eintrag[1] = fa.Get_touchTabR8_nr1(index);
                    eintrag[2] = fa.Get_touchTabR8_nr2(index);
                    eintrag[3] = fa.Get_touchTabR8_nr3(index);
                    break;
                case 8:
                    eintrag[0] = fa.Get_touchTabR9_tc(index);
                    eintrag[1] = fa.Get_touchTabR9_nr1(index);
                    eintrag[2] = fa.Get_touchTabR9_nr2(index);
                    eintrag[3] = fa.Get_touchTabR9_nr3(index);
                    break;
                case 9:
                    eintrag[0] = fa.Get_touchTabR10_tc(index);
                    eintrag[1] = fa.Get_touchTabR10_nr1(index);
                    eintrag[2] = fa.Get_touchTabR10_nr2(index);
                    eintrag[3] = fa.Get_touchTabR10_nr3(index);
                    break;
                case 10:
                    eintrag[0] = fa.Get_touchTabR11_tc(index);
                    eintrag[1] = fa.Get_touchTabR11_nr1(index);
                    eintrag[2] = fa.Get_touchTabR11_nr2(index);
                    eintrag[3] = fa.Get_touchTabR11_nr3(index);
                    break;
                case 11:
                    eintrag[0] = fa.Get_touchTabR12_tc(index);
                    eintrag[1] = fa.Get_touchTabR12_nr1(index);
                    eintrag[2] = fa.Get_touchTabR12_nr2(index);
                    eintrag[3] = fa.Get_touchTabR12_nr3(index);
                    break;
                case 12:
                    eintrag[0] = fa.Get_touchTabR13_tc(index);
                    eintrag[1] = fa.Get_touchTabR13_nr1(index);
                    eintrag[2] = fa.Get_touchTabR13_nr2(index);
                    eintrag[3] = fa.Get_touchTabR13_nr3(index);
                    break;
                case 13:
                    eintrag[0] = fa.Get_touchTabR14_tc(index);
                    eintrag[1] = fa.Get_touchTabR14_nr1(index);
                    eintrag[2] = fa.Get_touchTabR14_nr2(index);
                    eintrag[3] = fa.Get_touchTabR14_nr3(index);
                    break;
                case 14:
                    eintrag[0] = fa.Get_touchTabR15_tc(index);
                    eintrag[1] = fa.Get_touchTabR15_nr1(index);
                    eintrag[2] = fa.Get_touchTabR15_nr2(index);
                    eintrag[3] = fa.Get_touchTabR15_nr3(index);
                    break;
                case 15:
                    eintrag[0] = fa.Get_touchTabR16_tc(index);
                    eintrag[1] = fa.Get_touchTabR16_nr1(index);
                    eintrag[2] = fa.Get_touchTabR16_nr2(index);
                    eintrag[3] = fa.Get_touchTabR16_nr3(index);
                    break;
                case 16:
                    eintrag[0] = fa.Get_touchTabR17_tc(index);
                    eintrag[1] = fa.Get_touchTabR17_nr1(index);
                    eintrag[2] = fa.Get_touchTabR17_nr2(index);
                    eintrag[3] = fa.Get_touchTabR17_nr3(index);
                    break;
                case 17:
                    eintrag[0] = fa.Get_touchTabR18_tc(index);
                    eintrag[1] = fa.Get_touchTabR18_nr1(index);
                    eintrag[2] = fa.Get_touchTabR18_nr2(index);
                    eintrag[3] = fa.Get_touchTabR18_nr3(index);
                    break;
                case 18:
                    eintrag[0] = fa.Get_touchTabR19_tc(index);
                    eintrag[1] = fa.Get_touchTabR19_nr1(index);
                    eintrag[2] = fa.Get_touchTabR19_nr2(index);
                    eintrag[3] = fa.Get_touchTabR19_nr3(index);
                    break;
                case 19:
                    eintrag[0] = fa.Get_touchTabR20_tc(index);
                    eintrag[1] = fa.Get_touchTabR20_nr1(index);
                    eintrag[2] = fa.Get_touchTabR20_nr2(index);
                    eintrag[3] = fa.Get_touchTabR20_nr3(index);
                    break;
                default: break;
            }
        }

        // Schritt 2 : touchTabR{1,20} -> tasTabR{1,20)
        public static void SetEintrag(byte[] eintrag, byte tc, int param)
        {
            // Zeroing first means every byte the chosen branch does not write ends up 0, for
            // example bytes 2 and 3 in the default case.
            Array.Clear(eintrag, 0, eintrag.Length);
            switch (tc)
            {
                // 10 and 23 are the same codes as KEY_NUMBER and KEY_TABLE in GetEintrag, so a
                // decoded entry is encoded back through the matching converter.
                case 10: DataConverter.SetBcdHex32(eintrag, 0, (uint)param, true); break;
                case 23: DataConverter.SetTischNr(eintrag, 0, param, true); break;
                // Only the low eight bits of param survive the cast: 300 is stored as 44.
                default: eintrag[1] = (byte)param; break;
            }
            // Written after the converter calls, which write from offset 0, so byte 0 ends up
            // holding the type code whatever the converter put there.
            eintrag[0] = tc;
        }

        public static void Set_tasTabR(MemFsk fsk, byte[] eintrag, int index)
        {
            // Writes the four buffer bytes to the R table at index, the inverse of Get_tasTabR.
            fsk.Set_tasTabR_tc(index, eintrag[0]);
            fsk.Set_tasTabR_nr1(index, eintrag[1]);
            fsk.Set_tasTabR_nr2(index, eintrag[2]);
            fsk.Set_tasTabR_nr3(index, eintrag[3]);
        }

        public static void Set_tasTabE(MemFsk fsk, byte[] eintrag, int index)
        {
            // Same four-byte write, to the E table.
            fsk.Set_tasTabE_tc(index, eintrag[0]);
            fsk.Set_tasTabE_nr1(index, eintrag[1]);
            fsk.Set_tasTabE_nr2(index, eintrag[2]);
            fsk.Set_tasTabE_nr3(index, eintrag[3]);
        }

        public static void Set_tasTabP(MemFsk fsk, byte[] eintrag, int index)
        {
            // Same four-byte write, to the P table.
            fsk.Set_tasTabP_tc(index, eintrag[0]);
            fsk.Set_tasTabP_nr1(index, eintrag[1]);
            fsk.Set_tasTabP_nr2(index, eintrag[2]);
            fsk.Set_tasTabP_nr3(index, eintrag[3]);
        }

        public static void Set_ExtTouch(MemNewTouchF touchF, byte[] eintrag, int level, int index)
        {
            // Reaches the same record as Get_ExtTouch by a different count. From a cursor at -1 it
            // makes one MoveNext, then one more for each level above 20: level - 19 steps in all.
            // If the cursor is not at -1, that first step is skipped.
            int currentLevel = 20;
            if (touchF.CurrentRecord == -1)
            {
                touchF.MoveNext();
            }
            while (level != currentLevel)
            {
                touchF.MoveNext();
                currentLevel++;
            }

            touchF.Set_touchTab_tc(index, eintrag[0]);
            touchF.Set_touchTab_nr1(index, eintrag[1]);
            touchF.Set_touchTab_nr2(index, eintrag[2]);
            touchF.Set_touchTab_nr3(index, eintrag[3]);

            // Rewinds the cursor after the write, as Get_ExtTouch does after its read.
            touchF.Reset();
        }

        public static void Set_touchTabR(MemFa fa, byte[] eintrag, int level, int index)
        {
            // Same level-to-table mapping as Get_touchTabR. A level outside 0 to 19 writes
            // nothing.
            switch (level)
            {
                case 0:
                    fa.Set_touchTabR1_tc(index, eintrag[0]);
                    fa.Set_touchTabR1_nr1(index, eintrag[1]);
                    fa.Set_touchTabR1_nr2(index, eintrag[2]);
                    fa.Set_touchTabR1_nr3(index, eintrag[3]);
                    break;
                case 1:
                    fa.Set_touchTabR2_tc(index, eintrag[0]);
                    fa.Set_touchTabR2_nr1(index, eintrag[1]);
                    fa.Set_touchTabR2_nr2(index, eintrag[2]);
                    fa.Set_touchTabR2_nr3(index, eintrag[3]);
                    break;
                case 2:
                    fa.Set_touchTabR3_tc(index, eintrag[0]);
                    fa.Set_touchTabR3_nr1(index, eintrag[1]);
                    fa.Set_touchTabR3_nr2(index, eintrag[2]);
                    fa.Set_touchTabR3_nr3(index, eintrag[3]);
                    break;
                case 3:
                    fa.Set_touchTabR4_tc(index, eintrag[0]);
                    fa.Set_touchTabR4_nr1(index, eintrag[1]);
                    fa.Set_touchTabR4_nr2(index, eintrag[2]);
                    fa.Set_touchTabR4_nr3(index, eintrag[3]);
                    break;
                case 4:
                    fa.Set_touchTabR5_tc(index, eintrag[0]);
                    fa.Set_touchTabR5_nr1(index, eintrag[1]);
                    fa.Set_touchTabR5_nr2(index, eintrag[2]);
                    fa.Set_touchTabR5_nr3(index, eintrag[3]);
                    break;
                case 5:
                    fa.Set_touchTabR6_tc(index, eintrag[0]);
                    fa.Set_touchTabR6_nr1(index, eintrag[1]);
                    fa.Set_touchTabR6_nr2(index, eintrag[2]);
                    fa.Set_touchTabR6_nr3(index, eintrag[3]);
                    break;
                case 6:
                    fa.Set_touchTabR7_tc(index, eintrag[0]);
                    fa.Set_touchTabR7_nr1(index, eintrag[1]);
                    fa.Set_touchTabR7_nr2(index, eintrag[2]);
                    fa.Set_touchTabR7_nr3(index, eintrag[3]);
                    break;
                case 7:
                    fa.Set_touchTabR8_tc(index, eintrag[0]);
                    fa.Set_touchTabR8_nr1(index, eintrag[1]);
                    fa.Set_touchTabR8_nr2(index, eintrag[2]);
                    fa.Set_touchTabR8_nr3(index, eintrag[3]);
                    break;
                case 8:
                    fa.Set_touchTabR9_tc(index, eintrag[0]);
                    fa.Set_touchTabR9_nr1(index, eintrag[1]);
                    fa.Set_touchTabR9_nr2(index, eintrag[2]);
                    fa.Set_touchTabR9_nr3(index, eintrag[3]);
                    break;
                case 9:
                    fa.Set_touchTabR10_tc(index, eintrag[0]);
                    fa.Set_touchTabR10_nr1(index, eintrag[1]);
                    fa.Set_touchTabR10_nr2(index, eintrag[2]);
                    fa.Set_touchTabR10_nr3(index, eintrag[3]);
                    break;
                case 10:
                    fa.Set_touchTabR11_tc(index, eintrag[0]);
                    fa.Set_touchTabR11_nr1(index, eintrag[1]);
                    fa.Set_touchTabR11_nr2(index, eintrag[2]);
                    fa.Set_touchTabR11_nr3(index, eintrag[3]);
                    break;
                case 11:
                    fa.Set_touchTabR12_tc(index, eintrag[0]);
                    fa.Set_touchTabR12_nr1(index, eintrag[1]);
                    fa.Set_touchTabR12_nr2(index, eintrag[2]);
                    fa.Set_touchTabR12_nr3(index, eintrag[3]);
                    break;
                case 12:
                    fa.Set_touchTabR13_tc(index, eintrag[0]);
                    fa.Set_touchTabR13_nr1(index, eintrag[1]);
                    fa.Set_touchTabR13_nr2(index, eintrag[2]);
                    fa.Set_touchTabR13_nr3(index, eintrag[3]);
                    break;
                case 13:
                    fa.Set_touchTabR14_tc(index, eintrag[0]);
                    fa.Set_touchTabR14_nr1(index, eintrag[1]);
                    fa.Set_touchTabR14_nr2(index, eintrag[2]);
                    fa.Set_touchTabR14_nr3(index, eintrag[3]);
                    break;
                case 14:
                    fa.Set_touchTabR15_tc(index, eintrag[0]);
                    fa.Set_touchTabR15_nr1(index, eintrag[1]);
                    fa.Set_touchTabR15_nr2(index, eintrag[2]);
                    fa.Set_touchTabR15_nr3(index, eintrag[3]);
                    break;
                case 15:
                    fa.Set_touchTabR16_tc(index, eintrag[0]);
                    fa.Set_touchTabR16_nr1(index, eintrag[1]);
                    fa.Set_touchTabR16_nr2(index, eintrag[2]);
                    fa.Set_touchTabR16_nr3(index, eintrag[3]);
                    break;
                case 16:
                    fa.Set_touchTabR17_tc(index, eintrag[0]);
                    fa.Set_touchTabR17_nr1(index, eintrag[1]);
                    fa.Set_touchTabR17_nr2(index, eintrag[2]);
                    fa.Set_touchTabR17_nr3(index, eintrag[3]);
                    break;
                case 17:
                    fa.Set_touchTabR18_tc(index, eintrag[0]);
                    fa.Set_touchTabR18_nr1(index, eintrag[1]);
                    fa.Set_touchTabR18_nr2(index, eintrag[2]);
                    fa.Set_touchTabR18_nr3(index, eintrag[3]);
                    break;
                case 18:
                    fa.Set_touchTabR19_tc(index, eintrag[0]);
                    fa.Set_touchTabR19_nr1(index, eintrag[1]);
                    fa.Set_touchTabR19_nr2(index, eintrag[2]);
                    fa.Set_touchTabR19_nr3(index, eintrag[3]);
                    break;
                case 19:
                    fa.Set_touchTabR20_tc(index, eintrag[0]);
                    fa.Set_touchTabR20_nr1(index, eintrag[1]);
                    fa.Set_touchTabR20_nr2(index, eintrag[2]);
                    fa.Set_touchTabR20_nr3(index, eintrag[3]);
                    break;
                default: break;
            }
        }

        public static bits8<Offset_KSTR_ATTR> Get_tasText_attr(MemFa fa, int tc)
        {
            bits8<Offset_KSTR_ATTR> ret;
            // Only codes below tasText_Anz read the stored attribute. Larger codes get a newly
            // constructed bits8 without calling into fa.
            if (tc < fa.tasText_Anz)
            {
                ret = fa.Get_tasText_attr(tc);
            }
            else
            {
                ret = new bits8<Offset_KSTR_ATTR>();
            }
            return ret;
        }

        public static string Get_tasText_str(MemFa fa, int tc)
        {
            string ret = "";
            if (tc < fa.tasText_Anz)
            {
                ret = fa.Get_tasText_str(tc);
                // Underscores are dropped from the stored label. A label left empty or blank falls
                // back to TC_ plus the code, for example TC_5.
                ret = ret.Replace("_", "");
                if (ret.Trim().Length == 0)
                {
                    ret = "TC_" + tc.ToString();
                }
            }
            else
            {
                // Codes at or past tasText_Anz map to fixed labels. A code below tasText_Anz uses
                // its stored text even if it equals one of these values.
                switch (tc)
                {
                    case 0x80: ret = "00"; break;
                    case 0xAE: ret = "."; break;
                    case 0xB0: ret = "0"; break;
                    case 0xB1: ret = "1"; break;
                    case 0xB2: ret = "2"; break;
                    case 0xB3: ret = "3"; break;
                    case 0xB4: ret = "4"; break;
                    case 0xB5: ret = "5"; break;
                    case 0xB6: ret = "6"; break;
                    case 0xB7: ret = "7"; break;
                    case 0xB8: ret = "8"; break;
                    case 0xB9: ret = "9"; break;
                    case 0xFF: ret = "SPERR"; break;
                    // Unlisted codes get the same TC_ form, so 200 gives TC_200.
                    default: ret = "TC_" + tc.ToString(); break;
                }
            }

            return ret;
        }
    }
}
