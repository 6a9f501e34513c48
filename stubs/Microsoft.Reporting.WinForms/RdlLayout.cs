// Stand-in for the report processing of Microsoft.Reporting.WinForms: reads a small RDL subset
// (data sets, fields, parameters, page header/footer, tables of fields) and lays
// out the bound rows as pages of plain text lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	/// <summary>One text box of the layout: its value expression, format and alignment.</summary>
	internal sealed class RdlCell
	{
		public string Value = "", Format, Align;
		public bool Bold, Mono;
	}

	internal sealed class RdlTable
	{
		public string DataSetName;
		public List<float> Widths = new List<float>();
		public List<RdlCell[]> Head = new List<RdlCell[]>(), Foot = new List<RdlCell[]>();
		public RdlCell[] Detail;
		public bool Mono;
	}

	/// <summary>Page size and margins in points.</summary>
	internal struct PageGeometry
	{
		public float Width, Height, Left, Right, Top, Bottom;
	}

	/// <summary>A text (or, with Text == null, a horizontal rule) at a position in points.</summary>
	internal sealed class TextItem
	{
		public float X, Y, Width, Size = RdlLayout.FontSize;
		public string Text;
		public bool Bold, Mono;
		public StringAlignment Align = StringAlignment.Near;
	}

	internal sealed class RenderedPage
	{
		public List<TextItem> Items = new List<TextItem>();
	}

	/// <summary>The laid-out report: pages for image/PDF/screen, and the logical lines (cells) for Excel.</summary>
	internal sealed class RenderedReport
	{
		public PageGeometry Geometry;
		public List<RenderedPage> Pages = new List<RenderedPage>();
		public List<string[]> Lines = new List<string[]>();
		public List<Warning> Warnings = new List<Warning>();
	}

	internal sealed class RdlLayout
	{
		public const float FontSize = 9f, LineHeight = 12f, HeaderSize = 10f, HeaderLineHeight = 14f, Padding = 3f;
		public const string FontName = "Arial", MonoFontName = "Courier New";	// metric-compatible with the PDF's Helvetica and Courier

		public PageGeometry Geometry = new PageGeometry { Width = Cm(21), Height = Cm(29.7f), Left = Cm(1.27f), Right = Cm(1.27f), Top = Cm(1.27f), Bottom = Cm(1.27f) };
		public List<KeyValuePair<string, List<KeyValuePair<string, string>>>> DataSets = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
		public List<string> Parameters = new List<string>();
		public List<RdlCell> PageHeader, PageFooter;
		public List<object> Body = new List<object>();	// RdlTable or RdlCell

		static float Cm(float cm) { return cm * 72f / 2.54f; }

		#region Reading the layout

		static IEnumerable<XElement> Kids(XElement e, string name) { return e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == name); }

		static XElement Kid(XElement e, string name) { return Kids(e, name).FirstOrDefault(); }

		static IEnumerable<XElement> All(XElement e, string name) { return e == null ? Enumerable.Empty<XElement>() : e.Descendants().Where(x => x.Name.LocalName == name); }

		static string Text(XElement e, string name) { XElement k = Kid(e, name); return k == null ? null : k.Value.Trim(); }

		/// <summary>"2.5cm", "1in", "10mm", "12pt" in points; null when missing or unreadable.</summary>
		static float? Size(string s)
		{
			if (string.IsNullOrEmpty(s) || s.Length < 3)
				return null;
			float v;
			if (!float.TryParse(s.Substring(0, s.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				return null;
			// Picas ("pc"), which RDL sizes also allow, give null here, so such sizes fall back to
			// the defaults.
			switch (s.Substring(s.Length - 2).ToLowerInvariant())
			{
				case "in": return v * 72f;
				case "cm": return Cm(v);
				case "mm": return Cm(v / 10f);
				case "pt": return v;
				default: return null;
			}
		}

		public static RdlLayout Load(Stream stream)
		{
			XElement root = XDocument.Load(stream).Root;
			RdlLayout l = new RdlLayout();
			XElement page = All(root, "Page").FirstOrDefault();
			l.Geometry.Width = Size(Text(page, "PageWidth")) ?? l.Geometry.Width;
			l.Geometry.Height = Size(Text(page, "PageHeight")) ?? l.Geometry.Height;
			l.Geometry.Left = Size(Text(page, "LeftMargin")) ?? l.Geometry.Left;
			l.Geometry.Right = Size(Text(page, "RightMargin")) ?? l.Geometry.Right;
			l.Geometry.Top = Size(Text(page, "TopMargin")) ?? l.Geometry.Top;
			l.Geometry.Bottom = Size(Text(page, "BottomMargin")) ?? l.Geometry.Bottom;
			foreach (XElement ds in All(root, "DataSet"))
				l.DataSets.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>((string)ds.Attribute("Name"),
					All(ds, "Field").Select(f => new KeyValuePair<string, string>((string)f.Attribute("Name"), Text(f, "DataField") ?? (string)f.Attribute("Name"))).ToList()));
			foreach (XElement p in All(Kid(root, "ReportParameters"), "ReportParameter"))
				l.Parameters.Add((string)p.Attribute("Name"));
			XElement header = All(root, "PageHeader").FirstOrDefault(), footer = All(root, "PageFooter").FirstOrDefault();
			if (header != null)
				l.PageHeader = All(header, "Textbox").Select(ReadCell).ToList();
			if (footer != null)
				l.PageFooter = All(footer, "Textbox").Select(ReadCell).ToList();
			XElement items = Kid(All(root, "Body").FirstOrDefault(), "ReportItems");
			if (items != null)
				foreach (XElement item in items.Elements())
				{
					if (item.Name.LocalName == "Tablix" || item.Name.LocalName == "Table")
						l.Body.Add(ReadTable(item));
					else if (item.Name.LocalName == "Textbox")
						l.Body.Add(ReadCell(item));
				}
			return l;
		}

		static RdlCell ReadCell(XElement textbox)
		{
			RdlCell c = new RdlCell();
			List<XElement> runs = All(textbox, "TextRun").ToList();
			if (runs.Count == 0)	// RDL 2005
				c.Value = Text(textbox, "Value") ?? "";
			else
				c.Value = string.Join("\n", All(textbox, "Paragraph").Select(p => string.Concat(All(p, "TextRun").Select(r => Text(r, "Value")))));
			foreach (XElement style in All(textbox, "Style"))
			{
				c.Format = c.Format ?? Text(style, "Format");
				c.Align = c.Align ?? Text(style, "TextAlign");
				c.Bold |= Text(style, "FontWeight") == "Bold";
				string family = Text(style, "FontFamily") ?? "";
				c.Mono |= family.Contains("Courier") || family.Contains("Mono") || family == "Consolas" || family == "Lucida Console";
			}
			return c;
		}

		static RdlTable ReadTable(XElement tablix)
		{
			RdlTable t = new RdlTable { DataSetName = Text(tablix, "DataSetName") };
			foreach (XElement col in All(tablix, "TablixColumn").Concat(All(tablix, "TableColumn")))
				t.Widths.Add(Size(Text(col, "Width")) ?? 0f);
			foreach (XElement row in All(tablix, "TablixRow").Concat(All(tablix, "TableRow")))
			{
				RdlCell[] cells = All(row, "Textbox").Select(ReadCell).ToArray();
				// Detail rows are guessed from field references outside an aggregate call, whereas
				// the real processor takes them from the tablix row hierarchy.
				bool detail = cells.Any(c => c.Value.Contains("Fields!") && !c.Value.Contains("(Fields!"));
				if (detail && t.Detail == null)
					t.Detail = cells;
				else
					(t.Detail == null ? t.Head : t.Foot).Add(cells);
				t.Mono |= cells.Any(c => c.Mono);
			}
			return t;
		}

		#endregion

		#region Values

		/// <summary>The rows of a data source value: a DataTable, an IListSource or any IEnumerable.</summary>
		internal static IList GetRows(object value)
		{
			if (value is DataTable)
				return ((DataTable)value).Rows.Cast<DataRow>().ToList();
			if (value is IListSource)
				return ((IListSource)value).GetList();
			if (value is IEnumerable && !(value is string))
				return ((IEnumerable)value).Cast<object>().ToList();
			return value == null ? new object[0] : new[] { value };
		}

		/// <summary>Reads a field of a row by property or column name.</summary>
		static object GetField(object row, string name)
		{
			DataRow dr = row as DataRow;
			if (dr != null)
				return dr.Table.Columns.Contains(name) ? dr[name] : null;
			PropertyDescriptor pd = row == null ? null : TypeDescriptor.GetProperties(row)[name];
			return pd == null ? null : pd.GetValue(row);
		}

		sealed class Context
		{
			public RdlLayout Layout;
			public IDictionary<string, string> Parameters;
			public List<KeyValuePair<string, string>> Fields;
			public IList Rows;
			public object Row;
			public int PageNumber, TotalPages;
			public string ReportName;
		}

		/// <summary>Evaluates a value expression: plain text, or "=" and terms joined with "&amp;" (text) or "+" (numbers).</summary>
		static object Eval(string expr, Context ctx)
		{
			// Only a small subset is evaluated here: "&" and "+", quoted text, numbers, field,
			// parameter and Globals references, and First, Last, Count and Sum. The real processor
			// runs full Visual Basic expressions, and here any other term comes back as its own
			// text.
			if (!expr.StartsWith("="))
				return expr;
			List<object> parts = Split(expr.Substring(1), '&').Select(t => Sum(t, ctx)).ToList();
			return parts.Count == 1 ? parts[0] : string.Concat(parts.Select(p => Convert.ToString(p, CultureInfo.CurrentCulture)));
		}

		/// <summary>Splits at the separator outside quotes and parentheses.</summary>
		static List<string> Split(string expr, char separator)
		{
			List<string> terms = new List<string>();
			StringBuilder term = new StringBuilder();
			bool quoted = false;
			int depth = 0;
			foreach (char ch in expr)
			{
				if (ch == '"')
					quoted = !quoted;
				else if (!quoted && (ch == '(' || ch == ')'))
					depth += ch == '(' ? 1 : -1;
				if (ch == separator && !quoted && depth == 0)
				{
					terms.Add(term.ToString().Trim());
					term.Clear();
				}
				else
					term.Append(ch);
			}
			terms.Add(term.ToString().Trim());
			return terms;
		}

		/// <summary>Terms joined with "+": the sum when all are numbers (null counts 0), else the joined text.</summary>
		static object Sum(string expr, Context ctx)
		{
			List<object> values = Split(expr, '+').Select(t => EvalTerm(t, ctx)).ToList();
			if (values.Count == 1)
				return values[0];
			if (values.All(v => v == null || v is DBNull || IsNumber(v)))
				return values.Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
			return string.Concat(values.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
		}

		static bool IsNumber(object v)
		{
			return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
		}

		static object EvalTerm(string t, Context ctx)
		{
			if (t.Length >= 2 && t[0] == '"' && t[t.Length - 1] == '"')
				return t.Substring(1, t.Length - 2).Replace("\"\"", "\"");
			int paren = t.IndexOf('(');
			if (paren > 0 && t.EndsWith(")") && t.IndexOf("Fields!", StringComparison.Ordinal) > paren)
			{
				string fn = t.Substring(0, paren).Trim(), inner = t.Substring(paren + 1, t.Length - paren - 2);
				List<object> values = ctx.Rows.Cast<object>().Select(r => Eval("=" + inner, new Context { Layout = ctx.Layout, Parameters = ctx.Parameters, Fields = ctx.Fields, Rows = ctx.Rows, Row = r })).ToList();
				switch (fn)
				{
					case "First": return values.FirstOrDefault();
					case "Last": return values.LastOrDefault();
					case "Count": return values.Count;
					case "Sum": return values.Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
				}
				return t;
			}
			if (t.StartsWith("Fields!") && t.EndsWith(".Value"))
			{
				string name = t.Substring(7, t.Length - 13);
				// A field not defined in the data set falls back to a column or property of that
				// name here, whereas the real processor reports such a field reference as an
				// error.
				KeyValuePair<string, string> field = ctx.Fields == null ? default(KeyValuePair<string, string>) : ctx.Fields.FirstOrDefault(f => f.Key == name);
				return GetField(ctx.Row, field.Value ?? name);
			}
			if (t.StartsWith("Parameters!") && t.EndsWith(".Value"))
			{
				string value;
				return ctx.Parameters.TryGetValue(t.Substring(11, t.Length - 17), out value) ? value : null;
			}
			decimal literal;
			if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out literal))
				return literal;
			switch (t)
			{
				case "Globals!PageNumber": return ctx.PageNumber;
				case "Globals!TotalPages": return ctx.TotalPages;
				// ExecutionTime is read anew at each evaluation here, unlike the real value, which
				// is the single start time of the report run.
				case "Globals!ExecutionTime": return DateTime.Now;
				case "Globals!ReportName": return ctx.ReportName;
			}
			return t;
		}

		static string Show(RdlCell c, object v, out bool number)
		{
			number = IsNumber(v);
			if (v == null || v is DBNull)
				return "";
			IFormattable f = v as IFormattable;
			if (f != null && !string.IsNullOrEmpty(c.Format))
				return f.ToString(c.Format, CultureInfo.CurrentCulture);
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		static StringAlignment AlignOf(RdlCell c, bool number)
		{
			switch (c.Align)
			{
				case "Right": return StringAlignment.Far;
				case "Center": return StringAlignment.Center;
				case "Left": return StringAlignment.Near;
				default: return number ? StringAlignment.Far : StringAlignment.Near;
			}
		}

		#endregion

		#region Measuring and paging

		static readonly Bitmap _measureBitmap = new Bitmap(1, 1);
		static readonly Graphics _measure = CreateMeasure();

		static Graphics CreateMeasure()
		{
			Graphics g = Graphics.FromImage(_measureBitmap);
			g.PageUnit = GraphicsUnit.Point;
			g.TextRenderingHint = TextRenderingHint.AntiAlias;
			return g;
		}

		internal static Font CreateFont(float size, bool bold, bool mono, GraphicsUnit unit)
		{
			return new Font(mono ? MonoFontName : FontName, size, bold ? FontStyle.Bold : FontStyle.Regular, unit);
		}

		/// <summary>Width of a text in points.</summary>
		internal static float Measure(string text, float size, bool bold, bool mono)
		{
			lock (_measure)
				using (Font f = CreateFont(size, bold, mono, GraphicsUnit.Point))
					return _measure.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic).Width;
		}

		/// <summary>Cuts a text to the width (in points).</summary>
		static string Fit(string text, float width, float size, bool bold, bool mono)
		{
			if (Measure(text, size, bold, mono) <= width)
				return text;
			int lo = 0, hi = text.Length;
			while (lo < hi)
			{
				int mid = (lo + hi + 1) / 2;
				if (Measure(text.Substring(0, mid), size, bold, mono) <= width)
					lo = mid;
				else
					hi = mid - 1;
			}
			return text.Substring(0, lo);
		}

		/// <summary>Lays out the report on pages of the given geometry.</summary>
		public RenderedReport Paginate(PageGeometry geo, ReportDataSourceCollection sources, IDictionary<string, string> parameters, string reportName)
		{
			RenderedReport r = new RenderedReport { Geometry = geo };
			Context pageCtx = new Context { Layout = this, Parameters = parameters, Rows = new object[0], ReportName = reportName };
			// Without a page header or footer in the layout, this stub adds its own from the
			// parameter values and page numbers, where the real report shows none.
			List<RdlCell> header = PageHeader ?? Parameters.Where(p => p != "TxtRptPageNo").Select(p => new RdlCell { Value = "=Parameters!" + p + ".Value", Bold = true }).ToList();
			List<RdlCell> footer = PageFooter ?? new List<RdlCell> { new RdlCell { Value = Parameters.Contains("TxtRptPageNo")
				? "=Parameters!TxtRptPageNo.Value & \" \" & Globals!PageNumber & \" / \" & Globals!TotalPages" : "=Globals!PageNumber & \" / \" & Globals!TotalPages", Align = "Right" } };
			float contentWidth = geo.Width - geo.Left - geo.Right;
			float top = geo.Top + header.Count * HeaderLineHeight + (header.Count > 0 ? LineHeight / 2 : 0);
			float bottom = geo.Height - geo.Bottom - footer.Count * LineHeight - LineHeight / 2;
			RenderedPage page = null;
			float y = 0;
			Action newPage = () => { page = new RenderedPage(); r.Pages.Add(page); y = top; };
			newPage();
			List<object> body = Body;
			// With no table, this stub lists every field of the first data set, whereas the real
			// report shows only what its layout holds.
			if (!body.Any(b => b is RdlTable) && DataSets.Count > 0)	// no table: all fields of the first data set
				body = body.Concat(new object[] { new RdlTable { DataSetName = DataSets[0].Key,
					Head = { DataSets[0].Value.Select(f => new RdlCell { Value = f.Key }).ToArray() },
					Detail = DataSets[0].Value.Select(f => new RdlCell { Value = "=Fields!" + f.Key + ".Value" }).ToArray() } }).ToList();
			foreach (object item in body)
			{
				RdlCell cell = item as RdlCell;
				if (cell != null)
				{
					foreach (string line in Convert.ToString(Eval(cell.Value, pageCtx)).Split('\n'))
					{
						if (y + LineHeight > bottom)
							newPage();
						page.Items.Add(new TextItem { X = geo.Left, Y = y, Width = contentWidth, Text = Fit(line, contentWidth, FontSize, cell.Bold, cell.Mono), Bold = cell.Bold, Mono = cell.Mono });
						r.Lines.Add(new[] { line });
						y += LineHeight;
					}
					continue;
				}
				RdlTable table = (RdlTable)item;
				ReportDataSource source = sources[table.DataSetName];
				// The real LocalReport throws when no data source instance is supplied for a data
				// set; this stub adds a warning and skips the table.
				if (source == null)
				{
					r.Warnings.Add(new Warning("No data source for the data set " + table.DataSetName));
					continue;
				}
				Context ctx = new Context { Layout = this, Parameters = parameters, Rows = GetRows(source.Value), ReportName = reportName,
					Fields = DataSets.Where(d => d.Key == table.DataSetName).Select(d => d.Value).FirstOrDefault() };
				// every row as texts first, so column widths can follow the content when the layout has none
				Func<RdlCell[], object, bool, KeyValuePair<string[], StringAlignment[]>> evalRow = (cells, row, bold) =>
				{
					ctx.Row = row;
					string[] texts = new string[cells.Length];
					StringAlignment[] aligns = new StringAlignment[cells.Length];
					for (int i = 0; i < cells.Length; i++)
					{
						bool number;
						texts[i] = Show(cells[i], Eval(cells[i].Value, ctx), out number);
						aligns[i] = AlignOf(cells[i], number);
					}
					return new KeyValuePair<string[], StringAlignment[]>(texts, aligns);
				};
				var head = table.Head.Select(c => evalRow(c, null, true)).ToList();
				var rows = table.Detail == null ? head.Take(0).ToList() : ctx.Rows.Cast<object>().Select(row => evalRow(table.Detail, row, false)).ToList();
				var foot = table.Foot.Select(c => evalRow(c, null, false)).ToList();
				int columns = head.Concat(rows).Concat(foot).Select(x => x.Key.Length).DefaultIfEmpty(0).Max();
				float[] widths = new float[columns];
				for (int i = 0; i < columns; i++)
					widths[i] = i < table.Widths.Count && table.Widths[i] > 0 ? table.Widths[i]
						: head.Concat(rows).Concat(foot).Where(x => i < x.Key.Length).SelectMany(x => x.Key[i].Split('\n')).Select(s => Measure(s, FontSize, true, table.Mono)).DefaultIfEmpty(0).Max() + 2 * Padding;
				float scale = Math.Min(1f, contentWidth / Math.Max(1f, widths.Sum()));
				Action<KeyValuePair<string[], StringAlignment[]>, bool> emit = (line, bold) =>
				{
					int height = line.Key.Select(s => s.Split('\n').Length).DefaultIfEmpty(1).Max();
					if (y + height * LineHeight > bottom && y > top)
					{
						newPage();
						foreach (var h in head)	// the table's header rows again on each page
							PlaceRow(page, h, widths, scale, geo.Left, ref y, true, table.Mono, h.Key == head[head.Count - 1].Key);
					}
					PlaceRow(page, line, widths, scale, geo.Left, ref y, bold, table.Mono, table.Detail != null && head.Count > 0 && line.Key == head[head.Count - 1].Key);
					r.Lines.Add(line.Key);
				};
				foreach (var h in head)
					emit(h, true);
				foreach (var row in rows)
					emit(row, false);
				foreach (var f in foot)
					emit(f, true);
				y += LineHeight / 2;
			}
			for (int i = 0; i < r.Pages.Count; i++)	// page header and footer, now that the page count is known
			{
				pageCtx.PageNumber = i + 1;
				pageCtx.TotalPages = r.Pages.Count;
				float hy = geo.Top, fy = geo.Height - geo.Bottom - footer.Count * LineHeight;
				foreach (RdlCell c in header)
				{
					bool number;
					r.Pages[i].Items.Add(new TextItem { X = geo.Left, Y = hy, Width = contentWidth, Size = HeaderSize, Bold = true, Mono = c.Mono, Align = AlignOf(c, false),
						Text = Fit(Show(c, Eval(c.Value, pageCtx), out number), contentWidth, HeaderSize, true, c.Mono) });
					hy += HeaderLineHeight;
				}
				foreach (RdlCell c in footer)
				{
					bool number;
					r.Pages[i].Items.Add(new TextItem { X = geo.Left, Y = fy, Width = contentWidth, Align = AlignOf(c, false), Mono = c.Mono, Text = Fit(Show(c, Eval(c.Value, pageCtx), out number), contentWidth, FontSize, c.Bold, c.Mono) });
					fy += LineHeight;
				}
			}
			return r;
		}

		static void PlaceRow(RenderedPage page, KeyValuePair<string[], StringAlignment[]> line, float[] widths, float scale, float left, ref float y, bool bold, bool mono, bool rule)
		{
			float x = left;
			int height = 1;
			for (int i = 0; i < line.Key.Length; i++)
			{
				float w = widths[i] * scale;
				string[] parts = line.Key[i].Split('\n');
				height = Math.Max(height, parts.Length);
				for (int k = 0; k < parts.Length; k++)
					if (parts[k].Length > 0)
						page.Items.Add(new TextItem { X = x + Padding, Y = y + k * LineHeight, Width = w - 2 * Padding, Bold = bold, Mono = mono, Align = line.Value[i],
							Text = Fit(parts[k], w - 2 * Padding, FontSize, bold, mono) });
				x += w;
			}
			y += height * LineHeight;
			if (rule)	// a rule under the table's header
				page.Items.Add(new TextItem { X = left, Y = y - 1, Width = x - left });
		}

		#endregion
	}
}
