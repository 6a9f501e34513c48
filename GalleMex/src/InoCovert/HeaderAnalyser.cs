/*
 * Reads a CMOS image and parses its header into a CmosHeader; all three overloads end in the
 * CmosHeader constructor that takes the byte array.
 */
using System.IO;

namespace GalleMex.InoCovert
{
    public class HeaderAnalyser
    {
        public CmosHeader AnalyseHeader(string cmosPath)
        {
            // The path overload reads the whole file into one array sized by the stream length and
            // passes code page 1252 on.
            using (FileStream fs = new FileStream(cmosPath, FileMode.Open, FileAccess.Read))
            {
                byte[] cmosData = new byte[fs.Length];
                fs.Read(cmosData, 0, cmosData.Length);

                HeaderAnalyser a = new HeaderAnalyser();
                return a.AnalyseHeader(cmosData, 1252);
            }
        }

        public CmosHeader AnalyseHeader(byte[] buffer)
        {
            return new CmosHeader(buffer);

        }

        public CmosHeader AnalyseHeader(byte[] buffer, int codepage)
        {
            return new CmosHeader(buffer);

        }
    }
}
