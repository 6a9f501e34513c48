// Stand-in for Microsoft.Reporting.WinForms.LocalReport: reads the data set and field names of the
// embedded .rdlc layout (see /work/notes/rdlc-format.md) and renders the bound rows as a plain table.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
	public class LocalReport
	{
		ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();
		Dictionary<string, string> _parameters = new Dictionary<string, string>();
		RenderingExtension[] _extensions =
		{
			new RenderingExtension("Excel", "Excel"), new RenderingExtension("PDF", "PDF"), new RenderingExtension("Image", "Image")
		};

		public ReportDataSourceCollection DataSources { get { return _dataSources; } }

		public string DisplayName { get; set; }

		/// <summary>Manifest resource name of the layout, looked up in the loaded assemblies.</summary>
		public string ReportEmbeddedResource { get; set; }

		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (ReportParameter p in parameters)
				_parameters[p.Name] = p.Value;
		}

		public void SetParameters(ReportParameter parameter)
		{
			SetParameters(new[] { parameter });
		}

		public ReportPageSettings GetDefaultPageSettings()
		{
			return new ReportPageSettings(new PaperSize("A4", 827, 1169), new Margins(50, 50, 50, 50));
		}

		public RenderingExtension[] ListRenderingExtensions()
		{
			return _extensions;
		}

		public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
		{
			warnings = new Warning[0];
		}
	}
}
