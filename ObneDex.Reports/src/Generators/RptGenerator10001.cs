/*
 * Builds the report entry for X and Z reports: report counters, then one block of rows per
 * register record. ClearTotals zeroes those register totals, but only for Z reports when
 * memFa.aplAnz is 1. Generate checks permission first. It then fills a fresh RptDataEntry1000x
 * with labels from Resources and copies optional Belgien values onto it. Next it adds the general
 * rows and asks GenerateFiKasse for one FiKasse per record in the requested range. GenerateFiKasse
 * reads whichever MemAplR record is current, so Generate must set the MemFsk and MemAplR cursors
 * before each call. CanClearTotals is the shared gate; when it holds, Generate also increments
 * counters on MemRa as a side effect of building the report.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Report X_RPT, Z_RPT generator
    /// </summary>
    public class RptGenerator10001 : ReportGenerator
    {
        /// <summary>
        /// Registers this generator under number 10001 with its description text, and marks it as
        /// serving both X and Z data types.
        /// </summary>
        public RptGenerator10001()
            : base()
        {
            // The two ReportDataType values are combined with a bitwise OR, so one descriptor
            // covers both report kinds; Generate and CanClearTotals then tell them apart through
            // parameters.RptDataType.
            InitGeneratorDesc(new ReportGeneratorDesc(10001, Resources.TxtRpt10001Desc,
                ReportDataType.X | ReportDataType.Z, 1, 15));
        }

        /// <summary>
        /// Creates the entry that Generate fills and returns. It runs the base initialisation, then
        /// fills every fixed label the report layout needs from Resources, so the rendered headings
        /// come from the resource set rather than from the accessor data.
        /// </summary>
        protected RptDataEntry1000x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry1000x entry = new RptDataEntry1000x();
            // InitDataEntry has to run first: FormatTxtRptDate receives the same entry and formats
            // its date text from it, and the RptFrom, RptTo and RptZeroSkip values that later code
            // reads are not assigned anywhere in this class.
            InitDataEntry(entry, parameters);
            entry.FiTexts.TxtRptDate = FormatTxtRptDate(entry);
            // These are plain label assignments with no logic. A new heading needs both a FiTexts
            // member and a matching resource string.
            entry.FiTexts.TxtText = Resources.TxtText;
            entry.FiTexts.TxtNumber = Resources.TxtNummer;
            entry.FiTexts.TxtUmzatz = Resources.TxtUmsatz;
            entry.FiTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.FiTexts.TxtGesamt = Resources.TxtGesamt;
            entry.FiTexts.TxtAllgemein = Resources.TxtAllgemein;
            entry.FiTexts.TxtBruttoSteu = Resources.TxtBruttoSteu;
            entry.FiTexts.TxtMwstSteu = Resources.TxtMwstSteu;
            entry.FiTexts.TxtBedServ = Resources.TxtBedServ;
            entry.FiTexts.TxtNettoSteu = Resources.TxtNettoSteu;
            entry.FiTexts.TxtBruttoFiWeg = Resources.TxtBruttoFiWeg;
            entry.FiTexts.TxtKassensoll = Resources.TxtKassensoll;
            entry.FiTexts.TxtSonstigeKonten = Resources.TxtSonstigeKonten;
            entry.FiTexts.TxtStorno = Resources.TxtStorno;
            entry.FiTexts.TxtEinzahlungTiZi = Resources.TxtEinzahlungTiZi;
            entry.FiTexts.TxtStatistik = Resources.TxtStatistik;
            entry.FiTexts.TxtGast = Resources.TxtGast;
            // Belgien Zusatzfelder
            entry.TxtLastReport = Resources.Belgien_TxtLastReport;
            // The returned entry still has IsBelgien and all Belgien value fields untouched;
            // AddOptional sets those afterwards.
            return entry;
        }

        /// <summary>
        /// Copies the optional values passed to Generate onto the entry. Only an item named
        /// BelgienBerichtWerte is recognised; any other name is skipped without error.
        /// </summary>
        protected void AddOptional(RptDataEntry1000x entry, params object[] optional)
        {
            // Stays null unless a BelgienBerichtWerte item is found. The later loop over it runs
            // only when IsBelgien is true, and IsBelgien is set true in the same case that assigns
            // the dictionary.
            Dictionary<string, string> belgienDict = null;

            // With no optional arguments, or a null array, the entry is explicitly marked as not
            // Belgien and nothing else is touched.
            if (optional == null || optional.Length == 0)
            {
                entry.IsBelgien = false;
                return;
            }

            // The whole params array is read as a sequence of ReportOptionalInfo through an
            // as-cast, so the runtime array passed in must have that element type. A
            // ReportOptionalInfo[] can travel through the object[] parameter by array covariance.
            List<ReportOptionalInfo> list = new List<ReportOptionalInfo>(optional as IEnumerable<ReportOptionalInfo>);
            foreach (ReportOptionalInfo info in list)
            {
                // Items are scanned in order. If BelgienBerichtWerte occurs more than once, the
                // last one's dictionary wins, because each match overwrites belgienDict.
                switch (info.Name)
                {
                    case "BelgienBerichtWerte":
                        // The item value is cast directly to Dictionary<string, string>, so a
                        // value of another type raises InvalidCastException here.
                        belgienDict = (Dictionary<string, string>)info.Value;
                        entry.IsBelgien = true;
                        break;

                    default:
                        break;
                }
            }

            // The Belgien fields are filled only after the scan is complete. The dictionary used
            // is therefore the final one found, and NoVat is set once whatever keys it holds.
            if (entry.IsBelgien)
            {
                entry.NoVat = Resources.Belgien_NoVat;
                // The dictionary can contain any subset of keys. Fields whose key is absent keep
                // the values they had on the entry.
                foreach (KeyValuePair<string, string> kvp in belgienDict)
                {
                    // Each case copies the dictionary string unchanged into the entry field and
                    // pairs it with a fixed Resources label in the matching _Text field. Values
                    // are never parsed or validated, and keys without a case fall out of the
                    // switch and are ignored.
                    switch (kvp.Key)
                    {
                        case "nksDruck":
                            // nksDruck is the one key that sets a value without a label.
                            entry.nksDruck = kvp.Value;
                            break;
                        // IsTaxable
                        case "v_taxableA_NS":
                            entry.v_taxableA_NS = kvp.Value;
                            entry.v_taxableA_NS_Text = Resources.Belgien_v_taxableA_NS;
                            break;
                        case "v_taxableB_NS":
                            entry.v_taxableB_NS = kvp.Value;
                            entry.v_taxableB_NS_Text = Resources.Belgien_v_taxableB_NS;
                            break;
                        case "v_taxableC_NS":
                            entry.v_taxableC_NS = kvp.Value;
                            entry.v_taxableC_NS_Text = Resources.Belgien_v_taxableC_NS;
                            break;
                        case "v_taxableD_NS":
                            entry.v_taxableD_NS = kvp.Value;
                            entry.v_taxableD_NS_Text = Resources.Belgien_v_taxableD_NS;
                            break;
                        case "v_taxableA_NR":
                            entry.v_taxableA_NR = kvp.Value;
                            entry.v_taxableA_NR_Text = Resources.Belgien_v_taxableA_NR;
                            break;
                        case "v_taxableB_NR":
                            entry.v_taxableB_NR = kvp.Value;
                            entry.v_taxableB_NR_Text = Resources.Belgien_v_taxableB_NR;
                            break;
                        case "v_taxableC_NR":
                            entry.v_taxableC_NR = kvp.Value;
                            entry.v_taxableC_NR_Text = Resources.Belgien_v_taxableC_NR;
                            break;
                        case "v_taxableD_NR":
                            entry.v_taxableD_NR = kvp.Value;
                            entry.v_taxableD_NR_Text = Resources.Belgien_v_taxableD_NR;
                            break;
                        // Vat
                        case "v_vatA_NS":
                            entry.v_vatA_NS = kvp.Value;
                            entry.v_vatA_NS_Text = Resources.Belgien_v_vatA_NS;
                            break;
                        case "v_vatB_NS":
                            entry.v_vatB_NS = kvp.Value;
                            entry.v_vatB_NS_Text = Resources.Belgien_v_vatB_NS;
                            break;
                        case "v_vatC_NS":
                            entry.v_vatC_NS = kvp.Value;
                            entry.v_vatC_NS_Text = Resources.Belgien_v_vatC_NS;
                            break;
                        case "v_vatA_NR":
                            entry.v_vatA_NR = kvp.Value;
                            entry.v_vatA_NR_Text = Resources.Belgien_v_vatA_NR;
                            break;
                        case "v_vatB_NR":
                            entry.v_vatB_NR = kvp.Value;
                            entry.v_vatB_NR_Text = Resources.Belgien_v_vatB_NR;
                            break;
                        case "v_vatC_NR":
                            entry.v_vatC_NR = kvp.Value;
                            entry.v_vatC_NR_Text = Resources.Belgien_v_vatC_NR;
                            break;
                        // VatReceipt
                        case "n_vatReceiptNS":
                            entry.n_vatReceiptNS = kvp.Value;
                            entry.n_vatReceiptNS_Text = Resources.Belgien_n_vatReceiptNS;
                            break;
                        case "n_vatReceiptNR":
                            entry.n_vatReceiptNR = kvp.Value;
                            entry.n_vatReceiptNR_Text = Resources.Belgien_n_vatReceiptNR;
                            break;
                        // Totals
                        case "n_brutto_TS":
                            entry.n_brutto_TS = kvp.Value;
                            entry.n_brutto_TS_Text = Resources.Belgien_n_brutto_TS;
                            break;
                        case "v_brutto_TS":
                            entry.v_brutto_TS = kvp.Value;
                            entry.v_brutto_TS_Text = Resources.Belgien_v_brutto_TS;
                            break;
                        case "n_brutto_TR":
                            entry.n_brutto_TR = kvp.Value;
                            entry.n_brutto_TR_Text = Resources.Belgien_n_brutto_TR;
                            break;
                        case "v_brutto_TR":
                            entry.v_brutto_TR = kvp.Value;
                            entry.v_brutto_TR_Text = Resources.Belgien_v_brutto_TR;
                            break;
                        // discount
                        case "n_discount_NS":
                            entry.n_discount_NS = kvp.Value;
                            entry.n_discount_NS_Text = Resources.Belgien_n_discount_NS;
                            break;
                        case "n_discount_NR":
                            entry.n_discount_NR = kvp.Value;
                            entry.n_discount_NR_Text = Resources.Belgien_n_discount_NR;
                            break;
                        case "v_discount_NS":
                            entry.v_discount_NS = kvp.Value;
                            entry.v_discount_NS_Text = Resources.Belgien_v_discount_NS;
                            break;
                        case "v_discount_NR":
                            entry.v_discount_NR = kvp.Value;
                            entry.v_discount_NR_Text = Resources.Belgien_v_discount_NR;
                            break;
                        // n_openings
                        case "n_openings1":
                            // The fifteen n_openings keys are listed one by one with no loop.
                            // Supporting another number needs both a new case and a new pair of
                            // fields on RptDataEntry1000x.
                            entry.n_openings1 = kvp.Value;
                            entry.n_openings1_Text = Resources.Belgien_n_openings1;
                            break;
                        case "n_openings2":
                            entry.n_openings2 = kvp.Value;
                            entry.n_openings2_Text = Resources.Belgien_n_openings2;
                            break;
                        case "n_openings3":
                            entry.n_openings3 = kvp.Value;
                            entry.n_openings3_Text = Resources.Belgien_n_openings3;
                            break;
                        case "n_openings4":
                            entry.n_openings4 = kvp.Value;
                            entry.n_openings4_Text = Resources.Belgien_n_openings4;
                            break;
                        case "n_openings5":
                            entry.n_openings5 = kvp.Value;
                            entry.n_openings5_Text = Resources.Belgien_n_openings5;
                            break;
                        case "n_openings6":
                            entry.n_openings6 = kvp.Value;
                            entry.n_openings6_Text = Resources.Belgien_n_openings6;
                            break;
                        case "n_openings7":
                            entry.n_openings7 = kvp.Value;
                            entry.n_openings7_Text = Resources.Belgien_n_openings7;
                            break;
                        case "n_openings8":
                            entry.n_openings8 = kvp.Value;
                            entry.n_openings8_Text = Resources.Belgien_n_openings8;
                            break;
                        case "n_openings9":
                            entry.n_openings9 = kvp.Value;
                            entry.n_openings9_Text = Resources.Belgien_n_openings9;
                            break;
                        case "n_openings10":
                            entry.n_openings10 = kvp.Value;
                            entry.n_openings10_Text = Resources.Belgien_n_openings10;
                            break;
                        case "n_openings11":
                            entry.n_openings11 = kvp.Value;
                            entry.n_openings11_Text = Resources.Belgien_n_openings11;
                            break;
                        case "n_openings12":
                            entry.n_openings12 = kvp.Value;
                            entry.n_openings12_Text = Resources.Belgien_n_openings12;
                            break;
                        case "n_openings13":
                            entry.n_openings13 = kvp.Value;
                            entry.n_openings13_Text = Resources.Belgien_n_openings13;
                            break;
                        case "n_openings14":
                            entry.n_openings14 = kvp.Value;
                            entry.n_openings14_Text = Resources.Belgien_n_openings14;
                            break;
                        case "n_openings15":
                            entry.n_openings15 = kvp.Value;
                            entry.n_openings15_Text = Resources.Belgien_n_openings15;
                            break;
                        // Payments Breakdown
                        case "n_brutto_PS":
                            // These four keys follow the same pattern as the Totals group above,
                            // with a PS/PR suffix instead of TS/TR.
                            entry.n_brutto_PS = kvp.Value;
                            entry.n_brutto_PS_Text = Resources.Belgien_n_brutto_PS;
                            break;
                        case "v_brutto_PS":
                            entry.v_brutto_PS = kvp.Value;
                            entry.v_brutto_PS_Text = Resources.Belgien_v_brutto_PS;
                            break;
                        case "n_brutto_PR":
                            entry.n_brutto_PR = kvp.Value;
                            entry.n_brutto_PR_Text = Resources.Belgien_n_brutto_PR;
                            break;
                        case "v_brutto_PR":
                            entry.v_brutto_PR = kvp.Value;
                            entry.v_brutto_PR_Text = Resources.Belgien_v_brutto_PR;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Produces the finished report entry. It checks permission, builds and labels the entry,
        /// then adds the general rows, and finally adds one FiKasse block per register record in
        /// the requested range. When totals may be cleared, generating also increments report
        /// counters on MemRa.
        /// </summary>
        public override ReportDataEntry Generate(
            GalleMex.Accessor.DataAccessors accessors,
            ReportGeneratorParams parameters, params object[] optional)
        {
            // Permission comes from the base CanGenerate. Refusal throws instead of returning an
            // empty entry, so callers need no null check.
            if (!CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // The optional values are applied right after creation, so a Belgien dictionary is
            // already on the entry before any register data is read.
            RptDataEntry1000x entry = CreateDataEntry(parameters);
            
            // other optional parameters
            AddOptional(entry, optional);      
            
                  
            // MemFa supplies configuration and tax-number text. MemRa holds the report counters
            // that AddFiAllgBerNr and AddFiAllgZ12Gt may increment.
            GalleMex.Accessor.Impl.MemFa memFa = accessors.MemFa;
            GalleMex.Accessor.Impl.MemRa memRa = accessors.MemRa;

            // Both the number and its label are copied unchanged from MemFa.
            entry.Steuernummer = memFa.steuerNummer_str;
            entry.TxtSteuernummer = memFa.steuerNumTxt_str;
            // The jourKontr timestamp is formatted with the invariant culture in a fixed
            // day/month/year hour:minute:second pattern, so the text does not vary with the
            // machine's regional settings.
            entry.LastReport = memRa.Accessors.MemAplR.jourKontr.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

            // Computed once and passed down so the counter increments and the remark below use the
            // same decision.
            bool canClearTotals = CanClearTotals(accessors, parameters);
            // Only Z reports get this remark. An X report never clears totals, so failing
            // CanClearTotals is expected there and adds no remark.
            if (!canClearTotals && parameters.RptDataType == ReportDataType.Z)
            {
                entry.RptRem = Resources.TxtRptNotClearTotals;
            } 

            // Runs before the Z1/Z2/GT rows, so the report-number row with index 0 is appended
            // ahead of indices 1 to 3 in FiAllgItems.
            AddFiAllgBerNr(entry, canClearTotals, memFa, memRa);

            #region Zeile 1...2 Zeitraum/Artikelgruppe - erst bei 1 Kasse (bei Firmenrechner)

            // The Z1, Z2 and GT rows, and the Z1 counter increment, exist only when memFa.aplAnz
            // is exactly 1; any other count skips them entirely.
            if (memFa.aplAnz == 1)
            {
                AddFiAllgZ12Gt(entry, canClearTotals, memFa, memRa);
            }

            #endregion
               
            #region Kassendatensatz

            // MemWhF is used only for currency short texts; MemFsk and MemAplR are the
            // record-based accessors walked in the loop below.
            GalleMex.Accessor.Impl.MemWhF memWhF = accessors.MemWhF;
            GalleMex.Accessor.Impl.MemFsk memFsk = accessors.MemFsk;
            GalleMex.Accessor.Impl.MemAplR memAplR = accessors.MemAplR;

            int iPos;
            FiKasse fiKasse;

            // RptFrom and RptTo are 1-based and the range is inclusive. For example, RptFrom 2 and
            // RptTo 4 visit positions 2, 3 and 4.
            for (iPos = entry.RptFrom; iPos < entry.RptTo + 1; iPos++ )
            {
                // Requests beyond the number of MemFsk records end the loop early instead of
                // failing. With RptFrom 1, RptTo 15 and memFsk.Anz 3, only positions 1 to 3
                // produce blocks.
                if (iPos > memFsk.Anz)
                {
                    break;
                }
                // The 1-based position is turned into the 0-based record cursor, and MemAplR is
                // moved to the same record. GenerateFiKasse reads names from MemFsk and amounts
                // from MemAplR, so both must point at the same register.
                memFsk.CurrentRecord = iPos - 1;
                memAplR.CurrentRecord = memFsk.CurrentRecord;

                #region Tage/Kassennummer und Kassenname

                // GenerateFiKasse takes no record index. It reads whatever record the cursors set
                // just above point to, so this call must come after them.
                fiKasse = GenerateFiKasse(entry, memFa, memWhF, memFsk, memAplR);

                #endregion

                // Blocks are appended in position order. The collection is replaced by what
                // ReportArray.Add returns, so every append goes through this assignment.
                entry.FiKasseItems = ReportArray.Add(entry.FiKasseItems, fiKasse);

            } //enf of for loop

            #endregion

            // The caller gets the filled entry. No totals have been zeroed at this point; only
            // ClearTotals does that.
            return entry;
        }

        /// <summary>
        /// Adds the report-number row, with index 0, to the general section. When totals may be
        /// cleared, it also advances the stored report number on MemRa.
        /// </summary>
        protected void AddFiAllgBerNr(RptDataEntry1000x entry, bool canClearTotals, 
            GalleMex.Accessor.Impl.MemFa fa, GalleMex.Accessor.Impl.MemRa ra)
        {
            const int FINANZBERICHNUMMER_INDEX = 0;

            // The dawFiBer flag at the position given by Offset_DAW_FI_BER.KennNummer decides
            // whether the row is printed. The flag does not affect the increment below.
            bool dawFiBerBerichtNummer = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().KennNummer];            
            // The number is captured before the increment, so the report shows the current value
            // and the store moves on. For example, a stored 41 prints as 41 and is left as 42.
            decimal fiSp_BerNr = ra.fiSp_berNr;
            if (canClearTotals)
            {
                // The increment happens whether or not the row is printed. UpdateCs follows
                // straight after the change to the ra record.
                ra.fiSp_berNr++;
                ra.UpdateCs();
            }

            if (dawFiBerBerichtNummer)
            {
                // This zero-skip test recurs throughout the file: the row is kept unless
                // RptZeroSkip is on and the value is zero. A report number of 0 is therefore
                // printed only when zero rows are not skipped.
                if (!entry.RptZeroSkip || (fiSp_BerNr != 0.0M))
                {
                    FiAllg fiFinanzberichtNummer = new FiAllg();
                    fiFinanzberichtNummer.Index = FINANZBERICHNUMMER_INDEX;
                    fiFinanzberichtNummer.AllgText = Resources.TxtFinanzberichtnummer;
                    fiFinanzberichtNummer.AllgValue = fiSp_BerNr;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, fiFinanzberichtNummer);
                }
            }
        }

        /// <summary>
        /// Adds the Z1, Z2 and GT rows, with indices 1 to 3, to the general section. Generate calls
        /// this only when memFa.aplAnz is 1. When totals may be cleared, only the Z1 counter is
        /// advanced; the Z2 and GT values are read but never changed here.
        /// </summary>
        protected void AddFiAllgZ12Gt(RptDataEntry1000x entry, bool canClearTotals,
            GalleMex.Accessor.Impl.MemFa fa, GalleMex.Accessor.Impl.MemRa ra)
        {
            const int Z1_INDEX = 1;
            const int Z2_INDEX = 2;
            const int GT_INDEX = 3;

            // Unlike the report number, Z1 is incremented before it is read. The report therefore
            // shows the new value: a stored 7 becomes 8 and prints as 8.
            if (canClearTotals)
            {
                ra.fiSp_z1Sp++;
                ra.UpdateCs();
            }
                                
            // Three print flags come from dawFiBer and one more from bitSp4. Each position is
            // looked up through the OffsetManager, not hard-coded.
            bool z1Pr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().z1Pr];
            bool z2Pr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().z2Pr];
            bool gtPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().gtPr];
            // When this bitSp4 flag is set, the GT row is suppressed even if gtPr is set and GT is
            // non-zero.
            bool ohneGTBereinigung = fa.bitSp4[fa.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP4>().ohneGTBereinigung];

            // These values are read after the increment above, so fiSp_z1Sp already includes it.
            decimal fiSp_z1Sp = ra.fiSp_z1Sp;
            decimal fiSp_z2Sp = ra.fiSp_z2Sp;
            decimal fiSp_gtSp = ra.fiSp_gtSp;

            #region Z1

            if (z1Pr)
            {
                // Each row passes two gates: its print flag, then the zero-skip test on its own
                // value.
                if (!entry.RptZeroSkip || (fiSp_z1Sp != 0.0M))
                {
                    FiAllg fiZ1 = new FiAllg();
                    fiZ1.Index = Z1_INDEX;
                    fiZ1.AllgText = Resources.TxtZ1;
                    fiZ1.AllgValue = fiSp_z1Sp;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, fiZ1);
                }
            }

            #endregion

            #region Z2

            if (z2Pr)
            {
                if (!entry.RptZeroSkip || (fiSp_z2Sp != 0.0M))
                {
                    FiAllg fiZ2 = new FiAllg();
                    fiZ2.Index = Z2_INDEX;
                    fiZ2.AllgText = Resources.TxtZ2;
                    fiZ2.AllgValue = fiSp_z2Sp;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, fiZ2);
                }
            }

            #endregion

            #region GT

            // GT has a third gate: the print flag, then the zero-skip test, then the
            // ohneGTBereinigung flag must be clear.
            if (gtPr)
            {
                if (!entry.RptZeroSkip || (fiSp_gtSp != 0.0M))
                {
                    if (!ohneGTBereinigung)
                    {
                        FiAllg fiGT = new FiAllg();
                        fiGT.Index = GT_INDEX;
                        fiGT.AllgText = Resources.TxtGT;
                        fiGT.AllgValue = fiSp_gtSp;
                        entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, fiGT);
                    }
                }
            }

            #endregion

        }

        /// <summary>
        /// Builds one FiKasse block from the current MemFsk and MemAplR records. It goes section by
        /// section: Brutto, Mwst, service and Netto rows; then FiWeg amounts, Kassensoll per
        /// currency, other accounts, Storno, Einzahlung, Statistik and Gast. Most sections are
        /// gated by dawFiBer flags, and every row passes the RptZeroSkip test.
        /// </summary>
        protected FiKasse GenerateFiKasse(RptDataEntry1000x entry,
            GalleMex.Accessor.Impl.MemFa fa, GalleMex.Accessor.Impl.MemWhF whF,
            GalleMex.Accessor.Impl.MemFsk fsk, GalleMex.Accessor.Impl.MemAplR aplR)
        {
            // These counts equal the number of switch cases in their loops, so the default
            // branches are never reached.
            const int BRUTTO_UMSATZ_COUNT = 4;
            const int MWST_STEUER_COUNT = 3;
            const int BEDIENUNGS_SERVICE_COUNT = 3;
            const int NETTO_UMSATZ_COUNT = 4;
            const int BETRAG_KASSE_COUNT = 9;
            const int BETRAG_NATUERLICH_COUNT = 9;

            // Three flags are read up front: retourFiKe gates the Storno-retour row, privat the
            // row at index 2 and aHaus the row at index 3 in the Sonstige Konten section.
            bool dawFiBerRetourFiKe = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().retourFiKe];
            bool dawFiBerPrivat = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().privat];
            bool dawFiBerAHaus = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().aHaus];
            bool privatPr = dawFiBerPrivat;
            bool aHausPr = dawFiBerAHaus;

            FiKasse fiKasse = new FiKasse();
            // The block index is the 0-based record number, while the label shows it 1-based:
            // record 2 gives the label "3 " followed by the normalised kaText_str.
            fiKasse.Index = fsk.CurrentRecord;
            fiKasse.Kasse = string.Format("{0} {1}", fsk.CurrentRecord + 1, 
                ReportText.Normalize(fsk.kaText_str));

            #region Zeile 3. 4. 5. 6 Eigentliche Werte, Brutto, MWST, Bedienung, Netto

            int i;
            string txt;
            decimal val;
            FiBruttoSteu fiBruttoSteu;
            FiMwstSteu fiMwstSteu;
            FiBedServ fiBedServ;
            FiNettoSteu fiNettoSteu;
            // Slot 0 is reported raw. Slots 1 to 3 pass through ReportMath.CalcBrutto together
            // with fa and the slot number, so the rows are labelled "TxtBrutto 0" to "TxtBrutto
            // 3".
            for (i = 0; i < BRUTTO_UMSATZ_COUNT; i++)
            {
                // txt and val are reset on every pass so that a skipped case could not carry over
                // the previous row's values.
                txt = null;
                val = 0.0M;
                switch (i)
                {
                    case 0:
                        txt = string.Format("{0} {1}", Resources.TxtBrutto, i);
                        val = aplR.Get_umsT_umsatz12_umsFkt12_ums(0);
                        break;
                    case 1:
                        txt = string.Format("{0} {1}", Resources.TxtBrutto, i);
                        val = ReportMath.CalcBrutto(aplR.Get_umsT_umsatz12_umsFkt12_ums(1), fa, 1);
                        break;
                    case 2:
                        txt = string.Format("{0} {1}", Resources.TxtBrutto, i);
                        val = ReportMath.CalcBrutto(aplR.Get_umsT_umsatz12_umsFkt12_ums(2), fa, 2);
                        break;
                    case 3:
                        txt = string.Format("{0} {1}", Resources.TxtBrutto, i);
                        val = ReportMath.CalcBrutto(aplR.Get_umsT_umsatz12_umsFkt12_ums(3), fa, 3);
                        break;
                    default:
                        break;
                }
                // Index keeps the slot number even when earlier rows are skipped, so under
                // RptZeroSkip the indices can have gaps such as 0, 2, 3.
                if (!entry.RptZeroSkip || (val != 0.0M))
                {
                    fiBruttoSteu = new FiBruttoSteu();
                    fiBruttoSteu.Index = i;
                    fiBruttoSteu.BruttoSteuText = txt;
                    fiBruttoSteu.BruttoSteuUms = val;
                    fiKasse.FiBruttoSteuItems = ReportArray.Add(fiKasse.FiBruttoSteuItems, fiBruttoSteu);
                }
            }

            // There are only three Mwst rows, and row i uses turnover slot i+1 with tax text i.
            // Slot 0 has no Mwst row. For example, row 0 is built from slot 1 and mwstText 0.
            for (i = 0; i < MWST_STEUER_COUNT; i++)
            {
                txt = null;
                val = 0.0M;
                switch (i)
                {
                    case 0:
                        txt = ReportText.Normalize(fa.Get_mwstText_str(0));
                        val = ReportMath.CalcMwst(aplR.Get_umsT_umsatz12_umsFkt12_ums(1), fa, 1);
                        break;
                    case 1:
                        txt = ReportText.Normalize(fa.Get_mwstText_str(1));
                        val = ReportMath.CalcMwst(aplR.Get_umsT_umsatz12_umsFkt12_ums(2), fa, 2);
                        break;
                    case 2:
                        txt = ReportText.Normalize(fa.Get_mwstText_str(2));
                        val = ReportMath.CalcMwst(aplR.Get_umsT_umsatz12_umsFkt12_ums(3), fa, 3);
                        break;
                    default:
                        break;
                }

                if (!entry.RptZeroSkip || (val != 0.0M))
                {
                    fiMwstSteu = new FiMwstSteu();
                    fiMwstSteu.Index = i;
                    fiMwstSteu.MwstSteuText = txt;
                    fiMwstSteu.MwstSteuUms = val;
                    fiKasse.FiMwstSteuItems = ReportArray.Add(fiKasse.FiMwstSteuItems, fiMwstSteu);
                }
            }

            // Service rows follow the same mapping as the Mwst rows: row i uses slot i+1 through
            // ReportMath.CalcServ, labelled with service text i.
            for (i = 0; i < BEDIENUNGS_SERVICE_COUNT; i++)
            {
                txt = null;
                val = 0.0M;
                switch (i)
                {
                    case 0:
                        txt = ReportText.Normalize(fa.Get_servText_str(0));
                        val = ReportMath.CalcServ(aplR.Get_umsT_umsatz12_umsFkt12_ums(1), fa, 1);
                        break;
                    case 1:
                        txt = ReportText.Normalize(fa.Get_servText_str(1));
                        val = ReportMath.CalcServ(aplR.Get_umsT_umsatz12_umsFkt12_ums(2), fa, 2);
                        break;
                    case 2:
                        txt = ReportText.Normalize(fa.Get_servText_str(2));
                        val = ReportMath.CalcServ(aplR.Get_umsT_umsatz12_umsFkt12_ums(3), fa, 3);
                        break;
                    default:
                        break;
                }
                if (!entry.RptZeroSkip || (val != 0.0M))
                {
                    fiBedServ = new FiBedServ();
                    fiBedServ.Index = i;
                    fiBedServ.BedServText = txt;
                    fiBedServ.BedServUms = val;
                    fiKasse.FiBedServItems = ReportArray.Add(fiKasse.FiBedServItems, fiBedServ);
                }
            }

            // Netto mirrors Brutto: slot 0 is reported unchanged and slots 1 to 3 go through
            // ReportMath.CalcNetto. Slot 0 therefore shows the same value in both the Brutto and
            // Netto sections.
            for (i = 0; i < NETTO_UMSATZ_COUNT; i++)
            {
                txt = null;
                val = 0.0M;
                switch (i)
                {
                    case 0:
                        txt = string.Format("{0} {1}", Resources.TxtNetto, i);
                        val = aplR.Get_umsT_umsatz12_umsFkt12_ums(0);
                        break;
                    case 1:
                        txt = string.Format("{0} {1}", Resources.TxtNetto, i);
                        val = ReportMath.CalcNetto(aplR.Get_umsT_umsatz12_umsFkt12_ums(1), fa, 1);
                        break;
                    case 2:
                        txt = string.Format("{0} {1}", Resources.TxtNetto, i);
                        val = ReportMath.CalcNetto(aplR.Get_umsT_umsatz12_umsFkt12_ums(2), fa, 2);
                        break;
                    case 3:
                        txt = string.Format("{0} {1}", Resources.TxtNetto, i);
                        val = ReportMath.CalcNetto(aplR.Get_umsT_umsatz12_umsFkt12_ums(3), fa, 3);
                        break;
                    default:
                        break;
                }
                if (!entry.RptZeroSkip || (val != 0.0M))
                {
                    fiNettoSteu = new FiNettoSteu();
                    fiNettoSteu.Index = i;
                    fiNettoSteu.NettoSteuText = txt;
                    fiNettoSteu.NettoSteuUms = val;
                    fiKasse.FiNettoSteuItems = ReportArray.Add(fiKasse.FiNettoSteuItems, fiNettoSteu);
                }
            }

            #endregion

            #region Zeile 7. 8. Brutto (Finanzweg)

            // The whole FiWeg section depends on one flag. When it is off, FiBruttoFiWegItems gets
            // no rows from this method.
            bool dawFiBerAnzFiWeg = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().anzFiWeg];
            if (dawFiBerAnzFiWeg)
            {
                decimal btr = decimal.Zero;
                decimal anz = decimal.Zero;

                FiBruttoFiWeg fiBruttoFiWeg;

                // Each of the eight payment ways has an amount and a count. A row survives
                // zero-skip if either is non-zero, so a way with count 2 and amount 0 still
                // prints.
                btr = aplR.umsT_fiWeg_bar_btr;
                anz = aplR.umsT_fiWeg_bar_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 0;
                    // The label is a keyboard text taken by number; each FiWeg row passes its own
                    // index plus one, so index 0 uses text 1 and index 7 uses text 8.
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 1);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_scheck_btr;
                anz = aplR.umsT_fiWeg_scheck_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 1;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 2);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit1_btr;
                anz = aplR.umsT_fiWeg_kredit1_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 2;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 3);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit2_btr;
                anz = aplR.umsT_fiWeg_kredit2_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 3;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 4);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit3_btr;
                anz = aplR.umsT_fiWeg_kredit3_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 4;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 5);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit4_btr;
                anz = aplR.umsT_fiWeg_kredit4_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 5;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 6);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit5_btr;
                anz = aplR.umsT_fiWeg_kredit5_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 6;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 7);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }

                btr = aplR.umsT_fiWeg_kredit6_btr;
                anz = aplR.umsT_fiWeg_kredit6_anz;
                if (!entry.RptZeroSkip || btr != 0.0M || anz != 0.0M)
                {
                    fiBruttoFiWeg = new FiBruttoFiWeg();
                    fiBruttoFiWeg.Index = 7;
                    fiBruttoFiWeg.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, 8);
                    fiBruttoFiWeg.BruttoFiWegUms = btr;
                    fiBruttoFiWeg.BruttoFiWegAnz = anz;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, fiBruttoFiWeg);
                }
                               
            }

            #endregion

            #region Kassensoll Pro Kasse, nationale und ausländische Währung

            // There are three Kassensoll groups: the sollDM fields with currency number 1, the
            // sollEuro fields with currency number 2, and one group per further currency, numbered
            // from 3, in fiwegWh. Their indices never overlap: 0–8, 10–18, then 30 and up.
            decimal sollAnz = 0.0M;
            decimal sollSum = 0.0M;
            string sollText = null;
            string waeKurz_str = null;
            FiKassensoll fiKassensoll;

            // 1. Kassensoll

            sollSum = 0.0M;
            waeKurz_str= null;
            // A currency prefix is added only when whF.Find for currency 1 does not return -1;
            // otherwise the rows show just the payment text. kurz_str is read only after a
            // successful Find.
            if (whF.Find(0, 1UL) != -1)
            {
                waeKurz_str = whF.kurz_str;
            }
            // Rows 0 to 7 carry the eight payment ways and add to sollSum; row 8 is the total. The
            // sum includes rows that zero-skip drops. For example, bar 100 and scheck 20 with the
            // rest 0 give a total of 120, and under RptZeroSkip only those three rows print.
            for (i = 0; i < BETRAG_KASSE_COUNT; i++)
            {
                sollText = null;
                sollAnz = 0.0M;
                switch (i)
                {
                    case 0:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 1);
                        sollAnz = aplR.sollDM_bar;
                        sollSum += sollAnz;
                        break;
                    case 1:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 2);
                        sollAnz = aplR.sollDM_scheck;
                        sollSum += sollAnz;
                        break;
                    case 2:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 3);
                        sollAnz = aplR.sollDM_kredit1;
                        sollSum += sollAnz;
                        break;
                    case 3:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 4);
                        sollAnz = aplR.sollDM_kredit2;
                        sollSum += sollAnz;
                        break;
                    case 4:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 5);
                        sollAnz = aplR.sollDM_kredit3;
                        sollSum += sollAnz;
                        break;
                    case 5:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 6);
                        sollAnz = aplR.sollDM_kredit4;
                        sollSum += sollAnz;
                        break;
                    case 6:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 7);
                        sollAnz = aplR.sollDM_kredit5;
                        sollSum += sollAnz;
                        break;
                    case 7:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 8);
                        sollAnz = aplR.sollDM_kredit6;
                        sollSum += sollAnz;
                        break;
                    case 8:
                        // Clearing the prefix here makes the total row show only the TxtGesamt
                        // text. Because the total is the last case, the earlier rows keep the
                        // prefix.
                        waeKurz_str = null;
                        sollText = Resources.TxtGesamt;
                        sollAnz = sollSum;
                        break;
                    default:
                        break;
                }
                // The total row is zero-skipped like the others, so when everything is zero and
                // RptZeroSkip is on, the group produces no rows at all.
                if (!entry.RptZeroSkip || (sollAnz != 0.0M))
                {
                    fiKassensoll = new FiKassensoll();
                    fiKassensoll.Index = i;
                    // With a currency found, the text reads "<currency short text>, <payment
                    // text>", both normalised; otherwise it is only the normalised payment text.
                    fiKassensoll.KassensollText = waeKurz_str == null
                        ? ReportText.Normalize(sollText) 
                        : string.Format("{0}, {1}", 
                              ReportText.Normalize(waeKurz_str), 
                              ReportText.Normalize(sollText));
                    fiKassensoll.KassensollUms = sollAnz;
                    fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, fiKassensoll);
                }
            }

            // 2. Kassensoll

            int j;
            FiKassensoll fiKassensoll2;
            sollSum = 0.0M;
            sollAnz = 0.0M;
            sollText = null;
            waeKurz_str = null;
            // The second group repeats the first with currency number 2 and the sollEuro fields.
            // sollSum and the prefix are reset first so nothing from group one carries over.
            if (whF.Find(0, 2UL) != -1)
            {
                waeKurz_str = whF.kurz_str;
            }
            for (i = 0; i < BETRAG_NATUERLICH_COUNT; i++)
            {
                sollText = null;
                sollAnz = 0.0M;
                switch (i)
                {
                    case 0:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 1);
                        sollAnz = aplR.sollEuro_bar;
                        sollSum += sollAnz;
                        break;
                    case 1:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 2);
                        sollAnz = aplR.sollEuro_scheck;
                        sollSum += sollAnz;
                        break;
                    case 2:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 3);
                        sollAnz = aplR.sollEuro_kredit1;
                        sollSum += sollAnz;
                        break;
                    case 3:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 4);
                        sollAnz = aplR.sollEuro_kredit2;
                        sollSum += sollAnz;
                        break;
                    case 4:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 5);
                        sollAnz = aplR.sollEuro_kredit3;
                        sollSum += sollAnz;
                        break;
                    case 5:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 6);
                        sollAnz = aplR.sollEuro_kredit4;
                        sollSum += sollAnz;
                        break;
                    case 6:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 7);
                        sollAnz = aplR.sollEuro_kredit5;
                        sollSum += sollAnz;
                        break;
                    case 7:
                        sollText = KeyboardConverter.Get_tasText_str(fa, 8);
                        sollAnz = aplR.sollEuro_kredit6;
                        sollSum += sollAnz;
                        break;
                    case 8:
                        waeKurz_str = null;
                        sollText = Resources.TxtGesamt;
                        sollAnz = sollSum;
                        break;
                    default:
                        break;
                }
                if (!entry.RptZeroSkip || (sollAnz != 0.0M))
                {
                    fiKassensoll2 = new FiKassensoll();
                    // Offsetting by BETRAG_KASSE_COUNT + 1 places these rows at 10 to 18, leaving
                    // 9 unused between the two groups.
                    fiKassensoll2.Index = i + BETRAG_KASSE_COUNT + 1;
                    fiKassensoll2.KassensollText = waeKurz_str == null
                        ? ReportText.Normalize(sollText)
                        : string.Format("{0}, {1}",
                              ReportText.Normalize(waeKurz_str),
                              ReportText.Normalize(sollText));
                    fiKassensoll2.KassensollUms = sollAnz;
                    fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, fiKassensoll2);
                }

            }    
    
            // One sub-group per fiwegWh entry. It has only cash and cheque rows plus a total,
            // since only bar and scheck amounts exist per further currency.
            for (i = 0; i < aplR.fiwegWh_Anz; i++)
            {
                sollSum = 0.0M;
                sollAnz = 0.0M;
                sollText = null;
                waeKurz_str = null;

                // Entry i is matched to currency number i+3, so the first further currency is
                // currency 3.
                if (whF.Find(0, (ulong)i + 3) != -1)
                {
                    waeKurz_str = whF.kurz_str;
                }
                // j runs 0, 1, 2 for bar, scheck and the total. The total again drops the prefix
                // and sums both amounts, even when one was zero-skipped.
                for (j = 0; j < 3; j++)
                {
                    sollText = null;
                    sollAnz = 0.0M;
                    switch (j)
                    {
                        case 0:
                            sollText = KeyboardConverter.Get_tasText_str(fa, 1);
                            sollAnz = aplR.Get_fiwegWh_bar(i);
                            sollSum += sollAnz;
                            break;
                        case 1:
                            sollText = KeyboardConverter.Get_tasText_str(fa, 2);
                            sollAnz = aplR.Get_fiwegWh_scheck(i);
                            sollSum += sollAnz;
                            break;
                        case 2:
                            waeKurz_str = null;
                            sollText = Resources.TxtGesamt;
                            sollAnz = sollSum;
                            break;
                        default:
                            break;
                    }

                    if (!entry.RptZeroSkip || (sollAnz != 0.0M))
                    {
                        fiKassensoll2 = new FiKassensoll();
                        // Rows for the further currencies are indexed by currency number times ten
                        // plus row. For example, currency 3 (i = 0) gives 30, 31 and 32 (the total
                        // row).
                        fiKassensoll2.Index = (i + 3) * 10 + j;
                        fiKassensoll2.KassensollText = waeKurz_str == null
                            ? ReportText.Normalize(sollText)
                            : string.Format("{0}, {1}",
                                  ReportText.Normalize(waeKurz_str),
                                  ReportText.Normalize(sollText));
                        fiKassensoll2.KassensollUms = sollAnz;
                        fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, fiKassensoll2);
                    }
                }
            }

            #endregion

            #region Sonstige Konten

            // Nine possible rows, indexed 0 to 8. Indices 2, 3 and 6 depend on the privat, aHaus
            // and retourFiKe flags; the other six are always considered and are subject only to
            // zero-skip.
            decimal sonstKontenBtr;
            decimal sonstKontenAnz;
            FiSonstigeKonten fiSonstigeKonten;

            // The fkt3 and fkt4 rows take fixed Resources labels; the remaining rows use keyboard
            // texts selected by number.
            sonstKontenBtr = aplR.umsT_fkt34_fkt3_btr;
            sonstKontenAnz = aplR.umsT_fkt34_fkt3_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 0;
                fiSonstigeKonten.SonstigeKontenText = Resources.TxtWagrEin;
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }

            sonstKontenBtr = aplR.umsT_fkt34_fkt4_btr;
            sonstKontenAnz = aplR.umsT_fkt34_fkt4_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 1;
                fiSonstigeKonten.SonstigeKontenText = Resources.TxtWagrAus;
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }

            if (privatPr)
            {
                sonstKontenBtr = aplR.umsT_sonder_privat_btr;
                sonstKontenAnz = aplR.umsT_sonder_privat_anz;
                if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
                {
                    fiSonstigeKonten = new FiSonstigeKonten();
                    fiSonstigeKonten.Index = 2;
                    fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 17);
                    fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                    fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
                }
            }
            if (aHausPr)
            {
                sonstKontenBtr = aplR.umsT_sonder_ah_btr;
                sonstKontenAnz = aplR.umsT_sonder_ah_anz;
                if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
                {
                    fiSonstigeKonten = new FiSonstigeKonten();
                    fiSonstigeKonten.Index = 3;
                    fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 18);
                    fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                    fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
                }
            }
            
            sonstKontenBtr = aplR.umsT_sonder_nachlass_btr;
            sonstKontenAnz = aplR.umsT_sonder_nachlass_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 4;
                fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 13);
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }
            sonstKontenBtr = aplR.umsT_sonder_aufschlag_btr;
            sonstKontenAnz = aplR.umsT_sonder_aufschlag_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 5;
                fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 14);
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }

            // The retour amounts are shown here, among the other accounts, only when retourFiKe is
            // set; they are not part of the Storno section or its total.
            if (dawFiBerRetourFiKe)
            {
                sonstKontenBtr = aplR.umsT_storno_retour_btr;
                sonstKontenAnz = aplR.umsT_storno_retour_anz;
                if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
                {
                    fiSonstigeKonten = new FiSonstigeKonten();
                    fiSonstigeKonten.Index = 6;
                    fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 20);
                    fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                    fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
                }
            }

            sonstKontenBtr = aplR.umsT_sonder_einzahl_btr;
            sonstKontenAnz = aplR.umsT_sonder_einzahl_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 7;
                fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 11);
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }
            sonstKontenBtr = aplR.umsT_sonder_auszahl_btr;
            sonstKontenAnz = aplR.umsT_sonder_auszahl_anz;
            if (!entry.RptZeroSkip || sonstKontenBtr != 0.0M || sonstKontenAnz != 0.0M)
            {
                fiSonstigeKonten = new FiSonstigeKonten();
                fiSonstigeKonten.Index = 8;
                fiSonstigeKonten.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, 12);
                fiSonstigeKonten.SonstigeKontenUms = sonstKontenBtr;
                fiSonstigeKonten.SonstigeKontenAnz = sonstKontenAnz;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, fiSonstigeKonten);
            }


            #endregion

            #region Storno

            // The Storno total accumulates only the kinds whose flag is on. The sums are added
            // even when a kind's row was zero-skipped, which can only drop rows whose amount and
            // count are both zero.
            decimal stornoSum = 0.0M;
            decimal stornoCount = 0.0M;
            bool sStoPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().sSto];
            bool pStoPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().pSto];
            bool zStoPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().zSto];
            bool stoGes = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().stoGes];
            // The schank row needs all three kind flags plus stoGes. If any of sStoPr, pStoPr or
            // zStoPr is off, it is suppressed even when stoGes is set.
            bool skStoPr = sStoPr && pStoPr && zStoPr ? stoGes : false;
            FiStorno fiStorno;

            if (sStoPr)
            {
                decimal fiStornoSSum = aplR.umsT_storno_sofort_btr;
                decimal fiStornoSCount = aplR.umsT_storno_sofort_anz;
                if (!entry.RptZeroSkip || fiStornoSSum != 0.0M || fiStornoSCount != 0.0M)
                {
                    fiStorno = new FiStorno();
                    fiStorno.Index = 0;
                    fiStorno.StornoText = Resources.TxtSStorno;
                    fiStorno.StornoUms = fiStornoSSum;
                    fiStorno.StornoAnz = fiStornoSCount;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, fiStorno);
                }
                // For example, sofort 5.00 with count 1 and posten 3.50 with count 2, with zSto
                // off, give a total row of 8.50 with count 3.
                stornoSum += fiStornoSSum;
                stornoCount += fiStornoSCount;
            }
            if (pStoPr)
            {
                decimal fiStornoPSum = aplR.umsT_storno_posten_btr;
                decimal fiStornoPCount = aplR.umsT_storno_posten_anz;
                if (!entry.RptZeroSkip || fiStornoPSum != 0.0M || fiStornoPCount != 0.0M)
                {
                    fiStorno = new FiStorno();
                    fiStorno.Index = 1;
                    fiStorno.StornoText = Resources.TxtPStorno;
                    fiStorno.StornoUms = fiStornoPSum;
                    fiStorno.StornoAnz = fiStornoPCount;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, fiStorno);
                }
                stornoSum += fiStornoPSum;
                stornoCount += fiStornoPCount;
            }

            if (zStoPr)
            {
                decimal fiStornoZSum = aplR.umsT_storno_z_btr;
                decimal fiStornoZCount = aplR.umsT_storno_z_anz;
                if (!entry.RptZeroSkip || fiStornoZSum != 0.0M || fiStornoZCount != 0.0M)
                {
                    fiStorno = new FiStorno();
                    fiStorno.Index = 2;
                    fiStorno.StornoText = Resources.TxtNStorno;
                    fiStorno.StornoUms = fiStornoZSum;
                    fiStorno.StornoAnz = fiStornoZCount;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, fiStorno);
                }
                stornoSum += fiStornoZSum;
                stornoCount += fiStornoZCount;
            }

            // The total row is controlled only by stoGes, not by the kind flags. With stoGes on
            // and all kinds off, it shows 0 and is dropped under zero-skip.
            if (stoGes)
            {
                if (!entry.RptZeroSkip || stornoSum != 0.0M || stornoCount != 0.0M)
                {
                    fiStorno = new FiStorno();
                    fiStorno.Index = 3;
                    // The label comes from entry.FiTexts, which CreateDataEntry filled, so
                    // Generate must have built the entry through CreateDataEntry before this runs.
                    fiStorno.StornoText = entry.FiTexts.TxtGesamt;
                    fiStorno.StornoUms = stornoSum;
                    fiStorno.StornoAnz = stornoCount;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, fiStorno);
                }
            }

            // The schank amounts are reported on their own row with index 4 and are never added
            // into the total above.
            if (skStoPr)
            {
                decimal fiStornoSKSum = aplR.umsT_storno_schank_btr;
                decimal fiStornoSKCount = aplR.umsT_storno_schank_anz;
                if (!entry.RptZeroSkip || fiStornoSKSum != 0.0M || fiStornoSKCount != 0.0M)
                {
                    fiStorno = new FiStorno();
                    fiStorno.Index = 4;
                    fiStorno.StornoText = Resources.TxtSKStorno;
                    fiStorno.StornoUms = fiStornoSKSum;
                    fiStorno.StornoAnz = fiStornoSKCount;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, fiStorno);
                }
            }
            #endregion

            #region Einzahlung / Tischkunden
            // The two tiEinzahl/tiAuszahl rows have no print flag; only zero-skip can remove them.
            decimal einZahTi;
            decimal einZahTiCount;
            FiEinzahlungTiZi fiEinzahlungTiZi;
            einZahTi = aplR.umsT_sonder_tiEinzahl_btr;
            einZahTiCount = aplR.umsT_sonder_tiEinzahl_anz;
            if (!entry.RptZeroSkip || einZahTi != 0.0M || einZahTiCount != 0.0M)
            {
                fiEinzahlungTiZi = new FiEinzahlungTiZi();
                fiEinzahlungTiZi.Index = 0;
                fiEinzahlungTiZi.EinzahlungTiZiText = Resources.TxtAkontoPlus;
                fiEinzahlungTiZi.EinzahlungTiZiUms = einZahTi;
                fiEinzahlungTiZi.EinzahlungTiZiAnz = einZahTiCount;
                fiKasse.FiEinzahlungTiZiItems = ReportArray.Add(fiKasse.FiEinzahlungTiZiItems, fiEinzahlungTiZi);
            }
            einZahTi = aplR.umsT_sonder_tiAuszahl_btr;
            einZahTiCount = aplR.umsT_sonder_tiAuszahl_anz;
            if (!entry.RptZeroSkip || einZahTi != 0.0M || einZahTiCount != 0.0M)
            {
                fiEinzahlungTiZi = new FiEinzahlungTiZi();
                fiEinzahlungTiZi.Index = 1;
                fiEinzahlungTiZi.EinzahlungTiZiText = Resources.TxtAkontoMinus;
                fiEinzahlungTiZi.EinzahlungTiZiUms = einZahTi;
                fiEinzahlungTiZi.EinzahlungTiZiAnz = einZahTiCount;
                fiKasse.FiEinzahlungTiZiItems = ReportArray.Add(fiKasse.FiEinzahlungTiZiItems, fiEinzahlungTiZi);
            }
            #endregion

            #region Statistik

            // Only the bon count is shown here, set as StatistikAnz with no amount.
            decimal bc;
            bool bonAnzPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().bonAnz];
            FiStatistik fiStatistik;
            if (bonAnzPr)
            {
                bc = aplR.umsT_umsatz12_bonAnz;
                if (!entry.RptZeroSkip || bc != 0.0M)
                {
                    fiStatistik = new FiStatistik();
                    fiStatistik.Index = 0;
                    fiStatistik.StatistikText = Resources.TxtBonanzahl;
                    fiStatistik.StatistikAnz = bc;
                    fiKasse.FiStatistikItems = ReportArray.Add(fiKasse.FiStatistikItems, fiStatistik);
                }
            }

            #endregion

            #region Gast

            // There are two optional groups of three rows: table totals at indices 0–2 and the
            // Aufr totals at 3–5. Each group gives a turnover, a count and a turnover-per-count
            // figure.
            bool gastAnzPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().gastAnzPr];
            bool aufrAnzPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().aufrAnzPr];
            decimal gastUms;
            decimal gastAnz;
            decimal gastDiv;
            FiGast fiGast;
            if (gastAnzPr)
            {
                gastUms = aplR.umsT_gast_umsGesTi;
                if (!entry.RptZeroSkip || gastUms != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 0;
                    fiGast.GastText = Resources.TxtTischumsatz;
                    fiGast.GastUms = gastUms;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
                gastAnz = aplR.umsT_gast_gastAnzTi;
                if (!entry.RptZeroSkip || gastAnz != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 1;
                    fiGast.GastText = Resources.TxtGastanzahl;
                    fiGast.GastAnz = gastAnz;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
                // The average is computed from the values just read, even if zero-skip dropped
                // their rows. The division, and any rounding using fa.nksDruck, is done by
                // ReportMath.CalcDiv.
                gastDiv = ReportMath.CalcDiv(gastUms, gastAnz, fa.nksDruck);
                if (!entry.RptZeroSkip || gastDiv != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 2;
                    fiGast.GastText = Resources.TxtUmsatzGast;
                    // The average is stored in GastUms like a turnover; the count rows use GastAnz
                    // instead.
                    fiGast.GastUms = gastDiv;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
            }

            if (aufrAnzPr)
            {
                gastUms = aplR.umsT_gast_umsGesAufr;
                if (!entry.RptZeroSkip || gastUms != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 3;
                    fiGast.GastText = Resources.TxtAufrUmsatz;
                    fiGast.GastUms = gastUms;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
                gastAnz = aplR.umsT_gast_anzAufr;
                if (!entry.RptZeroSkip || gastAnz != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 4;
                    fiGast.GastText = Resources.TxtAufrAnzahl;
                    fiGast.GastAnz = gastAnz;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
                gastDiv = ReportMath.CalcDiv(gastUms, gastAnz, fa.nksDruck);
                if (!entry.RptZeroSkip || gastDiv != 0.0M)
                {
                    fiGast = new FiGast();
                    fiGast.Index = 5;
                    fiGast.GastText = Resources.TxtUmsatzAufr;
                    fiGast.GastUms = gastDiv;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, fiGast);
                }
            }

                        
            #endregion

            // The block is returned without being attached; Generate appends it to
            // entry.FiKasseItems.
            return fiKasse;
        }

        /// <summary>
        /// Totals may be cleared only when generation is allowed, the request is a Z report and
        /// memFa.aplAnz is exactly 1. X reports are therefore never cleared.
        /// </summary>
        public override bool CanClearTotals(GalleMex.Accessor.DataAccessors accessors,
            ReportGeneratorParams parameters)
        {
            GalleMex.Accessor.Impl.MemFa memFa = accessors.MemFa;
            // Because CanGenerate is part of the condition, this check is never looser than the
            // one Generate applies.
            return CanGenerate(accessors, parameters) && 
                parameters.RptDataType == ReportDataType.Z && memFa.aplAnz == 1;
        }

        /// <summary>
        /// Zeroes the accumulated totals in the MemAplR records for the requested range, one record
        /// at a time. It throws when CanClearTotals fails. The MemRa counters that Generate
        /// increments are not reset here.
        /// </summary>
        public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors,
            ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            // Only MemAplR is moved and written; the MemFsk cursor that Generate also sets is not
            // used here.
            GalleMex.Accessor.Impl.MemAplR memAplR = accessors.MemAplR;

            int index1 = parameters.RptFrom;
            int index2 = parameters.RptTo;
            // A range of 0 to 0 means all records: it is widened to 1 through memAplR.Anz. Any
            // other pair is used as given, 1-based and inclusive.
            if (index1 == 0 && index2 == 0)
            {
                index1 = 1;
                index2 = memAplR.Anz;
            }

            for (int i = index1; i < index2 + 1; i++)
            {
                // Passing the last record ends the method. With RptFrom 2, RptTo 5 and Anz 3,
                // records 2 and 3 are cleared and the method returns at position 4.
                if (i > memAplR.Anz)
                {
                    return;
                }
                // The 1-based position becomes the 0-based cursor, and every following write goes
                // to that record.
                memAplR.CurrentRecord = i - 1;
                // Every amount and count group is zeroed along with its _cs field. The record's
                // UpdateCs then runs once after all the fields are written.
                memAplR.sollDM_bar = 0.0m;
                memAplR.sollDM_scheck = 0.0m;
                memAplR.sollDM_kredit1 = 0.0m;
                memAplR.sollDM_kredit2 = 0.0m;
                memAplR.sollDM_kredit3 = 0.0m;
                memAplR.sollDM_kredit4 = 0.0m;
                memAplR.sollDM_kredit5 = 0.0m;
                memAplR.sollDM_kredit6 = 0.0m;
                // sollDM_fiTiEinAus is cleared here although GenerateFiKasse never prints it;
                // clearing covers the whole record, not just the printed fields.
                memAplR.sollDM_fiTiEinAus = 0.0m;
                memAplR.sollDM_cs = 0;
                memAplR.sollEuro_bar = 0.0m;
                memAplR.sollEuro_scheck = 0.0m;
                memAplR.sollEuro_kredit1 = 0.0m;
                memAplR.sollEuro_kredit2 = 0.0m;
                memAplR.sollEuro_kredit3 = 0.0m;
                memAplR.sollEuro_kredit4 = 0.0m;
                memAplR.sollEuro_kredit5 = 0.0m;
                memAplR.sollEuro_kredit6 = 0.0m;
                memAplR.sollEuro_cs = 0;
                // Each fiwegWh entry's bar and scheck amounts are cleared; the number of entries
                // comes from memAplR.fiwegWh_Anz, as it does in GenerateFiKasse.
                for (int j = 0; j < memAplR.fiwegWh_Anz; j++)
                {
                    memAplR.Set_fiwegWh_bar(j, 0.0m);
                    memAplR.Set_fiwegWh_scheck(j, 0.0m);
                }
                // The fiwegWh check field is written only when fiwegWh_IsNull is false.
                if (!memAplR.fiwegWh_IsNull)
                {
                    memAplR.fiwegWhCs = 0;
                }
                // All umsFkt12 slots are cleared up to their count, not only the four slots 0 to 3
                // that the report reads.
                for (int k = 0; k < memAplR.umsT_umsatz12_umsFkt12_Anz; k++)
                {
                    memAplR.Set_umsT_umsatz12_umsFkt12_ums(k, 0.0m);
                }
                memAplR.umsT_umsatz12_bonAnz = 0.0m;
                memAplR.umsT_umsatz12_cs = 0;
                memAplR.umsT_fiWeg_bar_btr = 0.0m;
                memAplR.umsT_fiWeg_bar_anz = 0.0m;
                memAplR.umsT_fiWeg_scheck_btr = 0.0m;
                memAplR.umsT_fiWeg_scheck_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit1_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit1_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit2_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit2_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit3_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit3_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit4_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit4_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit5_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit5_anz = 0.0m;
                memAplR.umsT_fiWeg_kredit6_btr = 0.0m;
                memAplR.umsT_fiWeg_kredit6_anz = 0.0m;
                memAplR.umsT_fiWeg_cs = 0;
                memAplR.umsT_sonder_aufschlag_btr = 0.0m;
                memAplR.umsT_sonder_aufschlag_anz = 0.0m;
                memAplR.umsT_sonder_nachlass_btr = 0.0m;
                memAplR.umsT_sonder_nachlass_anz = 0.0m;
                memAplR.umsT_sonder_einzahl_btr = 0.0m;
                memAplR.umsT_sonder_einzahl_anz = 0.0m;
                memAplR.umsT_sonder_auszahl_btr = 0.0m;
                memAplR.umsT_sonder_auszahl_anz = 0.0m;
                memAplR.umsT_sonder_tiEinzahl_btr = 0.0m;
                memAplR.umsT_sonder_tiEinzahl_anz = 0.0m;
                memAplR.umsT_sonder_tiAuszahl_btr = 0.0m;
                memAplR.umsT_sonder_tiAuszahl_anz = 0.0m;
                memAplR.umsT_sonder_privat_btr = 0.0m;
                memAplR.umsT_sonder_privat_anz = 0.0m;
                memAplR.umsT_sonder_ah_btr = 0.0m;
                memAplR.umsT_sonder_ah_anz = 0.0m;
                // The tischreakt and manrech totals are also zeroed even though this report shows
                // neither.
                memAplR.umsT_sonder_tischreakt_btr = 0.0m;
                memAplR.umsT_sonder_tischreakt_anz = 0.0m;
                memAplR.umsT_sonder_manrech_btr = 0.0m;
                memAplR.umsT_sonder_manrech_anz = 0.0m;
                memAplR.umsT_sonder_cs = 0;
                memAplR.umsT_storno_sofort_btr = 0.0m;
                memAplR.umsT_storno_sofort_anz = 0.0m;
                memAplR.umsT_storno_posten_btr = 0.0m;
                memAplR.umsT_storno_posten_anz = 0.0m;
                memAplR.umsT_storno_z_btr = 0.0m;
                memAplR.umsT_storno_z_anz = 0.0m;
                memAplR.umsT_storno_retour_btr = 0.0m;
                memAplR.umsT_storno_retour_anz = 0.0m;
                memAplR.umsT_storno_schank_btr = 0.0m;
                memAplR.umsT_storno_schank_anz = 0.0m;
                memAplR.umsT_storno_cs = 0;
                memAplR.umsT_fkt34_fkt3_btr = 0.0m;
                memAplR.umsT_fkt34_fkt3_anz = 0.0m;
                memAplR.umsT_fkt34_fkt4_btr = 0.0m;
                memAplR.umsT_fkt34_fkt4_anz = 0.0m;
                memAplR.umsT_fkt34_cs = 0;
                memAplR.umsT_gast_umsGesTi = 0.0m;
                memAplR.umsT_gast_gastAnzTi = 0.0m;
                memAplR.umsT_gast_umsGesAufr = 0.0m;
                memAplR.umsT_gast_anzAufr = 0.0m;
                memAplR.umsT_gast_cs = 0;
                // Runs once per record after all of its fields are zeroed, so the record is left
                // with its cleared values and an updated check state.
                memAplR.UpdateCs();
            }
        }
    }
}
