using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Cis;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;

namespace ObneDex.Reports
{
	// === Preview ================================================================================
	/// <summary>
	/// Shows one generated report in a ReportViewer. PreviewContainer places it in its window or
	/// in a tab; Exporter creates one off screen to render the PDF.
	/// </summary>
	public class Preview : UserControl
	{
		readonly ReportGeneratorParams _rptParam;
		readonly ReportViewer cReportViewer;

		// ctor
		public Preview(ReportGeneratorParams rptParam)
		{
			_rptParam = rptParam;

			cReportViewer = new ReportViewer();
			cReportViewer.Dock = DockStyle.Fill;
			cReportViewer.Messages = new ObneDex.Tools.ObneDexReportViewerMessages();
			Controls.Add(cReportViewer);
			Dock = DockStyle.Fill;

			new ReportBinding(cReportViewer.LocalReport).AddDataSource(rptParam);
			cReportViewer.RefreshReport();
		}

		// Properties
		public ReportGeneratorParams RptParam
		{
			get { return _rptParam; }
		}

		// Methods
		/// <summary>
		/// Writes the report as PDF to the file; false (and a log line) if rendering fails.
		/// </summary>
		public bool RenderToPdf(string fullFileName)
		{
			try
			{
				IoNames.EnsureFolderExistsForFilename(fullFileName);
				using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
				{
					Warning[] warnings;
					cReportViewer.LocalReport.Render("PDF", null,
						delegate(string name, string extension, System.Text.Encoding encoding, string mimeType, bool willSeek) { return fs; },
						out warnings);
				}
				return true;
			}
			catch (Exception ex)
			{
				Log.Trace(ex.Message, fullFileName);
				return false;
			}
		}
	}
}
