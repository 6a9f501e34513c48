/*
 * Builds the journal report entry, usable for X and Z runs. Generate checks permission, creates
 * the entry with its date text, and prefixes the remark with the register number and the journal
 * fill percentage from JournalHelper. It then walks every MemJouR record and keeps one JourAllg
 * line for each record that JournalHelper.AppendFormat accepts. ClearTotals only checks permission
 * and clears nothing.
 */
using GalleMex;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator13003 : ReportGenerator
	{
		#region Construction/Destruction

		public RptGenerator13003()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(13003, Resources.TxtRpt13003Desc,
				ReportDataType.X | ReportDataType.Z));
		}

		#endregion // Construction/Destruction

		#region Helpers

		private RptDataEntry1300x CreateDataEntry(ReportGeneratorParams parameters)
		{
			var e = new RptDataEntry1300x();
			InitDataEntry(e, parameters);
			e.JourTexts.TxtRptDate = FormatTxtRptDate(e);
			return e;
		}

		#endregion // Helpers

		#region ReportGenerator

		public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			var e = CreateDataEntry(parameters);
			List<JourAllg> jourAllgs = new List<JourAllg>();

			JournalHelper jour = new JournalHelper(accessors, false, false);

			decimal maxJourFill = jour.GetJourPercent();
			// With register 3 and a fill of 45.2, the remark becomes three lines: the register
			// label and 3, then the fill label and 45.20 %, then the remark InitDataEntry set.
			e.RptRem = String.Format("{0} {1}\n{2} {3:0.00} %\n{4}",
				Resources.TxtKasse, accessors.MemRa.kaNr, Resources.TxtJournalspbelegt, maxJourFill, e.RptRem);

			MemJouR memJouR = accessors.MemJouR;
			// MemJouR is a shared cursor, so it is rewound before iterating.
			memJouR.Reset();
			while (memJouR.MoveNext())
			{
				StringBuilder info = new StringBuilder();
				StringBuilder num = new StringBuilder();

				// New builders for each record keep text from carrying over, and records for which
				// AppendFormat returns false are dropped.
				if (jour.AppendFormat(info, num, memJouR))
				{
					var j = new JourAllg();
					j.JourCode = (uint)memJouR.zCode;
					j.JourTxt = info.ToString();
					j.JourZahl = num.ToString();
					jourAllgs.Add(j);
				}
			}
			// With no accepted records, JourAllgItems is left as the entry had it rather than set
			// to an empty array.
			if (jourAllgs.Count > 0)
				e.JourAllgItems = jourAllgs.ToArray();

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
