/*
 * Base for report generators. A subclass constructor passes its descriptor to InitGeneratorDesc,
 * and the shared members use that descriptor to validate requests and fill the common header of an
 * entry. Callers check CanGenerate or CanClearTotals before calling Generate or ClearTotals.
 */
using System.Text;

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
	public abstract class ReportGenerator
	{
		private ReportGeneratorDesc _generatorDesc;

		protected ReportGenerator()
		{
		}

		public abstract ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional);

		public abstract void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters);

		/// <summary>
		/// Must run in the subclass constructor, because InitDataEntry and CanGenerate both read
		/// GeneratorDesc.
		/// </summary>
		protected void InitGeneratorDesc(ReportGeneratorDesc generatorDesc)
		{
			_generatorDesc = generatorDesc;
		}

		public ReportGeneratorDesc GeneratorDesc
		{
			get
			{
				return _generatorDesc;
			}
		}

		protected void InitDataEntry(ReportDataEntry entry, ReportGeneratorParams parameters)
		{
			entry.RptStoreName = parameters.RptStoreName;
			entry.RptWksName = parameters.RptWksName;
			entry.RptWksDataName = parameters.RptWksDataName;
			entry.RptDate = parameters.ReceiveTime;
			entry.RptType = parameters.RptDataType;
			entry.RptNumber = GeneratorDesc.RptNumber;
			entry.RptFrom = parameters.RptFrom;
			entry.RptTo = parameters.RptTo;
			entry.RptZeroSkip = parameters.RptZeroSkip;

			// Mode string M, number 15002 and descriptor text T give "M 15002 - T ", trailing
			// space included.
			entry.RptDesc = string.Format("{0} {1} - {2} ",
				parameters.GetReportModeString(),
				entry.RptNumber,
				GeneratorDesc.RptDesc);

			// Only Z requests get the clear-totals remark.
			if (entry.RptType == ReportDataType.Z)
			{
				entry.RptRem = Resources.TxtRptClearTotals;
			}
		}

		protected string FormatTxtRptDate(ReportDataEntry entry)
		{
			StringBuilder txtRptDate = new StringBuilder();

			txtRptDate.AppendFormat(Resources.TxtRptDate,
				entry.RptDate);

			// A bound of 0 counts as unset. Only To set adds the to line, only From set adds the
			// from line, both set add the combined line, and neither leaves the date alone.
			if (entry.RptFrom == 0 && entry.RptTo != 0)
			{
				txtRptDate.AppendLine();

				txtRptDate.AppendFormat(Resources.TxtRptTo,
					entry.RptTo);
			}
			else if (entry.RptTo == 0 && entry.RptFrom != 0)
			{
				txtRptDate.AppendLine();

				txtRptDate.AppendFormat(Resources.TxtRptFrom,
					entry.RptFrom);
			}
			else if (entry.RptTo != 0 && entry.RptFrom != 0)
			{
				txtRptDate.AppendLine();

				txtRptDate.AppendFormat(Resources.TxtRptFromTo,
					entry.RptFrom,
					entry.RptTo);
			}

			return txtRptDate.ToString();
		}

		public virtual bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			return GeneratorDesc.Validate(parameters);
		}

		public virtual bool CanClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Clearing needs a Z request that also passes CanGenerate, so an override of
			// CanGenerate restricts clearing too.
			return CanGenerate(accessors, parameters) && parameters.RptDataType == ReportDataType.Z;
		}
	}
}
