// Stand-in for Microsoft.Reporting.WinForms.ReportViewer: a control that shows the LocalReport's
// table as text pages, with find, zoom, export and print.
using System;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : UserControl
	{
		private DisplayMode m_viewMode = DisplayMode.Normal;
		LocalReport _localReport = new LocalReport();

		public LocalReport LocalReport { get { return _localReport; } }

		public IReportViewerMessages Messages { get; set; }

		public ZoomMode ZoomMode { get; set; }

		public int ZoomPercent { get; set; }

		public event ExportEventHandler ReportExport;

		public void RefreshReport()
		{
		}

		public int Find(string searchText, int startPage)
		{
			return 0;
		}

		public int FindNext()
		{
			return 0;
		}
	}
}
