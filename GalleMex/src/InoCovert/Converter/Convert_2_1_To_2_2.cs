/*
 * Fills in the happy-hour bookkeeping in MemFaEx for the new accessors and copies printer entries
 * into each MemFsk record. During accessor initialization it records the pointers of the two
 * happy-hour accessors. After initialization it sets their record sizes from the 2.2 offset
 * layouts and zeroes their counts. Unless the source is version 1 with minor 5 or later, it then
 * copies the erwAuswRechDrucker number and type entries from MemFa into every MemFsk record and
 * sets dataRevision.
 */
using System;
using GalleMex.Accessor;
using GalleMex.I4DB;
using GalleMex.Accessor.Impl;
using GalleMex.Accessor.Impl._2_2;
using GalleMex.I4DB.PosDataBases;

namespace GalleMex.InoCovert.Converter
{
    public class Convert_2_1_To_2_2 : ConverterBase
    {
        public Convert_2_1_To_2_2(InoConverter converter)
            : base(converter)
        { }

        public override void ChangesNeededOnInit(DataAccessor accessor)
        {
            // The comparison uses the exact runtime type, so a derived accessor type does not
            // match. Each pointer is read from the corresponding new accessor, not from the
            // accessor passed in.
            if (accessor.GetType() == typeof(MemHappyHour))
                Converter._newAccessors.MemFaEx.newHappyHourPtr = (uint)Converter._newAccessors.MemHappyHour.Ptr;
            if (accessor.GetType() == typeof(MemHappyHourArtikel))
                Converter._newAccessors.MemFaEx.newHappyHourArtikelPtr = (uint)Converter._newAccessors.MemHappyHourArtikel.Ptr;
        }

        public override void ChangesAfterInit()
        {
            Cis.Log.Trace("2.1 to 2.2");
             Converter._newAccessors.MemFaEx.newHappyHourSize = (int)Converter._newAccessors.OffsetManager.GetOffsetSize<Offset.Impl._2_2.Offset_HAPPY_HOUR>();
            Converter._newAccessors.MemFaEx.newHappyHourArtikelSize = (int)Converter._newAccessors.OffsetManager.GetOffsetSize<Offset.Impl._2_2.Offset_HAPPY_HOUR_ARTIKEL>();
            Converter._newAccessors.MemFaEx.newHappyHourAnz = 0;
            Converter._newAccessors.MemFaEx.newHappyHourArtikelAnz = 0;

            // This early return skips both the MemFsk copy and the dataRevision update; the
            // happy-hour sizes and counts above are set in every case.
            if (Converter._cToken.FromMajor == 1 && Converter._cToken.FromMinor >= 5)
                return;

            // Reset before the MoveNext loop makes the copy visit every MemFsk record from the
            // first one.
            Converter._newAccessors.MemFsk.Reset();
            while (Converter._newAccessors.MemFsk.MoveNext())
            {
                // Every MemFsk record receives the same MemFa entries at each index below
                // erwAuswRechDrucker_Anz.
                for (int kk = 0; kk < Converter._newAccessors.MemFsk.erwAuswRechDrucker_Anz; kk++)
                {
                    Converter._newAccessors.MemFsk.Set_erwAuswRechDrucker_nr(kk, Converter._newAccessors.MemFa.Get_erwAuswRechDrucker_nr(kk));
                    Converter._newAccessors.MemFsk.Set_erwAuswRechDrucker_typ(kk, Converter._newAccessors.MemFa.Get_erwAuswRechDrucker_typ(kk));
                }
            }           
            Converter._newAccessors.MemFa.dataRevision = 5630;
        }
    }
}
