// Stand-in for Microsoft.Reporting.WinForms.LocalReport: reads the data set and field names of the
// embedded .rdlc layout and renders the bound rows as a plain table of
// text: "Image" (EMF, or BMP/PNG/GIF/JPEG/TIFF, one stream per page), "PDF" (Helvetica text pages) and
// "Excel" (a semicolon-separated text file).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	public class LocalReport
	{
		ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();
		Dictionary<string, string> _parameters = new Dictionary<string, string>();
		RenderingExtension[] _extensions =
		{
			new RenderingExtension("Excel", "Excel", true), new RenderingExtension("PDF", "Acrobat (PDF) file", true), new RenderingExtension("Image", "Image", false)
		};
		string _embeddedResource;
		RdlLayout _layout;

		public ReportDataSourceCollection DataSources { get { return _dataSources; } }

		public string DisplayName { get; set; }

		/// <summary>Manifest resource name of the layout, looked up in the assemblies of the AppDomain.</summary>
		public string ReportEmbeddedResource
		{
			get { return _embeddedResource; }
			set
			{
				_embeddedResource = value;
				_layout = null;
			}
		}

		/// <summary>
		/// Unknown names are kept here, whereas the real LocalReport throws when a parameter that
		/// is not defined in the report is set.
		/// </summary>
		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (ReportParameter p in parameters)
				_parameters[p.Name] = p.Value;
		}

		/// <summary>The layout's page size and margins, in hundredths of an inch.</summary>
		public ReportPageSettings GetDefaultPageSettings()
		{
			PageGeometry g = Layout == null ? new RdlLayout().Geometry : Layout.Geometry;
			Func<float, int> h = pt => (int)Math.Round(pt * 100f / 72f);
			return new ReportPageSettings(new PaperSize("Report", h(g.Width), h(g.Height)), new Margins(h(g.Left), h(g.Right), h(g.Top), h(g.Bottom)));
		}

		public RenderingExtension[] ListRenderingExtensions()
		{
			return _extensions;
		}

		RdlLayout Layout
		{
			get
			{
				if (_layout == null && !string.IsNullOrEmpty(_embeddedResource))
					foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					{
						if (a.IsDynamic)
							continue;
						using (Stream s = a.GetManifestResourceStream(_embeddedResource))
							if (s != null)
							{
								_layout = RdlLayout.Load(s);
								break;
							}
					}
				return _layout;
			}
		}

		/// <summary>Lays the report out on pages (the layout's own, or the given geometry).</summary>
		internal RenderedReport Paginate(PageGeometry? geometry)
		{
			RdlLayout layout = Layout;
			// With no layout, this stub returns one page, with the message and a warning where a
			// resource name was given; the real LocalReport throws a LocalProcessingException when
			// its report definition is missing or not specified.
			if (layout == null)
			{
				RenderedReport empty = new RenderedReport { Geometry = geometry ?? new RdlLayout().Geometry };
				string message = string.IsNullOrEmpty(_embeddedResource) ? "No report definition." : "Report definition not found: " + _embeddedResource;
				RenderedPage page = new RenderedPage();
				if (!string.IsNullOrEmpty(_embeddedResource))	// no layout name at all is a blank report, as ReportBinding leaves it for no rows
				{
					page.Items.Add(new TextItem { X = empty.Geometry.Left, Y = empty.Geometry.Top, Width = empty.Geometry.Width - empty.Geometry.Left - empty.Geometry.Right, Text = message });
					empty.Warnings.Add(new Warning(message));
				}
				empty.Pages.Add(page);
				return empty;
			}
			return layout.Paginate(geometry ?? layout.Geometry, _dataSources, _parameters, DisplayName);
		}

		#region Render

		/// <summary>Renders into the streams that createStream hands out ("Image": one per page).</summary>
		public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
		{
			XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
			Func<string, string> get = n => info.Elements().Where(e => e.Name.LocalName == n).Select(e => e.Value.Trim()).FirstOrDefault();
			PageGeometry geo = Layout == null ? new RdlLayout().Geometry : Layout.Geometry;
			Func<string, float, float> size = (n, d) => { string v = get(n); float f; return v != null && v.EndsWith("in") && float.TryParse(v.Substring(0, v.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f * 72f : d; };
			geo.Width = size("PageWidth", geo.Width);
			geo.Height = size("PageHeight", geo.Height);
			geo.Left = size("MarginLeft", geo.Left);
			geo.Right = size("MarginRight", geo.Right);
			geo.Top = size("MarginTop", geo.Top);
			geo.Bottom = size("MarginBottom", geo.Bottom);
			RenderedReport report = Paginate(geo);
			string name = string.IsNullOrEmpty(DisplayName) ? "Report" : DisplayName;
			switch ((format ?? "").ToUpperInvariant())
			{
				case "IMAGE":
					RenderImages(report, (get("OutputFormat") ?? "TIFF").ToUpperInvariant(), get("DpiX"), name, createStream);
					break;
				case "PDF":
					WritePdf(createStream(name, "pdf", null, "application/pdf", false), report);
					break;
				// The real "Excel" extension writes an Excel workbook; this stub writes
				// semicolon-separated UTF-8 text under a csv extension.
				case "EXCEL":
				case "CSV":
					Stream s = createStream(name, "csv", Encoding.UTF8, "text/csv", false);
					byte[] csv = Encoding.UTF8.GetBytes(string.Concat(report.Lines.Select(l => string.Join(";", l.Select(c => "\"" + c.Replace("\"", "\"\"") + "\"")) + "\r\n")));
					s.Write(csv, 0, csv.Length);
					break;
				default:
					throw new NotSupportedException("Rendering extension not supported: " + format);
			}
			warnings = report.Warnings.ToArray();
		}

		static bool? _emfWorks;

		/// <summary>Records a page as EMF; null where the platform cannot record metafiles (Mono's libgdiplus).</summary>
		static byte[] RecordEmf(RenderedPage page, PageGeometry geo)
		{
			if (_emfWorks == false)
				return null;
			try
			{
				MemoryStream ms = new MemoryStream();
				using (Bitmap b = new Bitmap(1, 1))
				using (Graphics reference = Graphics.FromImage(b))
				{
					IntPtr hdc = reference.GetHdc();
					using (Metafile mf = new Metafile(ms, hdc, new RectangleF(0, 0, geo.Width, geo.Height), MetafileFrameUnit.Point, EmfType.EmfPlusDual))
					{
						reference.ReleaseHdc(hdc);
						using (Graphics g = Graphics.FromImage(mf))
							DrawPage(g, page, g.DpiX / 72f, 0, 0);
					}
				}
				_emfWorks = ms.Length > 0;
				return _emfWorks == true ? ms.ToArray() : null;
			}
			catch (Exception)
			{
				_emfWorks = false;
				return null;
			}
		}

		static void RenderImages(RenderedReport report, string outputFormat, string dpiText, string name, CreateStreamCallback createStream)
		{
			int dpi;
			// This stub defaults to 150 dpi, whereas the real image renderer defaults DpiX to 96.
			if (!int.TryParse(dpiText, out dpi) || dpi <= 0)
				dpi = 150;
			for (int i = 0; i < report.Pages.Count; i++)
			{
				byte[] data = outputFormat == "EMF" ? RecordEmf(report.Pages[i], report.Geometry) : null;
				string ext = "emf", mime = "image/emf";
				// Where EMF cannot be recorded, this stub renders BMP pages and adds a warning,
				// where the real renderer produces EMF.
				if (data == null)
				{
					if (outputFormat == "EMF" && i == 0)
						report.Warnings.Add(new Warning("EMF cannot be recorded on this platform; pages are rendered as BMP."));
					ImageFormat fmt;
					switch (outputFormat)
					{
						case "PNG": fmt = ImageFormat.Png; ext = "png"; break;
						case "GIF": fmt = ImageFormat.Gif; ext = "gif"; break;
						case "JPEG": fmt = ImageFormat.Jpeg; ext = "jpeg"; break;
						case "TIFF": fmt = ImageFormat.Tiff; ext = "tiff"; break;
						default: fmt = ImageFormat.Bmp; ext = "bmp"; break;
					}
					mime = "image/" + ext;
					using (Bitmap bmp = PageBitmap(report.Pages[i], report.Geometry, dpi))
					{
						MemoryStream ms = new MemoryStream();
						bmp.Save(ms, fmt);
						data = ms.ToArray();
					}
				}
				createStream(name + (i == 0 ? "" : "_" + (i + 1)), ext, null, mime, false).Write(data, 0, data.Length);
			}
		}

		/// <summary>A page as a white 24-bit bitmap of the given resolution.</summary>
		internal static Bitmap PageBitmap(RenderedPage page, PageGeometry geo, int dpi)
		{
			float scale = dpi / 72f;
			Bitmap bmp = new Bitmap((int)Math.Ceiling(geo.Width * scale), (int)Math.Ceiling(geo.Height * scale), PixelFormat.Format24bppRgb);
			bmp.SetResolution(dpi, dpi);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				DrawPage(g, page, scale, 0, 0);
			}
			return bmp;
		}

		/// <summary>Draws a page; scale is world units (of g's page unit) per point, (x, y) the device position of the page corner.</summary>
		internal static void DrawPage(Graphics g, RenderedPage page, float scale, float x, float y)
		{
			g.TextRenderingHint = TextRenderingHint.AntiAlias;
			using (StringFormat sf = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
			using (Pen pen = new Pen(Color.Black, Math.Max(1f, 0.5f * scale)))
				foreach (TextItem item in page.Items)
				{
					if (item.Text == null)
					{
						g.DrawLine(pen, x + item.X * scale, y + item.Y * scale, x + (item.X + item.Width) * scale, y + item.Y * scale);
						continue;
					}
					sf.Alignment = item.Align;
					using (Font f = RdlLayout.CreateFont(item.Size * scale, item.Bold, item.Mono, GraphicsUnit.World))
						g.DrawString(item.Text, f, Brushes.Black, new RectangleF(x + item.X * scale, y + item.Y * scale, item.Width * scale + 1, RdlLayout.LineHeight * 1.5f * scale), sf);
				}
		}

		/// <summary>A plain PDF 1.4 with the standard fonts Helvetica and Courier, regular and bold (WinAnsi).</summary>
		static void WritePdf(Stream output, RenderedReport report)
		{
			// This PDF holds only the laid-out text and header rules in the standard Type 1 fonts,
			// while the real renderer draws the report's full layout.
			Encoding ansi = Encoding.GetEncoding(1252);
			List<long> offsets = new List<long>();
			MemoryStream pdf = new MemoryStream();
			Action<string> write = text => { byte[] b = ansi.GetBytes(text); pdf.Write(b, 0, b.Length); };
			Action<string> obj = body => { offsets.Add(pdf.Length); write(offsets.Count + " 0 obj\n" + body + "\nendobj\n"); };
			int pages = report.Pages.Count;
			PageGeometry geo = report.Geometry;
			write("%PDF-1.4\n%\xe2\xe3\xcf\xd3\n");
			obj("<< /Type /Catalog /Pages 2 0 R >>");
			obj("<< /Type /Pages /Count " + pages + " /Kids [" + string.Join(" ", Enumerable.Range(0, pages).Select(i => (7 + 2 * i) + " 0 R")) + "] >>");
			obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
			obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
			obj("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
			obj("<< /Type /Font /Subtype /Type1 /BaseFont /Courier-Bold /Encoding /WinAnsiEncoding >>");
			Func<float, string> n = v => v.ToString("0.##", CultureInfo.InvariantCulture);
			foreach (RenderedPage page in report.Pages)
			{
				StringBuilder c = new StringBuilder();
				foreach (TextItem item in page.Items)
				{
					float baseline = geo.Height - item.Y - item.Size * 0.905f;
					if (item.Text == null)
					{
						c.AppendFormat("0.5 w {0} {1} m {2} {1} l S\n", n(item.X), n(geo.Height - item.Y), n(item.X + item.Width));
						continue;
					}
					float x = item.X;
					if (item.Align != StringAlignment.Near)
					{
						float free = item.Width - RdlLayout.Measure(item.Text, item.Size, item.Bold, item.Mono);
						x += item.Align == StringAlignment.Far ? free : free / 2;
					}
					string text = item.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\t", " ");
					c.AppendFormat("BT /{0} {1} Tf {2} {3} Td ({4}) Tj ET\n", "F" + (1 + (item.Bold ? 1 : 0) + (item.Mono ? 2 : 0)), n(item.Size), n(x), n(baseline), text);
				}
				obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + n(geo.Width) + " " + n(geo.Height) + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R /F3 5 0 R /F4 6 0 R >> >> /Contents " + (offsets.Count + 2) + " 0 R >>");
				string content = c.ToString();
				obj("<< /Length " + ansi.GetByteCount(content) + " >>\nstream\n" + content + "endstream");
			}
			long xref = pdf.Length;
			write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
			write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			pdf.WriteTo(output);
		}

		#endregion
	}
}
