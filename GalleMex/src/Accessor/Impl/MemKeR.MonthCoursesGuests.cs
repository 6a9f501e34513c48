/*
 * Reads and writes values inside the keUmsM block of the current record. Each location is
 * keUmsM_Offset plus a member offset from Offset_KE_UMS plus a member offset from the nested
 * structure. The indexed methods reach one Offset_BTR_ANZ entry in the keGang.gangUms array by
 * index. The properties reach the cs field of keGang and the fields of the gast structure. Amounts
 * go through DataConverter with MemFa.nksDruck as the scale argument, cs fields through
 * BufferConverter as UInt16, and each write stores the converter result in CurrentModified.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    #region 2.3.0 BrireDor
    public sealed partial class MemKeR : DataAccessor
    {
        #region 0 => Block KE_UMS

        /// <summary>
        /// Writes the btr member of array entry idx0; the entries are Offset_BTR_ANZ structures
        /// placed back to back.
        /// </summary>
        public void Set_keUmsM_keGang_gangUms_btr(int idx0, decimal value)
        {
            // An index equal to or above keUmsM_keGang_gangUms_Anz throws IndexOutOfRangeException
            // before any offset is built.
            if (idx0 >= keUmsM_keGang_gangUms_Anz)
                throw new IndexOutOfRangeException("MemKeR.keUmsM_keGang_gangUms_Anz");

            // iterieren [218] // Num * Size
            int offset = (int)GetOffset<Offset_KE_UMS>().keGang + (int)GetOffset<Offset_KE_GANG_UMS>().gangUms;
            // Entry idx0 starts idx0 whole structures into the array, and the member offset then
            // picks btr. Example with assumed values keGang 40, gangUms 0, structure size 8 and
            // btr at 0: idx0 = 2 gives 40 + 0 + 16 + 0 = 56 bytes past keUmsM_Offset.
            offset += idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().btr;

            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
        }

        /// <summary>
        /// Reads the anz member of entry idx0 by the same path as the btr setter, using the anz
        /// member offset instead.
        /// </summary>
        public decimal Get_keUmsM_keGang_gangUms_anz(int idx0)
        {
            if (idx0 >= keUmsM_keGang_gangUms_Anz)
                throw new IndexOutOfRangeException("MemKeR.keUmsM_keGang_gangUms_Anz");

            // iterieren [218] // Num * Size
            int offset = (int)GetOffset<Offset_KE_UMS>().keGang + (int)GetOffset<Offset_KE_GANG_UMS>().gangUms;
            // Same example with anz at 4: idx0 = 2 gives 40 + 0 + 16 + 4 = 60.
            offset += idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().anz;

            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, MemFa.nksDruck, true);
        }

        public void Set_keUmsM_keGang_gangUms_anz(int idx0, decimal value)
        {
            if (idx0 >= keUmsM_keGang_gangUms_Anz)
                throw new IndexOutOfRangeException("MemKeR.keUmsM_keGang_gangUms_Anz");

            // iterieren [218] // Num * Size
            int offset = (int)GetOffset<Offset_KE_UMS>().keGang + (int)GetOffset<Offset_KE_GANG_UMS>().gangUms;
            offset += idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().anz;

            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
        }

        #region define ge/se for keUmsM_keGang_cs
        /// <summary>
        /// Throws InvalidOperationException when keUmsM_IsNull is true, before any offset is
        /// computed; the value sits at the cs member of Offset_KE_GANG_UMS within the keGang
        /// structure.
        /// </summary>
        public ushort keUmsM_keGang_cs
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().keGang + (int)GetOffset<Offset_KE_GANG_UMS>().cs;
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsM_Offset + offset, true);
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().keGang + (int)GetOffset<Offset_KE_GANG_UMS>().cs;
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsM_Offset + offset, value, true);
            }
        }
        #endregion

        #region define ge/se for keUmsM_gast_umsGesTi
        /// <summary>
        /// Each gast field's offset is the gast member of Offset_KE_UMS plus that field's member
        /// offset in Offset_GAST_UMS_ANZ, here umsGesTi.
        /// </summary>
        public decimal keUmsM_gast_umsGesTi
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi;
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi;
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }
        #endregion

        #region define ge/se for keUmsM_gast_gastAnzTi
        public decimal keUmsM_gast_gastAnzTi
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi;
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi;
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }
        #endregion

        #region define ge/se for keUmsM_gast_umsGesAufr
        /// <summary>
        /// Goes through a local result but otherwise follows the same path as the other gast
        /// amounts.
        /// </summary>
        public decimal keUmsM_gast_umsGesAufr
        {
            get
            {
                Decimal result;
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr;

                result = DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, MemFa.nksDruck, true);
                return result;
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr;

                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }
        #endregion

        #region define ge/se for keUmsM_gast_anzAufr
        public decimal keUmsM_gast_anzAufr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().anzAufr;

                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().anzAufr;

                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }
        #endregion

        #region define ge/se for keUmsM_gast_cs
        /// <summary>
        /// A second UInt16 cs field in the block, inside the gast structure rather than keGang, so
        /// the two have different positions and are set separately.
        /// </summary>
        public ushort keUmsM_gast_cs
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().cs;

                return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsM_Offset + offset, true);
            }
            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int offset = (int)GetOffset<Offset_KE_UMS>().gast + (int)GetOffset<Offset_GAST_UMS_ANZ>().cs;

                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsM_Offset + offset, value, true);
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
