/*
 * Builds an X-only report with one row per table that is flagged both as a room and as occupied.
 * Each row carries optional guest text and its revenue and payment totals. Generate first reads
 * one layout option from the optional PosDB provider and two flags from MemFa. It then walks every
 * MemTiR record and collects text from the PosDB program records and from the table's own
 * guest-text slots. It sums the table's revenue buckets into a balance and finally sorts the rows
 * by room number. ClearTotals only enforces the permission check.
 */
using System;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;
using GalleMex.I4DB;
using GalleMex.I4DB.PosDataBases;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator2900 : ReportGenerator
    {
        public RptGenerator2900()
        {
            // Registers report number 2900 as X type; the CanGenerate override also rejects any Z
            // request.
            InitGeneratorDesc(new ReportGeneratorDesc(2900, Resources.TxtRpt2900Desc, ReportDataType.X));
        }

        #region Helper methods

        private RptDataEntry2900 CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry2900 dataEntry = new RptDataEntry2900();

            // RptDate is formatted into the date header only after InitDataEntry has prepared the
            // entry from the parameters.
            InitDataEntry(dataEntry, parameters);

            // Initialize text structure with default strings
            dataEntry.ZimmerTexts.TxtRptDate = string.Format(Resources.TxtRptDate, dataEntry.RptDate);
            dataEntry.ZimmerTexts.TxtNummer = Resources.TxtNummer;
            dataEntry.ZimmerTexts.TxtZimmer = Resources.TxtZimmer;
            dataEntry.ZimmerTexts.TxtGesamt = Resources.TxtGesamt;
            dataEntry.ZimmerTexts.TxtGasttext = Resources.TxtGasttext;
            // The three function-group headers take the texts for revenue, WaGr in/out and transit
            // items, in the same order as the UmsFkt12, UmsFkt34 and UmsFkt5 totals filled later.
            dataEntry.ZimmerTexts.TxtFkt12 = Resources.TxtUmsatz;
            dataEntry.ZimmerTexts.TxtFkt34 = Resources.TxtWagrEinAus;
            dataEntry.ZimmerTexts.TxtFkt5 = Resources.TxtDurchgangPosten;
            dataEntry.ZimmerTexts.TxtEinAus = Resources.TxtEinAus;
            dataEntry.ZimmerTexts.TxtSaldo = Resources.TxtSaldo;
            return dataEntry;
        }

        #endregion

        #region Overrides

        public override bool CanGenerate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters)) { return false; }
            // Only non-Z requests that the base class already accepts can be generated.
            if (parameters.RptDataType == ReportDataType.Z) { return false; }
            return true;
        }

        public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Calls the virtual CanGenerate, so both the base rules and the Z exclusion apply
            // before any data is read.
            if (!CanGenerate(accessors, parameters)) { throw new InvalidOperationException(Resources.ErrRptNotAllowed); }

            RptDataEntry2900 dataEntry = CreateDataEntry(parameters);

            #region PosDB

            // Tag is cast directly, so a Tag of another type throws. A null Tag is allowed and
            // skips every PosDB step.
            PosDBProvider dbProvider = (PosDBProvider)accessors.Tag;
            bool multiWaGrMode = false;
            if (dbProvider != null)
            {
                #region KvFmt
                KvFmtDBTable kvFmtTable = dbProvider.KvFmtTable;
                // Only the first readable KvFmt record is used; a nonzero DrkBer turns on
                // multi-WaGr mode. If no record is readable, the mode stays off.
                for (int nr = 0; nr < kvFmtTable.Records.Count; nr++)
                {
                    KvFmtDBRecord kvFmt = kvFmtTable.Records[nr];
                    if (!kvFmt.CanRead) { continue; }
                    multiWaGrMode = (kvFmt.DrkBer != 0);
                    break;
                }
                #endregion
            }

            #endregion

            #region MemFa options

            MemFa memFa = accessors.MemFa;
            // The flags come from the MemFa bit arrays at positions given by the offset manager.
            // The first gates all guest-text collection; the second skips the first guest line
            // when a table has more than one.
            bool tischzahlMitGasttext = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tischBerichtMitGasttext];
            bool gasttextAb2Zeile = memFa.bitSp3[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().gastTextDruckAbZeile2];

            #endregion

            #region Table iteration

            MemTiR memTiR = accessors.MemTiR;
            MemKeR memKeR = accessors.MemKeR;
            MemKndR memKndR = accessors.MemKndR;

            // Rewinds the table enumerator before iterating so every MoveNext starts from the
            // first record.
            memTiR.Reset();

            while (memTiR.MoveNext())
            {
                int tischNr = memTiR.tiNr;

                // Table number 0 is skipped, as is any table not flagged as a room or not marked
                // occupied.
                if (tischNr == 0) { continue; }
                if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer]) { continue; }
                if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt]) { continue; }

                ZimmerAllg2 zimmerEntry = new ZimmerAllg2();
                zimmerEntry.ZimmerNr = tischNr;

                #region Gasttext

                if (tischzahlMitGasttext)
                {
                    #region PosDB
                    if (dbProvider != null)
                    {
                        #region KvPrg - no keyref (find own Nr)
                        // PosDB texts are used only in multi-WaGr mode and only from KvPrg records
                        // whose Nr equals this table number; each such record contributes.
                        if (multiWaGrMode)
                        {
                            KvPrgDBTable kvPrgTable = dbProvider.KvPrgTable;
                            for (int nr1 = 0; nr1 < kvPrgTable.Records.Count; nr1++)
                            {
                                KvPrgDBRecord kvPrg = kvPrgTable.Records[nr1];
                                if (!kvPrg.CanRead) { continue; }
                                if (kvPrg.Nr != tischNr) { continue; }
                                #region KvOpt
                                KvOptDBTable kvOptTable = dbProvider.KvOptTable;
                                for (int nr2 = 0; nr2 < kvOptTable.Records.Count; nr2++)
                                {
                                    KvOptDBRecord kvOpt = kvOptTable.Records[nr2];
                                    if (!kvOpt.CanRead) { continue; }
                                    // Each readable KvOpt record with a positive Nr and a nonzero
                                    // PrintXZ selects the KvPrg column named "Text" plus that
                                    // number, for example Nr 3 reads "Text3".
                                    int txtNr = kvOpt.Nr;
                                    bool printXZ = (kvOpt.PrintXZ != 0);
                                    if (txtNr <= 0) { continue; }
                                    if (!printXZ) { continue; }
                                    // GastTxt starts as null and is set to empty on first use, so
                                    // "\n" goes only between lines and never before the first one.
                                    if (zimmerEntry.GastTxt == null) zimmerEntry.GastTxt = string.Empty;
                                    if (zimmerEntry.GastTxt.Length > 0) zimmerEntry.GastTxt += "\n";
                                    string txt = (string)kvPrg.GetValue(string.Format("Text{0}", txtNr));
                                    zimmerEntry.GastTxt += ReportText.Normalize(txt);
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }
                    #endregion

                    int gastTxtAnz = memTiR.gastText_Anz;
                    // With the second-line flag set and, say, three guest texts, only indices 1
                    // and 2 are used. With a single text, index 0 is kept even when the flag is
                    // set. These lines follow any PosDB text already collected.
                    for (int gast = (gasttextAb2Zeile && gastTxtAnz > 1) ? 1 : 0; gast < gastTxtAnz; gast++)
                    {
                        string txt = ReportText.Normalize(memTiR.Get_gastText_str(gast));
                        // Texts that normalize to null or empty are dropped, so no blank lines
                        // appear.
                        if (string.IsNullOrEmpty(txt)) { continue; }
                        if (zimmerEntry.GastTxt == null) zimmerEntry.GastTxt = string.Empty;
                        if (zimmerEntry.GastTxt.Length > 0) zimmerEntry.GastTxt += "\n";
                        zimmerEntry.GastTxt += txt;
                    }
                }

                #endregion

                #region Collect totals from memTiR structure

                // The balance is the sum of the four groups. For example, function 1/2 amounts 10
                // and 5 plus a function 3/4 total of 2, no function 5 amounts and 3 of in/out give
                // UmsFkt12 15 and SaldoUms 20.
                decimal umsFkt12 = 0.0m;
                decimal umsFkt34 = 0.0m;
                decimal umsFkt5 = 0.0m;
                decimal einAus = 0.0m;
                decimal saldoUms = 0.0m;

                for (int i = 0; i < memTiR.umsFkt12_Anz; i++) { umsFkt12 += memTiR.Get_umsFkt12(i); }
                saldoUms += umsFkt12;

                umsFkt34 += memTiR.umsFkt34ges;
                saldoUms += umsFkt34;

                for (int i = 0; i < memTiR.umsFkt5_Anz; i++) { umsFkt5 += memTiR.Get_umsFkt5(i); }
                saldoUms += umsFkt5;

                // In/out sums cash, cheque and the six credit slots, then adds the cash and cheque
                // parts of every fiwegWh entry.
                einAus += memTiR.einAusDM_bar;
                einAus += memTiR.einAusDM_scheck;
                einAus += memTiR.einAusDM_kredit1;
                einAus += memTiR.einAusDM_kredit2;
                einAus += memTiR.einAusDM_kredit3;
                einAus += memTiR.einAusDM_kredit4;
                einAus += memTiR.einAusDM_kredit5;
                einAus += memTiR.einAusDM_kredit6;
                for (int i = 0; i < memTiR.fiwegWh_Anz; i++)
                {
                    einAus += memTiR.Get_fiwegWh_bar(i);
                    einAus += memTiR.Get_fiwegWh_scheck(i);
                }
                saldoUms += einAus;

                zimmerEntry.UmsFkt12 = umsFkt12;
                zimmerEntry.UmsFkt34 = umsFkt34;
                zimmerEntry.UmsFkt5 = umsFkt5;
                zimmerEntry.UmsEinAus = einAus;
                zimmerEntry.SaldoUms = saldoUms;
                zimmerEntry.SaldoUms = saldoUms;

                #endregion

                // ReportArray.Add returns the array to keep, so the result is stored back on the
                // entry for each row.
                dataEntry.ZimmerAllgItems = ReportArray.Add(dataEntry.ZimmerAllgItems, zimmerEntry);
            }
            #endregion

            #region Post processing
            // The array stays null when no table qualified, so sorting is skipped. Otherwise rows
            // are ordered by ascending room number.
            if (dataEntry.ZimmerAllgItems != null)
                Array.Sort(dataEntry.ZimmerAllgItems, delegate(ZimmerAllg2 x, ZimmerAllg2 y) { return x.ZimmerNr.CompareTo(y.ZimmerNr); });
            #endregion
            return dataEntry;
        }

        public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Refuses with InvalidOperationException when the inherited CanClearTotals check does
            // not allow clearing.
            if (!CanClearTotals(accessors, parameters)) { throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed); }
        }

        #endregion
    }
}
