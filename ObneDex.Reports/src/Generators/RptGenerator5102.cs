/*
 * Builds a per-operator turnover report from the operator records and can clear those stored
 * totals again. CanGenerate caps the requested operator range at 250 and requires a program flag
 * in MemFa. Generate calls it first and throws when it fails. Generate then walks the operator
 * records in MemKeR and skips those outside the range or of the wrong operator class. For each
 * remaining operator it fills one KeBediener with grouped rows, each row carrying a fixed Index
 * slot. ClearTotals separately zeroes the stored accumulators for a range of records, sets their
 * cs fields to 0 and calls UpdateCs.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Serves report number 5102 as registered by its constructor. Generate also branches on
    /// GeneratorDesc.RptNumber values 6102 and 7102 to decide which operator class is listed, so
    /// the same row-building code applies to all three numbers.
    /// </summary>
    public class RptGenerator5102 : ReportGenerator
    {
        /// <summary>
        /// Registers descriptor number 5102 with its description text, the flag combination X | Z,
        /// and the values 1 and 250. The 250 matches the ceiling that CanGenerate writes into
        /// RptFrom and RptTo.
        /// </summary>
        public RptGenerator5102()
        {
            InitGeneratorDesc(
                new ReportGeneratorDesc(5102, Resources.TxtRpt5102Desc,
                                        ReportDataType.X | ReportDataType.Z, 1, 250));
        }

        /// <summary>
        /// True for descriptor 5102. Generate then leaves out every operator flagged as cashier or
        /// as stock.
        /// </summary>
        private bool IsRpt5102
        {
            get { return GeneratorDesc.RptNumber == 5102; }
        }

        /// <summary>
        /// True for descriptor 6102. Generate then keeps only operators whose cashier flag is set.
        /// </summary>
        private bool IsRpt6102
        {
            get { return GeneratorDesc.RptNumber == 6102; }
        }

        /// <summary>
        /// True for descriptor 7102. Generate then keeps only operators whose stock flag is set.
        /// </summary>
        private bool IsRpt7102
        {
            get { return GeneratorDesc.RptNumber == 7102; }
        }

        /// <summary>
        /// Creates the empty result entry and lets the base class initialise it from the
        /// parameters. It then fills the date text and every caption in KeTexts from the resources.
        /// Generate reads KeTexts.TxtGesamt later as the caption of the cancellation total row, so
        /// that caption must be set here before rows are built.
        /// </summary>
        private RptDataEntry510x CreateDataEntry(ReportGeneratorParams parameters)
        {
            var entry = new RptDataEntry510x();
            InitDataEntry(entry, parameters);

            // FormatTxtRptDate is handed the entry only after InitDataEntry has run on it.
            entry.KeTexts.TxtRptDate = FormatTxtRptDate(entry);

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
            // The TxtKassiert caption takes the TxtKassiertUms resource. The cashed rows built in
            // Generate use their own resources, TxtKassiert and TxtDifferenz, instead.
            entry.KeTexts.TxtKassiert = Resources.TxtKassiertUms;
            entry.KeTexts.TxtSonstiges = Resources.TxtSonstiges;
            entry.KeTexts.TxtStatistik = Resources.TxtStatistik;
            entry.KeTexts.TxtGast = Resources.TxtGast;

            return entry;
        }

        /// <summary>
        /// Caps both ends of the operator range at 250 before the base class check runs, so the
        /// base check sees a request of 100 to 999 as 100 to 250. After that it returns false
        /// unless a program bit in MemFa.softwFo is set. Generate calls this method and throws on
        /// false, so these rules also gate report creation.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors,
                                         ReportGeneratorParams parameters)
        {
            // Limit to possible Bediener (IdKeNr > 250)
            if (parameters.RptFrom > 250)
            {
                // Only values above 250 are changed; values at or below it pass through as given.
                parameters.RptFrom = 250;
            }

            if (parameters.RptTo > 250)
            {
                parameters.RptTo = 250;
            }

            // Check base condition
            if (!base.CanGenerate(accessors, parameters))
            {
                // A base rejection ends the check before the program bit is looked at.
                return false;
            }

            // Check Programm
            var memFa = accessors.MemFa;
            // The bit index comes from the offset manager's Offset_VBD_SOFT_FO item rather than a
            // constant. When that bit is clear, the report is unavailable even though the range
            // and base checks passed.
            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the whole report in one pass over MemKeR and returns it. When CanGenerate is
        /// false it throws InvalidOperationException with ErrRptNotAllowed. Each accepted operator
        /// yields one KeBediener, appended to result.KeBedienerItems in the order the cursor visits
        /// the records. The optional arguments are not read.
        /// </summary>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters,
                                                 params object[] optional)
        {
            if (!CanGenerate(accessors, parameters))
            {
                // The exception is raised before any entry is created or any record is read.
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // create result entry
            var result = CreateDataEntry(parameters);

            // Lade Setup
            var memFa = accessors.MemFa;
            // Zero rows are hidden only when both the zeroSkipKeBer flag in dawAllgBer and the
            // entry's own RptZeroSkip are set. Either one being clear keeps every row. Each row
            // below uses the test rptZeroSkip == false || rptZeroSkip && (...). That test reduces
            // to: show the row unless skipping is on and all of its tested values are zero.
            var rptZeroSkip = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipKeBer] && result.RptZeroSkip;
            // When the retourFiKe flag in dawFiBer is clear, the Retour row of the other accounts
            // group is never built, whatever its stored values are.
            var rptRetour = memFa.dawFiBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().retourFiKe];
            // Lade Daten

            var memWaehrung = accessors.MemWhF;
            // MemKeR is a cursor over operator records. Every per-operator value read below comes
            // from its current record, so all of them must be read before the next MoveNext.
            var memKellner = accessors.MemKeR;
            var memAblage = accessors.MemTiR;
            // Reset followed by MoveNext walks the records from the first one. The loop ends when
            // MoveNext returns false.
            memKellner.Reset();
            while (memKellner.MoveNext())
            {
                // Abbruch, wenn Bediener außerhalb der im Report anzugebenden Grenze lag
                var kellnerNr = (int)memKellner.Key;
                // The operator number is the record Key cast to int. Both bounds are read from the
                // result entry, not from the parameters, and both are inclusive. With a range of 5
                // to 8, numbers 5, 6, 7 and 8 are kept and 4 and 9 are skipped.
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
                // Both class flags are bits in kePrg_bits, at positions supplied by the
                // Offset_KE_PRG_BITS item.
                var isLager = memKellner.kePrg_bits[accessors.OffsetManager.GetOffsetItem<Offset_KE_PRG_BITS>().lager];
                // For 5102, only operators with neither flag are kept. An operator with both flags
                // is dropped from 5102 but appears in both 6102 and 7102. Any other descriptor
                // number matches none of these tests, so no class filter applies to it.
                if (IsRpt5102 && (isKasse || isLager))
                {
                    continue;
                }

                // 6102 keeps cashiers regardless of the stock flag.
                if (IsRpt6102 && !isKasse)
                {
                    continue;
                }

                // 7102 keeps stock operators regardless of the cashier flag.
                if (IsRpt7102 && !isLager)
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
                for (var i = 0; i < memKellner.keUmsM_keUgr_umsGr_Anz; i++)
                {
                    // Turnover groups give one row per group slot i, captioned with the MemFa
                    // group text at the same i. The KeBediener Index set above is the cursor
                    // position, not the operator number. Row Index keeps the slot, so with
                    // skipping on and only groups 0 and 3 non-zero, the list holds two rows with
                    // Index 0 and 3.
                    var btr = memKellner.Get_keUmsM_keUgr_umsGr_btr(i);
                    var anz = memKellner.Get_keUmsM_keUgr_umsGr_anz(i);

                    // 0-Zeilen?
                    if (rptZeroSkip && btr == DataHelper.ZERO && anz == DataHelper.ZERO)
                    {
                        // A group is dropped only when both amount and count are zero. A group
                        // with count 2 and amount 0 is still listed.
                        continue;
                    }

                    // add to detail list
                    var item = new KeUmsBed();
                    // ReportArray.Add returns the array to keep, so its result is assigned back to
                    // the property. Every group below repeats this pattern.
                    bediener.KeUmsBedItems =
                        ReportArray.Add(bediener.KeUmsBedItems, item);
                    // Subindex
                    item.Index = i;

                    // load information from memwiederverwendung
                    item.UmsBedText = ReportText.Normalize(memFa.Get_keUmsText_str(i));
                    item.UmsBedUms = btr;
                    item.UmsBedAnz = anz;
                }

                // Finanzkonten
                // Bar
                decimal m;
                decimal n;
                // Payment types come next as eight fixed rows: bar, scheck and kredit 1 to 6. Each
                // row takes its amount m and count n from the operator record, its caption from
                // KeyboardConverter for the matching key, and Index 0 to 7 in that order. m and n
                // are scratch variables that later sections overwrite.
                m = memKellner.keUmsM_fiWeg_bar_btr;
                n = memKellner.keUmsM_fiWeg_bar_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n != DataHelper.ZERO)))
                {
                    // add to detail list
                    var item = new KeUmsFiWeg();
                    // Bar keeps Index 0 even when later payment rows are skipped, and vice versa.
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
                m = memKellner.keUmsM_fiWeg_scheck_btr;
                // Scheck is always Index 1, so a report can show Index 1 with no Index 0 when bar
                // is zero and skipping is on.
                n = memKellner.keUmsM_fiWeg_scheck_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit1_btr;
                // Kredit 1 to 6 follow with Index 2 to 7. Each uses its own btr and anz pair and
                // its own key text.
                n = memKellner.keUmsM_fiWeg_kredit1_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit2_btr;
                n = memKellner.keUmsM_fiWeg_kredit2_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit3_btr;
                n = memKellner.keUmsM_fiWeg_kredit3_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit4_btr;
                // Same test as the other payment rows: the row is hidden only if both the amount
                // and the count are zero.
                n = memKellner.keUmsM_fiWeg_kredit4_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit5_btr;
                n = memKellner.keUmsM_fiWeg_kredit5_anz;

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
                m = memKellner.keUmsM_fiWeg_kredit6_btr;
                // Kredit 6 closes the payment group at Index 7. No total row is built for payment
                // types.
                n = memKellner.keUmsM_fiWeg_kredit6_anz;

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
                for (var i = 0; i < memKellner.keUmsM_umsatz12_umsFkt12_Anz; i++)
                {
                    // Umsatz
                    m = memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(i);
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeUmsSteu();
                        // Each slot i of the umsFkt12 array becomes a row captioned "Umsatz i".
                        // umsatzGessamt adds m whether or not the row is shown. Example: slot
                        // values 0, 150 and 50 give rows only for slots 1 and 2 when skipping is
                        // on, and a total of 200.
                        bediener.KeUmsSteuItems =
                            ReportArray.Add(bediener.KeUmsSteuItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from program
                        item.UmsSteuText = string.Format("Umsatz {0}", i);
                        // The total is not shown as its own row here. It seeds summeBediener in
                        // the transfer section.
                        item.UmsSteuUms = m;
                    }

                    // sum up total
                    umsatzGessamt += m;
                }

                // Steuern
                for (var i = 0; i < 3; i++)
                {
                    // Three tax rows are built. Text slot i from mwstText is paired with turnover
                    // slot i + 1 and index i + 1 passed to ReportMath.CalcMwst, so turnover slot 0
                    // has no tax row. The tax amount comes entirely from CalcMwst and is added to
                    // no total here.
                    string text = null;
                    decimal steuer = DataHelper.ZERO;

                    // The switch spells out each of the three slots. The null and zero defaults
                    // would only remain for an i outside 0 to 2, which the loop bound excludes.
                    switch (i)
                    {
                        case 0:
                            text = ReportText.Normalize(memFa.Get_mwstText_str(0));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(1),
                                                    memFa, 1);
                            break;
                        case 1:
                            text = ReportText.Normalize(memFa.Get_mwstText_str(1));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(2),
                                                    memFa, 2);
                            break;
                        case 2:
                            text = ReportText.Normalize(memFa.Get_mwstText_str(2));
                            steuer =
                                ReportMath.CalcMwst(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(3),
                                                    memFa, 3);
                            break;
                    }
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (steuer != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeMwstSteu();
                        // A tax row is hidden only when the computed tax is zero, whether or not
                        // its turnover slot is zero.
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
                    // Service rows use the same pairing as the tax rows: text slot i with turnover
                    // slot and index i + 1, computed by ReportMath.CalcServ. Neither tax nor
                    // service amounts reach umsatzGessamt or summeBediener.
                    string text = null;
                    decimal service = DataHelper.ZERO;

                    switch (i)
                    {
                        case 0:
                            text = ReportText.Normalize(memFa.Get_servText_str(0));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(1),
                                                    memFa, 1);
                            break;
                        case 1:
                            text = ReportText.Normalize(memFa.Get_servText_str(1));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(2),
                                                    memFa, 2);
                            break;
                        case 2:
                            text = ReportText.Normalize(memFa.Get_servText_str(2));
                            service =
                                ReportMath.CalcServ(memKellner.Get_keUmsM_umsatz12_umsFkt12_ums(3),
                                                    memFa, 3);
                            break;
                    }
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (service != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedServ();
                        // Service rows keep Index 0 to 2 by text slot, matching the tax rows.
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
                m = memKellner.keUmsM_kass_umbuchVon;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                {
                    // add to detail list
                    var item = new KeUmbuchen();
                    // summeBediener starts at the turnover total and adds both transfer amounts,
                    // von and nach, as stored with their signs. Hidden transfer rows are still
                    // added. Example: turnover 200, von 30 and nach -10 give 220.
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
                m = memKellner.keUmsM_kass_umbuchNach;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && (m != DataHelper.ZERO))
                {
                    // add to detail list
                    var item = new KeUmbuchen();
                    // Transfer to is Index 1 and is added to summeBediener just like the transfer
                    // from.
                    bediener.KeUmbuchenItems =
                        ReportArray.Add(bediener.KeUmbuchenItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from program
                    item.UmbuchenText = Resources.TxtUmbuchenNach;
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
                    // The Gesamtbetrag row at Index 2 shows summeBediener. The same value is the
                    // base for the Differenz row in the cashed section further down.
                    bediener.KeUmbuchenItems =
                        ReportArray.Add(bediener.KeUmbuchenItems, item);
                    // Subindex
                    item.Index = 2;

                    // load information from program
                    item.UmbuchenText = Resources.TxtGesamtbetrag;
                    item.UmbuchenUms = summeBediener;
                }

                // Soll Währung
                decimal soll;
                // soll is the value of the current row and sollDM the running total of rows 0 to
                // 7. kurz is the key caption and kurzDM the currency short text placed before it.
                decimal sollDM;
                string kurzDM;
                string kurz;
                // Init
                soll = DataHelper.ZERO;
                sollDM = DataHelper.ZERO;
                kurz = null;
                // kurzDM stays null when Find(0, 1) returns -1. Every row in this block then shows
                // the bare key caption.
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
                            // m is overwritten here, which is safe because the transfer values it
                            // held were already added to summeBediener.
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
                            // Row 8 reads the total gathered by cases 0 to 7, so it must stay the
                            // last case of the loop.
                            break;
                    }

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedienersoll();
                        // Rows 0 to 7 carry the per-key amounts and row 8 the total. Example: bar
                        // 50, kredit1 20 and all others zero give rows 0, 2 and 8 when skipping is
                        // on, with 70 in row 8. While kurzDM is set the caption reads "currency,
                        // key". Case 8 clears kurzDM first, so the total shows TxtGesamt alone.
                        bediener.KeBedienersollItems =
                            ReportArray.Add(bediener.KeBedienersollItems, item);
                        // Subindex
                        item.Index = i;

                        // load information from memwährung and program
                        item.BedienersollText = kurzDM == null
                                                    ? ReportText.Normalize(kurz)
                                                    : string.Format("{0}, {1}", ReportText.Normalize(kurzDM),
                                                                    ReportText.Normalize(kurz));
                        item.BedienersollUms = soll;
                    }
                }

                // Soll Währung
                // Init
                soll = DataHelper.ZERO;
                // The same nine rows are built again for the currency found with Find(0, 2),
                // reading the sollEuro fields and summing into sollEuro. These rows go into the
                // same KeBedienersollItems list, so Index values 0 to 8 appear once per currency
                // block.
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
                            // sollEuro starts at zero for this block and is independent of sollDM.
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
                            // As in the first block, the total row clears kurzEuro so its caption
                            // is TxtGesamt alone.
                            break;
                    }

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeBedienersoll();
                        // Text and amount are set exactly as in the first currency block.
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
                    // One block is built per fiwegWh slot fi. Each looks up the currency with key
                    // fi + 3 and lists only bar, scheck and their total, so fi = 0 reads currency
                    // key 3. All rows of a block take Index fi rather than the key position, so
                    // the rows within a block differ only by order and caption.
                    decimal sollEigen = DataHelper.ZERO;
                    // kurzEigen is declared inside the fi loop. A failed lookup for one block
                    // therefore leaves its rows with bare key captions, never with the previous
                    // block's currency text.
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
                                // Get_fiwegWh_bar(fi) reads the bar value of slot fi. sollEigen
                                // collects bar and scheck for that slot only.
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
                                // The block total is bar plus scheck. Example: bar 40 and scheck
                                // 15 give 55.
                                break;
                        }

                        // 0-Zeilen?
                        if (rptZeroSkip == false || rptZeroSkip && (soll != DataHelper.ZERO))
                        {
                            // add to detail list
                            var item = new KeBedienersoll();
                            // Rows that pass the zero test are appended after the two fixed
                            // currency blocks, in fi order.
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
                m = memKellner.keUmsM_fkt34_fkt3_btr;
                // Other accounts use n1 for counts. Indices 0 to 8 are fixed: goods in, goods out,
                // privat, ah, nachlass, aufschlag, retour, pos. einzahlung and pos. auszahlung.
                // Captions for 0 and 1 come from resources, the rest from key texts.
                decimal n1 = memKellner.keUmsM_fkt34_fkt3_anz;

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
                m = memKellner.keUmsM_fkt34_fkt4_btr;
                // Goods out reuses m and n1 and is Index 1.
                n1 = memKellner.keUmsM_fkt34_fkt4_anz;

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
                m = memKellner.keUmsM_sonder_privat_btr;
                // From privat on, captions come from KeyboardConverter key texts instead of
                // resources.
                n1 = memKellner.keUmsM_sonder_privat_anz;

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
                m = memKellner.keUmsM_sonder_ah_btr;
                n1 = memKellner.keUmsM_sonder_ah_anz;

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
                m = memKellner.keUmsM_sonder_nachlass_btr;
                n1 = memKellner.keUmsM_sonder_nachlass_anz;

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
                m = memKellner.keUmsM_sonder_aufschlag_btr;
                n1 = memKellner.keUmsM_sonder_aufschlag_anz;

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
                    // Retour is read only when rptRetour is set. Otherwise Index 6 is absent while
                    // 7 and 8 keep their numbers. It is not added to the cancellation total
                    // further down.
                    m = memKellner.keUmsM_storno_retour_btr;
                    n1 = memKellner.keUmsM_storno_retour_anz;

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
                m = memKellner.keUmsM_sonder_einzahl_btr;
                // Pos. einzahlung and auszahlung take Index 7 and 8 whether or not the Retour row
                // exists.
                n1 = memKellner.keUmsM_sonder_einzahl_anz;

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
                m = memKellner.keUmsM_sonder_auszahl_btr;
                n1 = memKellner.keUmsM_sonder_auszahl_anz;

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
                // sum and sAnz collect sofort, posten and nach Z, hidden zero rows included, for
                // the total at Index 3. Schank at Index 4 comes after the total and is not part of
                // it. Example: sofort 10 with count 1 and posten 5 with count 2 give a total of 15
                // with count 3.
                decimal sAnz = DataHelper.ZERO;

                // Sofort
                m = memKellner.keUmsM_storno_sofort_btr;
                n1 = memKellner.keUmsM_storno_sofort_anz;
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
                // The total is updated outside the zero test, so it stays correct when the row
                // above is hidden.
                sAnz += n1;

                // Posten
                m = memKellner.keUmsM_storno_posten_btr;
                n1 = memKellner.keUmsM_storno_posten_anz;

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
                m = memKellner.keUmsM_storno_z_btr;
                n1 = memKellner.keUmsM_storno_z_anz;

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
                    // The caption comes from the entry's KeTexts, which CreateDataEntry filled
                    // from TxtGesamt.
                    item.StornoUms = sum;
                    item.StornoAnz = sAnz;
                }

                // Schank
                m = memKellner.keUmsM_storno_schank_btr;
                n1 = memKellner.keUmsM_storno_schank_anz;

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
                    // Schank is listed with the cancellations but only after their total.
                    item.StornoUms = m;
                    item.StornoAnz = n1;
                }

                // Einzahlungen TiZi
                m = memKellner.keUmsM_sonder_tiEinzahl_btr;
                // TiZi deposits and withdrawals form their own group at Index 0 and 1, each with
                // amount and count.
                n1 = memKellner.keUmsM_sonder_tiEinzahl_anz;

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
                m = memKellner.keUmsM_sonder_tiAuszahl_btr;
                n1 = memKellner.keUmsM_sonder_tiAuszahl_anz;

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
                m = memKellner.keUmsM_kass_umKassiert;
                // The cashed row has no count. Forcing n1 to zero makes the zero test depend on
                // the amount alone, and KassiertAnz is left unset for Index 0 and 1.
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
                    // Differenz is the cashed amount minus summeBediener, computed just above the
                    // test. Cashed 230 against a Gesamtbetrag of 220 shows 10, and cashed 200
                    // shows -20. It uses all turnover and transfers, even those whose rows were
                    // hidden.
                    bediener.KeKassiertItems =
                        ReportArray.Add(bediener.KeKassiertItems, item);
                    // Subindex
                    item.Index = 1;

                    // load information from program
                    item.KassiertText = Resources.TxtDifferenz;
                    item.KassiertUms = difference;
                }

                // Kassenobergrenze
                m = memKellner.keUmsM_kass_kassObKe_btr;
                // The cash ceiling row at Index 2 carries both amount and count read from the kass
                // fields.
                n1 = memKellner.keUmsM_kass_kassObKe_anz;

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
                m = memKellner.keUmsM_kass_umsObKe_btr;
                n1 = memKellner.keUmsM_kass_umsObKe_anz;

                // 0-Zeilen?
                if (rptZeroSkip == false || rptZeroSkip && ((m != DataHelper.ZERO) || (n1 != DataHelper.ZERO)))
                {
                    // The turnover ceiling row is Index 3, built like the cash ceiling row.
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
                decimal m2 = memKellner.keUmsM_sonder_tischreakt_btr;
                // The reactivated tables row at Index 0 is always considered. Manual invoices at
                // Index 1 appear only when the manRngKeBer flag in dawAllgBer is set. m2 and n2
                // keep these values apart from m and n1.
                decimal n2 = memKellner.keUmsM_sonder_tischreakt_anz;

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
                    m2 = memKellner.keUmsM_sonder_manrech_btr;
                    // Manual invoice values are read only when the flag is set, then filtered by
                    // the usual zero test.
                    n2 = memKellner.keUmsM_sonder_manrech_anz;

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
                // Table guest rows 0 to 2 depend on gastAnzKeBer, and order rows 3 to 5 depend on
                // aufrAnzKeBer. Each flag switches its three rows together. Count rows store their
                // value in GastAnz and amount rows in GastUms.
                var aufrAnzKeBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().aufrAnzKeBer];
                if (gastAnzKeBer)
                {
                    // Gast Tischumsatzbetr
                    m = memKellner.keUmsM_gast_umsGesTi;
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
                    m = memKellner.keUmsM_gast_gastAnzTi;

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
                        // The guest count goes into GastAnz, not GastUms, so this row shows a
                        // count.
                        item.GastAnz = m;
                    }

                    // Gast Tischumsatzdurchschnitt
                    var m2b = ReportMath.CalcDiv(memKellner.keUmsM_gast_umsGesTi,
                                                memKellner.keUmsM_gast_gastAnzTi,
                                                memFa.nksDruck);

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m2b != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        // The average row gets ReportMath.CalcDiv of the stored table total and
                        // guest count with memFa.nksDruck, taken from the record fields, not from
                        // the rows above. It is tested for zero like any amount row.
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
                    m = memKellner.keUmsM_gast_umsGesAufr;
                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && m != DataHelper.ZERO)
                    {
                        // add to detail list
                        var item = new KeGast();
                        bediener.KeGastItems =
                            ReportArray.Add(bediener.KeGastItems, item);
                        // Subindex
                        item.Index = 3;

                        // load information from memwiederverwendung
                        item.GastText = Resources.TxtAufrUmsatz;
                        item.GastUms = m;
                    }

                    // Gast Aufr Umsatzanz
                    m = memKellner.keUmsM_gast_anzAufr;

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
                        // The order count goes into GastAnz, matching the guest count row.
                        item.GastAnz = m;
                    }

                    // Gast Aufr Umsatzdurchschnitt
                    var m2c = ReportMath.CalcDiv(memKellner.keUmsM_gast_umsGesAufr,
                                                memKellner.keUmsM_gast_anzAufr,
                                                memFa.nksDruck);

                    // 0-Zeilen?
                    if (rptZeroSkip == false || rptZeroSkip && (m2c != DataHelper.ZERO))
                    {
                        // add to detail list
                        var item = new KeGast();
                        // The order average is built the same way from the order total and order
                        // count.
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
                // anmeldeZeit holds the login time as ticks and arbeitsZeit the stored minutes, so
                // 90 becomes 1:30. The row is skipped only when both are zero.
                var arbeitsZeit = TimeSpan.FromMinutes(memKellner.keUmsM_umsatz12_arbZeit);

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
                    // The report's TargetTime is turned into ticks the same way, so the two values
                    // can be compared directly.
                    var t = TimeSpan.FromTicks(parameters.TargetTime.Ticks);
                    // If the operator is logged in and TargetTime is not before the login, the
                    // time since login is added to the stored minutes. Stored 90, login at 08:00
                    // and target 10:30 give 2:30 + 1:30 = 4:00, printed 04:00. A target before the
                    // login leaves only the stored minutes.
                    if (anmeldeZeit.Ticks != 0 && t >= anmeldeZeit)
                    {
                        // Only the value shown is adjusted; the stored minutes in the record are
                        // not written.
                        arbeitsZeit = (t.Subtract(anmeldeZeit)).Add(arbeitsZeit);
                    }
                    // Total hours and minutes are printed, so a span of a day or more keeps its
                    // days; 25:10 of work shows as 25:10.
                    item.StatistikAnz = string.Format("{0:00}:{1:00}",
                                                      (int) arbeitsZeit.TotalHours, arbeitsZeit.Minutes);
                }

                // Add loaded bediener to result set
                result.KeBedienerItems =
                    ReportArray.Add(result.KeBedienerItems, bediener);
            }
            // return result
            return result;
        }

        /// <summary>
        /// Zeroes the stored accumulators of the operator records from RptFrom to RptTo inclusive,
        /// once CanClearTotals allows it. Otherwise it throws InvalidOperationException with
        /// ErrRptClearTotalsNotAllowed. Records are addressed by position, number i at
        /// CurrentRecord i - 1, not by Key as in Generate. The soll values, login time and working
        /// minutes that Generate reads are not written by this method.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            // Lade Setup
            var memFa = accessors.MemFa;
            // Lade Daten
            var memKellner = accessors.MemKeR;

            // The bound RptTo + 1 makes the range inclusive. The method returns as soon as i
            // exceeds memKellner.Anz, so with 20 records and a range of 1 to 250, records 1 to 20
            // are cleared and it ends at i = 21.
            for (var i = parameters.RptFrom; i < (parameters.RptTo + 1); i++)
            {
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
                    // Bar and scheck are cleared for every fiwegWh slot, the values Generate lists
                    // in its per-currency blocks.
                    memKellner.Set_fiwegWh_bar(j, DataHelper.ZERO);
                    memKellner.Set_fiwegWh_scheck(j, DataHelper.ZERO);
                }
                // csWh is written only when csWh_IsNull is false, so a record without that value
                // stays without it.
                if (!memKellner.csWh_IsNull)
                {
                    memKellner.csWh = 0;
                }

                // keUmsM_umsatz12
                for (var j = 0; j < memKellner.keUmsM_umsatz12_umsFkt12_Anz; j++)
                {
                    memKellner.Set_keUmsM_umsatz12_umsFkt12_ums(j, DataHelper.ZERO);
                }
                // umsFkt34ges is cleared with the turnover slots although Generate does not list
                // it. The group then ends with its cs field set to 0, as every group below does.
                memKellner.keUmsM_umsatz12_umsFkt34ges = DataHelper.ZERO;
                memKellner.keUmsM_umsatz12_cs = 0;

                // keUmsM_fiWeg
                memKellner.keUmsM_fiWeg_bar_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_bar_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_scheck_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_scheck_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit1_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit1_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit2_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit2_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit3_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit3_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit4_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit4_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit5_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit5_anz = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit6_btr = DataHelper.ZERO;
                memKellner.keUmsM_fiWeg_kredit6_anz = DataHelper.ZERO;
                // All eight payment pairs are zeroed, the same fields Generate reads for payment
                // rows 0 to 7.
                memKellner.keUmsM_fiWeg_cs = 0;

                // keUmsM_keUgr
                for (var j = 0; j < memKellner.keUmsM_keUgr_umsGr_Anz; j++)
                {
                    memKellner.Set_keUmsM_keUgr_umsGr_btr(j, DataHelper.ZERO);
                    memKellner.Set_keUmsM_keUgr_umsGr_anz(j, DataHelper.ZERO);
                }
                // The turnover group slots are cleared up to keUmsM_keUgr_umsGr_Anz, the same
                // count Generate loops over.
                memKellner.keUmsM_keUgr_cs = 0;

                // keUmsM_sonder
                memKellner.keUmsM_sonder_aufschlag_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_aufschlag_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_nachlass_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_nachlass_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_einzahl_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_einzahl_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_auszahl_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_auszahl_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tiEinzahl_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tiEinzahl_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tiAuszahl_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tiAuszahl_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_privat_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_privat_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_ah_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_ah_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tischreakt_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_tischreakt_anz = DataHelper.ZERO;
                memKellner.keUmsM_sonder_manrech_btr = DataHelper.ZERO;
                memKellner.keUmsM_sonder_manrech_anz = DataHelper.ZERO;

                // Every sonder pair is cleared, including tischreakt and manrech, regardless of
                // the manRngKeBer setup flag.
                memKellner.keUmsM_sonder_cs = 0;

                // keUmsM_storno
                memKellner.keUmsM_storno_sofort_btr = DataHelper.ZERO;
                memKellner.keUmsM_storno_sofort_anz = DataHelper.ZERO;
                memKellner.keUmsM_storno_posten_btr = DataHelper.ZERO;
                memKellner.keUmsM_storno_posten_anz = DataHelper.ZERO;
                memKellner.keUmsM_storno_z_btr = DataHelper.ZERO;
                memKellner.keUmsM_storno_z_anz = DataHelper.ZERO;
                // Retour is cleared with the storno group, although Generate lists it among the
                // other accounts.
                memKellner.keUmsM_storno_retour_btr = DataHelper.ZERO;
                memKellner.keUmsM_storno_retour_anz = DataHelper.ZERO;
                memKellner.keUmsM_storno_schank_btr = DataHelper.ZERO;
                memKellner.keUmsM_storno_schank_anz = DataHelper.ZERO;

                memKellner.keUmsM_storno_cs = 0;

                // keUmsM_fkt34
                memKellner.keUmsM_fkt34_fkt3_btr = DataHelper.ZERO;
                memKellner.keUmsM_fkt34_fkt3_anz = DataHelper.ZERO;
                memKellner.keUmsM_fkt34_fkt4_btr = DataHelper.ZERO;
                memKellner.keUmsM_fkt34_fkt4_anz = DataHelper.ZERO;

                // Both goods-movement pairs behind other account rows 0 and 1 are cleared here.
                memKellner.keUmsM_fkt34_cs = 0;

                // keUmsM_kass
                memKellner.keUmsM_kass_umKassiert = DataHelper.ZERO;
                memKellner.keUmsM_kass_umbuchVon = DataHelper.ZERO;
                memKellner.keUmsM_kass_umbuchNach = DataHelper.ZERO;
                memKellner.keUmsM_kass_kassObKe_btr = DataHelper.ZERO;
                memKellner.keUmsM_kass_kassObKe_anz = DataHelper.ZERO;
                memKellner.keUmsM_kass_umsObKe_btr = DataHelper.ZERO;
                memKellner.keUmsM_kass_umsObKe_anz = DataHelper.ZERO;

                memKellner.keUmsM_kass_cs = 0;

                // keUmsM_keGang
                for (var j = 0; j < memKellner.keUmsM_keGang_gangUms_Anz; j++)
                {
                    // The keGang group is cleared too, even though the report builds no rows from
                    // it. A reset therefore covers more fields than the report prints.
                    memKellner.Set_keUmsM_keGang_gangUms_btr(j, DataHelper.ZERO);
                    memKellner.Set_keUmsM_keGang_gangUms_anz(j, DataHelper.ZERO);
                }
                memKellner.keUmsM_keGang_cs = 0;

                // keUmsM_gast
                memKellner.keUmsM_gast_umsGesTi = DataHelper.ZERO;
                memKellner.keUmsM_gast_gastAnzTi = DataHelper.ZERO;
                memKellner.keUmsM_gast_umsGesAufr = DataHelper.ZERO;
                memKellner.keUmsM_gast_anzAufr = DataHelper.ZERO;

                // With the guest totals and counts both zero, the guest average rows have a zero
                // numerator on the next report. UpdateCs then runs once for the record, after
                // every group and its cs field has been written.
                memKellner.keUmsM_gast_cs = 0;

                // Schreibe Daten
                memKellner.UpdateCs();
            }
        }
    }
}
