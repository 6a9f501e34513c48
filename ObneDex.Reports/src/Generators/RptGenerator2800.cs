/*
 * Builds report 2800, a list of records that have the zimmer bit set and the belegt bit clear,
 * sorted by room number. The flow matches RptGenerator1800: a CanGenerate guard, then
 * CreateDataEntry for the labels, then one pass over MemTiR with a waiter lookup in MemKeR. No
 * seat number is recorded, and ClearTotals only checks permission.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;


namespace ObneDex.Reports.Generators
{
	public class RptGenerator2800 : ReportGenerator
	{
		public RptGenerator2800()
		{
			InitGeneratorDesc(
				new ReportGeneratorDesc(
					2800,
					Resources.TxtRpt2800Desc,
					ReportDataType.X));
		}


		#region Private Methods

		/// <summary>
		/// The common fields come from InitDataEntry before the date label is formatted from
		/// entry.RptDate. The balance label uses TxtUmsatz.
		/// </summary>
		private RptDataEntry2x00 CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry2x00 entry = new RptDataEntry2x00();
			InitDataEntry(entry, parameters);

			entry.ZimmerTexts.TxtRptDate = string.Format(Resources.TxtRptDate, entry.RptDate);
			entry.ZimmerTexts.TxtNummer = Resources.TxtNummer;
			entry.ZimmerTexts.TxtZimmer = Resources.TxtZimmer;
			entry.ZimmerTexts.TxtGesamt = Resources.TxtGesamt;
			entry.ZimmerTexts.TxtGasttext = Resources.TxtGasttext;
			entry.ZimmerTexts.TxtBediener = Resources.TxtBediener;
			entry.ZimmerTexts.TxtSaldo  = Resources.TxtUmsatz;

			return entry;
		}
		#endregion


		#region Virtual Override Methods

		/// <summary>Determines whether this instance can generate the specified accessors.</summary>
		public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Z runs are refused; everything else defers to the base check.
			if (!base.CanGenerate(accessors, parameters))
			{
				return false;
			}
			if(parameters.RptDataType == ReportDataType.Z)
			{
				return false;
			}

			return true;
		}

		/// <summary>Generates the specified accessors.</summary>
		public override ReportDataEntry Generate( DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			// A disallowed call throws ErrRptNotAllowed before any data is read.
			if(!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}

			RptDataEntry2x00 entry = CreateDataEntry(parameters);

			MemTiR  memTiR  = accessors.MemTiR;
			MemKeR  memKeR  = accessors.MemKeR;

			// Reset comes before MoveNext so the scan always begins at the first record.
			memTiR.Reset();
			while (memTiR.MoveNext())
			{
				int tiNr = memTiR.tiNr;
				if (tiNr != 0)
				{
					// Only records with the zimmer bit pass; the belegt check below then drops
					// occupied ones.
					if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
					{
						if (!(memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt]))
						{
							ZimmerAllg roomInfo = new ZimmerAllg();

							roomInfo.ZimmerNr = tiNr;
							roomInfo.GastTxt = null;
							int aktKe = memTiR.aktKe;
							// The waiter number is 1-based and must not exceed memKeR.Anz. Outside
							// that range the waiter fields stay empty.
							if ((0 < aktKe) && (aktKe <= memKeR.Anz))
							{
								// CurrentRecord is 0-based while aktKe is 1-based. For example,
								// aktKe 1 reads record 0 and gives "(1) name".
								memKeR.CurrentRecord = aktKe - 1;
								roomInfo.KellnerNr = aktKe;
								roomInfo.KellnerTxt = string.Format("({0}) {1}", aktKe, ReportText.Normalize(memKeR.kePrg_name_str));
							}
							roomInfo.SaldoUms = 0.0M;

							// Each call allocates a new array one element longer than before.
							entry.ZimmerAllgItems = ReportArray.Add(entry.ZimmerAllgItems, roomInfo);
						}
					}
				}
			}
			// The array is null when nothing qualified, so it is sorted ascending by ZimmerNr only
			// when it exists.
			if(entry.ZimmerAllgItems != null)
			{
				Array.Sort(entry.ZimmerAllgItems, delegate(ZimmerAllg x, ZimmerAllg y) { return x.ZimmerNr.CompareTo(y.ZimmerNr); });
			}

			return entry;
		}

		/// <summary>Clears totals for the specified accessors.</summary>
		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// This method clears nothing; it only throws when clearing is not allowed.
			if(!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}
		}
		#endregion
	}
}
