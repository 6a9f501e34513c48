/*
 * Shows one ReportGeneratorParams as a grid row. GetCellValue maps column indexes 0 to 9 to store
 * and workstation, business date, sequence, mode, generator code and description, a range summary,
 * receive time and status. GetCellImage puts a status icon in column 0. The generator lookup from
 * ReportPresenter.ReportGenerators is rebuilt whenever the parameters change, and setting RptParam
 * also requests a redraw.
 */
using System.Drawing;

using Divelements.SandGrid;

using Cis;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports
{
	// === ReportGridRow ==========================================================================
	public class ReportGridRow : GridRow
	{
		static readonly Image PlainImage = Resources.document_plain_16;
		static readonly Image OkImage = Resources.document_ok_16;
		static readonly Image ErrorImage = Resources.document_error_16;

		ReportGeneratorParams _rptParam;
		/// <summary>
		/// Looked up by the params' generator type, and kept in step with _rptParam by both the
		/// constructor and the RptParam setter.
		/// </summary>
		GeneratorInfo _ginfo;

		// ctor
		public ReportGridRow(ReportGeneratorParams rptParams)
		{
			_rptParam = rptParams;
			_ginfo = new GeneratorInfo(ReportPresenter.ReportGenerators[_rptParam.RptGeneratorType]);
		}

		// Properties
		public ReportGeneratorParams RptParam
		{
			get { return _rptParam; }
			set
			{
				_rptParam = value;
				_ginfo = new GeneratorInfo(ReportPresenter.ReportGenerators[_rptParam.RptGeneratorType]);
				Update();
			}
		}

		// Methods
		public override object GetCellValue(GridColumn column)
		{
			switch (column.Index)
			{
				case 0: return string.Empty;
				case 1: return string.Format("{0} - {1}", _rptParam.RptStoreName, _rptParam.RptWksName);
				case 2: return _rptParam.BusinessDate;
				case 3: return _rptParam.SequenceNumber;
				case 4: return _rptParam.GetReportModeString();
				case 5: return _ginfo.Code;
				case 6: return _ginfo.Generator.GeneratorDesc.RptDesc;
				// Range summary: From if nonzero, then "-To" if To is nonzero, then "+0" when zero
				// entries are not skipped. For example, From 3, To 8 and RptZeroSkip false give
				// "3-8 +0"; From 0, To 0 and skip true give "".
				case 7:
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					if (_rptParam.RptFrom != 0)
						sb.Append(_rptParam.RptFrom);
					if (_rptParam.RptTo != 0)
					{
						sb.Append('-');
						sb.Append(_rptParam.RptTo);
					}
					if (!_rptParam.RptZeroSkip)
					{
						if (sb.Length > 0)
							sb.Append(' ');
						sb.Append("+0");
					}
					return sb.ToString();
				case 8: return Cis.DateTimeUtil.NullIfNoTicks(_rptParam.ReceiveTime);
				case 9: return _rptParam.Status;
				default: return string.Empty;
			}
		}
		protected override Image GetCellImage(GridColumn column)
		{
			// Column 0 carries only the icon: plain while no status is set yet, otherwise ok or
			// error according to StatusOk.
			if (column.Index == 0)
			{
				if (_rptParam.Status == null)
					return PlainImage;
				else
					if (_rptParam.StatusOk)
						return OkImage;
					else
						return ErrorImage;
			}
			else
				return null;
		}
		/// <summary>
		/// Asks the grid to repaint this row so that changed parameter values become visible.
		/// </summary>
		public void Update()
		{
			base.RedrawNeeded();
		}
	}
}
