/*
 * Writes register data from DataAccessors to text files under a per-store folder. ExportToFiles
 * fills the store's P folder with five files. Inherited helpers write four of them, and this class
 * builds INKALAGER.TXT itself. ExportTo810xXls and ExportTo910xXls each write one tab-separated
 * report file per call: group records for 8101/8102 and PLU records for 9101/9102, under an X or Z
 * folder named by the store date. Both report methods read the same MemFa configuration bits
 * through OffsetManager lookups, choose day or month counters, and roll rows into subtotals
 * wherever a record carries the group-sum bit.
 */
using System;
using System.Linq;
using System.Text;
using GalleMex.Accessor;
using System.IO;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Common
{
    /// <summary>
    /// Export operations built on the accessors, store-id normalisation, report-file naming and
    /// header writer that TopasExport provides.
    /// </summary>
    public class LagerExport : TopasExport
    {
        /// <summary>
        /// Only forwards the accessors to the base class. Everything read later comes from that
        /// shared instance, so its tables must be loaded before any export method is called.
        /// </summary>
        public LagerExport(DataAccessors accessors)
            : base(accessors)
        {
        }

        /// <summary>
        /// Writes five files into rootPath\storeId\P, replacing existing copies because every write
        /// uses File.WriteAllText. storeDate is used only for the timestamp in INKALAGER.TXT.
        /// </summary>
        public void ExportToFiles(string rootPath, string storeId, DateTime storeDate)
        {
            // The normalised id is used both for the folder name and for the MIMASTER export, so
            // the folder and the file content agree on the store id.
            storeId = NormalizeStoreId(storeId);
            // Paths are joined with literal backslashes, giving rootPath\storeId\P. rootPath is
            // used exactly as passed.
            var mainPath = String.Format("{0}\\{1}\\P", rootPath, storeId);
            var pathMimaster = String.Format("{0}\\MIMASTER.TXT", mainPath);
            var pathTsystem = String.Format("{0}\\_TSYSTEM.TXT", mainPath);
            var pathTcurren = String.Format("{0}\\_TCURREN.TXT", mainPath);
            var pathPlustock = String.Format("{0}\\PLUSTOCK.TXT", mainPath);
            var pathInkalager = String.Format("{0}\\INKALAGER.TXT", mainPath);

            // CreateDirectory also creates any missing parent folders such as rootPath\storeId, so
            // a fresh root needs no preparation.
            if (!Directory.Exists(mainPath))
            {
                Directory.CreateDirectory(mainPath);
            }

            // The encoding comes from the configured code page rather than the platform default.
            // It is passed to every writer so all five files use the same encoding.
            var encoding = Encoding.GetEncoding(Accessors.CodePage);

            var memFa = Accessors.MemFa;
            var memWhF = Accessors.MemWhF;
            var memWgF = Accessors.MemWgF;
            var memPluF = Accessors.MemPluF;
            var memPluR = Accessors.MemPluR;
            // The format derived from memFa.nksDruck is computed once and shared by the MIMASTER
            // and PLUSTOCK exports, so both print values with the same digit format.
            var digitsFormatNks = ReportMath.FormatDigits(memFa.nksDruck);

            // Each helper receives only the target path, the encoding and the tables or format it
            // writes from.
            ExportToPMimaster(pathMimaster, encoding, storeId, digitsFormatNks,
                memWgF, memPluF, memPluR);
            ExportToPTsystem(pathTsystem, encoding);
            ExportToPTcurren(pathTcurren, encoding, memWhF);
            ExportToPPlustock(pathPlustock, encoding, digitsFormatNks,
                memPluF, memPluR);

            // INKALAGER.TXT
            var sb = new StringBuilder();
            // INKALAGER.TXT is a single line. It holds the store date as yyyyMMddHHmmss, then five
            // flags written as 1 or 0. Every field is followed by a pipe and the line ends with
            // CRLF, so the shape is a timestamp followed by, for example, "|1|0|0|1|1|".
            sb.AppendFormat("{0:yyyyMMddHHmmss}|",    storeDate);
            // Each flag's bit position comes from OffsetManager.GetOffsetItem for the matching
            // offset type, so it is resolved at run time. The order of the five fields is fixed by
            // these lines.
            sb.AppendFormat("{0}|",                   memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().lager]          ? 1 : 0);
            sb.AppendFormat("{0}|",                   memFa.bitSp3[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP3>().minBestandSperre]    ? 1 : 0);
            sb.AppendFormat("{0}|",                   memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().anzahlBer]     ? 1 : 0);
            sb.AppendFormat("{0}|",                   memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().lagerWgBer]    ? 1 : 0);
            sb.AppendFormat("{0}|\r\n",               memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().lagerPluBer]   ? 1 : 0);
            // Any existing INKALAGER.TXT is overwritten; nothing is appended.
            File.WriteAllText(pathInkalager, sb.ToString(), encoding);
        }

        /// <summary>
        /// Writes one 8101 or 8102 report for group records into rootPath\storeId\X or Z\yyyyMMdd.
        /// Any other data type or generator type throws ArgumentException.
        /// </summary>
        public void ExportTo810xXls(string rootPath, string storeId, DateTime storeDate,
            ReportGeneratorParams rptParam)
        {
            // Both checks run before the folder is created, so invalid parameters leave no new
            // directory behind.
            if (rptParam.RptDataType != ReportDataType.X && rptParam.RptDataType != ReportDataType.Z)
            {
                throw new ArgumentException("rptParam");
            }
            if (rptParam.RptGeneratorType != ReportGeneratorType.Rpt8101 &&
                rptParam.RptGeneratorType != ReportGeneratorType.Rpt8102)
            {
                throw new ArgumentException("rptParam");
            }

            // Normalising before building the path keeps X and Z reports of one store under the
            // same store folder as ExportToFiles.
            storeId = NormalizeStoreId(storeId);

            var isZReport = rptParam.RptDataType == ReportDataType.Z;
            // The date folder keeps only the day part of storeDate, so all reports of one day and
            // type share a folder, and GetNextReportFileName chooses the file name inside it.
            var targetDir = String.Format("{0}\\{1}\\{2}\\{3:yyyyMMdd}", rootPath, storeId, isZReport ? "Z" : "X", storeDate);
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }

            // The validation above lets exactly one of the two branches run, so path is always set
            // before the file is written.
            var path = String.Empty;
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt8101)
            {
                path = GetNextReportFileName(targetDir, 8101);
            }
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt8102)
            {
                path = GetNextReportFileName(targetDir, 8102);
            }
            var encoding = Encoding.GetEncoding(Accessors.CodePage);
            var memFa = Accessors.MemFa;
            var memWgF = Accessors.MemWgF;
            var memWgR = Accessors.MemWgR;
            var digitsNks = ReportMath.FormatDigits(memFa.nksDruck);
            // This bit only switches the label of the third price level between TxtPreisAH and
            // TxtPreis3; amounts are unaffected.
            var bol = memFa.bitSp[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP>().prEb3AH];
            var titlePrice3Ah = bol ?
                Resources.TxtPreisAH : Resources.TxtPreis3;
            var nameGesamt = ReportText.Normalize(memFa.gesamt_str);
            // berMonat selects the month counters (ums*M) over the day counters (ums*T)
            // throughout. It also decides whether an 8102 report gets a body at all.
            var berMonat =      memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().berMonat];
            // Rows are suppressed only when this configuration bit and rptParam.RptZeroSkip are
            // both set; either one alone still prints zero records.
            var zeroSkip =      memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().zeroSkipWgPluBer];
            // When preis2 or preis3 is off, that level's amounts are forced to zero so they add
            // nothing to any sum, and its rows are left out.
            var preis2 =        memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().preis2];
            var preis3 =        memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().preis3];
            // Stock rows appear only when both the stock feature and the group stock-report flag
            // are set.
            var berPrintLager = memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().lager] &&
                memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().lagerWgBer];

            var sb = new StringBuilder();
            // An 8102 Z run, for example, gives the title "08102 Z - " followed by TxtRpt8102Desc.
            var rptTitle = String.Format ("{0} {1} - {2}",
                rptParam.RptGeneratorType == ReportGeneratorType.Rpt8101 ?  "08101" : "08102",
                isZReport ? "Z" : "X",
                rptParam.RptGeneratorType == ReportGeneratorType.Rpt8101 ?  Resources.TxtRpt8101Desc : Resources.TxtRpt8102Desc);
            // Only Z reports carry the clear-totals note; X reports pass an empty note.
            var rptNote = isZReport ? Resources.TxtRptClearTotals : String.Empty;
            // The header is written first so the body rows follow it. When the body is skipped,
            // the file holds the header alone.
            AppendFormatHeaderXls(sb, rptParam, rptTitle, rptNote, nameGesamt, false);

            // 8101 always gets a body. 8102 gets one only when month counters are selected;
            // otherwise its file holds the header only.
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt8101 ||
                (rptParam.RptGeneratorType == ReportGeneratorType.Rpt8102 && berMonat))
            {
                // Both cursors are reset together so the first pass walks group definitions and
                // group counters in step.
                memWgF.Reset();
                memWgR.Reset();

                // The first pass makes tmpGesBtr the total over every group whose fkt is 1,
                // regardless of the report range, and uses it as the denominator for all shares.
                // For example, groups with fkt 1, 1, 2 and sums 10, 20, 30 give 30, so the third
                // group's share is taken against 30 even though it is not part of that total.
                var tmpGesBtr = 0.0M;
                // The loop stops as soon as either table runs out, so the shorter table limits
                // which groups enter the total.
                while (memWgF.MoveNext() && memWgR.MoveNext())
                {
                    // The same day-or-month and price-level choice is repeated here and in the
                    // second pass, so the total and the printed rows sum the same counters.
                    var tmpBerBtr = berMonat ? memWgR.ums1M_btr : memWgR.ums1T_btr;
                    var tmpF1Btr = preis2 ?   berMonat ? memWgR.ums2M_btr : memWgR.ums2T_btr : 0.0M;
                    var tmpF2Btr = preis3 ?   berMonat ? memWgR.ums3M_btr : memWgR.ums3T_btr : 0.0M;
                    var tmpSumBtr = tmpBerBtr + tmpF1Btr + tmpF2Btr;
                    if (memWgF.fkt == 1)
                    {
                        tmpGesBtr = tmpGesBtr + tmpSumBtr;
                    }
                }

                // Running subtotal state for the current block of groups. It lives across
                // iterations until a record with the group-sum bit flushes and resets it.
                var gruppNotEmpty = false;
                var sumGruppBtr1 = 0.0M;
                var sumGruppAnz1 = 0.0M;
                var sumGruppBtr2 = 0.0M;
                var sumGruppAnz2 = 0.0M;
                var sumGruppBtr3 = 0.0M;
                var sumGruppAnz3 = 0.0M;
                // idx is the 1-based group number and RptTo is inclusive; for example, From 3 and
                // To 5 visit groups 3, 4 and 5.
                for (var idx = rptParam.RptFrom; idx < rptParam.RptTo + 1; idx++)
                {
                    // A range end beyond memWgF.Anz is cut there instead of reading past the
                    // table.
                    if (idx > memWgF.Anz)
                    {
                        break;
                    }
                    // Records are addressed by zero-based index, so group idx sits at record
                    // idx-1. The counter cursor is pinned to the same record so both sides
                    // describe one group.
                    memWgF.CurrentRecord = idx - 1;
                    memWgR.CurrentRecord = memWgF.CurrentRecord;
                    // The group-sum bit is read before the zero-skip test. A record whose own rows
                    // are suppressed therefore still closes and flushes the running subtotal.
                    var isWgGrouped = memWgF.bits[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_WG_PRG_BITS>().grSumme];
                    var ums1Btr = berMonat ? memWgR.ums1M_btr : memWgR.ums1T_btr;
                    var ums1Anz = berMonat ? memWgR.ums1M_anz : memWgR.ums1T_anz;
                    var ums2Btr = preis2 ?      berMonat ? memWgR.ums2M_btr : memWgR.ums2T_btr : 0.0M;
                    var ums2Anz = preis2 ?      berMonat ? memWgR.ums2M_anz : memWgR.ums2T_anz : 0.0M;
                    var ums3Btr = preis3 ?      berMonat ? memWgR.ums3M_btr : memWgR.ums3T_btr : 0.0M;
                    var ums3Anz = preis3 ?      berMonat ? memWgR.ums3M_anz : memWgR.ums3T_anz : 0.0M;
                    var sumBtr = ums1Btr + ums2Btr + ums3Btr;
                    var sumAnz = ums1Anz + ums2Anz + ums3Anz;
                    // The share is computed for every record but printed only when fkt is 1 or 2.
                    var percent = ReportMath.CalcPercent(sumBtr, tmpGesBtr, memFa.nksDruck);
                    // A record is dropped only when skipping is both requested and configured and
                    // both its amount and its count are exactly zero. A record with count 0 but a
                    // non-zero amount still prints.
                    if (!(rptParam.RptZeroSkip && zeroSkip && sumBtr == 0.0M && sumAnz == 0.0M))
                    {
                        var wgText = ReportText.Normalize(memWgR.text1_str);
                        // Each row is: tab, group number and text, tab, price label, tab, Umsatz
                        // or Anzahl label, tab, value, tab, CRLF. The 00 format only pads, so idx
                        // 5 prints as "05" and idx 123 as "123".
                        sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                        sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtUmsatz);
                        // The value is formatted with the nksDruck-derived pattern, then passed
                        // through ReportText.NormalizeComma before being appended.
                        sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums1Btr)));
                        sb.Append("\r\n");
                        sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                        sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtAnzahl);
                        sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums1Anz)));
                        sb.Append("\r\n");
                        if (preis2)
                        {
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums2Btr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums2Anz)));
                            sb.Append("\r\n");
                        }
                        if (preis3)
                        {
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums3Btr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums3Anz)));
                            sb.Append("\r\n");
                        }
                        // Total rows appear only when a second or third price level exists. For
                        // example, with preis2 on and preis3 off, a record prints price 1, price 2
                        // and total pairs: six rows, plus the share and stock rows when their
                        // conditions hold.
                        if (preis2 || preis3)
                        {
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumBtr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumAnz)));
                            sb.Append("\r\n");
                        }
                        // fkt 1 and 2 get a share row and other values get none, although only fkt
                        // 1 adds to the denominator.
                        if (memWgF.fkt == 1 || memWgF.fkt == 2)
                        {
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtAnteil, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", percent)));
                            sb.Append("\r\n");
                        }
                        // The stock count uses the same digit format as the amounts.
                        if (berPrintLager)
                        {
                            sb.AppendFormat("\t{0:00} {1}\t", idx, wgText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtLager, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", memWgR.lager)));
                            sb.Append("\r\n");
                        }
                        // Only records that were printed feed the subtotal and mark the block as
                        // non-empty.
                        gruppNotEmpty = true;        
                        sumGruppBtr1 += ums1Btr;
                        sumGruppAnz1 += ums1Anz;
                        sumGruppBtr2 += ums2Btr;
                        sumGruppAnz2 += ums2Anz;
                        sumGruppBtr3 += ums3Btr;
                        sumGruppAnz3 += ums3Anz;
                    }
                    // The closing record's own values were already added above, so the subtotal
                    // includes it.
                    if (isWgGrouped)
                    {
                        // If every record since the last flush was suppressed, no subtotal block
                        // is written. The sums are still zero in that case, so nothing carries
                        // into the next block.
                        if (gruppNotEmpty)
                        {
                            // Subtotal rows are framed by asterisks and carry the number of the
                            // closing group, for example "* 07 " followed by TxtGruppensumme.
                            sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr1)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz1)));
                            sb.Append("\r\n");
                            if (preis2)
                            {
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr2)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz2)));
                                sb.Append("\r\n");
                            }
                            if (preis3)
                            {
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr3)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz3)));
                                sb.Append("\r\n");
                            }
                            if (preis2 || preis3)
                            {
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:" + digitsNks + "}\t", sumGruppBtr1+sumGruppBtr2+sumGruppBtr3)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:" + digitsNks + "}\t", sumGruppAnz1+sumGruppAnz2+sumGruppAnz3)));
                                sb.Append("\r\n");
                            }
                            sb.AppendFormat("\t* {0:00} {1} *\t", idx, Resources.TxtGruppensumme);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtAnteil, Resources.TxtUmsatz);
                            // In 810x the subtotal block always ends with a share row, whatever
                            // the fkt values of its members, taken against the same tmpGesBtr.
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t",  ReportMath.CalcPercent(sumGruppBtr1+sumGruppBtr2+sumGruppBtr3, tmpGesBtr, memFa.nksDruck))));
                            sb.Append("\r\n");
                            // Reset after the flush so the next block starts from zero.
                            gruppNotEmpty = false;
                            sumGruppBtr1 = 0.0M;
                            sumGruppAnz1 = 0.0M;
                            sumGruppBtr2 = 0.0M;
                            sumGruppAnz2 = 0.0M;
                            sumGruppBtr3 = 0.0M;
                            sumGruppAnz3 = 0.0M;
                        }
                    }
                }
            }
            // The file is written even when the body was skipped, so each valid call leaves a
            // file.
            File.WriteAllText(path, sb.ToString(), encoding);  
        }

        /// <summary>
        /// Produces the same layout as ExportTo810xXls but for PLU records selected by PLU number,
        /// writing 9101 or 9102 files. There is no grand total and no share row.
        /// </summary>
        public void ExportTo910xXls(string rootPath, string storeId, DateTime storeDate,
            ReportGeneratorParams rptParam)
        {
            if (rptParam.RptDataType != ReportDataType.X && rptParam.RptDataType != ReportDataType.Z)
            {
                throw new ArgumentException("rptParam");
            }
            // As in 810x, both checks run before any folder is created.
            if (rptParam.RptGeneratorType != ReportGeneratorType.Rpt9101 &&
                rptParam.RptGeneratorType != ReportGeneratorType.Rpt9102)
            {
                throw new ArgumentException("rptParam");
            }

            storeId = NormalizeStoreId(storeId);

            var isZReport = rptParam.RptDataType == ReportDataType.Z;
            // This is the same folder scheme as 810x. Files of one day share the folder and are
            // told apart by the number passed to GetNextReportFileName.
            var targetDir = String.Format("{0}\\{1}\\{2}\\{3:yyyyMMdd}", rootPath, storeId, isZReport ? "Z" : "X", storeDate);
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }

            var path = String.Empty;
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt9101)
            {
                path = GetNextReportFileName(targetDir, 9101);
            }
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt9102)
            {
                path = GetNextReportFileName(targetDir, 9102);
            }
            var encoding = Encoding.GetEncoding(Accessors.CodePage);
            var memFa = Accessors.MemFa;
            var memPluF = Accessors.MemPluF;
            var memPluR = Accessors.MemPluR;
            var digitsNks = ReportMath.FormatDigits(memFa.nksDruck);
            var bol = memFa.bitSp[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP>().prEb3AH];
            var titlePrice3Ah = bol ?
                Resources.TxtPreisAH : Resources.TxtPreis3;
            var nameGesamt = ReportText.Normalize(memFa.gesamt_str);
            var berMonat =      memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().berMonat];
            var zeroSkip =      memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().zeroSkipWgPluBer];
            var preis2 =        memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().preis2];
            var preis3 =        memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().preis3];
            // Unlike 810x, stock rows here depend on the PLU stock-report bit rather than the
            // group one.
            var berPrintLager = memFa.softwFo[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().lager] &&
                memFa.dawAllgBer[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().lagerPluBer];

            var sb = new StringBuilder();
            var rptTitle = String.Format ("{0} {1} - {2}",
                rptParam.RptGeneratorType == ReportGeneratorType.Rpt9101 ?  "09101" : "09102",
                isZReport ? "Z" : "X",
                rptParam.RptGeneratorType == ReportGeneratorType.Rpt9101 ?  Resources.TxtRpt9101Desc : Resources.TxtRpt9102Desc);
            var rptNote = isZReport ? Resources.TxtRptClearTotals : String.Empty;
            AppendFormatHeaderXls(sb, rptParam, rptTitle, rptNote, nameGesamt, false);

            // As with 810x, 9102 gets a body only when month counters are selected.
            if (rptParam.RptGeneratorType == ReportGeneratorType.Rpt9101 ||
                (rptParam.RptGeneratorType == ReportGeneratorType.Rpt9102 && berMonat))
            {
                // Both cursors restart together because the loop below advances them in step with
                // MoveNext.
                memPluF.Reset();
                memPluR.Reset();
                // The subtotal state spans PLU records until one with the group-sum bit closes the
                // block.
                var gruppNotEmpty = false;
                var sumGruppBtr1 = 0.0M;
                var sumGruppAnz1 = 0.0M;
                var sumGruppBtr2 = 0.0M;
                var sumGruppAnz2 = 0.0M;
                var sumGruppBtr3 = 0.0M;
                var sumGruppAnz3 = 0.0M;
                // PLU records are walked in table order rather than addressed by index, because
                // the range applies to pluNr, not to position.
                while (memPluF.MoveNext() && memPluR.MoveNext())
                {
                    var pluNr = memPluF.pluNr;
                    // Empty slots (pluNr 0) and numbers outside the inclusive From..To range are
                    // skipped. The continue also bypasses the group-sum check, so an out-of-range
                    // grouped PLU does not flush the running subtotal; that subtotal carries on to
                    // the next closing record inside the range.
                    if (pluNr == 0 || pluNr < rptParam.RptFrom || pluNr > rptParam.RptTo)
                    {
                        continue;
                    }
                    // Read before the zero-skip test so a suppressed closing record still flushes
                    // the block.
                    var isPluGrouped = memPluF.bits[Accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_PLU_BITS>().grSumme];
                    var ums1Btr = berMonat ? memPluR.ums1M_btr : memPluR.ums1T_btr;
                    var ums1Anz = berMonat ? memPluR.ums1M_anz : memPluR.ums1T_anz;
                    var ums2Btr = preis2 ?      berMonat ? memPluR.ums2M_btr : memPluR.ums2T_btr : 0.0M;
                    var ums2Anz = preis2 ?      berMonat ? memPluR.ums2M_anz : memPluR.ums2T_anz : 0.0M;
                    var ums3Btr = preis3 ?      berMonat ? memPluR.ums3M_btr : memPluR.ums3T_btr : 0.0M;
                    var ums3Anz = preis3 ?      berMonat ? memPluR.ums3M_anz : memPluR.ums3T_anz : 0.0M;
                    var sumBtr = ums1Btr + ums2Btr + ums3Btr;
                    var sumAnz = ums1Anz + ums2Anz + ums3Anz;
                    // The same zero-skip rule as 810x: both settings must be on and both sums
                    // exactly zero.
                    if (!(rptParam.RptZeroSkip && zeroSkip && sumBtr == 0.0M && sumAnz == 0.0M))
                    {
                        var artText = ReportText.Normalize(memPluR.text1_str);
                        // PLU numbers are padded to six digits, so 42 prints as "000042".
                        sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                        sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtUmsatz);
                        sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums1Btr)));
                        sb.Append("\r\n");
                        sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                        sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtAnzahl);
                        sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums1Anz)));
                        sb.Append("\r\n");
                        if (preis2)
                        {
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums2Btr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums2Anz)));
                            sb.Append("\r\n");
                        }
                        if (preis3)
                        {
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums3Btr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", ums3Anz)));
                            sb.Append("\r\n");
                        }
                        if (preis2 || preis3)
                        {
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumBtr)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumAnz)));
                            sb.Append("\r\n");
                        }
                        // The stock value comes from the PLU counter record, printed in the
                        // amount's digit format.
                        if (berPrintLager)
                        {
                            sb.AppendFormat("\t{0:000000} {1}\t", pluNr, artText);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtLager, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", memPluR.lager)));
                            sb.Append("\r\n");
                        }
                        // As in 810x, only printed PLU records feed the subtotal.
                        gruppNotEmpty = true;
                        sumGruppBtr1 += ums1Btr;
                        sumGruppAnz1 += ums1Anz;
                        sumGruppBtr2 += ums2Btr;
                        sumGruppAnz2 += ums2Anz;
                        sumGruppBtr3 += ums3Btr;
                        sumGruppAnz3 += ums3Anz;
                    }
                    // The closing check runs after the record's own values were added, so the
                    // subtotal includes the closing PLU.
                    if (isPluGrouped)
                    {
                        if (gruppNotEmpty)
                        {
                            // The PLU subtotal block has no share row. It ends with the total rows
                            // when price 2 or 3 is active, or with the price 1 pair otherwise.
                            sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtUmsatz);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr1)));
                            sb.Append("\r\n");
                            sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                            sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis1, Resources.TxtAnzahl);
                            sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz1)));
                            sb.Append("\r\n");
                            if (preis2)
                            {
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr2)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", Resources.TxtPreis2, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz2)));
                                sb.Append("\r\n");
                            }
                            if (preis3)
                            {
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr3)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", titlePrice3Ah, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz3)));
                                sb.Append("\r\n");
                            }
                            if (preis2 || preis3)
                            {
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtUmsatz);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppBtr1+sumGruppBtr2+sumGruppBtr3)));
                                sb.Append("\r\n");
                                sb.AppendFormat("\t* {0:000000} {1} *\t", pluNr, Resources.TxtGruppensumme);
                                sb.AppendFormat("{0}\t{1}\t", nameGesamt, Resources.TxtAnzahl);
                                sb.Append(ReportText.NormalizeComma(string.Format("{0:"+digitsNks+"}\t", sumGruppAnz1+sumGruppAnz2+sumGruppAnz3)));
                                sb.Append("\r\n");
                            }
                            // Resets the subtotal state so the next block starts from zero.
                            gruppNotEmpty = false;
                            sumGruppBtr1 = 0.0M;
                            sumGruppAnz1 = 0.0M;
                            sumGruppBtr2 = 0.0M;
                            sumGruppAnz2 = 0.0M;
                            sumGruppBtr3 = 0.0M;
                            sumGruppAnz3 = 0.0M;
                        }
                    }
                }
            }
            // The file is written unconditionally, so a 9102 call without month counters still
            // leaves a header-only file.
            File.WriteAllText(path, sb.ToString(), encoding);  
        }
    }
}
