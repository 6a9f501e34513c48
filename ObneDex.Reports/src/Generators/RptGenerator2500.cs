/*
 * Builds the X-only room report from MemTiR. Each record with a non-zero number and the room bit
 * set becomes a row with its assigned staff name from MemKeR. When the room is occupied, the row
 * also carries a balance summed from its revenue and payment fields. Rows are sorted by room
 * number before they are returned, and ClearTotals checks permission only and changes no data.
 */
using System;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator2500 : ReportGenerator
    {

        public RptGenerator2500()
        {
            // Registered for the X data type only.
            InitGeneratorDesc(new ReportGeneratorDesc(2500, Resources.TxtRpt2500Desc, ReportDataType.X));
        }

        private RptDataEntry2x00 CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry2x00 entry = new RptDataEntry2x00();
            InitDataEntry(entry, parameters);

            // Unlike generators that call FormatTxtRptDate, this one formats the date caption
            // directly from Resources.TxtRptDate with entry.RptDate.
            entry.ZimmerTexts.TxtRptDate = string.Format(Resources.TxtRptDate, entry.RptDate);
            entry.ZimmerTexts.TxtNummer = Resources.TxtNummer;
            entry.ZimmerTexts.TxtZimmer = Resources.TxtZimmer;
            entry.ZimmerTexts.TxtGesamt = Resources.TxtGesamt;
            entry.ZimmerTexts.TxtGasttext = Resources.TxtGasttext;
            entry.ZimmerTexts.TxtBediener = Resources.TxtBediener;
            entry.ZimmerTexts.TxtSaldo = Resources.TxtUmsatz;

            return entry;
        }


        /// <summary>
        /// Adds an explicit refusal of Z requests on top of the base checks; Generate relies on
        /// this through its own CanGenerate call.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
                return false;

            // Summierung ist nicht erlaubt
            if (parameters.RptDataType == ReportDataType.Z)
                return false;

            return true;
        }


public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
{
    // Pruefung of Generierung erlaubt ist
    if (!CanGenerate(accessors, parameters))
        throw new InvalidOperationException(Resources.ErrRptNotAllowed);

    RptDataEntry2x00 entry = CreateDataEntry(parameters);

    MemTiR memTiR = accessors.MemTiR;
    MemKeR memKeR = accessors.MemKeR;

    memTiR.Reset();
    while (memTiR.MoveNext()) {

        // Records numbered 0 are skipped.
        int tiNr = memTiR.tiNr;

        if (tiNr == 0)
            continue;

        bits8<Offset_TI_BITS> bits = memTiR.bits;

        // The bit position of the room flag comes from the OffsetManager's Offset_TI_BITS item
        // rather than from a fixed index.
        if (bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer]) {

            ZimmerAllg zimmerAllg = new ZimmerAllg();

            zimmerAllg.ZimmerNr = tiNr;

            zimmerAllg.GastTxt = null;

            int aktKe = memTiR.aktKe;

            // Staff number aktKe is one-based; 0 means none, and values above Anz are not
            // looked up, leaving staff fields empty.
            if (0 < aktKe && aktKe <= memKeR.Anz) {
                // Moves the MemKeR cursor to the zero-based record. For example, aktKe 3 reads
                // record 2, and the row shows "(3)" followed by that record's name.
                memKeR.CurrentRecord = aktKe - 1;

                zimmerAllg.KellnerNr = aktKe;
                zimmerAllg.KellnerTxt = string.Format("({0}) {1}", aktKe, ReportText.Normalize(memKeR.kePrg_name_str));
            }

            // Rooms without the belegt bit keep a balance of 0.
            decimal umsDM = 0.00M;

            // Only for occupied rooms are the umsFkt12 entries, umsFkt34ges, all eight einAusDM
            // fields, and the fiwegWh bar and scheck values of every index added together.
            if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt]) {

                for (int index = 0; index < memTiR.umsFkt12_Anz; index++) {
                    umsDM += memTiR.Get_umsFkt12(index);
                }

                umsDM += memTiR.umsFkt34ges;
                umsDM += memTiR.einAusDM_bar;
                umsDM += memTiR.einAusDM_scheck;
                umsDM += memTiR.einAusDM_kredit1;
                umsDM += memTiR.einAusDM_kredit2;
                umsDM += memTiR.einAusDM_kredit3;
                umsDM += memTiR.einAusDM_kredit4;
                umsDM += memTiR.einAusDM_kredit5;
                umsDM += memTiR.einAusDM_kredit6;

                for (int index = 0; index < memTiR.fiwegWh_Anz; index++) {
                    umsDM += memTiR.Get_fiwegWh_bar(index);
                    umsDM += memTiR.Get_fiwegWh_scheck(index);
                }
            }

            zimmerAllg.SaldoUms = umsDM;

            // Rows are appended through ReportArray.Add, and its result replaces the array each
            // time.
            entry.ZimmerAllgItems = ReportArray.Add(entry.ZimmerAllgItems, zimmerAllg);
        }
    }

    // Sorting ascending by ZimmerNr makes the output follow room numbers rather than record order.
    if (entry.ZimmerAllgItems != null) {
        // array is not null. so we can sort it
        Array.Sort(entry.ZimmerAllgItems, delegate (ZimmerAllg x, ZimmerAllg y) { return x.ZimmerNr.CompareTo(y.ZimmerNr); });
    }

    return entry;
}


        /// <summary>
        /// Only checks permission and throws when it is refused; no MemTiR or MemKeR data is
        /// cleared.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Pruefung of Summenloeschung erlaubt ist
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

        }


    }

}
