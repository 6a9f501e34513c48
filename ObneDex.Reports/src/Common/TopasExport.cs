using System;
using System.IO;
using System.Text;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Common
{
    /// <summary>
    /// Writes the master files of a store (articles, system, currencies, stock) to
    /// rootPath\storeId\P and the gross revenue of a Z run's financial report to
    /// rootPath\storeId\Z\yyyyMMdd, for the Topas back office. Fields of the master files are
    /// separated by pipes, the report files by tabs, as in LagerExport.
    /// </summary>
    public class TopasExport
    {
        private readonly DataAccessors _accessors;

        public TopasExport(DataAccessors accessors)
        {
            _accessors = accessors;
        }

        protected DataAccessors Accessors
        {
            get { return _accessors; }
        }

        /// <summary>
        /// The store id names a folder: surrounding blanks are removed, characters that a file name
        /// cannot hold become '_', and an empty id becomes "0".
        /// </summary>
        public string NormalizeStoreId(string storeId)
        {
            var id = (storeId ?? String.Empty).Trim();
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                id = id.Replace(c, '_');
            }
            return id.Length == 0 ? "0" : id;
        }

        /// <summary>
        /// Writes the four master files, and the gross revenue of the financial report that
        /// rptParam carries (none when it was not generated).
        /// </summary>
        public void ExportToFiles(string rootPath, string storeId, DateTime storeDate, ReportGeneratorParams rptParam)
        {
            storeId = NormalizeStoreId(storeId);
            var mainPath = String.Format("{0}\\{1}\\P", rootPath, storeId);
            if (!Directory.Exists(mainPath))
            {
                Directory.CreateDirectory(mainPath);
            }

            var encoding = Encoding.GetEncoding(Accessors.CodePage);
            var digitsFormatNks = ReportMath.FormatDigits(Accessors.MemFa.nksDruck);

            ExportToPMimaster(String.Format("{0}\\MIMASTER.TXT", mainPath), encoding, storeId, digitsFormatNks,
                Accessors.MemWgF, Accessors.MemPluF, Accessors.MemPluR);
            ExportToPTsystem(String.Format("{0}\\_TSYSTEM.TXT", mainPath), encoding);
            ExportToPTcurren(String.Format("{0}\\_TCURREN.TXT", mainPath), encoding, Accessors.MemWhF);
            ExportToPPlustock(String.Format("{0}\\PLUSTOCK.TXT", mainPath), encoding, digitsFormatNks,
                Accessors.MemPluF, Accessors.MemPluR);

            var entry = rptParam.DataEntry as RptDataEntry1000x;
            if (entry == null)
            {
                return;
            }

            var isZReport = rptParam.RptDataType == ReportDataType.Z;
            var targetDir = String.Format("{0}\\{1}\\{2}\\{3:yyyyMMdd}", rootPath, storeId, isZReport ? "Z" : "X", storeDate);
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }

            var sb = new StringBuilder();
            var rptTitle = String.Format("{0:00000} {1} - {2}", entry.RptNumber, isZReport ? "Z" : "X", ReportTitle.FromCode(entry.RptNumber));
            AppendFormatHeaderXls(sb, rptParam, rptTitle, isZReport ? Resources.TxtRptClearTotals : String.Empty,
                ReportText.Normalize(Accessors.MemFa.gesamt_str), false);
            for (var k = 0; k < ReportArray.Count(entry.FiKasseItems); k++)
            {
                var kasse = entry.FiKasseItems[k];
                for (var i = 0; i < ReportArray.Count(kasse.FiBruttoSteuItems); i++)
                {
                    sb.AppendFormat("\t{0}\t{1}\t{2}\t", kasse.Kasse, kasse.FiBruttoSteuItems[i].BruttoSteuText, Resources.TxtBruttoSteu);
                    sb.Append(ReportText.NormalizeComma(String.Format("{0:" + digitsFormatNks + "}\t", kasse.FiBruttoSteuItems[i].BruttoSteuUms)));
                    sb.Append("\r\n");
                }
                for (var i = 0; i < ReportArray.Count(kasse.FiBruttoFiWegItems); i++)
                {
                    sb.AppendFormat("\t{0}\t{1}\t{2}\t", kasse.Kasse, kasse.FiBruttoFiWegItems[i].BruttoFiWegText, Resources.TxtBruttoFiWeg);
                    sb.Append(ReportText.NormalizeComma(String.Format("{0:" + digitsFormatNks + "}\t", kasse.FiBruttoFiWegItems[i].BruttoFiWegUms)));
                    sb.Append("\r\n");
                }
            }
            File.WriteAllText(GetNextReportFileName(targetDir, entry.RptNumber), sb.ToString(), encoding);
        }

        /// <summary>
        /// The first free name of the form NNNNN_001.xls in targetDir, so that a second export of
        /// the same report on the same day does not overwrite the first.
        /// </summary>
        protected string GetNextReportFileName(string targetDir, int rptNumber)
        {
            for (var n = 1; ; n++)
            {
                var path = String.Format("{0}\\{1:00000}_{2:000}.xls", targetDir, rptNumber, n);
                if (!File.Exists(path))
                {
                    return path;
                }
            }
        }

        /// <summary>
        /// The header of a report file: title, store and workstation, business and receive date,
        /// the note (when not empty), the number range when withRange is set, then a blank line.
        /// The column captions name the total column after the store's total text.
        /// </summary>
        protected void AppendFormatHeaderXls(StringBuilder sb, ReportGeneratorParams rptParam, string title,
            string note, string nameGesamt, bool withRange)
        {
            sb.AppendFormat("{0}\r\n", title);
            sb.AppendFormat("{0}\t{1}\r\n", rptParam.RptStoreName, rptParam.RptWksName);
            sb.AppendFormat("{0:dd.MM.yyyy}\t{1:dd.MM.yyyy HH:mm:ss}\r\n", rptParam.BusinessDate, rptParam.ReceiveTime);
            if (!String.IsNullOrEmpty(note))
            {
                sb.AppendFormat("{0}\r\n", note);
            }
            if (withRange)
            {
                sb.AppendFormat(Resources.TxtRptFromTo + "\r\n", rptParam.RptFrom, rptParam.RptTo);
            }
            sb.Append("\r\n");
            sb.AppendFormat("\t{0}\t{1}\t{2}\t{3}\r\n", Resources.TxtText, Resources.TxtPreisebene, Resources.TxtWert, nameGesamt);
        }

        /// <summary>
        /// One line per article (number 0 left out): store, number, text, target group,
        /// prices 1 to 3 (0 for a level the register does not keep) and the order unit, which falls back to the target group's when the
        /// article has none.
        /// </summary>
        protected void ExportToPMimaster(string path, Encoding encoding, string storeId, string digitsFormatNks,
            MemWgF memWgF, MemPluF memPluF, MemPluR memPluR)
        {
            var sb = new StringBuilder();
            memPluF.Reset();
            memPluR.Reset();
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                if (memPluF.pluNr == 0)
                {
                    continue;
                }
                var wgNr = (int)memPluF.pluZielWg;
                // Order units exist only when the register keeps stock.
                var bme = memPluF.bme_IsNull ? 0.0M : memPluF.bme;
                if (bme == 0.0M && 0 < wgNr && wgNr <= memWgF.Anz && !memWgF.bme_IsNull)
                {
                    memWgF.CurrentRecord = wgNr - 1;
                    bme = memWgF.bme;
                }
                sb.AppendFormat("{0}|{1}|{2}|{3}|", storeId, memPluF.pluNr, ReportText.Normalize(memPluR.text1_str), wgNr);
                foreach (var value in new[] { memPluR.preis1,
                    memPluR.preis2_IsNull ? 0.0M : memPluR.preis2, memPluR.preis3_IsNull ? 0.0M : memPluR.preis3, bme })
                {
                    sb.Append(ReportText.NormalizeComma(String.Format("{0:" + digitsFormatNks + "}|", value)));
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), encoding);
        }

        /// <summary>
        /// One line: register number, decimals of amounts, code page.
        /// </summary>
        protected void ExportToPTsystem(string path, Encoding encoding)
        {
            File.WriteAllText(path, String.Format("{0}|{1}|{2}|\r\n",
                Accessors.MemRa.kaNr, Accessors.MemFa.nksDruck, Accessors.CodePage), encoding);
        }

        /// <summary>
        /// One line per currency: number, text, short text, reference, decimals.
        /// </summary>
        protected void ExportToPTcurren(string path, Encoding encoding, MemWhF memWhF)
        {
            var sb = new StringBuilder();
            memWhF.Reset();
            while (memWhF.MoveNext())
            {
                sb.AppendFormat("{0}|{1}|{2}|{3}|{4}|\r\n", memWhF.CurrentRecord + 1, ReportText.Normalize(memWhF.text_str),
                    ReportText.Normalize(memWhF.kurz_str), memWhF.bezug, memWhF.nksFremdWaeh);
            }
            File.WriteAllText(path, sb.ToString(), encoding);
        }

        /// <summary>
        /// One line per article (number 0 left out): number, stock, order level.
        /// </summary>
        protected void ExportToPPlustock(string path, Encoding encoding, string digitsFormatNks,
            MemPluF memPluF, MemPluR memPluR)
        {
            var sb = new StringBuilder();
            memPluF.Reset();
            memPluR.Reset();
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                if (memPluF.pluNr == 0)
                {
                    continue;
                }
                sb.AppendFormat("{0}|", memPluF.pluNr);
                sb.Append(ReportText.NormalizeComma(String.Format("{0:" + digitsFormatNks + "}|{1:" + digitsFormatNks + "}|\r\n",
                    memPluR.lager_IsNull ? 0.0M : memPluR.lager, memPluR.bestell_IsNull ? 0.0M : memPluR.bestell)));
            }
            File.WriteAllText(path, sb.ToString(), encoding);
        }
    }
}
