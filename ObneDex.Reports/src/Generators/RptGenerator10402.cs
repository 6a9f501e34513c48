/*
 * Builds report 10402 on top of RptGenerator10002, following the same path as RptGenerator10401.
 * Each MemFsk record yields a FiKasse that is summed into a TxtGesamtbericht total, and that total
 * is placed last in FiKasseItems. Both CanGenerate and CanClearTotals refuse when memFa.aplAnz is
 * 1; CanClearTotals also reaches that refusal through its call to CanGenerate.
 */
using System;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;
using GalleMex.I4DB;
using ObneDex.Reports.Common;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator10402 : RptGenerator10002
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse RptGenerator10402.
		/// </summary>
		public RptGenerator10402()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(
				10402,
				Resources.TxtRpt10402Desc,
				ReportDataType.X | ReportDataType.Z));
		}

		// ---------------------------------------------------------------------
		public override bool CanGenerate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
		{
			if (!base.CanGenerate(accessors, parameters))
				return false;

			MemFa memFa = accessors.MemFa;
			if (memFa.aplAnz == 1)
				return false;

			return true;
		}

		public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			RptDataEntry1000x entry = CreateDataEntry(parameters);

			MemFa memFa = accessors.MemFa;
			MemRa memRa = accessors.MemRa;
			bool canClearTotals = CanClearTotals(accessors, parameters);
			// For a Z request whose totals cannot be cleared, the report is still produced and
			// marked with the TxtRptNotClearTotals remark.
			if (!canClearTotals && parameters.RptDataType == ReportDataType.Z)
			{
				entry.RptRem = Resources.TxtRptNotClearTotals;
			}

			AddFiAllgBerNr(entry, canClearTotals, memFa, memRa);
			// With aplAnz 1 already refused, this branch is skipped only for an aplAnz of 0 or
			// less.
			if (memFa.aplAnz > 1)
			{
				AddFiAllgZ12Gt(entry, canClearTotals, memFa, memRa);
			}

			MemWhF memWhF = accessors.MemWhF;
			MemFsk memFsk = accessors.MemFsk;
			MemAplR memAplR = accessors.MemAplR;

			FiKasse allInKasse = new FiKasse();
			allInKasse.Index = 0;
			allInKasse.Kasse = Resources.TxtGesamtbericht;

			for (int index = 0; index < memFsk.Anz; index++)
			{
				memFsk.CurrentRecord = index;
				// The two record cursors are kept on the same index because GenerateFiKasse reads
				// both of them.
				memAplR.CurrentRecord = memFsk.CurrentRecord;
				FiKasse kasse = GenerateFiKasse(entry, memFa, memWhF, memFsk, memAplR);
				entry.SummarizeFiKasse(allInKasse, kasse);
			}

			entry.FiKasseItems = ReportArray.Add(entry.FiKasseItems, allInKasse);

			return entry;
		}

		public override bool CanClearTotals(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
		{
			MemFa memFa = accessors.MemFa;
			// Requires a Z report and an aplAnz greater than 1, so a count of 0 blocks clearing
			// even where CanGenerate would allow it.
			return CanGenerate(accessors, parameters) && parameters.RptDataType == ReportDataType.Z && memFa.aplAnz > 1;
		}
	}
}
