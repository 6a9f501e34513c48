/*
 * Applies the changes for the step from version 1.4 to 1.5 after the new accessors are
 * initialised. It walks the MemFsk records from the start and copies each erwAuswRechDrucker nr
 * and typ entry from MemFa into every record, so all of them get the same values, then sets
 * MemFa.dataRevision to 5630.
 */
using System;
using Cis;

namespace GalleMex.InoCovert.Converter
{
    public class Convert_1_4_To_1_5 : ConverterBase
    {
        public Convert_1_4_To_1_5(GalleMex.InoCovert.InoConverter converter)
            : base(converter)
        {
        }
        public override void ChangesAfterInit()
        {
            Log.Trace("1.4 to 1.5");
            //Fsk Neu laden
            this.Converter._newAccessors.MemFsk.Reset();
            while (this.Converter._newAccessors.MemFsk.MoveNext())
            {
                for (int i = 0; i < this.Converter._newAccessors.MemFsk.erwAuswRechDrucker_Anz; i++)
                {
                    this.Converter._newAccessors.MemFsk.Set_erwAuswRechDrucker_nr(i, this.Converter._newAccessors.MemFa.Get_erwAuswRechDrucker_nr(i));
                    this.Converter._newAccessors.MemFsk.Set_erwAuswRechDrucker_typ(i, this.Converter._newAccessors.MemFa.Get_erwAuswRechDrucker_typ(i));
                }
            }
            this.Converter._newAccessors.MemFa.dataRevision = 5630;
        }
    }
}
