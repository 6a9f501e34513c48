/*
 * Its ChangesAfterInit override only logs a trace line for this step and makes no data changes of
 * its own.
 */
using System;

namespace GalleMex.InoCovert.Converter
{
    public class Convert_2_2_To_2_3 : ConverterBase
    {
        public Convert_2_2_To_2_3(InoConverter converter) : base(converter)
        {
        }

        public override void ChangesAfterInit()
        {
            Cis.Log.Trace("2.2 to 2.3");
        }
    }
}
