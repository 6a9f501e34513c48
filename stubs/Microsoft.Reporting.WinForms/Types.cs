// Stand-in for Microsoft.Reporting.WinForms (the report viewer library, not served for net48/Mono):
// the small types around LocalReport and ReportViewer, with only the members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode { Normal, PrintLayout }

	public enum ZoomMode { Percent, FullPage, PageWidth }

	/// <summary>Hands out the stream for one rendered output (one per page for "Image").</summary>
	public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

	public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);

	public class ReportExportEventArgs : CancelEventArgs
	{
		public ReportExportEventArgs(RenderingExtension extension) { Extension = extension; }

		public RenderingExtension Extension { get; private set; }
	}

	public sealed class Warning
	{
		internal Warning(string message) { Message = message; }

		public string Message { get; private set; }

		public override string ToString() { return Message; }
	}

	/// <summary>An output format of Render; m_isVisible hides it from the viewer's export menu.</summary>
	public sealed class RenderingExtension
	{
		private bool m_isVisible;

		internal RenderingExtension(string name, string localizedName, bool visible)
		{
			Name = name;
			LocalizedName = localizedName;
			m_isVisible = visible;
		}

		public string Name { get; private set; }

		public string LocalizedName { get; private set; }

		public bool Visible { get { return m_isVisible; } }
	}

	/// <summary>Paper size and margins in hundredths of an inch.</summary>
	public sealed class ReportPageSettings
	{
		internal ReportPageSettings(PaperSize paperSize, Margins margins)
		{
			PaperSize = paperSize;
			Margins = margins;
		}

		public PaperSize PaperSize { get; private set; }

		public Margins Margins { get; private set; }
	}

	public sealed class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }

		public string Value { get; private set; }
	}

	/// <summary>Rows bound to the data set of the layout with the same name.</summary>
	public sealed class ReportDataSource
	{
		public string Name { get; set; }

		/// <summary>An IEnumerable (List, BindingSource) of objects or a DataTable.</summary>
		public object Value { get; set; }
	}

	public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
	{
		public ReportDataSource this[string name]
		{
			get
			{
				foreach (ReportDataSource ds in this)
					if (ds.Name == name)
						return ds;
				return null;
			}
		}
	}

	/// <summary>Texts of the viewer's toolbar; only some of them are shown by this stand-in.</summary>
	public interface IReportViewerMessages
	{
		string BackButtonToolTip { get; }
		string BackMenuItemText { get; }
		string ChangeCredentialsText { get; }
		string CurrentPageTextBoxToolTip { get; }
		string DocumentMapButtonToolTip { get; }
		string DocumentMapMenuItemText { get; }
		string ExportButtonToolTip { get; }
		string ExportMenuItemText { get; }
		string FalseValueText { get; }
		string FindButtonText { get; }
		string FindButtonToolTip { get; }
		string FindNextButtonText { get; }
		string FindNextButtonToolTip { get; }
		string FirstPageButtonToolTip { get; }
		string LastPageButtonToolTip { get; }
		string NextPageButtonToolTip { get; }
		string NoMoreMatches { get; }
		string NullCheckBoxText { get; }
		string NullCheckBoxToolTip { get; }
		string NullValueText { get; }
		string PageOf { get; }
		string PageSetupButtonToolTip { get; }
		string PageSetupMenuItemText { get; }
		string ParameterAreaButtonToolTip { get; }
		string PasswordPrompt { get; }
		string PreviousPageButtonToolTip { get; }
		string PrintButtonToolTip { get; }
		string PrintLayoutButtonToolTip { get; }
		string PrintLayoutMenuItemText { get; }
		string PrintMenuItemText { get; }
		string ProgressText { get; }
		string RefreshButtonToolTip { get; }
		string RefreshMenuItemText { get; }
		string SearchTextBoxToolTip { get; }
		string SelectAValue { get; }
		string SelectAll { get; }
		string StopButtonToolTip { get; }
		string StopMenuItemText { get; }
		string TextNotFound { get; }
		string TotalPagesToolTip { get; }
		string TrueValueText { get; }
		string UserNamePrompt { get; }
		string ViewReportButtonText { get; }
		string ViewReportButtonToolTip { get; }
		string ZoomControlToolTip { get; }
		string ZoomMenuItemText { get; }
		string ZoomToPageWidth { get; }
		string ZoomToWholePage { get; }
	}
}
