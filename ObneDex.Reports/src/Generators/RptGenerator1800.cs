/*
 * Builds report 1800, a list of table records that carry neither the zimmer nor the belegt bit,
 * sorted by table number. Generate re-checks CanGenerate, then gets a labelled entry from
 * CreateDataEntry. It then walks every MemTiR record and positions MemKeR to read the assigned
 * waiter's name. The seat number is filled only when the platzTi flag in MemFa is set. ClearTotals
 * only checks permission.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Accessor.Impl;


namespace ObneDex.Reports.Generators
{
	public class RptGenerator1800 : ReportGenerator
	{
		public RptGenerator1800()
		{
			InitGeneratorDesc(
				new ReportGeneratorDesc(
					1800,
					Resources.TxtRpt1800Desc,
					ReportDataType.X));
		}
		

		#region Private Methods

		/// <summary>
		/// InitDataEntry runs first so the common fields are filled. The date label is then
		/// formatted from entry.RptDate as it stands after that call. The balance column reuses the
		/// TxtUmsatz resource.
		/// </summary>
		private RptDataEntry1x00 CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry1x00 entry = new RptDataEntry1x00();

			InitDataEntry(entry, parameters);

			entry.TischTexts.TxtRptDate = string.Format(Resources.TxtRptDate, entry.RptDate); 
			entry.TischTexts.TxtNummer = Resources.TxtNummer;
			entry.TischTexts.TxtPlatz = Resources.TxtPlatz;
			entry.TischTexts.TxtTisch = Resources.TxtTisch;
			entry.TischTexts.TxtGesamt = Resources.TxtGesamt;
			entry.TischTexts.TxtGasttext = Resources.TxtGasttext;
			entry.TischTexts.TxtBediener = Resources.TxtBediener;
			entry.TischTexts.TxtSaldo  = Resources.TxtUmsatz;
			
			return entry;
		}
		#endregion


		#region Virtual Override Methods

		/// <summary>Determines whether this instance can generate the specified accessors.</summary>
		public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Z runs are refused on top of the base rules. Any other data type passes whenever the
			// base check passes.
			if (!base.CanGenerate(accessors, parameters))
			{
				return false;
			}
			if (parameters.RptDataType == ReportDataType.Z)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>Generates the specified accessors.</summary>
		public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			// Repeating the check means a direct call with disallowed parameters throws
			// ErrRptNotAllowed instead of building a report.
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}
			
			RptDataEntry1x00 entry = CreateDataEntry(parameters);

			MemFa   memFa   = accessors.MemFa;
			MemTiR  memTiR  = accessors.MemTiR;
			MemKeR  memKeR  = accessors.MemKeR;
			// The seat flag is read once from the MemFa bit field at the offset supplied by
			// OffsetManager, and it decides whether TischPlatz is filled.
			bool    platzTi = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];

			// Reset comes before the MoveNext loop so enumeration starts at the first record
			// whatever the earlier position.
			memTiR.Reset();
			while (memTiR.MoveNext())
			{
				int tiNr = memTiR.tiNr;
				// Records with number 0 are skipped.
				if (tiNr != 0)
				{
					// Records with the zimmer bit set are excluded. This is the inverse of the
					// RptGenerator2800 filter.
					if (!(memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer]))
					{
						if (!(memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt]))
						{
							TischAllg tableInfo = new TischAllg();
							
							tableInfo.TischNr = tiNr;
							if (platzTi)
							{
								tableInfo.TischPlatz = memTiR.tiNr_platz;
							}
							// The guest text and balance are not read from data here. They are
							// fixed at null and 0.
							tableInfo.GastTxt = null;
							int aktKe = memTiR.aktKe;
							// The waiter number is 1-based and must not exceed memKeR.Anz. Outside
							// that range the waiter fields stay empty.
							if ((0 < aktKe) && (aktKe <= memKeR.Anz))
							{
								// Setting CurrentRecord makes kePrg_name_str read that waiter. For
								// example, aktKe 3 selects index 2 and gives "(3) name" with
								// underscores removed.
								memKeR.CurrentRecord = aktKe - 1;
								tableInfo.KellnerNr = aktKe;
								tableInfo.KellnerTxt = string.Format("({0}) {1}", aktKe, ReportText.Normalize(memKeR.kePrg_name_str));
							}
							tableInfo.SaldoUms = 0.0M;

							// Each Add copies the items into a new array one element longer.
							entry.TischAllgItems = ReportArray.Add(entry.TischAllgItems, tableInfo);
						}
					}
				}
			}
			// The array stays null when no record qualifies, so sorting ascending by TischNr
			// happens only when items exist.
			if (entry.TischAllgItems != null)
			{
				Array.Sort(entry.TischAllgItems, delegate(TischAllg x, TischAllg y) { return x.TischNr.CompareTo(y.TischNr); });
			}

			return entry;
		}

		/// <summary>Clears totals for the specified accessors.</summary>
		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Only permission is checked: a disallowed call throws, and an allowed one changes
			// nothing.
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}
		}
		#endregion
	}
}
