/*
 * Builds the table report, which is allowed only as an X report. Generate walks every MemTiR
 * record, skips table 0 and rooms, and for each remaining table records the number, the seat when
 * the firm's platzTi bit is set, the current waiter from MemKeR, and a turnover that is summed
 * only for occupied tables. Rows are sorted by table number before they are returned. MemTiR and
 * MemKeR are shared cursors: MemTiR is rewound first and MemKeR is repositioned for each waiter.
 * ClearTotals only checks permission.
 */
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.I4DB.PosDataBases;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using System;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator1500 : ReportGenerator
	{
		#region Construction/Destruction

		public RptGenerator1500()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(1500, Resources.TxtRpt1500Desc, ReportDataType.X));
		}

		#endregion // Construction/Destruction

		#region Helpers

		private RptDataEntry1x00 CreateDataEntry(ReportGeneratorParams parameters)
		{
			var e = new RptDataEntry1x00();
			InitDataEntry(e, parameters);
			e.TischTexts.TxtRptDate = String.Format(Resources.TxtRptDate, e.RptDate);
			e.TischTexts.TxtNummer = Resources.TxtNummer;
			e.TischTexts.TxtPlatz = Resources.TxtPlatz;
			e.TischTexts.TxtTisch = Resources.TxtTisch;
			e.TischTexts.TxtGesamt = Resources.TxtGesamt;
			e.TischTexts.TxtGasttext = Resources.TxtGasttext;
			e.TischTexts.TxtBediener = Resources.TxtBediener;
			e.TischTexts.TxtSaldo = Resources.TxtUmsatz;
			return e;
		}

		#endregion // Helpers

		#region ReportGenerator

		/// <summary>
		/// Z runs are refused even when the base allows them, which matches the X-only descriptor.
		/// </summary>
		public override bool CanGenerate(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters)
		{
			if (!base.CanGenerate(accessors, parameters))
				return false;
			if (parameters.RptDataType == ReportDataType.Z)
				return false;
			return true;
		}

		public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			var e = CreateDataEntry(parameters);

			var memFa = accessors.MemFa;
			// Bit positions come from OffsetManager rather than fixed indexes, and this bit
			// decides whether seat numbers are filled.
			bool platzTi = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP>().platzTi];

			var memTiR = accessors.MemTiR;
			var memKeR = accessors.MemKeR;
			memTiR.Reset();

			while (memTiR.MoveNext())
			{
				int tischNr = memTiR.tiNr;
				// Room records are left out here because they belong to the room report.
				if (tischNr != 0 && !memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
				{
					var t = new TischAllg();
					t.TischNr = tischNr;

					// platz
					if (platzTi)
						t.TischPlatz = memTiR.tiNr_platz;

					// extra gast text
					t.GastTxt = null;

					// bediener
					int kellNr = memTiR.aktKe;
					// Waiter numbers are 1-based against 0-based records. A number of 0, or one
					// above Anz, leaves the waiter fields empty.
					if (0 < kellNr && kellNr <= memKeR.Anz)
					{
						// Moving the waiter cursor makes kePrg_name_str read that waiter's name.
						memKeR.CurrentRecord = kellNr - 1;
						t.KellnerNr = kellNr;
						t.KellnerTxt = String.Format("({0}) {1}", kellNr, ReportText.Normalize(memKeR.kePrg_name_str));
					}

					// umsatz
					decimal umsatz = 0.0m;
					// Unoccupied tables still appear in the report, with a turnover of 0.
					if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
					{
						// With umsFkt12 values of 10 and 5, umsFkt34ges of 2 and all other fields
						// at 0, the turnover is 17.
						for (int i = 0; i < memTiR.umsFkt12_Anz; ++i)
							umsatz += memTiR.Get_umsFkt12(i);
						umsatz += memTiR.umsFkt34ges;
						umsatz += memTiR.einAusDM_bar;
						umsatz += memTiR.einAusDM_scheck;
						umsatz += memTiR.einAusDM_kredit1;
						umsatz += memTiR.einAusDM_kredit2;
						umsatz += memTiR.einAusDM_kredit3;
						umsatz += memTiR.einAusDM_kredit4;
						umsatz += memTiR.einAusDM_kredit5;
						umsatz += memTiR.einAusDM_kredit6;
						for (int i = 0; i < memTiR.fiwegWh_Anz; ++i)
						{
							umsatz += memTiR.Get_fiwegWh_bar(i);
							umsatz += memTiR.Get_fiwegWh_scheck(i);
						}
					}
					t.SaldoUms = umsatz;

					// The result of Add is assigned back, so the array grows by one row for each
					// table.
					e.TischAllgItems = ReportArray.Add(e.TischAllgItems, t);
				}
			}

			// The array stays null when no table qualifies, so the sort is skipped.
			if (e.TischAllgItems != null)
				Array.Sort(e.TischAllgItems, (x, y) => { return x.TischNr.CompareTo(y.TischNr); });
			return e;
		}

		public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters)
		{
			if (!CanClearTotals(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
		}

		#endregion // ReportGenerator
	}
}
