// Stand-in for Microsoft.Reporting.WinForms.ReportViewer: a control that shows the pages of its
// LocalReport (plain text tables, see LocalReport.cs), with page navigation, zoom, find/find next,
// print layout toggle, export (ReportExport event, then a file) and print.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : UserControl
	{
		const int PageMargin = 10;

		private DisplayMode m_viewMode = DisplayMode.Normal;
		LocalReport _localReport = new LocalReport();
		IReportViewerMessages _messages;
		RenderedReport _report;
		int _page;
		ZoomMode _zoomMode = ZoomMode.PageWidth;
		int _zoomPercent = 100;
		string _findText;
		int _findPage, _findItem = -1;

		// the inner control tree: viewer > frame > toolBarPanel > reportToolBar > toolStrip1
		Panel _frame = new Panel { Name = "winRSviewer", Dock = DockStyle.Fill };
		Panel _toolBarPanel = new Panel { Name = "toolBarPanel", Dock = DockStyle.Top, Height = 58 };
		UserControl _toolBar = new UserControl { Name = "reportToolBar", Dock = DockStyle.Fill };
		ToolStrip _strip = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
		PagePanel _view = new PagePanel { Name = "reportPage", Dock = DockStyle.Fill, AutoScroll = true };
		ToolStripButton _first, _previous, _next, _last, _refresh, _print, _printLayout;
		Button _find = new Button { Name = "find", Text = "Suchen", AutoSize = true }, _findNextButton = new Button { Name = "findNext", Text = "Weiter", AutoSize = true };
		// plain text boxes in a second row under the strip (text boxes hosted in a ToolStrip do not show under Mono)
		FlowLayoutPanel _inputs = new FlowLayoutPanel { Name = "toolBarInputs", Dock = DockStyle.Bottom, Height = 31, WrapContents = false };
		TextBox _pageBox = new TextBox { Name = "currentPage", Width = 40 }, _findBox = new TextBox { Name = "textToFind", Width = 130 };
		ToolStripLabel _pageOf = new ToolStripLabel { Name = "totalPages" }, _status = new ToolStripLabel { Name = "status" };
		ToolStripDropDownButton _export = new ToolStripDropDownButton("Export") { Name = "export" };
		ToolStripComboBox _zoom = new ToolStripComboBox { Name = "zoom", DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 110 };

		sealed class PagePanel : Panel
		{
			public PagePanel()
			{
				DoubleBuffered = true;
				ResizeRedraw = true;
			}
		}

		public ReportViewer()
		{
			Func<string, string, EventHandler, ToolStripButton> button = (name, text, click) => new ToolStripButton(text, null, click, name) { DisplayStyle = ToolStripItemDisplayStyle.Text };
			_first = button("firstPage", "|<", (s, e) => ShowPage(0));
			_previous = button("previousPage", "<", (s, e) => ShowPage(_page - 1));
			_next = button("nextPage", ">", (s, e) => ShowPage(_page + 1));
			_last = button("lastPage", ">|", (s, e) => ShowPage(int.MaxValue));
			_refresh = button("refresh", "Aktualisieren", (s, e) => RefreshReport());
			_print = button("print", "Drucken", (s, e) => PrintDialog());
			_printLayout = button("printPreview", "Seitenlayout", (s, e) => SetDisplayMode(m_viewMode == DisplayMode.Normal ? DisplayMode.PrintLayout : DisplayMode.Normal));
			_find.Click += (s, e) => Find(_findBox.Text, 1);
			_findNextButton.Click += (s, e) => FindNext();
			_pageBox.KeyDown += (s, e) => { int p; if (e.KeyCode == Keys.Enter && int.TryParse(_pageBox.Text, out p)) ShowPage(p - 1); };
			_findBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Find(_findBox.Text, 1); };
			_export.DropDownOpening += (s, e) => FillExportMenu();
			_export.DropDownItems.Add("-");
			_zoom.SelectedIndexChanged += (s, e) => ZoomChosen();
			_strip.Items.AddRange(new ToolStripItem[] { _first, _previous, _pageOf, _next, _last, new ToolStripSeparator(), _refresh, _print, _printLayout,
				_export, new ToolStripSeparator(), _zoom, _status });
			_toolBar.Controls.Add(_strip);
			_inputs.Controls.Add(_pageBox);
			_inputs.Controls.AddRange(new Control[] { _findBox, _find, _findNextButton });
			_toolBarPanel.Controls.Add(_toolBar);
			_toolBarPanel.Controls.Add(_inputs);
			_toolBar.BringToFront();
			_frame.Controls.Add(_view);
			_frame.Controls.Add(_toolBarPanel);
			_view.BringToFront();
			Controls.Add(_frame);
			_view.Paint += (s, e) => PaintPage(e.Graphics);
			_view.MouseDown += (s, e) => _view.Focus();	// the mouse wheel scrolls the focused control
			_view.Resize += (s, e) => UpdateScrollSize();
			FillZoomList();
		}

		public LocalReport LocalReport { get { return _localReport; } }

		/// <summary>Toolbar texts; the stand-in shows the find, zoom, page and tooltip texts.</summary>
		public IReportViewerMessages Messages
		{
			get { return _messages; }
			set
			{
				_messages = value;
				if (value == null)
					return;
				_find.Text = value.FindButtonText ?? _find.Text;
				_findNextButton.Text = value.FindNextButtonText ?? _findNextButton.Text;
				_first.ToolTipText = value.FirstPageButtonToolTip;
				_previous.ToolTipText = value.PreviousPageButtonToolTip;
				_next.ToolTipText = value.NextPageButtonToolTip;
				_last.ToolTipText = value.LastPageButtonToolTip;
				_refresh.ToolTipText = value.RefreshButtonToolTip;
				_print.ToolTipText = value.PrintButtonToolTip;
				_printLayout.ToolTipText = value.PrintLayoutButtonToolTip;
				_export.ToolTipText = value.ExportButtonToolTip;
				_zoom.ToolTipText = value.ZoomControlToolTip;
								FillZoomList();
				UpdatePageInfo();
			}
		}

		public ZoomMode ZoomMode
		{
			get { return _zoomMode; }
			set
			{
				_zoomMode = value;
				SelectZoomItem();
				UpdateScrollSize();
			}
		}

		public int ZoomPercent
		{
			get { return _zoomPercent; }
			set
			{
				_zoomPercent = Math.Max(10, value);
				SelectZoomItem();
				UpdateScrollSize();
			}
		}

		public event ExportEventHandler ReportExport;

		int GetTotalPages()
		{
			return _report == null ? 0 : _report.Pages.Count;
		}

		public void SetDisplayMode(DisplayMode mode)
		{
			m_viewMode = mode;
			_printLayout.Checked = mode == DisplayMode.PrintLayout;
			UpdateScrollSize();
		}

		/// <summary>Lays the report out again from its data sources and shows it.</summary>
		public void RefreshReport()
		{
			try
			{
				// This stub lays the report out synchronously, right here in the call, whereas the
				// library's viewer processes a local report in the background and raises its
				// RenderingComplete event when done.
				_report = _localReport.Paginate(null);
			}
			catch (Exception ex)	// the viewer shows processing errors in place of the report
			{
				RdlLayout empty = new RdlLayout();
				_report = new RenderedReport { Geometry = empty.Geometry };
				RenderedPage page = new RenderedPage();
				foreach (string line in ex.ToString().Split('\n').Take(20))
					page.Items.Add(new TextItem { X = empty.Geometry.Left, Y = empty.Geometry.Top + page.Items.Count * RdlLayout.LineHeight, Width = 500, Text = line.TrimEnd() });
				_report.Pages.Add(page);
			}
			_findItem = -1;
			ShowPage(Math.Min(_page, _report.Pages.Count - 1));
		}

		void ShowPage(int page)
		{
			if (_report == null)
				RefreshReport();
			_page = Math.Max(0, Math.Min(page, _report.Pages.Count - 1));
			UpdatePageInfo();
			UpdateScrollSize();
			_view.AutoScrollPosition = Point.Empty;
		}

		void UpdatePageInfo()
		{
			int total = GetTotalPages();
			_pageBox.Text = total == 0 ? "" : (_page + 1).ToString();
			_pageOf.Text = (_messages != null && _messages.PageOf != null ? _messages.PageOf : "von") + " " + total;
			_first.Enabled = _previous.Enabled = _page > 0;
			_next.Enabled = _last.Enabled = _page < total - 1;
			_strip.PerformLayout();	// item texts changed; Mono lays the strip out only on request
		}

		#region Zoom and painting

		void FillZoomList()
		{
			_zoom.Items.Clear();
			_zoom.Items.Add(_messages != null && _messages.ZoomToPageWidth != null ? _messages.ZoomToPageWidth : "Seitenbreite");
			_zoom.Items.Add(_messages != null && _messages.ZoomToWholePage != null ? _messages.ZoomToWholePage : "Ganze Seite");
			foreach (int p in new[] { 500, 200, 150, 100, 75, 50, 25 })
				_zoom.Items.Add(p + "%");
			SelectZoomItem();
		}

		void SelectZoomItem()
		{
			int index = _zoomMode == ZoomMode.PageWidth ? 0 : _zoomMode == ZoomMode.FullPage ? 1 : _zoom.Items.IndexOf(_zoomPercent + "%");
			if (index >= 0 && _zoom.SelectedIndex != index)
				_zoom.SelectedIndex = index;
		}

		void ZoomChosen()
		{
			if (_zoom.SelectedIndex == 0)
				ZoomMode = ZoomMode.PageWidth;
			else if (_zoom.SelectedIndex == 1)
				ZoomMode = ZoomMode.FullPage;
			else if (_zoom.SelectedIndex > 1)
			{
				_zoomPercent = int.Parse(_zoom.SelectedItem.ToString().TrimEnd('%'));
				ZoomMode = ZoomMode.Percent;
			}
		}

		/// <summary>Pixels per point for the current zoom.</summary>
		float ZoomScale
		{
			get
			{
				if (_report == null)
					return 1f;
				Size client = _view.ClientSize;
				PageGeometry g = _report.Geometry;
				float width = Math.Max(50, client.Width - 2 * PageMargin - SystemInformation.VerticalScrollBarWidth) / g.Width;
				switch (_zoomMode)
				{
					case ZoomMode.PageWidth: return width;
					case ZoomMode.FullPage: return Math.Min(width, Math.Max(50, client.Height - 2 * PageMargin) / g.Height);
					default: return _zoomPercent / 100f * 96f / 72f;
				}
			}
		}

		void UpdateScrollSize()
		{
			if (_report == null)
				return;
			float s = ZoomScale;
			_view.AutoScrollMinSize = new Size((int)(_report.Geometry.Width * s) + 2 * PageMargin, (int)(_report.Geometry.Height * s) + 2 * PageMargin);
			_view.Invalidate();
		}

		void PaintPage(Graphics g)
		{
			if (_report == null || _report.Pages.Count == 0)
				return;
			float s = ZoomScale;
			int x = PageMargin + _view.AutoScrollPosition.X, y = PageMargin + _view.AutoScrollPosition.Y;
			Rectangle paper = new Rectangle(x, y, (int)(_report.Geometry.Width * s), (int)(_report.Geometry.Height * s));
			if (m_viewMode == DisplayMode.PrintLayout)
			{
				g.Clear(SystemColors.AppWorkspace);
				g.FillRectangle(Brushes.Gray, paper.X + 4, paper.Y + 4, paper.Width, paper.Height);
				g.FillRectangle(Brushes.White, paper);
				g.DrawRectangle(Pens.Black, paper);
			}
			else
				g.Clear(Color.White);
			RenderedPage page = _report.Pages[_page];
			if (_findItem >= 0 && _findPage == _page && _findItem < page.Items.Count)
			{
				TextItem hit = page.Items[_findItem];
				g.FillRectangle(Brushes.LightSkyBlue, x + hit.X * s, y + hit.Y * s, hit.Width * s, RdlLayout.LineHeight * s);
			}
			LocalReport.DrawPage(g, page, s, x, y);
		}

		#endregion

		#region Find

		/// <summary>Searches from startPage (1-based) on; shows and marks the hit. Returns its page number, 0 if none.</summary>
		public int Find(string searchText, int startPage)
		{
			_findText = searchText;
			return Search(startPage - 1, -1);
		}

		/// <summary>Searches the next hit after the last one; 0 when there is none.</summary>
		public int FindNext()
		{
			return _findText == null ? 0 : Search(_findPage, _findItem);
		}

		int Search(int page, int afterItem)
		{
			if (_report == null)
				RefreshReport();
			if (!string.IsNullOrEmpty(_findText))
				for (int p = Math.Max(0, page); p < _report.Pages.Count; p++)
				{
					var items = _report.Pages[p].Items;
					for (int i = p == page ? afterItem + 1 : 0; i < items.Count; i++)
						if (items[i].Text != null && items[i].Text.IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0)
						{
							_findPage = p;
							_findItem = i;
							ShowPage(p);
							float s = ZoomScale;
							_view.AutoScrollPosition = new Point(0, Math.Max(0, (int)(items[i].Y * s) - _view.ClientSize.Height / 2));
							_status.Text = "";
							return p + 1;
						}
				}
			_status.Text = _messages != null && _messages.NoMoreMatches != null ? _messages.NoMoreMatches : "Keine weiteren Treffer";
			_findItem = -1;
			_view.Invalidate();
			return 0;
		}

		#endregion

		#region Export and print

		void FillExportMenu()
		{
			_export.DropDownItems.Clear();
			foreach (RenderingExtension ext in _localReport.ListRenderingExtensions().Where(x => x.Visible))
			{
				RenderingExtension chosen = ext;
				_export.DropDownItems.Add(ext.LocalizedName, null, (s, e) => Export(chosen));
			}
		}

		void Export(RenderingExtension extension)
		{
			ReportExportEventArgs args = new ReportExportEventArgs(extension);
			if (ReportExport != null)
				ReportExport(this, args);
			if (args.Cancel)
				return;
			// Every format other than PDF gets the csv extension in this stub, whereas the
			// library's viewer names the file with the chosen format's own extension.
			string ext = extension.Name == "PDF" ? "pdf" : "csv";
			using (SaveFileDialog dlg = new SaveFileDialog { FileName = (_localReport.DisplayName ?? "Report") + "." + ext, Filter = extension.LocalizedName + "|*." + ext })
			{
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				Warning[] warnings;
				using (Stream file = File.Create(dlg.FileName))
					_localReport.Render(extension.Name, null, (n, e, enc, mime, seek) => file, out warnings);
			}
		}

		/// <summary>Shows the print dialog and prints the report's pages.</summary>
		public DialogResult PrintDialog()
		{
			if (_report == null)
				RefreshReport();
			using (PrintDocument doc = new PrintDocument { DocumentName = _localReport.DisplayName ?? "Report" })
			using (PrintDialog dlg = new PrintDialog { Document = doc, UseEXDialog = true, AllowSomePages = true })
			{
				dlg.PrinterSettings.FromPage = 1;
				dlg.PrinterSettings.ToPage = _report.Pages.Count;
				DialogResult result = dlg.ShowDialog(this);
				if (result != DialogResult.OK)
					return result;
				RenderedReport report = _localReport.Paginate(null);
				bool some = doc.PrinterSettings.PrintRange == PrintRange.SomePages;
				int page = some ? Math.Max(0, doc.PrinterSettings.FromPage - 1) : 0;
				int last = some ? Math.Min(report.Pages.Count, doc.PrinterSettings.ToPage) - 1 : report.Pages.Count - 1;
				doc.PrintPage += (s, e) =>
				{
					// as an image (text drawn straight on Mono's print surface comes out in other units); the page
					// corner is the paper's, not the printable area's
					using (Bitmap bmp = LocalReport.PageBitmap(report.Pages[page++], report.Geometry, 200))
						e.Graphics.DrawImage(bmp, new RectangleF(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY, e.PageBounds.Width, e.PageBounds.Height));
					e.HasMorePages = page <= last;
				};
				doc.Print();
				return result;
			}
		}

		#endregion
	}
}
