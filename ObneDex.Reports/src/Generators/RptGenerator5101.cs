/*
 * Builds the per-operator day report from the operator records and can zero those same counters
 * afterwards. Generate walks every operator record and keeps those inside the entry's number range
 * whose cashier and stock flags fit the report number. For each one it fills up to fourteen detail
 * lists from counters and setup texts, with optional open tables and Belgian values. The zero-row
 * switch, the setup flags and the Belgian inputs are read once before the loop and shared by all
 * operators. ClearTotals addresses records by number minus one, zeroes each counter group and its
 * check field, then calls UpdateCs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Common;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Report generator for report 5101, the waiter report of the day (keUmsT counters): the day
    /// version of report 5102. IsRpt6101 and IsRpt7101 let the same code serve the cashier and
    /// stock variants (RptGenerator6101, RptGenerator7101). The Belgian fiscal inputs come in as
    /// optional infos: "BelgienWaiterLog" (string) and "BelgienBedienerData"
    /// (List&lt;BelgienBedienerData&gt;, matched by waiter number).
    /// </summary>
    public class RptGenerator5101 : ReportGenerator
    {
        /// <summary>
        /// The operator range given to the descriptor is 1 to 250. A report number other than 5101,
        /// 6101 or 7101 would pass all three class filters in Generate, so every operator in range
        /// would be listed.
        /// </summary>
        public RptGenerator5101()
        {
            // Registers report 5101 for X and Z data with an operator range of 1 to 250;
            // CanGenerate enforces the upper bound of this range.
            InitGeneratorDesc(
                new ReportGeneratorDesc(5101, Resources.TxtRpt5101Desc,
                                        ReportDataType.X | ReportDataType.Z, 1, 250));
        }

        /// <summary>
        /// Each of the three flags compares only the descriptor's report number. At most one of
        /// them can be true at a time, and that one picks the operator class filter used in the
        /// Generate loop.
        /// </summary>
        private bool IsRpt5101
        {
            get { return GeneratorDesc.RptNumber == 5101; }
        }

        private bool IsRpt6101
        {
            get { return GeneratorDesc.RptNumber == 6101; }
        }

        private bool IsRpt7101
        {
            get { return GeneratorDesc.RptNumber == 7101; }
        }

        /// <summary>
        /// Builds an empty result entry whose caption fields are all filled. Generate calls it
        /// first and then adds one operator block per matching record. InitDataEntry runs before
        /// FormatTxtRptDate so that the date text is formatted from an entry that has already been
        /// set up. The date string is then copied into the table captions, so both sections show
        /// the same date.
        /// </summary>
        private RptDataEntry510x CreateDataEntry(ReportGeneratorParams parameters)
        {
            var entry = new RptDataEntry510x();
            InitDataEntry(entry, parameters);

            entry.KeTexts.TxtRptDate = FormatTxtRptDate(entry);

            // The main captions are copied one to one from the resources. The one exception is
            // TxtKassiert, which takes TxtKassiertUms. The Belgian captions are always set here,
            // and AddOptional alone decides later whether the entry is in Belgian mode.
            entry.KeTexts.TxtUmzatz = Resources.TxtUmsatz;
            entry.KeTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.KeTexts.TxtGesamt = Resources.TxtGesamt;
            entry.KeTexts.TxtUmsBed = Resources.TxtUmsBed;
            entry.KeTexts.TxtUmsFiWeg = Resources.TxtUmsFiWeg;
            entry.KeTexts.TxtUmsSteu = Resources.TxtUmsSteu;
            entry.KeTexts.TxtMwstSteu = Resources.TxtMwstSteu;
            entry.KeTexts.TxtBedServ = Resources.TxtBedServ;
            entry.KeTexts.TxtUmbuchen = Resources.TxtUmbuchen;
            entry.KeTexts.TxtBedienersoll = Resources.TxtBedienersoll;
            entry.KeTexts.TxtSonstigeKonten = Resources.TxtSonstigeKonten;
            entry.KeTexts.TxtStorno = Resources.TxtStorno;
            entry.KeTexts.TxtEinzahlungTiZi = Resources.TxtEinzahlungTiZi;
            entry.KeTexts.TxtKassiert = Resources.TxtKassiertUms;
            entry.KeTexts.TxtSonstiges = Resources.TxtSonstiges;
            entry.KeTexts.TxtStatistik = Resources.TxtStatistik;
            entry.KeTexts.TxtGast = Resources.TxtGast;
            entry.KeTexts.TxtPrivat = Resources.TxtPrivat;
            entry.KeTexts.TxtBelgienTaxNumber = Resources.Belgien_TxtTaxNumber;
            entry.KeTexts.TxtBelgienFirstReceiptDate = Resources.Belgien_TxtFirstReceiptDate;
            entry.KeTexts.TxtBelgienLastReceiptDate = Resources.Belgien_TxtLastReceiptDate;
            entry.KeTexts.TxtLastReport = Resources.Belgien_TxtLastReport;

            // Captions of the open tables listed under each waiter, as in report 1500.
            entry.KeTischTexts.TxtRptDate = entry.KeTexts.TxtRptDate;
            // The table caption group gets its own copies of the number, seat, table, total, guest
            // text, operator and balance texts. The open-table rows added by AddOpenTables are
            // printed with these captions.
            entry.KeTischTexts.TxtNummer = Resources.TxtNummer;
            entry.KeTischTexts.TxtPlatz = Resources.TxtPlatz;
            entry.KeTischTexts.TxtTisch = Resources.TxtTisch;
            entry.KeTischTexts.TxtGesamt = Resources.TxtGesamt;
            entry.KeTischTexts.TxtGasttext = Resources.TxtGasttext;
            entry.KeTischTexts.TxtBediener = Resources.TxtBediener;
            entry.KeTischTexts.TxtSaldo = Resources.TxtSaldo;

            return entry;
        }

        /// <summary>
        /// The two clamps change the caller's parameters object before the base check runs. Because
        /// Generate calls this method, a request for operators 240 to 300 is reduced to 240 to 250
        /// in both paths. A start value above 250 also becomes 250, so a request for 300 to 400
        /// ends up as the single operator 250.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors,
                                         ReportGeneratorParams parameters)
        {
            // Limit to possible Bediener (IdKeNr > 250)
            if (parameters.RptFrom > 250)
            {
                parameters.RptFrom = 250;
            }

            if (parameters.RptTo > 250)
            {
                parameters.RptTo = 250;
            }

            // Check base condition
            if (!base.CanGenerate(accessors, parameters))
            {
                // False comes only from the base check. Nothing specific to this report can reject
                // a request once the range is clamped.
                return false;
            }

            // The day report needs no monthly totals, so unlike 5102 it does not ask for the
            // berMonat option.
            return true;
        }

        /// <summary>
        /// Produces one KeBediener block per operator that passes both the range filter and the
        /// class filter, in the order MoveNext yields the records. Every block is filled section by
        /// section from the current MemKeR record. Zero rows are dropped only when both the setup
        /// bit and the entry's RptZeroSkip flag are set. The optional array may carry the Belgian
        /// infos, and all other elements are ignored.
        /// </summary>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters,
                                                 params object[] optional)
        {
            // The check runs before anything is read, so a refused request throws without touching
            // any accessor cursor. On success it has already clamped RptFrom and RptTo to 250.
            if (!CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // create result entry
            var result = CreateDataEntry(parameters);

            // Belgian fiscal inputs
            List<BelgienBedienerData> belgienBedienerData = AddOptional(result, optional);
            // The journal control time of this register's own record, as RptGenerator14001 reads it.
            accessors.MemAplR.CurrentRecord = accessors.MemRa.kaNr - 1;
            // The record index is kaNr minus one, so register 1 reads record 0. The time is read
            // once, before the operator loop, and every operator block gets the same string. The
            // invariant culture keeps the slashes and colons of the day/month/year
            // hours:minutes:seconds pattern the same under any system culture.
            var lastReport = accessors.MemAplR.jourKontr.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

            // Lade Setup
            var memFa = accessors.MemFa;
            // Zero rows are skipped only when both the setup bit and the entry's own flag are
            // true. If either one is false, every row below is printed, zeros included.
            var rptZeroSkip = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipKeBer] && result.RptZeroSkip;
            // This setup bit is read once, and it alone decides whether the Retour row is
            // considered for any operator.
            var rptRetour = memFa.dawFiBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().retourFiKe];
            // Lade Daten

            var memWaehrung = accessors.MemWhF;
            // MemWhF serves only the currency short names found by Find. MemKeR is the cursor that
            // the whole loop body reads from.
            var memKellner = accessors.MemKeR;
            var memAblage = accessors.MemTiR;
            // Reset puts the cursor back before the first record, so each call walks the full
            // record set. AddOpenTables moves only MemTiR, so this cursor stays on the current
            // operator for the whole iteration.
            memKellner.Reset();
            while (memKellner.MoveNext())
            {
                // Abbruch, wenn Bediener außerhalb der im Report anzugebenden Grenze lag
                var kellnerNr = (int)memKellner.Key;
                // The record key is the operator number. Records outside the entry's range are
                // skipped with continue rather than ending the loop, because nothing in this code
                // relies on keys coming in ascending order.
                if (kellnerNr < result.RptFrom)
                {
                    continue;
                }

                if (kellnerNr > result.RptTo)
                {
                    continue;
                }

                // Abbruch, wenn Bedienerklasse nicht der anzuzeigenden entspricht
                var isKasse = memKellner.kePrg_bits[accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().kassier];
                var isLager = memKellner.kePrg_bits[accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().lager];
                // One generator serves three report numbers. 5101 lists plain operators only
                // (neither cashier nor stock flag), 6101 only cashiers, 7101 only stock operators.
                // An operator with both flags can show up in 6101 and 7101.
                if (IsRpt5101 && (isKasse || isLager))
                {
                    continue;
                }

                if (IsRpt6101 && !isKasse)
                {
                    continue;
                }

                if (IsRpt7101 && !isLager)
                {
                    continue;
                }

                // loop Bediener and add valid to result
                var bediener = new KeBediener();
                // Subindex
                bediener.Index = memKellner.CurrentRecord;

                // Bedienertext
                bediener.Bediener =
                    String.Format("Bediener {0}: {1}",
                                  kellnerNr,
                                  ReportText.Normalize(memKellner.kePrg_name_str));

                // Umsatz Bediener
                // loop Umsatzgruppen
                for (var i = 0; i < memKellner.keUmsT_keUgr_umsGr_Anz; i++)
                {
                    // Sales group i takes its amount and count from the operator record, and its
                    // text from group text slot i of the setup. A group is left out only when both
                    // of its values are zero and zero rows are being skipped. A group with amount
                    // 0 but count 2 is still listed.
                    var btr = memKellner.Get_keUmsT_keUgr_umsGr_btr(i);
                    var anz = memKellner.Get_keUmsT_keUgr_umsGr_anz(i);

                    // 0-Zeilen?
                    if (rptZeroSkip && btr == DataHelper.ZERO && anz == DataHelper.ZERO)
                    {
                        continue;
                    }

                    // add to detail list
                    var item = new KeUmsBed();
                    // Add's result is assigned back to the field every time. Each list is
                    // therefore built by reassignment and starts from whatever the new KeBediener
                    // holds.
                    bediener.KeUmsBedItems =
                        ReportArray.Add(bediener.KeUmsBedItems, item);
                    // Subindex
                    item.Index = i;

                    // load information from memwiederverwendung
                    item.UmsBedText = ReportText.Normalize(memFa.Get_keUmsText_str(i));
                    // Index keeps the group slot number. When zero rows are skipped, the indices
                    // of the remaining items can jump, for example 0, 3, 4.
                    item.UmsBedUms = btr;
                    item.UmsBedAnz = anz;
                }

                // Finanzkonten
                // Bar
                decimal m;
                decimal n;
                // The eight payment-route rows follow the key order Bar, Scheck, Kredit1 to
                // Kredit6 and get indices 0 to 7. Each condition reads "not skipping, or skipping
                // and amount or count nonzero", which is the same as "not skipping or any value
                // nonzero". Amount and count reuse the variables m and n from row to row.
                m = memKellner.keUmsT_fiWeg_bar_btr;
                n = memKellner.keUmsT_fiWeg_bar_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Bar);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Scheck
                m = memKellner.keUmsT_fiWeg_scheck_btr;
                n = memKellner.keUmsT_fiWeg_scheck_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Scheck);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 1
                m = memKellner.keUmsT_fiWeg_kredit1_btr;
                // The card rows repeat the cash pattern. Only the counter fields, the key text
                // index and the item index change, from 2 for Kredit1 up to 7 for Kredit6.
                n = memKellner.keUmsT_fiWeg_kredit1_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit1);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 2
                m = memKellner.keUmsT_fiWeg_kredit2_btr;
                n = memKellner.keUmsT_fiWeg_kredit2_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 3;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit2);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 3
                m = memKellner.keUmsT_fiWeg_kredit3_btr;
                n = memKellner.keUmsT_fiWeg_kredit3_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 4;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit3);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 4
                m = memKellner.keUmsT_fiWeg_kredit4_btr;
                n = memKellner.keUmsT_fiWeg_kredit4_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 5;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit4);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 5
                m = memKellner.keUmsT_fiWeg_kredit5_btr;
                n = memKellner.keUmsT_fiWeg_kredit5_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 6;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit5);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Kredit 6
                m = memKellner.keUmsT_fiWeg_kredit6_btr;
                n = memKellner.keUmsT_fiWeg_kredit6_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    bediener.KeUmsFiWegItems =
                        ReportArray.Add(bediener.KeUmsFiWegItems, item);
                    // Subindex
                    item.Index = 7;

                    // load information from memwiederverwendung
                    item.UmsFiWegText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit6);
                    // Menge
                    item.UmsFiWegUms = m;
                    // Anzahl
                    item.UmsFiWegAnz = n;
                }

                // Umsätze (inkl. Steuern, Bedienungszuschlag etc.)
                // Umsatzgesamt
                var umsatzGessamt = DataHelper.ZERO;

                // Umsatz
                // Umsatz Funktion 12
                // loop available Umsatzwerte
                for (var i = 0; i < memKellner.keUmsT_umsatz12_umsFkt12_Anz; i++)
                {
                    // Umsatz
                    m = memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(i);
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeUmsSteu();
                        bediener.KeUmsSteuItems =
                            ReportArray.Add(bediener.KeUmsSteuItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from program
                        item.UmsSteuText = string.Format("Umsatz {0}", i);
                        // The running total takes every Fkt12 value, including rows that were not
                        // listed. A row is dropped only when its value is zero, so the sum is the
                        // same either way. Example: values 100, 0 and 40 give a total of 140 and
                        // at most two rows.
                        item.UmsSteuUms = m;
                    }

                    // sum up total
                    umsatzGessamt += m;
                }

                // Steuern
                for (var i = 0; i < 3; i++)
                {
                    // There are three tax rows. Row i uses tax text i, the Fkt12 revenue in slot
                    // i+1 and setup rate slot i+1. Revenue slot 0 does not take part in any tax
                    // row.
                    string text = null;
                    decimal steuer = DataHelper.ZERO;

                    switch (i)
                    {
                        case 0:
                            // Example: for i = 0 the row is captioned with tax text 0, and its
                            // amount is CalcMwst applied to revenue slot 1 with rate selector 1.
                            // The actual rate is taken from memFa inside ReportMath.
                            text = ReportText.Normalize(memFa.Get_mwstText_str(0));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(1),
                                                    memFa, 1);
                            break;
                        case 1:
                            text = ReportText.Normalize(memFa.Get_mwstText_str(1));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(2),
                                                    memFa, 2);
                            break;
                        case 2:
                            text = ReportText.Normalize(memFa.Get_mwstText_str(2));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(3),
                                                    memFa, 3);
                            break;
                    }
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (steuer != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeMwstSteu();
                        // A tax row is dropped only when the computed tax is zero. A zero rate
                        // selector or a zero revenue slot both give that result when zero rows are
                        // skipped.
                        bediener.KeMwstSteuItems =
                            ReportArray.Add(bediener.KeMwstSteuItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from program
                        item.MwstSteuText = text;
                        item.MwstSteuUms = steuer;
                    }
                }

                // Bediernungsservice
                for (var i = 0; i < 3; i++)
                {
                    // The service rows are built the same way as the tax rows. Service text i goes
                    // with revenue slot i+1 and service selector i+1, computed by
                    // ReportMath.CalcServ.
                    string text = null;
                    decimal service = DataHelper.ZERO;

                    switch (i)
                    {
                        case 0:
                            text = ReportText.Normalize(memFa.Get_servText_str(0));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(1),
                                                    memFa, 1);
                            break;
                        case 1:
                            text = ReportText.Normalize(memFa.Get_servText_str(1));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(2),
                                                    memFa, 2);
                            break;
                        case 2:
                            text = ReportText.Normalize(memFa.Get_servText_str(2));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsT_umsatz12_umsFkt12_ums(3),
                                                    memFa, 3);
                            break;
                    }
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (service != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedServ();
                        bediener.KeBedServItems =
                            ReportArray.Add(bediener.KeBedServItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from program
                        item.BedServText = text;
                        item.BedServUms = service;
                    }
                }

                // Kassenpositionen
                // Summe Bediener
                var summeBediener = umsatzGessamt;

                // Umbuchen
                // Umbuchung von
                m = memKellner.keUmsT_kass_umbuchVon;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                {
                    // add to detail list
                    var item = new KeUmbuchen();
                    // The transfer rows adjust the operator sum. summeBediener starts at the Fkt12
                    // total and then adds transfer-from and transfer-to as stored, including their
                    // signs.
                    bediener.KeUmbuchenItems =
                        ReportArray.Add(bediener.KeUmbuchenItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from program
                    item.UmbuchenText = Resources.TxtUmbuchenVon;
                    item.UmbuchenUms = m;
                }

                // add to summary
                summeBediener += m;

                // Umbuchung nach
                m = memKellner.keUmsT_kass_umbuchNach;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                {
                    // add to detail list
                    var item = new KeUmbuchen();
                    bediener.KeUmbuchenItems =
                        ReportArray.Add(bediener.KeUmbuchenItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from program
                    item.UmbuchenText = Resources.TxtUmbuchenNach;
                    // The transfer-to value is added even when its row is skipped as zero, so the
                    // total stays correct. Example: revenue 100, from 20 and to -5 give a sum of
                    // 115.
                    item.UmbuchenUms = m;
                }

                // add to summary
                summeBediener += m;

                // Summe Bediener
                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && (summeBediener != DataHelper.ZERO))
                {
                    // add to detail list
                    var item = new KeUmbuchen();
                    bediener.KeUmbuchenItems =
                        ReportArray.Add(bediener.KeUmbuchenItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from program
                    item.UmbuchenText = Resources.TxtGesamtbetrag;
                    // The total row has index 2 and sits in the transfer list after the two
                    // transfer rows. The Kassiert difference further down is computed from this
                    // same summeBediener value.
                    item.UmbuchenUms = summeBediener;
                }

                // Soll Währung
                decimal soll;
                // The first currency block lists the target values of the currency with key (0,
                // 1). A Find result of -1 means no such currency exists; kurzDM then stays null
                // and the rows show only the key texts. Example: a currency short name A and key
                // text B give "A, B".
                decimal sollDM;
                string kurzDM;
                string kurz;
                // Init
                soll = DataHelper.ZERO;
                sollDM = DataHelper.ZERO;
                kurz = null;
                kurzDM = null;

                // read DM
                if (memWaehrung.Find(0, 1) != -1)
                {
                    // current currency
                    kurzDM = memWaehrung.kurz_str;
                }
                // loop fix Tasten
                for (int i = 0; i < 9; i++)
                {
                    // Infos zur Taste
                    // by key
                    switch (i)
                    {
                            // Bar
                        case 0:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Bar);
                            // Umsatz
                            soll = m = memKellner.sollDM_bar;
                            // add to total
                            sollDM += m;
                            // Each case stores the key text, sets both soll and m to that route's
                            // target, and adds it to sollDM. Row i thus covers route i, and case 8
                            // can show the total of the eight routes.
                            break;
                            // Scheck
                        case 1:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Scheck);
                            // Umsatz
                            soll = m = memKellner.sollDM_scheck;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 1
                        case 2:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit1);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit1;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 2
                        case 3:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit2);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit2;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 3
                        case 4:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit3);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit3;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 4
                        case 5:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit4);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit4;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 5
                        case 6:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit5);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit5;
                            // add to total
                            sollDM += m;
                            break;
                            // Kredit 6
                        case 7:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit6);
                            // Umsatz
                            soll = m = memKellner.sollDM_kredit6;
                            // add to total
                            sollDM += m;
                            break;
                            // Summe
                        case 8:
                            // fake kurz, otherwise Gesamt is displayed as xx, Gesamt
                            kurzDM = null;
                            // Text
                            kurz = Resources.TxtGesamt;
                            // Umsatz
                            soll = m = sollDM;
                            // Clearing kurzDM here makes the total row plain "Gesamt". kurzDM is
                            // declared inside the operator loop and read again from MemWhF for
                            // each operator, so clearing it here does not affect the next
                            // operator.
                            break;
                    }

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedienersoll();
                        // A target row is skipped only when its own value is zero. If all eight
                        // routes are zero, the total row is dropped as well.
                        bediener.KeBedienersollItems =
                            ReportArray.Add(bediener.KeBedienersollItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from memwährung and program
                        item.BedienersollText = kurzDM == null
                                                    ? ReportText.Normalize(kurz)
                                                    : string.Format("{0}, {1}", ReportText.Normalize(kurzDM),
                                                                    ReportText.Normalize(kurz));
                        // Item indices 0 to 8 of this block and of the following one share the
                        // same KeBedienersoll list, so each index appears once per block.
                        item.BedienersollUms = soll;
                    }
                }

                // Soll Währung
                // Init
                soll = DataHelper.ZERO;
                // The second block is the same as the first, but it reads currency key (0, 2) and
                // the sollEuro fields, and it keeps its own total so the two currencies are never
                // mixed.
                decimal sollEuro = DataHelper.ZERO;
                string kurzEuro = null;
                kurz = null;

                // read Euro
                if (memWaehrung.Find(0, 2) != -1)
                {
                    // current currency
                    kurzEuro = memWaehrung.kurz_str;
                }
                // loop fix Tasten
                for (int i = 0; i < 9; i++)
                {
                    // Infos zur Taste
                    // by key
                    switch (i)
                    {
                            // Bar
                        case 0:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Bar);
                            // Umsatz
                            soll = m = memKellner.sollEuro_bar;
                            // add to total
                            sollEuro += m;
                            break;
                            // Scheck
                        case 1:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Scheck);
                            // Umsatz
                            soll = m = memKellner.sollEuro_scheck;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 1
                        case 2:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit1);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit1;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 2
                        case 3:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit2);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit2;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 3
                        case 4:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit3);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit3;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 4
                        case 5:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit4);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit4;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 5
                        case 6:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit5);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit5;
                            // add to total
                            sollEuro += m;
                            break;
                            // Kredit 6
                        case 7:
                            // Text
                            kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Kredit6);
                            // Umsatz
                            soll = m = memKellner.sollEuro_kredit6;
                            // add to total
                            sollEuro += m;
                            break;
                            // Summe
                        case 8:
                            // fake kurz, otherwise Gesamt is displayed as xx, Gesamt
                            kurzEuro = null;
                            // Text
                            kurz = Resources.TxtGesamt;
                            // Umsatz
                            soll = m = sollEuro;
                            break;
                    }

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedienersoll();
                        bediener.KeBedienersollItems =
                            ReportArray.Add(bediener.KeBedienersollItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from memwährung and program
                        item.BedienersollText = kurzEuro == null
                                                    ? ReportText.Normalize(kurz)
                                                    : string.Format("{0}, {1}", ReportText.Normalize(kurzEuro),
                                                                    ReportText.Normalize(kurz));
                        item.BedienersollUms = soll;
                    }
                }

                // Soll Bediener-Wertermittlung
                // loop fields
                for (int fi = 0; fi < memKellner.fiwegWh_Anz; fi++)
                {
                    // Init
                    soll = DataHelper.ZERO;
                    // Further currencies come per fiwegWh slot. Slot fi looks up currency key
                    // fi+3, so slot 0 uses key 3. Only cash, cheque and their total are listed,
                    // three rows per slot.
                    decimal sollEigen = DataHelper.ZERO;
                    string kurzEigen = null;
                    kurz = null;

                    // read field
                    if (memWaehrung.Find(0, (ulong) (fi + 3)) != -1)
                    {
                        // current currency
                        kurzEigen = memWaehrung.kurz_str;
                    }
                    // loop limited fix Tasten (no card)
                    for (int i = 0; i < 3; i++)
                    {
                        // Infos zur Taste
                        // by key
                        switch (i)
                        {
                                // Bar
                            case 0:
                                // Text
                                kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Bar);
                                // Umsatz
                                soll = m = memKellner.Get_fiwegWh_bar(fi);
                                // add to total
                                sollEigen += m;
                                // sollEigen is reset for every slot fi. The Gesamt row of each
                                // slot therefore sums only that slot's cash and cheque values.
                                // Example: 30 and 12 give 42.
                                break;
                                // Scheck
                            case 1:
                                // Text
                                kurz = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Scheck);
                                // Umsatz
                                soll = m = memKellner.Get_fiwegWh_scheck(fi);
                                // add to total
                                sollEigen += m;
                                break;
                                // Summe
                            case 2:
                                // fake kurz, otherwise Gesamt is displayed as xx, Gesamt
                                kurzEigen = null;
                                // Text
                                kurz = Resources.TxtGesamt;
                                // Umsatz
                                soll = m = sollEigen;
                                break;
                        }

                        // 0-Zeilen?
                        if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                        {
                            // add to detail list
                            var item = new KeBedienersoll();
                            // Here the index is the slot number fi, not the row number i. All up
                            // to three rows of one currency slot carry the same index.
                            bediener.KeBedienersollItems =
                                ReportArray.Add(bediener.KeBedienersollItems, item);
                            // Subindex
                            item.Index = fi;

                            // load information from memwährung and program
                            item.BedienersollText = kurzEigen == null
                                                        ? ReportText.Normalize(kurz)
                                                        : string.Format("{0}, {1}", ReportText.Normalize(kurzEigen),
                                                                        ReportText.Normalize(kurz));
                            item.BedienersollUms = soll;
                        }
                    }
                }

                // Sonstige Konten
                // Wareneinnahme
                m = memKellner.keUmsT_fkt34_fkt3_btr;
                // The other-accounts rows use indices 0 to 8 in a fixed order. The count variable
                // n1 is separate from n and is reused by every following section.
                decimal n1 = memKellner.keUmsT_fkt34_fkt3_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = Resources.TxtWagrEin;
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Warenausgabe
                m = memKellner.keUmsT_fkt34_fkt4_btr;
                n1 = memKellner.keUmsT_fkt34_fkt4_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = Resources.TxtWagrAus;
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Privat
                m = memKellner.keUmsT_sonder_privat_btr;
                n1 = memKellner.keUmsT_sonder_privat_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Privat);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Auf Hinweis
                m = memKellner.keUmsT_sonder_ah_btr;
                n1 = memKellner.keUmsT_sonder_ah_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 3;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Ah);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Nachlass
                m = memKellner.keUmsT_sonder_nachlass_btr;
                n1 = memKellner.keUmsT_sonder_nachlass_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 4;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Nachlass);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Aufschlag
                m = memKellner.keUmsT_sonder_aufschlag_btr;
                n1 = memKellner.keUmsT_sonder_aufschlag_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 5;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Aufschlag);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Retour (Retourgeldbuchungen)
                if (rptRetour)
                {
                    // The Retour row with index 6 exists only when the setup's retour bit is set.
                    // Without it the other-accounts indices go from 5 straight to 7.
                    m = memKellner.keUmsT_storno_retour_btr;
                    n1 = memKellner.keUmsT_storno_retour_anz;

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                    {
                        // add to detail list
                        var item = new KeSonstigeKonten();
                        bediener.KeSonstigeKontenItems =
                            ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                        // Subindex
                        item.Index = 6;

                        // load information from memwiederverwendung
                        item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Retour);
                        item.SonstigeKontenUms = m;
                        item.SonstigeKontenAnz = n1;
                    }
                }

                // Pos. Einzahlung
                m = memKellner.keUmsT_sonder_einzahl_btr;
                n1 = memKellner.keUmsT_sonder_einzahl_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 7;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.PosEinzahl);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Pos. Auszahl
                m = memKellner.keUmsT_sonder_auszahl_btr;
                n1 = memKellner.keUmsT_sonder_auszahl_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstigeKonten();
                    bediener.KeSonstigeKontenItems =
                        ReportArray.Add(bediener.KeSonstigeKontenItems, item);
                    // Subindex
                    item.Index = 8;

                    // load information from memwiederverwendung
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(memFa, TasIndex.PosAuszahl);
                    item.SonstigeKontenUms = m;
                    item.SonstigeKontenAnz = n1;
                }

                // Storno
                decimal sum = DataHelper.ZERO;
                // The cancellation total adds only the immediate, item and after-Z cancellations.
                // The tap cancellation row that follows is listed after the total and is not part
                // of it.
                decimal sAnz = DataHelper.ZERO;

                // Sofort
                m = memKellner.keUmsT_storno_sofort_btr;
                n1 = memKellner.keUmsT_storno_sofort_anz;
                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeStorno();
                    bediener.KeStornoItems =
                        ReportArray.Add(bediener.KeStornoItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from memwiederverwendung
                    item.StornoText = Resources.TxtSStorno;
                    item.StornoUms = m;
                    item.StornoAnz = n1;
                }

                // sum up
                sum += m;
                // Amounts and counts are added even when their row was skipped as zero. Example:
                // immediate 5 and 2, item 3 and 1, and after-Z 0 and 0 give a total row of 8 with
                // count 3.
                sAnz += n1;

                // Posten
                m = memKellner.keUmsT_storno_posten_btr;
                n1 = memKellner.keUmsT_storno_posten_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeStorno();
                    bediener.KeStornoItems =
                        ReportArray.Add(bediener.KeStornoItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from memwiederverwendung
                    item.StornoText = Resources.TxtPStorno;
                    item.StornoUms = m;
                    item.StornoAnz = n1;
                }

                // sum up
                sum += m;
                sAnz += n1;

                // nach Z
                m = memKellner.keUmsT_storno_z_btr;
                n1 = memKellner.keUmsT_storno_z_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeStorno();
                    bediener.KeStornoItems =
                        ReportArray.Add(bediener.KeStornoItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from memwiederverwendung
                    item.StornoText = Resources.TxtNStorno;
                    item.StornoUms = m;
                    item.StornoAnz = n1;
                }

                // sum up
                sum += m;
                sAnz += n1;

                // Summe alle 3
                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((sum != DataHelper.ZERO) || (sAnz != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeStorno();
                    bediener.KeStornoItems =
                        ReportArray.Add(bediener.KeStornoItems, item);
                    // Subindex
                    item.Index = 3;

                    // load information from memwährung and program
                    item.StornoText = result.KeTexts.TxtGesamt;
                    // The total row takes its caption from the entry's TxtGesamt caption instead
                    // of the resources directly, so it always matches the caption shown in the
                    // header.
                    item.StornoUms = sum;
                    item.StornoAnz = sAnz;
                }

                // Schank
                m = memKellner.keUmsT_storno_schank_btr;
                // The tap cancellation gets index 4, after the total row with index 3, so it is
                // kept apart from the summed cancellation types.
                n1 = memKellner.keUmsT_storno_schank_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeStorno();
                    bediener.KeStornoItems =
                        ReportArray.Add(bediener.KeStornoItems, item);
                    // Subindex
                    item.Index = 4;

                    // load information from memwiederverwendung
                    item.StornoText = Resources.TxtSKStorno;
                    item.StornoUms = m;
                    item.StornoAnz = n1;
                }

                // Einzahlungen TiZi
                m = memKellner.keUmsT_sonder_tiEinzahl_btr;
                // The deposit and withdrawal rows get indices 0 and 1 in their own list. Each is
                // tested only on its own amount and count.
                n1 = memKellner.keUmsT_sonder_tiEinzahl_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeEinzahlungTiZi();
                    bediener.KeEinzahlungTiZiItems =
                        ReportArray.Add(bediener.KeEinzahlungTiZiItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from memwiederverwendung
                    item.EinzahlungTiZiText = Resources.TxtAkontoPlus;
                    item.EinzahlungTiZiUms = m;
                    item.EinzahlungTiZiAnz = n1;
                }

                // Auszahlungen TiZi
                m = memKellner.keUmsT_sonder_tiAuszahl_btr;
                n1 = memKellner.keUmsT_sonder_tiAuszahl_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeEinzahlungTiZi();
                    bediener.KeEinzahlungTiZiItems =
                        ReportArray.Add(bediener.KeEinzahlungTiZiItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from memwährung and program
                    item.EinzahlungTiZiText = Resources.TxtAkontoMinus;
                    item.EinzahlungTiZiUms = m;
                    item.EinzahlungTiZiAnz = n1;
                }

                // Kassiert
                decimal difference;
                m = memKellner.keUmsT_kass_umKassiert;
                // Kassiert has no count, so n1 is set to zero. The two conditions that follow then
                // depend only on the amount and on the difference.
                n1 = DataHelper.ZERO;

                // 0-Zeilen?
                if (rptZeroSkip == false ||
                    rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeKassiert();
                    bediener.KeKassiertItems =
                        ReportArray.Add(bediener.KeKassiertItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from program
                    item.KassiertText = Resources.TxtKassiert;
                    item.KassiertUms = m;
                }

                // Differenz, aktueller Umsatz - Kassiert
                difference = m - summeBediener;

                // 0-Zeilen?
                if (rptZeroSkip == false ||
                    rptZeroSkip && ((difference != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeKassiert();
                    // The difference is collected minus summeBediener. Example: collected 110
                    // against a sum of 115 gives -5. The row is dropped only when the difference
                    // is exactly zero and zero rows are skipped.
                    bediener.KeKassiertItems =
                        ReportArray.Add(bediener.KeKassiertItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from program
                    item.KassiertText = Resources.TxtDifferenz;
                    item.KassiertUms = difference;
                }

                // Kassenobergrenze
                m = memKellner.keUmsT_kass_kassObKe_btr;
                // The cash limit and sales limit rows use indices 2 and 3 and carry both amount
                // and count, unlike the first two rows of this list.
                n1 = memKellner.keUmsT_kass_kassObKe_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeKassiert();
                    bediener.KeKassiertItems =
                        ReportArray.Add(bediener.KeKassiertItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from program
                    item.KassiertText = Resources.TxtKassObbe;
                    item.KassiertUms = m;
                    item.KassiertAnz = n1;
                }

                // Umsatzobergrenze
                m = memKellner.keUmsT_kass_umsObKe_btr;
                n1 = memKellner.keUmsT_kass_umsObKe_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    var item = new KeKassiert();
                    bediener.KeKassiertItems =
                        ReportArray.Add(bediener.KeKassiertItems, item);
                    // Subindex
                    item.Index = 3;

                    // load information from program
                    item.KassiertText = Resources.TxtUmsObbe;
                    item.KassiertUms = m;
                    item.KassiertAnz = n1;
                }

                // Sonstiges
                // Manuelle Rechnung
                var manRngKeBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().manRngKeBer];

                // Tischrechnungen reaktiv.
                decimal m2 = memKellner.keUmsT_sonder_tischreakt_btr;
                // The table reactivation row is always considered. Manual invoices are added at
                // index 1 only when the setup's manual-invoice bit is set. m2 and n2 keep these
                // values apart from m and n1.
                decimal n2 = memKellner.keUmsT_sonder_tischreakt_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m2 != DataHelper.ZERO) || (n2 != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeSonstiges();
                    bediener.KeSonstigesItems =
                        ReportArray.Add(bediener.KeSonstigesItems, item);
                    // Subindex
                    item.Index = 0;

                    // load information from memwiederverwendung
                    item.SonstigesText = Resources.TxtReaktTisch;
                    item.SonstigesUms = m2;
                    item.SonstigesAnz = n2;
                }

                // Manuelle Rechnungen
                if (manRngKeBer)
                {
                    m2 = memKellner.keUmsT_sonder_manrech_btr;
                    n2 = memKellner.keUmsT_sonder_manrech_anz;

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && ((m2 != DataHelper.ZERO) || (n2 != DataHelper.ZERO)))
                    {
                        // add to detail list
                        var item = new KeSonstiges();
                        bediener.KeSonstigesItems =
                            ReportArray.Add(bediener.KeSonstigesItems, item);
                        // Subindex
                        item.Index = 1;

                        // load information from memwiederverwendung
                        item.SonstigesText = Resources.TxtManRechng;
                        item.SonstigesUms = m2;
                        item.SonstigesAnz = n2;
                    }

                }

                // Gast-/Aufrag- Daten
                var gastAnzKeBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().gastAnzKeBer];
                var aufrAnzKeBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().aufrAnzKeBer];
                // The table guest block and the order guest block depend on separate setup bits.
                // Either can appear on its own, and they share one list with indices 0 to 2 and 3
                // to 5.
                if (gastAnzKeBer)
                {
                    // Gast Tischumsatzbetr
                    m = memKellner.keUmsT_gast_umsGesTi;
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && m != DataHelper.ZERO)
                    {
                        // add to detail list
                        var item = new KeGast();
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 0;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtTischumsatz;
                        item.GastUms = m;
                    }

                    // Gast Tischumsatzanz
                    m = memKellner.keUmsT_gast_gastAnzTi;

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 1;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtGastanzahl;
                        // The guest count is stored in GastAnz and not in GastUms, so this row
                        // shows a count column rather than an amount.
                        item.GastAnz = m;
                    }

                    // Gast Tischumsatzdurchschnitt
                    var m2b = ReportMath.CalcDiv(memKellner.keUmsT_gast_umsGesTi,
                                                memKellner.keUmsT_gast_gastAnzTi,
                                                memFa.nksDruck);

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m2b != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        // The average is CalcDiv of table revenue over guest count, with the
                        // setup's print decimal setting passed as the third argument. Example: 250
                        // over 10 gives 25. The row is tested on its own result, not on its
                        // inputs.
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 2;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtUmsatzGast;
                        item.GastUms = m2b;
                    }
                }

                // Gast Aufrag Umsatz
                if (aufrAnzKeBer)
                {
                    // Gast Aufr Umsatzbetr
                    m = memKellner.keUmsT_gast_umsGesAufr;
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && m != DataHelper.ZERO)
                    {
                        // add to detail list
                        var item = new KeGast();
                        // The order rows follow the table rows: order revenue, number of orders
                        // and average, with indices 3 to 5.
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 3;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtAufrUmsatz;
                        item.GastUms = m;
                    }

                    // Gast Aufr Umsatzanz
                    m = memKellner.keUmsT_gast_anzAufr;

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 4;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtAufrAnzahl;
                        item.GastAnz = m;
                    }

                    // Gast Aufr Umsatzdurchschnitt
                    var m2c = ReportMath.CalcDiv(memKellner.keUmsT_gast_umsGesAufr,
                                                memKellner.keUmsT_gast_anzAufr,
                                                memFa.nksDruck);

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m2c != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 5;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtUmsatzAufr;
                        item.GastUms = m2c;
                    }

                }

                // Zeiten Bediener
                // Anmeldung/Arbeitszeit
                var anmeldeZeit = TimeSpan.FromTicks(memKellner.anmeldezeit.Ticks);
                // The login time is taken as a tick count. The stored working time is read as
                // minutes, so 90 becomes one hour and thirty minutes.
                var arbeitsZeit = TimeSpan.FromMinutes(memKellner.keUmsT_umsatz12_arbZeit);

                // 0-Zeilen?
                if (rptZeroSkip == false ||
                    rptZeroSkip && ((anmeldeZeit.Ticks != 0) ||
                                    (arbeitsZeit.Ticks != 0)))
                {
                    // add to summary
                    var item = new KeStatistik();
                    bediener.KeStatistikItems =
                        ReportArray.Add(bediener.KeStatistikItems, item);
                    // Subindex
                    item.Index = 0;

                    // Zeit Bediener
                    // load information from memwährung and program
                    item.StatistikText = Resources.TxtArbeitszeit;
                    // The target time is converted from ticks in the same way as the login time,
                    // so the two can be compared and subtracted directly.
                    var t = TimeSpan.FromTicks(parameters.TargetTime.Ticks);
                    // While an operator is logged in and the target time is not earlier than the
                    // login, the open session is added to the stored time. Example: login 08:00,
                    // target 14:30 and 90 stored minutes give 6:30 plus 1:30, which is 8:00.
                    // Otherwise only the stored minutes are shown.
                    if (anmeldeZeit.Ticks != 0 && t >= anmeldeZeit)
                    {
                        arbeitsZeit = (t.Subtract(anmeldeZeit)).Add(arbeitsZeit);
                    }
                    // Total hours and minutes are printed, so a span of a day or more keeps its
                    // days; 25:10 of work shows as 25:10.
                    item.StatistikAnz = string.Format("{0:00}:{1:00}",
                                                      (int) arbeitsZeit.TotalHours, arbeitsZeit.Minutes);
                }

                // Privatumsatz, when the setup lists it on the waiter report
                if (memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().privKeBer])
                {
                    // When the setup bit is set, the same private amount already listed under
                    // other accounts is also given its own PrivatAllg item. No Index is set on
                    // that item.
                    m = memKellner.keUmsT_sonder_privat_btr;
                    if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                    {
                        var item = new PrivatAllg();
                        item.PrivatTxt = KeyboardConverter.Get_tasText_str(memFa, TasIndex.Privat);
                        item.PrivatUms = m;
                        bediener.KePrivatAllgItems = ReportArray.Add(bediener.KePrivatAllgItems, item);
                    }
                }

                // Offene Tische des Bedieners, when the setup appends the table report
                if (memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tiBerAnhKeBer])
                {
                    // AddOpenTables resets and walks MemTiR for every listed operator, so its cost
                    // grows with operators times tables.
                    AddOpenTables(accessors, bediener, kellnerNr, memKellner);
                }

                // Belgian fiscal values of this waiter
                bediener.LastReport = lastReport;
                // Every block gets the shared last-report time, whether or not Belgian data is
                // present. The tax number and receipt dates are set only when the data list has an
                // entry with this operator's number.
                if (belgienBedienerData != null)
                {
                    foreach (var data in belgienBedienerData)
                    {
                        if (data.Number == kellnerNr)
                        {
                            bediener.BelgienTaxNumber = data.TaxNumber;
                            bediener.BelgienFirstReceiptDate = data.FirstReceiptDate;
                            bediener.BelgienLastReceiptDate = data.LastReceiptDate;
                            // The first matching entry wins. Any later entries with the same
                            // number are never read.
                            break;
                        }
                    }
                }

                // Add loaded bediener to result set
                result.KeBedienerItems =
                    ReportArray.Add(result.KeBedienerItems, bediener);
            }
            // return result
            return result;
        }

        /// <summary>
        /// Applies the Belgian optional infos: the waiter log switches the entry into Belgian mode,
        /// and the waiter data list is returned for the waiters' tax numbers and receipt dates.
        /// </summary>
        private static List<BelgienBedienerData> AddOptional(RptDataEntry510x entry, object[] optional)
        {
            // Returns the operator data list given as an option, or null when there is none. Along
            // the way it sets the entry's Belgian mode flag, log text and no-VAT text. Generate
            // calls it before the operator loop and uses the returned list for every operator.
            List<BelgienBedienerData> bedienerData = null;
            // Belgian mode starts off on every call. Only a waiter log option can turn it on, so
            // an entry without that option never gets the no-VAT text.
            entry.IsBelgien = false;
            if (optional == null)
            {
                return null;
            }
            // OfType skips elements that are not ReportOptionalInfo, as well as null elements.
            // Names other than the two below are ignored, and when a name appears twice, the later
            // value wins.
            foreach (var info in optional.OfType<ReportOptionalInfo>())
            {
                switch (info.Name)
                {
                    case "BelgienWaiterLog":
                        entry.TxtBelgienLog = Resources.Belgien_TxtWaiterLog;
                        // The value is cast, not converted. Any value of another type makes this
                        // cast throw InvalidCastException and stops report generation. The list
                        // cast at 1575 behaves the same way.
                        entry.BelgienLog = (string)info.Value;
                        entry.IsBelgien = true;
                        break;

                    case "BelgienBedienerData":
                        bedienerData = (List<BelgienBedienerData>)info.Value;
                        break;
                }
            }
            // The no-VAT text depends on the waiter log option alone. Operator data without a log
            // returns the list but leaves Belgian mode off.
            if (entry.IsBelgien)
            {
                entry.NoVat = Resources.Belgien_NoVat;
            }
            return bedienerData;
        }

        /// <summary>
        /// Lists the occupied tables (not rooms) whose current waiter is kellnerNr, with seat and
        /// balance summed as report 1500 does.
        /// </summary>
        private static void AddOpenTables(DataAccessors accessors, KeBediener bediener, int kellnerNr, MemKeR memKellner)
        {
            // Adds one TischAllg row to the operator's table list for each table record that
            // passes the filter. The result is written into the given KeBediener. MemKeR is used
            // only for the operator name, so its current record must be the operator that Generate
            // is working on.
            var memTiR = accessors.MemTiR;
            // The setup bit decides once for all tables whether the seat number is copied. Without
            // it TischPlatz keeps its default value.
            var platzTi = accessors.MemFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];
            // Reset starts the walk again from the first table, so every operator sees all records
            // no matter where an earlier call left the cursor.
            memTiR.Reset();
            while (memTiR.MoveNext())
            {
                // A table is skipped if its number is 0, if it belongs to another current
                // operator, if it is a room, or if it is not occupied. Only occupied non-room
                // tables of operator kellnerNr are listed.
                if (memTiR.tiNr == 0 || memTiR.aktKe != kellnerNr ||
                    memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer] ||
                    !memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
                {
                    continue;
                }
                var t = new TischAllg();
                t.TischNr = memTiR.tiNr;
                if (platzTi)
                {
                    t.TischPlatz = memTiR.tiNr_platz;
                }
                t.KellnerNr = kellnerNr;
                // The name is built the same way as the block caption in Generate, but in the form
                // "(number) name" instead of "Bediener number: name".
                t.KellnerTxt = String.Format("({0}) {1}", kellnerNr, ReportText.Normalize(memKellner.kePrg_name_str));
                // The balance adds four parts: every Fkt12 slot, the Fkt34 total, the payments of
                // the eight routes, and cash plus cheque of every further currency slot. Example:
                // Fkt12 slots 40 and 10, Fkt34 total 5, cash -20 and no other values give 35.
                var saldo = DataHelper.ZERO;
                for (var i = 0; i < memTiR.umsFkt12_Anz; i++)
                {
                    saldo += memTiR.Get_umsFkt12(i);
                }
                saldo += memTiR.umsFkt34ges;
                saldo += memTiR.einAusDM_bar + memTiR.einAusDM_scheck;
                saldo += memTiR.einAusDM_kredit1 + memTiR.einAusDM_kredit2 + memTiR.einAusDM_kredit3;
                saldo += memTiR.einAusDM_kredit4 + memTiR.einAusDM_kredit5 + memTiR.einAusDM_kredit6;
                // The loop follows the table's own fiwegWh slot count, which need not equal the
                // operator record's count.
                for (var i = 0; i < memTiR.fiwegWh_Anz; i++)
                {
                    saldo += memTiR.Get_fiwegWh_bar(i) + memTiR.Get_fiwegWh_scheck(i);
                }
                t.SaldoUms = saldo;
                bediener.KeTischAllgItems = ReportArray.Add(bediener.KeTischAllgItems, t);
            }
        }

        /// <summary>
        /// Zeroes the counters of operators RptFrom to RptTo inclusive. Both bounds are used as
        /// given, because only CanClearTotals is checked here and no clamping to 250 takes place.
        /// The sollDM and sollEuro target fields, the working-time field and the login time are not
        /// written here.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // The check comes first, so a refused request throws before any record is changed.
            if (!CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            // Lade Setup
            var memFa = accessors.MemFa;
            // Lade Daten
            var memKellner = accessors.MemKeR;

            for (var i = parameters.RptFrom; i < (parameters.RptTo + 1); i++)
            {
                // Operator number i is stored at record i-1. The loop returns as soon as i exceeds
                // the record count. Example: RptFrom 1, RptTo 5 and Anz 3 clear records 0 to 2,
                // then return at i = 4.
                if (i > memKellner.Anz)
                {
                    // Exit if no data available
                    return;
                }
                // timv anpassen
                memKellner.CurrentRecord = i - 1;

                // fiweg_wh
                for (var j = 0; j < memKellner.fiwegWh_Anz; j++)
                {
                    // Every currency slot is zeroed for both cash and cheque. These are the fields
                    // that Generate lists as the further-currency target values.
                    memKellner.Set_fiwegWh_bar(j, DataHelper.ZERO);
                    memKellner.Set_fiwegWh_scheck(j, DataHelper.ZERO);
                }
                // The currency check field is written only when it is present in the record, so a
                // record without it is left unchanged.
                if (!memKellner.csWh_IsNull)
                {
                    memKellner.csWh = 0;
                }

                // keUmsT_umsatz12
                for (var j = 0; j < memKellner.keUmsT_umsatz12_umsFkt12_Anz; j++)
                {
                    // All Fkt12 revenue slots are zeroed, including slots 1 to 3 that feed the tax
                    // and service rows. After clearing, Generate shows zero revenue, zero tax and
                    // zero service.
                    memKellner.Set_keUmsT_umsatz12_umsFkt12_ums(j, DataHelper.ZERO);
                }
                memKellner.keUmsT_umsatz12_umsFkt34ges = DataHelper.ZERO;
                // Each counter group has its own check field, which is set to 0 once the group's
                // values are cleared. UpdateCs is called only after every group has been reset.
                memKellner.keUmsT_umsatz12_cs = 0;

                // keUmsT_fiWeg
                memKellner.keUmsT_fiWeg_bar_btr = DataHelper.ZERO;
                // The eight payment routes are zeroed as amount and count pairs, in the same order
                // as Generate reads them.
                memKellner.keUmsT_fiWeg_bar_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_scheck_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_scheck_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit1_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit1_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit2_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit2_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit3_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit3_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit4_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit4_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit5_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit5_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit6_btr = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_kredit6_anz = DataHelper.ZERO;
                memKellner.keUmsT_fiWeg_cs = 0;

                // keUmsT_keUgr
                for (var j = 0; j < memKellner.keUmsT_keUgr_umsGr_Anz; j++)
                {
                    // Every sales group slot is zeroed up to the record's own group count, amounts
                    // and counts alike.
                    memKellner.Set_keUmsT_keUgr_umsGr_btr(j, DataHelper.ZERO);
                    memKellner.Set_keUmsT_keUgr_umsGr_anz(j, DataHelper.ZERO);
                }
                memKellner.keUmsT_keUgr_cs = 0;

                // keUmsT_sonder
                memKellner.keUmsT_sonder_aufschlag_btr = DataHelper.ZERO;
                // The special-booking group covers the fields for surcharge, discount, cash
                // deposit and withdrawal, table deposit and withdrawal, private, Ah, table
                // reactivation and manual invoice. Generate reads all of them in its
                // other-accounts, deposit and miscellaneous sections.
                memKellner.keUmsT_sonder_aufschlag_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_nachlass_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_nachlass_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_einzahl_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_einzahl_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_auszahl_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_auszahl_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tiEinzahl_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tiEinzahl_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tiAuszahl_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tiAuszahl_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_privat_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_privat_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_ah_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_ah_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tischreakt_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_tischreakt_anz = DataHelper.ZERO;
                memKellner.keUmsT_sonder_manrech_btr = DataHelper.ZERO;
                memKellner.keUmsT_sonder_manrech_anz = DataHelper.ZERO;

                memKellner.keUmsT_sonder_cs = 0;

                // keUmsT_storno
                memKellner.keUmsT_storno_sofort_btr = DataHelper.ZERO;
                // The cancellation group includes retour and tap cancellations, so they are
                // cleared whether or not the retour setup bit lets Generate list them.
                memKellner.keUmsT_storno_sofort_anz = DataHelper.ZERO;
                memKellner.keUmsT_storno_posten_btr = DataHelper.ZERO;
                memKellner.keUmsT_storno_posten_anz = DataHelper.ZERO;
                memKellner.keUmsT_storno_z_btr = DataHelper.ZERO;
                memKellner.keUmsT_storno_z_anz = DataHelper.ZERO;
                memKellner.keUmsT_storno_retour_btr = DataHelper.ZERO;
                memKellner.keUmsT_storno_retour_anz = DataHelper.ZERO;
                memKellner.keUmsT_storno_schank_btr = DataHelper.ZERO;
                memKellner.keUmsT_storno_schank_anz = DataHelper.ZERO;

                memKellner.keUmsT_storno_cs = 0;

                // keUmsT_fkt34
                memKellner.keUmsT_fkt34_fkt3_btr = DataHelper.ZERO;
                // Goods in and goods out are the two Fkt34 rows that Generate lists first under
                // other accounts.
                memKellner.keUmsT_fkt34_fkt3_anz = DataHelper.ZERO;
                memKellner.keUmsT_fkt34_fkt4_btr = DataHelper.ZERO;
                memKellner.keUmsT_fkt34_fkt4_anz = DataHelper.ZERO;

                memKellner.keUmsT_fkt34_cs = 0;

                // keUmsT_kass
                memKellner.keUmsT_kass_umKassiert = DataHelper.ZERO;
                // The cash group holds the collected amount, both transfers and both limit
                // counters. With all of them zero, Generate's operator sum and difference come out
                // as the Fkt12 total and its negative.
                memKellner.keUmsT_kass_umbuchVon = DataHelper.ZERO;
                memKellner.keUmsT_kass_umbuchNach = DataHelper.ZERO;
                memKellner.keUmsT_kass_kassObKe_btr = DataHelper.ZERO;
                memKellner.keUmsT_kass_kassObKe_anz = DataHelper.ZERO;
                memKellner.keUmsT_kass_umsObKe_btr = DataHelper.ZERO;
                memKellner.keUmsT_kass_umsObKe_anz = DataHelper.ZERO;

                memKellner.keUmsT_kass_cs = 0;

                // keUmsT_keGang
                for (var j = 0; j < memKellner.keUmsT_keGang_gangUms_Anz; j++)
                {
                    // The course revenue slots are cleared here even though Generate does not list
                    // them.
                    memKellner.Set_keUmsT_keGang_gangUms_btr(j, DataHelper.ZERO);
                    memKellner.Set_keUmsT_keGang_gangUms_anz(j, DataHelper.ZERO);
                }
                memKellner.keUmsT_keGang_cs = 0;

                // keUmsT_gast
                memKellner.keUmsT_gast_umsGesTi = DataHelper.ZERO;
                // Guest counts and order counts are cleared together with their revenues. After
                // clearing, both averages are computed from zero over zero, and the outcome
                // depends on how ReportMath.CalcDiv treats a zero divisor.
                memKellner.keUmsT_gast_gastAnzTi = DataHelper.ZERO;
                memKellner.keUmsT_gast_umsGesAufr = DataHelper.ZERO;
                memKellner.keUmsT_gast_anzAufr = DataHelper.ZERO;

                // UpdateCs, called next, is the only write call in each iteration, after every
                // group has been cleared and its check field zeroed.
                memKellner.keUmsT_gast_cs = 0;

                // Schreibe Daten
                memKellner.UpdateCs();
            }
        }
    }
}
