/*
 * Reports the GT totals held in memRa and can reset them. CanGenerate also requires the berMonat
 * flag in softwFo, and through CanClearTotals that flag gates ClearTotals as well. Both Generate
 * and ClearTotals iterate over the gt31gt_Anz slots.
 */
using System;
using System.Collections.Generic;

using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

using GalleMex;
using GalleMex.DataTypes;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator15002 : ReportGenerator
	{
		public RptGenerator15002()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(15002,
				Resources.TxtRpt15002Desc,
				ReportDataType.X | ReportDataType.Z));
		}

		private RptDataEntry1500x CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry1500x entry = new RptDataEntry1500x();

			InitDataEntry(entry, parameters);

			entry.Gt31Texts.TxtRptDate = FormatTxtRptDate(entry);
			entry.Gt31Texts.TxtTexte = Resources.TxtGT;
			entry.Gt31Texts.TxtUmsatz = Resources.TxtUmsatz;

			return entry;
		}

		public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			if (!base.CanGenerate(accessors, parameters))
			{
				return false;
			}

			MemFa memFa = accessors.MemFa;
			OffsetManager offsetMgr = accessors.OffsetManager;

			if (!memFa.softwFo[offsetMgr.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
			{
				return false;
			}

			return true;
		}

		public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}

			RptDataEntry1500x entry = CreateDataEntry(parameters);

			List<Gt31Allg> gt31AllgList = new List<Gt31Allg>();

			MemRa memRa = accessors.MemRa;

			for (int gtIndex = 0; gtIndex < memRa.gt31gt_Anz; gtIndex++)
			{
				decimal gt31gtUmsatz = memRa.Get_gt31gt(gtIndex);

				// With zero-skip set, slots whose total is exactly 0 are left out, so the labels
				// can have gaps.
				if (entry.RptZeroSkip && gt31gtUmsatz == 0)
				{
					continue;
				}

				Gt31Allg gt31Allg = new Gt31Allg();

				// Labels are one-based, so slot 0 becomes GT-1.
				gt31Allg.Gt31Txt = string.Format("GT-{0}", gtIndex + 1);
				gt31Allg.Gt31Umsatz = gt31gtUmsatz;

				gt31AllgList.Add(gt31Allg);
			}

			// The array is assigned only when at least one slot was kept.
			if (gt31AllgList.Count > 0)
			{
				entry.Gt31AllgItems = gt31AllgList.ToArray();
			}

			return entry;
		}

		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}

			MemRa memRa = accessors.MemRa;

			for (int gtIndex = 0; gtIndex < memRa.gt31gt_Anz; gtIndex++)
			{
				// Every slot is set to 0.00 first. Then gt31cs is cleared, and UpdateCs runs last,
				// after all of these writes.
				memRa.Set_gt31gt(gtIndex, 0.00M);
			}

			memRa.gt31cs = 0;
			memRa.UpdateCs();
		}
	}
}
