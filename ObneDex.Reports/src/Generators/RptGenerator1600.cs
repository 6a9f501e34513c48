/*
 * Builds a table report from the in-memory table records, one TischAllg entry for each table that
 * has a nonzero number, is marked belegt and is not marked zimmer. Each entry gets its number, an
 * optional place, optional guest text, the last waiter and a balance summed from the table's sales
 * and payment fields. Generate rechecks CanGenerate, reads a setting from the first readable KvFmt
 * record and three option bits from MemFa, and only then walks MemTiR. The finished list is sorted
 * by table number. ClearTotals changes no memory.
 */
namespace ObneDex.Reports.Generators
{
    using System;
    using ObneDex.Reports.Model;
    using ObneDex.Reports.Properties;
    using GalleMex.Offset;
    using GalleMex.Offset.Impl;
    using GalleMex.Accessor;
    using GalleMex.Accessor.Impl;
    using GalleMex.I4DB;
    using GalleMex.I4DB.PosDataBases;

    /// <summary>
    /// Report 1600 works only in X mode: CanGenerate refuses a request whose data type is exactly
    /// Z.
    /// </summary>
    public class RptGenerator1600 : ReportGenerator
    {
        public RptGenerator1600()
        {
            // Registers report number 1600 with its resource description and only the X data type.
            InitGeneratorDesc(new ReportGeneratorDesc(1600, Resources.TxtRpt1600Desc, ReportDataType.X));
        }


        /// <summary>
        /// Erzeugt einen Rückgabe-Wert, der noch von den generierten Daten und Schriftszügen gefüllt wird
        /// </summary>
        /// <returns></returns>
        private RptDataEntry1x00 CreateDataEntry( ReportGeneratorParams parameters)
        {
            RptDataEntry1x00 rpt = new RptDataEntry1x00();

            InitDataEntry(rpt, parameters);

            // The date line comes from the TxtRptDate format string with RptDate as its one
            // argument, so RptDate must already be set by InitDataEntry.
            rpt.TischTexts.TxtRptDate = String.Format(Resources.TxtRptDate, rpt.RptDate);
            rpt.TischTexts.TxtNummer = Resources.TxtNummer;
            rpt.TischTexts.TxtPlatz = Resources.TxtPlatz;
            rpt.TischTexts.TxtTisch = Resources.TxtTisch;
            rpt.TischTexts.TxtGesamt = Resources.TxtGesamt;
            rpt.TischTexts.TxtGasttext = Resources.TxtGasttext;
            rpt.TischTexts.TxtBediener = Resources.TxtBediener;
            // The balance column uses the TxtUmsatz label, not a separate Saldo text.
            rpt.TischTexts.TxtSaldo = Resources.TxtUmsatz;

            return rpt;
        }

        /// <summary>
        /// Es gibt spezielle Berichte, die nur illegal angefordert werden dürfen (Mutterkasse, Z-Zeit...).
        /// Die Rückgabe bei false liegt in der Verantwortlichkeit der Instanz-Anforderer
        /// </summary>
        /// <param name="accessors"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
            {
                return false;
            }

            // nicht im Z-Modus
            if (parameters.RptDataType == ReportDataType.Z)
            {
                // This is an equality test, so a combined X | Z value does not equal Z and passes
                // this check.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Diese Instanz generiert die Daten für den Bericht. Es wird vorher am Interface überprüft,
        /// ob der Bericht generiert werden darf.
        /// </summary>
        /// <returns>ReportDataEntry</returns>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Generate repeats the permission check, so a caller that skips CanGenerate still gets
            // an InvalidOperationException for a Z request.
            if (!this.CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            RptDataEntry1x00 r = CreateDataEntry(parameters);

            // A direct cast: a null Tag gives a null db, which skips every database path below,
            // while a Tag of another type throws InvalidCastException.
            PosDBProvider db = (PosDBProvider)accessors.Tag;

            bool gasttextInKvFmt = false;

            // Fixtext

            if (db != null)
            {
                // Only the first readable KvFmt record counts. If the table is empty or no record
                // can be read, gasttextInKvFmt stays false.
                KvFmtDBTable t = db.KvFmtTable;
                for (int i = 0; i < t.Records.Count; ++i)
                {
                    KvFmtDBRecord record = t.Records[i];

                    if (!record.CanRead)
                    {
                        // Damit nicht SQL abgeht und Lesefehler das Programm abstürzen
                        // lässt, Felder nur zugreifen, wenn die Datensätze lesbar sind
                        continue;
                    }

                    // Any nonzero DrkBer turns on guest text from KvPrg. The break then ends the
                    // search, so later records are ignored.
                    gasttextInKvFmt = record.DrkBer != 0;

                    break;
                }
            }

            MemFa memFa = accessors.MemFa;

            // Allgemeines

            bool optPlatzTi = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];
            bool optTischBerichtMitGasttext = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tischBerichtMitGasttext];
            bool optGastTextAbZeile2 = memFa.bitSp3[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().gastTextDruckAbZeile2];

            // Daten

            MemTiR memTiR = accessors.MemTiR;
            MemKeR memKeR = accessors.MemKeR;
            MemKndR memKndR = accessors.MemKndR;

            // Rewinds the table cursor so the MoveNext loop starts at the first record.
            memTiR.Reset();

            while (memTiR.MoveNext())
            {
                int tiNr = memTiR.tiNr;

                // Table number 0 is skipped and never appears in the report.
                if (tiNr == 0)
                {
                    continue;
                }

                // Tables flagged as zimmer are left out, and so are tables whose belegt bit is not
                // set.
                if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
                {
                    continue;
                }
                if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
                {
                    continue;
                }

                TischAllg tischAllg;

                tischAllg = new TischAllg();

                tischAllg.TischNr = tiNr;

                // When the place option is off, TischPlatz keeps whatever default TischAllg gives
                // it.
                if (optPlatzTi)
                {

                    tischAllg.TischPlatz = memTiR.tiNr_platz;
                }

                // Guest text is built only when this option is set. If db is null, the text comes
                // from the customer records instead. If db exists but gasttextInKvFmt is false,
                // nothing is read from the database, and in all cases the table's own texts are
                // appended after it.
                if (optTischBerichtMitGasttext)
                {
                    if (db != null)
                    {
                        if (gasttextInKvFmt)
                        {
                            //tischupdate: Stand Gasttext aus Tischliste in KvPrg: O.K., Abholen O.K
                            KvPrgDBTable prgTable = db.KvPrgTable;

                            // No break follows a match, so every readable KvPrg record whose Nr
                            // equals the table number adds its texts.
                            for (int i = 0; i < prgTable.Records.Count; ++i)
                            {
                                KvPrgDBRecord prgRecord = prgTable.Records[i];

                                if (!prgRecord.CanRead)
                                {
                                    continue;
                                }
                                if (prgRecord.Nr != tiNr)
                                {
                                    continue;
                                }

                                // Each readable KvOpt record with Nr above 0 and a nonzero PrintXZ
                                // selects one text column of the matching KvPrg record. For
                                // example, option record Nr 2 reads the column named Text2.
                                KvOptDBTable optTable = db.KvOptTable;

                                for (int j = 0; j < optTable.Records.Count; ++j)
                                {
                                    KvOptDBRecord optRecord = optTable.Records[j];

                                    if (!optRecord.CanRead)
                                    {
                                        continue;
                                    }

                                    int optNr = optRecord.Nr;
                                    bool optGasttext = optRecord.PrintXZ != 0;

                                    if (optNr > 0)
                                    {
                                        if (optGasttext)
                                        {
                                            // GastTxt starts as null. It becomes empty on the
                                            // first text, and a newline goes in front of every
                                            // later text, so "A" then "B" give "A\nB".
                                            if (tischAllg.GastTxt == null)
                                            {
                                                tischAllg.GastTxt = String.Empty;
                                            }

                                            if (tischAllg.GastTxt.Length > 0)
                                            {
                                                tischAllg.GastTxt += "\n";
                                            }

                                            // GetValue returns an object, so the column value is
                                            // cast to string before it is normalized.
                                            string gastTxt = (string)prgRecord.GetValue(String.Format("Text{0}", optNr));

                                            tischAllg.GastTxt += ReportText.Normalize(gastTxt);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //gasttext zunächst aus Kv Satz holen (gasttext_anz)
                        // Von KvText-Menge 1 holen, wenn MenTexte=0

                        if (memKndR.Anz > 0)
                        {
                            // Rewinds the customer cursor before searching it for the record whose
                            // kndNr equals the table number.
                            memKndR.Reset();

                            while (memKndR.MoveNext())
                            {
                                if (memKndR.kndNr == tiNr)
                                {
                                    // Leading index 1 instead of 0 drops the first line when the
                                    // option asks for texts from line 2 on. The count and the
                                    // lines come from the customer record.
                                    for (int i = optGastTextAbZeile2 ? 1 : 0; i < memKndR.kndAdr_Anz; ++i)
                                    {
                                        // Lines that come out null or empty after Normalize are
                                        // dropped, so they add no blank line or separator.
                                        string gatTxt = ReportText.Normalize(memKndR.Get_kndAdr_str(i));

                                        if (!String.IsNullOrEmpty(gatTxt))
                                        {
                                            if (tischAllg.GastTxt == null)
                                            {
                                                tischAllg.GastTxt = String.Empty;
                                            }

                                            if (tischAllg.GastTxt.Length > 0)
                                            {
                                                tischAllg.GastTxt += "\n";
                                            }

                                            tischAllg.GastTxt += gatTxt;
                                        }
                                    }
                                    // Only the first customer record with this number is used.
                                    break;
                                }
                            }
                        }
                    }

                    // Von TischMenge holen
                    // tischupdate: Stand Gasttext aus Tischliste im Ki-Satz: O.K., Abholen O.K

                    // Letzter gasttext gibt Auskunft ueber Gesamtanzahl der gespeicherten gasttexte
                    int count = memTiR.gastText_Anz;

                    for (int i = (optGastTextAbZeile2 && count > 1) ? 1 : 0; i < count; ++i)
                    {
                        string gatTxt = ReportText.Normalize(memTiR.Get_gastText_str(i));

                        if (!String.IsNullOrEmpty(gatTxt))
                        {
                            if (tischAllg.GastTxt == null)
                            {
                                tischAllg.GastTxt = String.Empty;
                            }

                            if (tischAllg.GastTxt.Length > 0)
                            {
                                tischAllg.GastTxt += "\n";
                            }

                            tischAllg.GastTxt += gatTxt;
                        }
                    }
                }

                // letzter Kellner

                int aktKe = memTiR.aktKe;

                // Only waiter numbers from 1 up to the waiter count are shown; 0 or
                // anything larger leaves the waiter fields empty.
                if ((0 < aktKe) && (aktKe <= memKeR.Anz))
                {
                    // Moves the waiter cursor so that kePrg_name_str below reads this waiter's
                    // name.
                    memKeR.CurrentRecord = aktKe - 1; //zählt bei accessorliste ab 0 und bei Anzeige ab 1

                    tischAllg.KellnerNr = aktKe;
                    // For example, aktKe 3 with the name Max gives KellnerNr 3 and KellnerTxt "(3)
                    // Max".
                    tischAllg.KellnerTxt = String.Format("({0}) {1}", aktKe, ReportText.Normalize(memKeR.kePrg_name_str));
                }

                // Umsatz

                decimal umsatz = 0.0M;

                // The balance adds every umsFkt12 slot, then umsFkt34ges, then all payment fields.
                // For example, slots 10.00 and 5.50, umsFkt34ges 2.00 and bar 3.00, with all else
                // zero, give 20.50.
                for (int i = 0; i < memTiR.umsFkt12_Anz; ++i)
                {
                    umsatz += memTiR.Get_umsFkt12(i);
                }

                umsatz += memTiR.umsFkt34ges;

                // Zahlungen

                umsatz += memTiR.einAusDM_bar;
                umsatz += memTiR.einAusDM_scheck;
                umsatz += memTiR.einAusDM_kredit1;
                umsatz += memTiR.einAusDM_kredit2;
                umsatz += memTiR.einAusDM_kredit3;
                umsatz += memTiR.einAusDM_kredit4;
                umsatz += memTiR.einAusDM_kredit5;
                umsatz += memTiR.einAusDM_kredit6;

                // Each fiwegWh slot adds both its cash and its cheque amount.
                for (int i = 0; i < memTiR.fiwegWh_Anz; ++i)
                {
                    umsatz += memTiR.Get_fiwegWh_bar(i);
                    umsatz += memTiR.Get_fiwegWh_scheck(i);
                }

                tischAllg.SaldoUms = umsatz;

                // anhaengen

                r.TischAllgItems = ReportArray.Add(r.TischAllgItems, tischAllg);
            }

            // --- 

            if (r.TischAllgItems != null)
            {
                // The list can be null when no table passed the filters, so sorting runs only when
                // it exists. It orders entries by ascending table number, whatever the order of
                // the MemTiR records.
                Array.Sort<TischAllg>(r.TischAllgItems, delegate(TischAllg x, TischAllg y)
                {
                    return x.TischNr.CompareTo(y.TischNr);
                }
                );
            }

            return r;
        }

        /// <summary>
        /// Wird ein Bericht mit Z-Anteil generiert, müssen die Summen im Memory auf 0.0 gesetzt werden.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Apart from this permission check, no totals are reset for this report.
            if (!this.CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }
        }
    }
}
