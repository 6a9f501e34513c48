/*
 * Moves data from layout 1.4 or 1.5 to 2.0. During init, reflection finds each property whose name
 * ends in "Ptr" (except "Ptr" itself) and shifts its value by 131072 when it lies above a fixed
 * threshold. After init, the new MemFa accessor gets a fixed data revision and a journal end
 * placed a fixed distance after the journal start. The token's source version then decides which
 * conversion gets logged.
 */
using System;
using System.Reflection;
using GalleMex.Accessor;

namespace GalleMex.InoCovert.Converter
{
    /// <summary>
    /// Version 1.4 -> 2.0 (no release) | Version 1.5 -> 2.0 (2.x.x.x)
    /// </summary>
    public class Convert_1_4_To_2_0 : ConverterBase
    {
        public Convert_1_4_To_2_0(InoConverter converter)
            : base(converter)
        {
        }

        public override void ChangesNeededOnInit(DataAccessor accessor)
        {
            Type obj = accessor.GetType();
            var properties = obj.GetProperties();
            uint ptrOld;

            foreach(var pp in properties)
            {
                if (pp.Name.EndsWith("Ptr") && pp.Name != "Ptr")
                {
                    // This is an unboxing cast, so each matching property must hold a uint at
                    // runtime or the cast throws.
                    ptrOld = (uint)(pp.GetValue(accessor, null));
                    // The comparison is strict. A pointer equal to the threshold keeps its value,
                    // while one just above it is raised by 131072.
                    if (ptrOld > 805658624u)
                    {
                        pp.SetValue(accessor, Convert.ChangeType(ptrOld + 131072u, pp.PropertyType), null);

                        // The new value is read back from the property, so the log shows what was
                        // actually stored after ChangeType.
                        Cis.Log.Trace("* {0}, {1}, newPtr={2:X} oldPtr={3:X}", accessor.GetType().Name, pp.Name, (uint)(pp.GetValue(accessor, null)), ptrOld);
                    }
                }
            }
        }

        public override void ChangesAfterInit()
        {
            Converter._newAccessors.MemFa.dataRevision = 5510;

            // The end is computed from the start alone, 2760000 past it. Any earlier end value is
            // overwritten.
            Converter._newAccessors.MemFa.jourEndPtr = Converter._newAccessors.MemFa.jourAnfPtr + 2760000;

            if (Converter._cToken.FromMajor == 1 && Converter._cToken.FromMinor == 5)
                Cis.Log.Trace("1.5 to 2.0");
            else
                Cis.Log.Trace("1.4 to 2.0");
        }
    }
}
