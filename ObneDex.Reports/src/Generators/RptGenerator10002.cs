/*
 * Builds report 10002 from the MemFa, MemRa, MemFsk, MemAplR and MemWhF accessors: a block of
 * FiAllg counter rows, then one FiKasse section per selected record holding FiBruttoSteu,
 * FiMwstSteu, FiBedServ, FiNettoSteu, FiBruttoFiWeg, FiKassensoll, FiSonstigeKonten, FiStorno,
 * FiEinzahlungTiZi, FiStatistik and FiGast rows. Generate checks CanGenerate, builds the entry
 * with its resource captions, and adds the counter rows, advancing counters in MemRa only when
 * totals may be cleared. It then walks records RptFrom to RptTo, pointing MemFsk and MemAplR at
 * the same record before each GenerateFiKasse call. Every row is dropped when RptZeroSkip is set
 * and all its values are zero, and many rows also need a flag bit in fa.dawFiBer. ClearTotals,
 * allowed only for Z requests with aplAnz 1, zeroes the per-record MemAplR accumulators that the
 * report reads.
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
    /// Report generator 10002, derived from ReportGenerator. It declares no fields of its own, so
    /// all the state it works on lives in the accessors and in the entry passed between its
    /// methods.
    /// </summary>
    public class RptGenerator10002 : ReportGenerator
    {
        public RptGenerator10002()
        {
            // Registers number 10002, the resource description and ReportDataType.X and
            // ReportDataType.Z combined with a bitwise OR, plus the further arguments 1 and 15 as
            // given. Generate and CanClearTotals later compare parameters.RptDataType against Z on
            // its own.
            InitGeneratorDesc(new ReportGeneratorDesc(10002, Resources.TxtRpt10002Desc, ReportDataType.X | ReportDataType.Z, 1, 15));
        }

        /// <summary>
        /// Creates the RptDataEntry1000x that Generate fills, then copies every FiTexts caption
        /// from Resources so the headings travel with the data in the entry.
        /// </summary>
        protected RptDataEntry1000x CreateDataEntry(ReportGeneratorParams parameters)
        {
            var entry = new RptDataEntry1000x();
            // This must run before FormatTxtRptDate reads the entry. The RptFrom, RptTo and
            // RptZeroSkip values that Generate and the Add methods read from the entry are not set
            // anywhere else in this class.
            InitDataEntry(entry, parameters);

            entry.FiTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.FiTexts.TxtText = Resources.TxtText;
            entry.FiTexts.TxtNumber = Resources.TxtNummer;
            entry.FiTexts.TxtUmzatz = Resources.TxtUmsatz;
            entry.FiTexts.TxtAnzahl = Resources.TxtAnzahl;
            // TxtGesamt is read back as entry.FiTexts.TxtGesamt for the storno total row in
            // GenerateFiKasse, so it must be filled before that method runs.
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

            return entry;
        }

        /// <summary>
        /// Adds one condition to the base check. Generate and CanClearTotals both call this method,
        /// so a false result blocks the report and the clearing alike.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
                return false;

            MemFa memFa = accessors.MemFa;

            // The berMonat offset is resolved through OffsetManager on every call and then used to
            // read one flag from softwFo. When that flag is clear, the report is refused.
            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
                return false;

            return true;
        }

        /// <summary>
        /// Builds the full entry. CanClearTotals is evaluated once and passed down, so the MemRa
        /// counters advance only on a clearable Z run. Calling Generate twice on such a run
        /// advances them twice.
        /// </summary>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Throws instead of returning an empty entry. Callers that want to avoid the exception
            // must check CanGenerate first.
            if (!CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);

            RptDataEntry1000x entry = CreateDataEntry(parameters);
            MemFa fa = accessors.MemFa;
            MemRa ra = accessors.MemRa;

            bool canClearTotals = CanClearTotals(accessors, parameters);
            // For a Z request that cannot clear totals (for example when CanGenerate holds but
            // aplAnz is 2), RptRem gets TxtRptNotClearTotals. Any other data type leaves RptRem
            // untouched here.
            if (!canClearTotals)
                if (parameters.RptDataType == ReportDataType.Z)
                    entry.RptRem = Resources.TxtRptNotClearTotals;

            // The report-number row is always considered. The Z1, Z2 and GT rows are added only
            // when fa.aplAnz is 1; with any other value those counters are neither shown nor
            // advanced.
            AddFiAllgBerNr(entry, canClearTotals, fa, ra);
            if (fa.aplAnz == 1)
            {
                // bei aplAnz=2 Berichtsnr., Z1-, Z2-Summen und Gt-Summen nicht jeweils zusammenfassen!!!
                AddFiAllgZ12Gt(entry, canClearTotals, fa, ra);
            }

            MemWhF whF = accessors.MemWhF;
            MemFsk fsk = accessors.MemFsk;
            MemAplR aplR = accessors.MemAplR;

            // Walks RptFrom through RptTo inclusive, both 1-based. Example: RptFrom 2 and RptTo 4
            // with fsk.Anz 3 process records 2 and 3 (cursors 1 and 2), and the loop leaves at i =
            // 4 through the break below.
            for (int i = entry.RptFrom; i < entry.RptTo + 1; i++)
            {
                // fsk.Anz bounds the loop, so a RptTo beyond the record count stops at the last
                // record instead of moving the cursors past the end.
                if (i > fsk.Anz) break;

                // Record numbers are 1-based while CurrentRecord is 0-based. aplR is set to the
                // same position as fsk because GenerateFiKasse takes the label from fsk and every
                // amount from aplR; if the two cursors differed, a label would be paired with
                // another record's amounts.
                fsk.CurrentRecord = i - 1;
                aplR.CurrentRecord = fsk.CurrentRecord;
                FiKasse fiKasse = GenerateFiKasse(entry, fa, whF, fsk, aplR);
                // The result of ReportArray.Add is stored back into the field. Every item list in
                // this class uses the same pattern, and a call that drops the assignment loses the
                // item.
                entry.FiKasseItems = ReportArray.Add(entry.FiKasseItems, fiKasse);
            }

            return entry;
        }

        /// <summary>
        /// Adds the FiAllg row with Index 0 for ra.fiSp_berNr and, on a clearable run, advances
        /// that counter in MemRa. The row appears only when the KennNummer flag in fa.dawFiBer is
        /// set, but the increment happens whatever that flag holds.
        /// </summary>
        protected void AddFiAllgBerNr(RptDataEntry1000x entry, bool canClearTotals, MemFa fa, MemRa ra)
        {
            bool m_berNr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().KennNummer];

            // The value is captured before the increment, so the report shows the number of this
            // run. With fiSp_berNr 41 the row reads 41 and MemRa holds 42 afterwards.
            decimal val = ra.fiSp_berNr;
            if (canClearTotals)
            {
                ra.fiSp_berNr += 1;
                // UpdateCs follows each write to MemRa in this class.
                ra.UpdateCs();
            }

            // With RptZeroSkip set, a zero value drops the row; without it, zero rows are kept.
            if (m_berNr)
                if (!entry.RptZeroSkip || val != 0.0m)
                {
                    var item = new FiAllg();
                    item.Index = 0;
                    item.AllgText = Resources.TxtFinanzberichtnummer;
                    item.AllgValue = val;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, item);
                }
            }

        /// <summary>
        /// Adds FiAllg rows 1 to 3 for fiSp_z1Sp, fiSp_z2Sp and fiSp_gtSp. Each row needs its own
        /// fa.dawFiBer flag and passes the zero-skip rule. Only fiSp_z2Sp is advanced here, and
        /// only on a clearable run.
        /// </summary>
        protected void AddFiAllgZ12Gt(RptDataEntry1000x entry, bool canClearTotals, MemFa fa, MemRa ra)
        {
            // Unlike the report number, this increment comes before the read. With fiSp_z2Sp 7 on
            // a clearable run, the Z2 row shows 8 and MemRa keeps 8; on a non-clearable run the
            // row shows 7.
            if (canClearTotals)
            {
                ra.fiSp_z2Sp += 1;
                ra.UpdateCs();
            }

            bool m_z1 = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().z1Pr];
            bool m_z2 = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().z2Pr];
            bool m_gt = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().gtPr];

            // All three values are read after the optional increment above, so only val2 can
            // differ from what MemRa held on entry.
            decimal val1 = ra.fiSp_z1Sp;
            decimal val2 = ra.fiSp_z2Sp;
            decimal val3 = ra.fiSp_gtSp;

            // Each of the three rows is tested on its own, so any subset of Index 1, 2 and 3 can
            // appear, in that order.
            if (m_z1)
                if (!entry.RptZeroSkip || val1 != 0.0m)
                {
                    var item = new FiAllg();
                    item.Index = 1;
                    item.AllgText = Resources.TxtZ1;
                    item.AllgValue = val1;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, item);
                }

            if (m_z2)
                if (!entry.RptZeroSkip || val2 != 0.0m)
                {
                    var item = new FiAllg();
                    item.Index = 2;
                    item.AllgText = Resources.TxtZ2;
                    item.AllgValue = val2;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, item);
                }

            if (m_gt)
                if (!entry.RptZeroSkip || val3 != 0.0m)
                {
                    var item = new FiAllg();
                    item.Index = 3;
                    item.AllgText = Resources.TxtGT;
                    item.AllgValue = val3;
                    entry.FiAllgItems = ReportArray.Add(entry.FiAllgItems, item);
                }
        }

        /// <summary>
        /// Builds one FiKasse section for the record that fsk and aplR currently point at, so the
        /// caller must set both cursors first. Amounts come only from aplR, and labels come from
        /// fa, fsk, whF and Resources. Each row keeps a fixed Index within its list even when
        /// earlier rows are skipped, so consumers should identify rows by Index, not by position.
        /// Nothing in this method assigns to an accessor field.
        /// </summary>
        protected FiKasse GenerateFiKasse(RptDataEntry1000x entry, MemFa fa, MemWhF whF, MemFsk fsk, MemAplR aplR)
        {
            bool m_nZG = fa.bitSp3[fa.Accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().nettoOhneTrinkgeld];
            // These fa.dawFiBer flags, each looked up by its offset, decide whether
            // FiSonstigeKonten rows 6, 2 and 3 are considered.
            bool m_retFIKe = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().retourFiKe];
            bool m_privat = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().privat];
            bool m_aHaus = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().aHaus];

            var fiKasse = new FiKasse();

            fiKasse.Index = fsk.CurrentRecord;
            // The label is the 1-based record number followed by the normalized text:
            // CurrentRecord 2 with text ABC gives "3 ABC".
            fiKasse.Kasse = string.Format("{0} {1}", fsk.CurrentRecord + 1, ReportText.Normalize(fsk.kaText_str));

            // Four FiBruttoSteu rows. Indices 1 to 3 pass umsFkt12 slots 1 to 3 to
            // ReportMath.CalcBrutto, with the same number as the factor index. Each text is the
            // TxtBrutto caption, a space and the index.
            for (int i = 0; i < 4; i++)
            {
                string text = null;
                decimal val = 0.0m;
                switch (i)
                {
                    // Row 0 uses slot 0 as stored, without CalcBrutto.
                    case 0: text = string.Format("{0} {1}", Resources.TxtBrutto, i); val = aplR.Get_umsM_umsatz12_umsFkt12_ums(0); break;
                    case 1: text = string.Format("{0} {1}", Resources.TxtBrutto, i); val = ReportMath.CalcBrutto(aplR.Get_umsM_umsatz12_umsFkt12_ums(1), fa, 1 /* gwFkt[1] */); break;
                    case 2: text = string.Format("{0} {1}", Resources.TxtBrutto, i); val = ReportMath.CalcBrutto(aplR.Get_umsM_umsatz12_umsFkt12_ums(2), fa, 2 /* gwFkt[2] */); break;
                    case 3: text = string.Format("{0} {1}", Resources.TxtBrutto, i); val = ReportMath.CalcBrutto(aplR.Get_umsM_umsatz12_umsFkt12_ums(3), fa, 3 /* gwFkt[3] */); break;
                }

                // Index records the loop position, so a skipped row leaves a gap; with row 1
                // dropped, the list holds indices 0, 2 and 3.
                if (!entry.RptZeroSkip || val != 0.0m)
                {
                    var item = new FiBruttoSteu();
                    item.Index = i;
                    item.BruttoSteuText = text;
                    item.BruttoSteuUms = val;
                    fiKasse.FiBruttoSteuItems = ReportArray.Add(fiKasse.FiBruttoSteuItems, item);
                }
            }

            // Nettoumsatzsteuer / MwSt
            for (int i = 0; i < 3; i++)
            {
                string text = null;
                decimal val = 0.0m;
                switch (i)
                {
                    // The tax rows are 0-based while the amounts are shifted by one: row i reads
                    // mwstText slot i and umsFkt12 slot i + 1 with factor index i + 1. Slot 0
                    // therefore has no tax row.
                    case 0: text = ReportText.Normalize(fa.Get_mwstText_str(0)); val = ReportMath.CalcMwst(aplR.Get_umsM_umsatz12_umsFkt12_ums(1), fa, 1 /* gwFkt[1] */); break;
                    case 1: text = ReportText.Normalize(fa.Get_mwstText_str(1)); val = ReportMath.CalcMwst(aplR.Get_umsM_umsatz12_umsFkt12_ums(2), fa, 2 /* gwFkt[2] */); break;
                    case 2: text = ReportText.Normalize(fa.Get_mwstText_str(2)); val = ReportMath.CalcMwst(aplR.Get_umsM_umsatz12_umsFkt12_ums(3), fa, 3 /* gwFkt[3] */); break;
                }

                if (!entry.RptZeroSkip || val != 0.0m)
                {
                    var item = new FiMwstSteu();
                    item.Index = i;
                    item.MwstSteuText = text;
                    item.MwstSteuUms = val;
                    fiKasse.FiMwstSteuItems = ReportArray.Add(fiKasse.FiMwstSteuItems, item);
                }
            }

            // Bedienungsservice
            for (int i = 0; i < 3; i++)
            {
                string text = null;
                decimal val = 0.0m;
                switch (i)
                {
                    // Same shift as the tax rows: service row i reads servText slot i and passes
                    // umsFkt12 slot i + 1 to CalcServ.
                    case 0: text = ReportText.Normalize(fa.Get_servText_str(0)); val = ReportMath.CalcServ(aplR.Get_umsM_umsatz12_umsFkt12_ums(1), fa, 1 /* gwFkt[1] */); break;
                    case 1: text = ReportText.Normalize(fa.Get_servText_str(1)); val = ReportMath.CalcServ(aplR.Get_umsM_umsatz12_umsFkt12_ums(2), fa, 2 /* gwFkt[2] */); break;
                    case 2: text = ReportText.Normalize(fa.Get_servText_str(2)); val = ReportMath.CalcServ(aplR.Get_umsM_umsatz12_umsFkt12_ums(3), fa, 3 /* gwFkt[3] */); break;
                }

                if (!entry.RptZeroSkip || val != 0.0m)
                {
                    var item = new FiBedServ();
                    item.Index = i;
                    item.BedServText = text;
                    item.BedServUms = val;
                    fiKasse.FiBedServItems = ReportArray.Add(fiKasse.FiBedServItems, item);
                }
            }

            // Nettoumsatz
            for (int i = 0; i < 4; i++)
            {
                string text = null;
                decimal val = 0.0m;
                switch (i)
                {
                    // Mirrors the FiBruttoSteu loop with CalcNetto. Row 0 again takes slot 0
                    // unchanged, so row 0 of both lists shows the same amount.
                    case 0: text = string.Format("{0} {1}", Resources.TxtNetto, i); val = aplR.Get_umsM_umsatz12_umsFkt12_ums(0); break;
                    case 1: text = string.Format("{0} {1}", Resources.TxtNetto, i); val = ReportMath.CalcNetto(aplR.Get_umsM_umsatz12_umsFkt12_ums(1), fa, 1 /* gwFkt[1] */); break;
                    case 2: text = string.Format("{0} {1}", Resources.TxtNetto, i); val = ReportMath.CalcNetto(aplR.Get_umsM_umsatz12_umsFkt12_ums(2), fa, 2 /* gwFkt[2] */); break;
                    case 3: text = string.Format("{0} {1}", Resources.TxtNetto, i); val = ReportMath.CalcNetto(aplR.Get_umsM_umsatz12_umsFkt12_ums(3), fa, 3 /* gwFkt[3] */); break;
                }

                if (!entry.RptZeroSkip || val != 0.0m)
                {
                    var item = new FiNettoSteu();
                    item.Index = i;
                    item.NettoSteuText = text;
                    item.NettoSteuUms = val;
                    fiKasse.FiNettoSteuItems = ReportArray.Add(fiKasse.FiNettoSteuItems, item);
                }
            }

            // Fiskalische Wegwerfumsätze
            bool m_anzFiWeg = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().anzFiWeg];
            // All eight FiBruttoFiWeg rows depend on the anzFiWeg flag; when it is clear, no such
            // row is added. Each row carries an amount (_btr) and a count (_anz), and zero skip
            // drops it only when both are zero, so amount 0 with count 2 is kept.
            if (m_anzFiWeg)
            {
                decimal val1 = 0.0m;
                decimal val2 = 0.0m;

                val1 = aplR.umsM_fiWeg_bar_btr;
                val2 = aplR.umsM_fiWeg_bar_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 0;
                    // Keyboard text slots are addressed as the WegwerfumsatzIndex value plus one.
                    // The Kassensoll rows below use the same mapping, so both lists label each
                    // payment type the same way.
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Bar + 1); // Bar
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_scheck_btr;
                val2 = aplR.umsM_fiWeg_scheck_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 1;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Scheck + 1); // Scheck
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit1_btr;
                val2 = aplR.umsM_fiWeg_kredit1_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 2;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit1 + 1); // Kredit 1
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit2_btr;
                val2 = aplR.umsM_fiWeg_kredit2_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 3;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit2 + 1); // Kredit 2
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit3_btr;
                val2 = aplR.umsM_fiWeg_kredit3_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 4;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit3 + 1); // Kredit 3
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit4_btr;
                val2 = aplR.umsM_fiWeg_kredit4_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 5;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit4 + 1); // Kredit 4
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit5_btr;
                val2 = aplR.umsM_fiWeg_kredit5_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 6;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit5 + 1); // Kredit 5
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }

                val1 = aplR.umsM_fiWeg_kredit6_btr;
                val2 = aplR.umsM_fiWeg_kredit6_anz;
                if (!entry.RptZeroSkip || val1 != 0.0m || val2 != 0.0m)
                {
                    var item = new FiBruttoFiWeg();
                    item.Index = 7;
                    item.BruttoFiWegText = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit6 + 1); // Kredit 6
                    item.BruttoFiWegUms = val1;
                    item.BruttoFiWegAnz = val2;
                    fiKasse.FiBruttoFiWegItems = ReportArray.Add(fiKasse.FiBruttoFiWegItems, item);
                }
            }

            // Kassensoll
            decimal val5 = 0.0m;
            decimal val6 = 0.0m;
            string txt1 = null;
            string txt2 = null;

            // The first Kassensoll block reads the sollDM_* fields. If whF.Find(0, 1) returns
            // anything but -1, whF.kurz_str becomes a prefix for each payment row's text;
            // otherwise the rows carry only the payment label.
            if (whF.Find(0, 1) != -1)
                txt2 = whF.kurz_str;

            // Nine passes: cases 0 to 7 each take one payment amount and add it to the running
            // total val6, and case 8 emits that total. The total includes amounts whose rows were
            // skipped. Bar 100 and scheck 20 with the rest zero give a total row of 120 even when
            // zero skip drops rows 2 to 7.
            for (int i = 0; i < 9; i++)
            {
                switch (i)
                {
                    case 0:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Bar + 1);
                        val5 = aplR.sollDM_bar;
                        val6 = val6 + val5;
                        break;
                    case 1:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Scheck + 1);
                        val5 = aplR.sollDM_scheck;
                        val6 = val6 + val5;
                        break;
                    case 2:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit1 + 1);
                        val5 = aplR.sollDM_kredit1;
                        val6 = val6 + val5;
                        break;
                    case 3:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit2 + 1);
                        val5 = aplR.sollDM_kredit2;
                        val6 = val6 + val5;
                        break;
                    case 4:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit3 + 1);
                        val5 = aplR.sollDM_kredit3;
                        val6 = val6 + val5;
                        break;
                    case 5:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit4 + 1);
                        val5 = aplR.sollDM_kredit4;
                        val6 = val6 + val5;
                        break;
                    case 6:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit5 + 1);
                        val5 = aplR.sollDM_kredit5;
                        val6 = val6 + val5;
                        break;
                    case 7:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit6 + 1);
                        val5 = aplR.sollDM_kredit6;
                        val6 = val6 + val5;
                        break;
                    // The total row clears txt2, so it shows only the TxtGesamt caption, without
                    // the prefix.
                    case 8:
                        txt2 = null;
                        txt1 = Resources.TxtGesamt;
                        val5 = val6;
                        break;
                }

                if (!entry.RptZeroSkip || val5 != 0.0m)
                {
                    var item = new FiKassensoll();
                    item.Index = i;
                    // With a prefix the text is "prefix, label", both parts normalized; without
                    // one, it is only the normalized label.
                    item.KassensollText = ((txt2 == null) ? ReportText.Normalize(txt1) : string.Format("{0}, {1}", ReportText.Normalize(txt2), ReportText.Normalize(txt1)));
                    item.KassensollUms = val5;
                    fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, item);
                }
            }

            // Total, labels and prefix are reset so that nothing from the first block carries into
            // the second.
            val5 = 0.0m;
            val6 = 0.0m;
            txt1 = null;
            txt2 = null;

            // The second block reads the sollEuro_* fields and takes its prefix from whF.Find(0,
            // 2); otherwise it follows the same nine steps.
            if (whF.Find(0, 2) != -1)
                txt2 = whF.kurz_str;

            for (int i = 0; i < 9; i++)
            {
                switch (i)
                {
                    case 0:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Bar + 1);
                        val5 = aplR.sollEuro_bar;
                        val6 = val6 + val5;
                        break;
                    case 1:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Scheck + 1);
                        val5 = aplR.sollEuro_scheck;
                        val6 = val6 + val5;
                        break;
                    case 2:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit1 + 1);
                        val5 = aplR.sollEuro_kredit1;
                        val6 = val6 + val5;
                        break;
                    case 3:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit2 + 1);
                        val5 = aplR.sollEuro_kredit2;
                        val6 = val6 + val5;
                        break;
                    case 4:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit3 + 1);
                        val5 = aplR.sollEuro_kredit3;
                        val6 = val6 + val5;
                        break;
                    case 5:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit4 + 1);
                        val5 = aplR.sollEuro_kredit4;
                        val6 = val6 + val5;
                        break;
                    case 6:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit5 + 1);
                        val5 = aplR.sollEuro_kredit5;
                        val6 = val6 + val5;
                        break;
                    case 7:
                        txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Kredit6 + 1);
                        val5 = aplR.sollEuro_kredit6;
                        val6 = val6 + val5;
                        break;
                    case 8:
                        txt2 = null;
                        txt1 = Resources.TxtGesamt;
                        val5 = val6;
                        break;
                }

                if (!entry.RptZeroSkip || val5 != 0.0m)
                {
                    var item = new FiKassensoll();
                    // Indices 10 to 18 keep these rows distinct from the first block's 0 to 8 in
                    // the shared FiKassensollItems list.
                    item.Index = i + 10;
                    item.KassensollText = ((txt2 == null) ? ReportText.Normalize(txt1) : string.Format("{0}, {1}", ReportText.Normalize(txt2), ReportText.Normalize(txt1)));
                    item.KassensollUms = val5;
                    fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, item);
                }
            }

            // Währungs-Wegwerfumsätze
            for (int k = 0; k < aplR.fiwegWh_Anz; k++)
            {
                // Each extra block k starts from a zero total and no prefix; without this reset,
                // block k would include the total of block k-1.
                val5 = 0.0m;
                val6 = 0.0m;
                txt1 = null;
                txt2 = null;

                // Keys 1 and 2 belong to the two fixed blocks, so extra block k looks up key k +
                // 3: k=0 uses 3 and k=1 uses 4.
                if (whF.Find(0, (ulong)(k + 3)) != -1)
                    txt2 = whF.kurz_str;

                for (int i = 0; i < 3; i++)
                {
                    switch (i)
                    {
                        case 0:
                            txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Bar + 1);
                            // Each extra block has only bar and scheck amounts, both read by index
                            // k, and case 2 emits their sum as the block total.
                            val5 = aplR.Get_fiwegWh_bar(k);
                            val6 = val6 + val5;
                            break;
                        case 1:
                            txt1 = KeyboardConverter.Get_tasText_str(fa, (int)WegwerfumsatzIndex.Scheck + 1);
                            val5 = aplR.Get_fiwegWh_scheck(k);
                            val6 = val6 + val5;
                            break;
                        case 2:
                            txt2 = null;
                            txt1 = Resources.TxtGesamt;
                            val5 = val6;
                            break;
                    }

                    if (!entry.RptZeroSkip || val5 != 0.0m)
                    {
                        var item = new FiKassensoll();
                        // Indices (k+2)*10+i follow the two fixed currency blocks, e.g. k=0 gives
                        // 20 to 22 and k=1 gives 30 to 32.
                        item.Index = (k + 2) * 10 + i;
                        item.KassensollText = ((txt2 == null) ? ReportText.Normalize(txt1) : string.Format("{0}, {1}", ReportText.Normalize(txt2), ReportText.Normalize(txt1)));
                        item.KassensollUms = val5;
                        fiKasse.FiKassensollItems = ReportArray.Add(fiKasse.FiKassensollItems, item);
                    }
                }
            }

            // Sonstige Konten
            decimal val7 = 0.0m;
            decimal val8 = 0.0m;

            // Warengruppen Einkauf
            val7 = aplR.umsM_fkt34_fkt3_btr;
            // FiSonstigeKonten rows keep fixed indices 0 to 8. Rows 0, 1, 4, 5, 7 and 8 are always
            // considered, while rows 2, 3 and 6 also need their flag. Each row has an amount and a
            // count and follows the same zero-skip rule for pairs.
            val8 = aplR.umsM_fkt34_fkt3_anz;
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 0;
                item.SonstigeKontenText = Resources.TxtWagrEin;
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            // Warengruppen Aufschlag
            val7 = aplR.umsM_fkt34_fkt4_btr;
            val8 = aplR.umsM_fkt34_fkt4_anz;
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 1;
                item.SonstigeKontenText = Resources.TxtWagrAus;
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            // privater Konsum
            if (m_privat)
            {
                // Hilfsrechnung: Privater Konsum
                val7 = aplR.umsM_sonder_privat_btr;
                val8 = aplR.umsM_sonder_privat_anz;
                if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
                {
                    var item = new FiSonstigeKonten();
                    // Index 2 stays reserved for this row. When m_privat is clear the list has no
                    // Index 2 entry, and row 3 or a later row follows row 1 directly.
                    item.Index = 2;
                    // The label comes from the keyboard text slot at the KeyboardTextIndex value
                    // plus one, the same offset used for the payment labels.
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.PrivatKons + 1);
                    item.SonstigeKontenUms = val7;
                    item.SonstigeKontenAnz = val8;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
                }
            }

            // Aufmerksamkeit
            if (m_aHaus)
            {
                // Hilfsrechnung: Aufmerksamkeit
                val7 = aplR.umsM_sonder_ah_btr;
                val8 = aplR.umsM_sonder_ah_anz;
                if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
                {
                    var item = new FiSonstigeKonten();
                    item.Index = 3;
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.AufmisHa + 1);
                    item.SonstigeKontenUms = val7;
                    item.SonstigeKontenAnz = val8;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
                }
            }

            // Nachlass
            val7 = aplR.umsM_sonder_nachlass_btr;
            val8 = aplR.umsM_sonder_nachlass_anz;
            // Rows 4 and 5 need no flag, unlike rows 2 and 3 before them.
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 4;
                item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.Nachlass + 1);
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            // Aufschlag
            val7 = aplR.umsM_sonder_aufschlag_btr;
            val8 = aplR.umsM_sonder_aufschlag_anz;
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 5;
                item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.Aufschlag + 1);
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            // Retourenpositionen
            if (m_retFIKe)
            {
                // Hilfsrechnung: Retour
                val7 = aplR.umsM_storno_retour_btr;
                // These retour amounts sit in the storno group of aplR, yet they are listed among
                // the FiSonstigeKonten rows, not the FiStorno rows.
                val8 = aplR.umsM_storno_retour_anz;
                if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
                {
                    var item = new FiSonstigeKonten();
                    item.Index = 6;
                    item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.ReturFkE + 1);
                    item.SonstigeKontenUms = val7;
                    item.SonstigeKontenAnz = val8;
                    fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
                }
            }

            // Einzahlungen / Auszahlungen
            val7 = aplR.umsM_sonder_einzahl_btr;
            // Rows 7 and 8 read the einzahl and auszahl fields of the sonder group; the tiEinzahl
            // and tiAuszahl fields of the same group feed the FiEinzahlungTiZi rows further down.
            val8 = aplR.umsM_sonder_einzahl_anz;
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 7;
                item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.Einzahlung + 1);
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            val7 = aplR.umsM_sonder_auszahl_btr;
            val8 = aplR.umsM_sonder_auszahl_anz;
            if (!entry.RptZeroSkip || val7 != 0.0m || val8 != 0.0m)
            {
                var item = new FiSonstigeKonten();
                item.Index = 8;
                item.SonstigeKontenText = KeyboardConverter.Get_tasText_str(fa, (int)KeyboardTextIndex.Auszahlung + 1);
                item.SonstigeKontenUms = val7;
                item.SonstigeKontenAnz = val8;
                fiKasse.FiSonstigeKontenItems = ReportArray.Add(fiKasse.FiSonstigeKontenItems, item);
            }

            // Stornos
            decimal val9 = 0.0m;
            decimal val10 = 0.0m;

            bool m_sSto = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().sSto];
            bool m_pSto = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().pSto];
            bool m_zSto = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().zSto];
            bool m_stoGes = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().stoGes];
            // The schank storno row needs all four flags: sSto, pSto, zSto and stoGes. If any of
            // the first three is clear, the row is off even when stoGes is set.
            bool m_schankSto = (m_sSto && m_pSto && m_zSto) ? m_stoGes : false;

            // Rows 0 to 2 each need their own flag. val9 and val10 collect the amount and count of
            // every enabled type, including types whose row zero skip dropped.
            if (m_sSto)
            {
                decimal stoBtr = aplR.umsM_storno_sofort_btr;
                decimal stoAnz = aplR.umsM_storno_sofort_anz;
                if (!entry.RptZeroSkip || stoBtr != 0.0m || stoAnz != 0.0m)
                {
                    var item = new FiStorno();
                    item.Index = 0;
                    item.StornoText = Resources.TxtSStorno;
                    item.StornoUms = stoBtr;
                    item.StornoAnz = stoAnz;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, item);
                }
                // Example: sofort 5.00 with count 1 and posten 3.00 with count 2, with zSto clear,
                // give a total of 8.00 and 3.
                val9 = val9 + stoBtr;
                val10 = val10 + stoAnz;
            }

            if (m_pSto)
            {
                decimal stoBtr = aplR.umsM_storno_posten_btr;
                decimal stoAnz = aplR.umsM_storno_posten_anz;
                if (!entry.RptZeroSkip || stoBtr != 0.0m || stoAnz != 0.0m)
                {
                    var item = new FiStorno();
                    item.Index = 1;
                    item.StornoText = Resources.TxtPStorno;
                    item.StornoUms = stoBtr;
                    item.StornoAnz = stoAnz;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, item);
                }
                val9 = val9 + stoBtr;
                val10 = val10 + stoAnz;
            }

            if (m_zSto)
            {
                decimal stoBtr = aplR.umsM_storno_z_btr;
                decimal stoAnz = aplR.umsM_storno_z_anz;
                if (!entry.RptZeroSkip || stoBtr != 0.0m || stoAnz != 0.0m)
                {
                    var item = new FiStorno();
                    item.Index = 2;
                    item.StornoText = Resources.TxtNStorno;
                    item.StornoUms = stoBtr;
                    item.StornoAnz = stoAnz;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, item);
                }
                val9 = val9 + stoBtr;
                val10 = val10 + stoAnz;
            }

            // The total row (Index 3) depends only on stoGes, so it can appear while all three
            // detail types are disabled. It then shows zero and stays unless zero skip drops it.
            if (m_stoGes)
                if (!entry.RptZeroSkip || (val9 != 0.0m || val10 != 0.0m))
                {
                    var item = new FiStorno();
                    item.Index = 3;
                    // This caption comes from entry.FiTexts, filled in CreateDataEntry, rather
                    // than straight from Resources like the other storno rows.
                    item.StornoText = entry.FiTexts.TxtGesamt;
                    item.StornoUms = val9;
                    item.StornoAnz = val10;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, item);
                }

            if (m_schankSto)
            {
                // val9 and val10 are reused for the schank amounts. The total row has already been
                // added, so overwriting them here does not change it.
                val9 = aplR.umsM_storno_schank_btr;
                val10 = aplR.umsM_storno_schank_anz;
                if (!entry.RptZeroSkip || val9 != 0.0m || val10 != 0.0m)
                {
                    var item = new FiStorno();
                    item.Index = 4;
                    item.StornoText = Resources.TxtSKStorno;
                    item.StornoUms = val9;
                    item.StornoAnz = val10;
                    fiKasse.FiStornoItems = ReportArray.Add(fiKasse.FiStornoItems, item);
                }
            }

            // Einzahlungen / Auszahlungen Tischinhaber
            decimal val11 = aplR.umsM_sonder_tiEinzahl_btr;
            // Two FiEinzahlungTiZi rows, both always considered: Index 0 from the tiEinzahl fields
            // and Index 1 from the tiAuszahl fields, each with an amount and a count.
            decimal val12 = aplR.umsM_sonder_tiEinzahl_anz;
            if (!entry.RptZeroSkip || val11 != 0.0m || val12 != 0.0m)
            {
                var item = new FiEinzahlungTiZi();
                item.Index = 0;
                item.EinzahlungTiZiText = Resources.TxtAkontoPlus;
                item.EinzahlungTiZiUms = val11;
                item.EinzahlungTiZiAnz = val12;
                fiKasse.FiEinzahlungTiZiItems = ReportArray.Add(fiKasse.FiEinzahlungTiZiItems, item);
            }

            val11 = aplR.umsM_sonder_tiAuszahl_btr;
            val12 = aplR.umsM_sonder_tiAuszahl_anz;
            if (!entry.RptZeroSkip || val11 != 0.0m || val12 != 0.0m)
            {
                var item = new FiEinzahlungTiZi();
                item.Index = 1;
                item.EinzahlungTiZiText = Resources.TxtAkontoMinus;
                item.EinzahlungTiZiUms = val11;
                item.EinzahlungTiZiAnz = val12;
                fiKasse.FiEinzahlungTiZiItems = ReportArray.Add(fiKasse.FiEinzahlungTiZiItems, item);
            }

            // Statistik
            bool m_bonAnz = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().bonAnz];
            decimal val13 = 0.0m;
            // bonAnz gates the single FiStatistik row, which carries only a count in StatistikAnz.
            if (m_bonAnz)
            {
                val13 = aplR.umsM_umsatz12_bonAnz;
                if (!entry.RptZeroSkip || val13 != 0.0m)
                {
                    var item = new FiStatistik();
                    item.Index = 0;
                    item.StatistikText = Resources.TxtBonanzahl;
                    item.StatistikAnz = val13;
                    fiKasse.FiStatistikItems = ReportArray.Add(fiKasse.FiStatistikItems, item);
                }
            }

            // Gast
            // Tischzuordnung
            bool m_gastAnzPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().gastAnzPr];
            bool m_aufrAnzPr = fa.dawFiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().aufrAnzPr];

            // gastAnzPr gates FiGast rows 0 to 2, and aufrAnzPr below gates rows 3 to 5, so the
            // two groups appear independently.
            if (m_gastAnzPr)
            {
                // Umsatz je Tisch
                val5 = aplR.umsM_gast_umsGesTi;
                if (!entry.RptZeroSkip || val5 != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 0;
                    item.GastText = Resources.TxtTischumsatz;
                    item.GastUms = val5;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }

                // Anzahl Gäste insgesamt
                decimal gastAnzTi = aplR.umsM_gast_gastAnzTi;
                if (!entry.RptZeroSkip || gastAnzTi != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 1;
                    item.GastText = Resources.TxtGastanzahl;
                    // Row 1 sets only GastAnz, while rows 0 and 2 set only GastUms.
                    item.GastAnz = gastAnzTi;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }

                // Umsatz je Gast
                val5 = ReportMath.CalcDiv(aplR.umsM_gast_umsGesTi, gastAnzTi, fa.nksDruck);
                if (!entry.RptZeroSkip || val5 != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 2;
                    item.GastText = Resources.TxtUmsatzGast;
                    item.GastUms = val5;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }
            }

            // Aufruf-Personenzuordnung
            if (m_aufrAnzPr)
            {
                // Umsatz insgesamt
                decimal gastUmsGesAufr = aplR.umsM_gast_umsGesAufr;
                if (!entry.RptZeroSkip || gastUmsGesAufr != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 3;
                    item.GastText = Resources.TxtAufrUmsatz;
                    item.GastUms = gastUmsGesAufr;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }

                // Anzahl insgesamt
                decimal gastAnzAufr = aplR.umsM_gast_anzAufr;
                if (!entry.RptZeroSkip || gastAnzAufr != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 4;
                    item.GastText = Resources.TxtAufrAnzahl;
                    item.GastAnz = gastAnzAufr;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }

                // Umsatz je Person
                val6 = ReportMath.CalcDiv(gastUmsGesAufr, gastAnzAufr, fa.nksDruck);
                if (!entry.RptZeroSkip || val6 != 0.0m)
                {
                    var item = new FiGast();
                    item.Index = 5;
                    item.GastText = Resources.TxtUmsatzAufr;
                    item.GastUms = val6;
                    fiKasse.FiGastItems = ReportArray.Add(fiKasse.FiGastItems, item);
                }
            }

            return fiKasse;
        }

        /// <summary>
        /// True only when CanGenerate holds, the request is exactly ReportDataType.Z and fa.aplAnz
        /// is 1. An X request, or any aplAnz other than 1, can still generate but never clears, and
        /// Generate then leaves the MemRa counters as they are.
        /// </summary>
        public override bool CanClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            MemFa fa = accessors.MemFa;
            return CanGenerate(accessors, parameters) && parameters.RptDataType == ReportDataType.Z && fa.aplAnz == 1;
        }

        /// <summary>
        /// Zeroes the MemAplR accumulators that GenerateFiKasse reads, for the records chosen in
        /// parameters, and throws instead of doing nothing when clearing is not allowed. The MemRa
        /// counters advanced by Generate and the sollDM_* and sollEuro_* fields are not written
        /// here. A report generated after this call reads zero from every cleared field.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

            MemFa fa = accessors.MemFa;
            MemAplR aplR = accessors.MemAplR;

            int from = parameters.RptFrom;
            int to = parameters.RptTo;
            // From 0 and to 0 together mean every record, from 1 to aplR.Anz. The range here comes
            // from parameters, while Generate reads it from the entry.
            if (from == 0 && to == 0)
            {
                from = 1;
                to = aplR.Anz;
            }

            // An inclusive loop bounded by aplR.Anz, where Generate uses fsk.Anz: from 3 and to 9
            // with Anz 5 clear records 3 to 5.
            for (int i = from; i < to + 1; i++)
            {
                if (i > aplR.Anz)
                    break;

                // Every Set_ call and field write below acts on the record selected here, so this
                // step must come first.
                aplR.CurrentRecord = i - 1;
                for (int k = 0; k < aplR.fiwegWh_Anz; k++)
                {
                    aplR.Set_fiwegWh_bar(k, 0);
                    aplR.Set_fiwegWh_scheck(k, 0);
                }
                // The fiwegWhCs field is written only when fiwegWh_IsNull is false.
                if (!aplR.fiwegWh_IsNull)
                    aplR.fiwegWhCs = 0;

                // Clears every umsFkt12 slot up to umsM_umsatz12_umsFkt12_Anz, not only slots 0 to
                // 3 that the report reads, and then the group's bonAnz and cs fields.
                for (int k = 0; k < aplR.umsM_umsatz12_umsFkt12_Anz; k++)
                    aplR.Set_umsM_umsatz12_umsFkt12_ums(k, 0);
                aplR.umsM_umsatz12_bonAnz = 0;
                aplR.umsM_umsatz12_cs = 0;

                // Each group is cleared field by field and then has its own _cs field set to 0;
                // the sonder, storno, fkt34 and gast groups below repeat the pattern.
                aplR.umsM_fiWeg_bar_btr = 0;
                aplR.umsM_fiWeg_bar_anz = 0;
                aplR.umsM_fiWeg_scheck_btr = 0;
                aplR.umsM_fiWeg_scheck_anz = 0;
                aplR.umsM_fiWeg_kredit1_btr = 0;
                aplR.umsM_fiWeg_kredit1_anz = 0;
                aplR.umsM_fiWeg_kredit2_btr = 0;
                aplR.umsM_fiWeg_kredit2_anz = 0;
                aplR.umsM_fiWeg_kredit3_btr = 0;
                aplR.umsM_fiWeg_kredit3_anz = 0;
                aplR.umsM_fiWeg_kredit4_btr = 0;
                aplR.umsM_fiWeg_kredit4_anz = 0;
                aplR.umsM_fiWeg_kredit5_btr = 0;
                aplR.umsM_fiWeg_kredit5_anz = 0;
                aplR.umsM_fiWeg_kredit6_btr = 0;
                aplR.umsM_fiWeg_kredit6_anz = 0;
                aplR.umsM_fiWeg_cs = 0;

                aplR.umsM_sonder_aufschlag_btr = 0;
                aplR.umsM_sonder_aufschlag_anz = 0;
                aplR.umsM_sonder_nachlass_btr = 0;
                aplR.umsM_sonder_nachlass_anz = 0;
                aplR.umsM_sonder_einzahl_btr = 0;
                aplR.umsM_sonder_einzahl_anz = 0;
                aplR.umsM_sonder_auszahl_btr = 0;
                aplR.umsM_sonder_auszahl_anz = 0;
                aplR.umsM_sonder_tiEinzahl_btr = 0;
                aplR.umsM_sonder_tiEinzahl_anz = 0;
                aplR.umsM_sonder_tiAuszahl_btr = 0;
                aplR.umsM_sonder_tiAuszahl_anz = 0;
                aplR.umsM_sonder_privat_btr = 0;
                aplR.umsM_sonder_privat_anz = 0;
                aplR.umsM_sonder_ah_btr = 0;
                aplR.umsM_sonder_ah_anz = 0;
                // tischreakt and manrech are cleared with the rest of the sonder group, although
                // no report row reads them.
                aplR.umsM_sonder_tischreakt_btr = 0;
                aplR.umsM_sonder_tischreakt_anz = 0;
                aplR.umsM_sonder_manrech_btr = 0;
                aplR.umsM_sonder_manrech_anz = 0;
                aplR.umsM_sonder_cs = 0;

                aplR.umsM_storno_sofort_btr = 0;
                aplR.umsM_storno_sofort_anz = 0;
                aplR.umsM_storno_posten_btr = 0;
                aplR.umsM_storno_posten_anz = 0;
                aplR.umsM_storno_z_btr = 0;
                aplR.umsM_storno_z_anz = 0;
                aplR.umsM_storno_retour_btr = 0;
                aplR.umsM_storno_retour_anz = 0;
                aplR.umsM_storno_schank_btr = 0;
                aplR.umsM_storno_schank_anz = 0;
                aplR.umsM_storno_cs = 0;

                aplR.umsM_fkt34_fkt3_btr = 0;
                aplR.umsM_fkt34_fkt3_anz = 0;
                aplR.umsM_fkt34_fkt4_btr = 0;
                aplR.umsM_fkt34_fkt4_anz = 0;
                aplR.umsM_fkt34_cs = 0;

                aplR.umsM_gast_umsGesTi = 0;
                aplR.umsM_gast_gastAnzTi = 0;
                aplR.umsM_gast_umsGesAufr = 0;
                aplR.umsM_gast_anzAufr = 0;
                aplR.umsM_gast_cs = 0;

                // UpdateCs runs once per record, after all of that record's groups are zeroed.
                aplR.UpdateCs();
            }
        }
    }
}
