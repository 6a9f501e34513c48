/*
 * Copies embedded resources out of the executing assembly into the directory of a given path. One
 * helper writes a list of resources under their own names. The other writes one resource
 * repeatedly under numbered names. Both public methods use the numbered helper with the tkeys.xml
 * resource: one writes a single copy with the caller's number, the other writes 40 copies.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GalleMex.InoCovert
{
    public class EmbeddedFileProvider
    {
        /// <summary>
        /// With number 5 this writes tkeys05.xml; the "00" format pads to two digits, and 100 would
        /// give tkeys100.xml.
        /// </summary>
        public static void Copy_tKeysFileToIno(string tempInoPath, int number)
        {
            var asm = Assembly.GetExecutingAssembly();
            ExtractEmbeddedResource(Path.GetDirectoryName(tempInoPath), "GalleMex.Resources.tkeysFiles", "tkeys.xml", 1, number, "00");
        }
        public static void Copy_tKeysFilesToIno(string tempInoPath)
        {
            var asm = Assembly.GetExecutingAssembly();
            // Writes tkeys21.xml through tkeys60.xml, one copy per index from 21 to 60.
            ExtractEmbeddedResource(Path.GetDirectoryName(tempInoPath), "GalleMex.Resources.tkeysFiles", "tkeys.xml", 40, 21, "00");
        }

        private static void ExtractEmbeddedResource(string outputDir, string resourceLocation, List<string> files)
        {
            foreach (var file in files)
            {
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().
                      GetManifestResourceStream(resourceLocation + "." + file))
                {
                    using (System.IO.FileStream fileStream = new System.IO.FileStream(Path.Combine(outputDir, file), System.IO.FileMode.Create))
                    {
                        // Copies byte by byte for stream.Length bytes; FileMode.Create replaces an
                        // existing file of the same name.
                        for (int i = 0; i < stream.Length; i++)
                        {
                            fileStream.WriteByte((byte)stream.ReadByte());
                        }
                        fileStream.Close();
                    }
                }
            }
        }

        private static void ExtractEmbeddedResource(string outputDir, string resourceLocation, string file, int howManyTimes, int startindex,string seperatorAndCounterFormat)
        {
            string filenameWithoutExt=Path.GetFileNameWithoutExtension(file);
            string ext=Path.GetExtension(file);
            for (int i = 0; i < howManyTimes; i++)
            {
                // The output name is the base name, then the formatted index, then the extension.
                string seperator_index=((i + startindex).ToString(seperatorAndCounterFormat));
                // The resource is opened again on each pass, so every copy reads from its start.
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().
                      GetManifestResourceStream(resourceLocation + "." + file))
                {
                    using (System.IO.FileStream fileStream = new System.IO.FileStream(Path.Combine(outputDir, filenameWithoutExt+seperator_index+ext), System.IO.FileMode.Create))
                    {
                        for (int j = 0; j < stream.Length; j++)
                        {
                            fileStream.WriteByte((byte)stream.ReadByte());
                        }
                        fileStream.Close();
                    }
                }
            }
        }
    }
}
