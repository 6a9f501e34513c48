using System;
using System.IO;
using System.Collections.Generic;

using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Common;


namespace ObneDex.Reports.Fiscal
{
	/// <summary>
    /// Klasse, die den Inhalt der BelgienBericht.txt ausliest und die Daten in ein Dictionary schreibt
	/// </summary>
    public class FiscalBelgium
    {
        /// <summary>
        /// Liest die Daten der BelgienBericht.txt in ein Dictionary
        /// </summary>
        /// <param name="fileName">BelgienBericht.txt</param>
        /// <returns>Dictionary mit den Inhalt der BelgienBericht</returns>
        public static Dictionary<string, string> ReadBelgienBerichtWerte(string fileName)
        {
            using (StreamReader sr = new StreamReader(fileName))
            {
                // The whole file is read at once; the first ";;" separates the caption part from
                // the value part.
                string text = sr.ReadToEnd();

                // Mache in der Bericht-Datei nach dem CaptionsTrenner "; ;" keine neue Zeile also Doppel ";"
                string[] captionsAndValues = text.Split(new string[] { ";;" }, StringSplitOptions.None);

                Dictionary<string, string> BewValues = new Dictionary<string, string>();

                // Trenne bei jedem "; " opder ";\n"  um an die Captions und Values pro Zeiel zu kommen: Captions nach [0] Values nach [1]
                string[] captions = captionsAndValues[0].Split(new string[] { "; " }, StringSplitOptions.None);
                // Throws IndexOutOfRange if the file has no ";;", since then only one part exists.
                string[] values = captionsAndValues[1].Split(new string[] { "; " }, StringSplitOptions.None);
                // Captions drive the loop, so fewer values than captions throws; extra values are
                // ignored.
                for (int i = 0; i < captions.Length; i++)
                {
                    if (captions[i].Contains("\n"))
                        captions[i] = captions[i].Replace("\n", String.Empty);
                    if (values[i].Contains("\n"))
                        values[i] = values[i].Replace("\n", String.Empty);

                    // Blank values (empty or a single space) are left out, so a caption can be
                    // missing from the result. A repeated caption with a value makes Add throw.
                    if (values[i] != " " && !String.IsNullOrEmpty(values[i]))
                        BewValues.Add(captions[i], values[i]);
                }

                return BewValues;
            }
        }

        /// <summary>
        /// Reads operator files numbered minBediener..maxBediener from dbPath; stops at the first
        /// missing number, so a gap hides all later operators.
        /// </summary>
        public static List<BelgienBedienerData> ReadBelgienBedienerdata(string dbPath, int minBediener, int maxBediener)
        {
            List<BelgienBedienerData> bewBedienerData = new List<BelgienBedienerData>();
            for (int i = minBediener; i <= maxBediener; i++)
            {
                string strFile = dbPath + "//belgien_bediener_data" + i + ".txt";
                if (!File.Exists(strFile))
                    break;
                using (StreamReader sr = new StreamReader(strFile))
                {
                    string bediener = sr.ReadToEnd();

                    // Expects at least three lines: tax number, first receipt date, last receipt
                    // date; fewer lines throw. A "\r" before "\n" stays in the values.
                    string[] captionsAndValues = bediener.Split(new string[] { "\n" }, StringSplitOptions.None);
                    BelgienBedienerData Bbddt = new BelgienBedienerData();
                    Bbddt.Number = i;
                    Bbddt.TaxNumber = captionsAndValues[0];
                    Bbddt.FirstReceiptDate = captionsAndValues[1];
                    Bbddt.LastReceiptDate = captionsAndValues[2];
                    bewBedienerData.Add(Bbddt);
                }
            }

            return bewBedienerData;
        }
    }
}
