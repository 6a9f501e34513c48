// Stand-in for the commercial Divelements SandGrid control (not served by any registry), written from the
// program's calls: an own-drawn grid on a Windows Forms Control with a header, rows (own GridRow subclasses or
// rows made for the items of a bound list), typed columns, selection, sorting by column, grouping and the
// SelectionChanged/RowActivated events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid.Specialized;

namespace Divelements.SandGrid
{
	public class SandGrid : Control
	{
		readonly GridColumnCollection columns;
		readonly GridRowCollection rows;
		readonly SelectedElementCollection selected;
		readonly InnerGrid primaryGrid;
		readonly VScrollBar vScroll = new VScrollBar();
		readonly HScrollBar hScroll = new HScrollBar();
		// What is drawn, top to bottom: GridRow or a group heading string.
		readonly List<object> lines = new List<object>();
		object dataSource;
		IList boundList;
		bool boundColumnsMade;
		GridElement focused;
		int anchor = -1, updating;
		bool linesDirty = true;

		public SandGrid()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint | ControlStyles.Selectable, true);
			columns = new GridColumnCollection(this);
			rows = new GridRowCollection(this);
			selected = new SelectedElementCollection(this);
			primaryGrid = new InnerGrid(this);
			BackColor = SystemColors.Window;
			vScroll.Dock = DockStyle.Right;
			hScroll.Dock = DockStyle.Bottom;
			vScroll.Visible = hScroll.Visible = false;
			vScroll.ValueChanged += delegate { Invalidate(); };
			hScroll.ValueChanged += delegate { Invalidate(); };
			Controls.Add(vScroll);
			Controls.Add(hScroll);
		}

		public bool AllowMultipleSelection { get; set; } = true;
		public bool AutoGenerateBoundColumns { get; set; } = true;
		public ColumnClickBehavior ColumnClickBehavior { get; set; } = ColumnClickBehavior.Sort;
		public bool Group { get { return group; } set { group = value; OnRowsChanged(); } }
		bool group;
		public string NullRepresentation { get { return nullText; } set { nullText = value; Invalidate(); } }
		string nullText = "";
		/// <summary>
		/// Stored only: nothing in this stub's painting reads Renderer, while SandGrid draws its
		/// header, rows and selection through the renderer set here.
		/// </summary>
		public Rendering.RendererBase Renderer { get; set; } = new Rendering.WindowsXPRenderer();
		public RowHighlightType RowHighlightType { get; set; } = RowHighlightType.Full;
		public BorderStyle BorderStyle { get { return border; } set { border = value; Invalidate(); } }
		BorderStyle border = BorderStyle.Fixed3D;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridColumnCollection Columns { get { return columns; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridRowCollection Rows { get { return rows; } }
		public InnerGrid PrimaryGrid { get { return primaryGrid; } }
		public SelectedElementCollection SelectedElements { get { return selected; } }
		public int SelectedElementCount { get { return selected.Count; } }

		public GridElement FocusedElement
		{
			get { return focused; }
			set { focused = value; var r = value as GridRow; if (r != null) EnsureVisible(r); Invalidate(); }
		}

		public event SelectionChangedEventHandler SelectionChanged;
		public event GridRowEventHandler RowActivated;

		/// <summary>Selects this element alone.</summary>
		public void SelectElement(GridElement element)
		{
			selected.ClearQuiet();
			if (element != null) { element.SetSelectedQuiet(true); selected.AddQuiet(element); focused = element; anchor = LineOf(element); }
			OnSelectionChanged();
			var r = element as GridRow;
			if (r != null) EnsureVisible(r);
		}

		// ---- bound lists: DataSource = BindingSource, a list or an IListSource ----

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				var bl = boundList as IBindingList;
				if (bl != null) bl.ListChanged -= BoundListChanged;
				var bs = dataSource as BindingSource;
				if (bs != null) bs.PositionChanged -= BoundPositionChanged;
				dataSource = value;
				boundList = value as IList;
				if (boundList == null && value is IListSource) boundList = ((IListSource)value).GetList();
				bl = boundList as IBindingList;
				if (bl != null) bl.ListChanged += BoundListChanged;
				bs = value as BindingSource;
				if (bs != null) bs.PositionChanged += BoundPositionChanged;
				MakeBoundRows();
			}
		}

		void BoundListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
			if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
			MakeBoundRows();
		}

		// the focused row follows the bound list's current item, and back (SyncCurrency)
		bool syncing;
		void BoundPositionChanged(object sender, EventArgs e)
		{
			if (syncing) return;
			var bs = (BindingSource)dataSource;
			int p = bs.Position;
			if (p >= 0 && p < rows.Count && bs.Count == rows.Count && !(rows[p].Selected && selected.Count == 1)) SelectElement(rows[p]);
		}

		void SyncCurrency()
		{
			var bs = dataSource as BindingSource;
			var r = (selected.Count == 1 ? selected[0] : focused) as GridRow;
			if (bs == null || r == null || r.DataItem == null || syncing) return;
			int i = bs.IndexOf(r.DataItem);
			syncing = true;
			try { if (i >= 0 && bs.Position != i) bs.Position = i; }
			finally { syncing = false; }
		}

		void MakeBoundRows()
		{
			BeginUpdate();
			var keep = new List<object>();
			foreach (var e in selected) { var r = e as GridRow; if (r != null && r.DataItem != null) keep.Add(r.DataItem); }
			rows.Clear();
			if (boundList != null)
			{
				if (AutoGenerateBoundColumns && (columns.Count == 0 || boundColumnsMade)) MakeBoundColumns();
				foreach (var item in boundList)
				{
					var r = new GridRow { DataItem = item };
					if (keep.Contains(item)) r.SetSelectedQuiet(true);
					rows.Add(r);
				}
			}
			var bs = dataSource as BindingSource;
			if (bs != null && selected.Count == 0 && bs.Position >= 0 && bs.Position < rows.Count)
			{
				var r = rows[bs.Position];
				r.SetSelectedQuiet(true); selected.AddQuiet(r); focused = r;
			}
			EndUpdate();
		}

		void MakeBoundColumns()
		{
			PropertyDescriptorCollection props = null;
			var typed = boundList as ITypedList;
			if (typed != null) props = typed.GetItemProperties(null);
			else if (boundList.Count > 0) props = TypeDescriptor.GetProperties(boundList[0]);
			if (props == null) return;
			columns.Clear();
			foreach (PropertyDescriptor p in props)
			{
				if (!p.IsBrowsable) continue;
				var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				GridColumn c = t == typeof(DateTime) ? new GridDateTimeColumn() : t == typeof(bool) ? new GridBooleanColumn()
					: t == typeof(decimal) || t == typeof(double) || t == typeof(float) ? new GridDecimalColumn()
					: t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) ? (GridColumn)new GridIntegerColumn()
					: new GridColumn();
				c.DataPropertyName = p.Name;
				c.HeaderText = p.DisplayName;
				columns.Add(c);
			}
			boundColumnsMade = true;
		}

		// ---- notifications from rows, columns and the selection ----

		internal void BeginUpdate() { updating++; }
		internal void EndUpdate() { if (--updating == 0) OnRowsChanged(); }

		internal void OnLayoutChanged() { linesDirty = true; Invalidate(); }

		internal void OnRowsChanged()
		{
			linesDirty = true;
			if (updating == 0) Invalidate();
		}

		internal void OnRowRemoved(GridRow r)
		{
			bool wasSelected = r.Selected;
			if (wasSelected) { selected.RemoveQuiet(r); r.SetSelectedQuiet(false); }
			r.grid = null;
			if (focused == r) focused = null;
			if (wasSelected) OnSelectionChanged();
		}

		internal void OnElementSelected(GridElement e, bool value)
		{
			if (value)
			{
				if (!AllowMultipleSelection) selected.ClearQuiet();
				e.SetSelectedQuiet(true);
				if (!selected.Contains(e)) selected.AddQuiet(e);
				focused = e;
			}
			else selected.RemoveQuiet(e);
			OnSelectionChanged();
		}

		internal void OnSelectionChanged()
		{
			Invalidate();
			SyncCurrency();
			SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(this));
		}

		internal void EnsureVisible(GridRow r)
		{
			Rebuild();
			int i = lines.IndexOf(r);
			if (i < 0) return;
			int visible = Math.Max(1, RowArea.Height / RowHeight);
			if (i < vScroll.Value) SetScroll(i);
			else if (i >= vScroll.Value + visible) SetScroll(i - visible + 1);
		}

		// ---- layout ----

		int RowHeight { get { return Font.Height + 6; } }
		int HeaderHeight { get { return Font.Height + 8; } }

		Rectangle Inner
		{
			get
			{
				var c = ClientRectangle;
				if (border != BorderStyle.None) c.Inflate(-1, -1);
				if (vScroll.Visible) c.Width -= vScroll.Width;
				if (hScroll.Visible) c.Height -= hScroll.Height;
				return c;
			}
		}

		Rectangle RowArea { get { var c = Inner; c.Y += HeaderHeight; c.Height -= HeaderHeight; return c; } }

		IEnumerable<GridColumn> VisibleColumns { get { foreach (var c in columns) if (c.Visible) yield return c; } }

		void SetScroll(int v)
		{
			v = Math.Max(0, Math.Min(v, Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1)));
			vScroll.Value = v;
		}

		// Sorts (stable, by the sort columns), groups by the first sort column when Group is on, and sets the scroll bars.
		void Rebuild()
		{
			if (!linesDirty) return;
			linesDirty = false;
			var order = new List<GridRow>(rows);
			var sc = primaryGrid.SortColumns;
			if (sc.Length > 0)
			{
				Comparison<GridRow> cmp = (a, b) =>
				{
					for (int k = 0; k < sc.Length; k++)
					{
						int d = CompareValues(a.GetCellValue(sc[k]), b.GetCellValue(sc[k]));
						if (k < primaryGrid.SortDirections.Length && primaryGrid.SortDirections[k] == ListSortDirection.Descending) d = -d;
						if (d != 0) return d;
					}
					return a.Index.CompareTo(b.Index);
				};
				order.Sort(cmp);
			}
			lines.Clear();
			string heading = null;
			foreach (var r in order)
			{
				if (group && sc.Length > 0)
				{
					string h = sc[0].GroupHeadingOf(r) ?? "";
					if (heading == null || h != heading) lines.Add(heading = h);
				}
				lines.Add(r);
			}
			UpdateScrollBars();
		}

		static int CompareValues(object a, object b)
		{
			if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
			if (b == null || b == DBNull.Value) return 1;
			var ca = a as IComparable;
			if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		int MeasureColumn(GridColumn c)
		{
			int w = TextRenderer.MeasureText(c.HeaderText, Font).Width + 16;
			foreach (var r in rows) w = Math.Max(w, TextRenderer.MeasureText(c.FormatValue(r.GetCellValue(c)), Font).Width + 12);
			return w;
		}

		// RowSelector: a strip left of the cells that marks the selected rows
		int SelectorWidth { get { return RowHighlightType == RowHighlightType.RowSelector ? 14 : 0; } }
		int Left0 { get { return Inner.X - hScroll.Value + SelectorWidth; } }

		int TotalWidth { get { int w = SelectorWidth; foreach (var c in VisibleColumns) w += c.Width; return w; } }

		void UpdateScrollBars()
		{
			var c = ClientRectangle;
			if (border != BorderStyle.None) c.Inflate(-1, -1);
			int rh = RowHeight, needH = lines.Count * rh, tw = TotalWidth;
			bool v = needH > c.Height - HeaderHeight, h = tw > c.Width - (v ? vScroll.Width : 0);
			if (h && !v) v = needH > c.Height - HeaderHeight - hScroll.Height;
			vScroll.Visible = v;
			hScroll.Visible = h;
			int page = Math.Max(1, (c.Height - HeaderHeight - (h ? hScroll.Height : 0)) / rh);
			vScroll.Maximum = Math.Max(0, lines.Count - 1);
			vScroll.LargeChange = page;
			if (vScroll.Value > Math.Max(0, lines.Count - page)) vScroll.Value = Math.Max(0, lines.Count - page);
			if (!v) vScroll.Value = 0;
			int wv = Math.Max(1, c.Width - (v ? vScroll.Width : 0));
			hScroll.Maximum = Math.Max(0, tw);
			hScroll.LargeChange = wv;
			hScroll.SmallChange = 20;
			if (!h) hScroll.Value = 0;
			else if (hScroll.Value > tw - wv) hScroll.Value = Math.Max(0, tw - wv);
		}

		protected override void OnSizeChanged(EventArgs e) { linesDirty = true; base.OnSizeChanged(e); }
		protected override void OnFontChanged(EventArgs e) { linesDirty = true; base.OnFontChanged(e); }

		// ---- painting ----

		protected override void OnPaint(PaintEventArgs e)
		{
			// values may change between paints (the scheduler invalidates on a timer): sized columns follow them
			foreach (var c in columns)
				if (c.AutoSize != ColumnAutoSizeMode.None && c.Visible)
				{
					int w = Math.Max(c.MinimumWidth, MeasureColumn(c));
					if (w != c.Width) c.Width = w;
				}
			Rebuild();
			var g = e.Graphics;
			var inner = Inner;
			g.Clear(BackColor);
			int x0 = Left0, rh = RowHeight;
			var head = new Rectangle(inner.X, inner.Y, inner.Width, HeaderHeight);
			g.FillRectangle(SystemBrushes.Control, head);
			int x = x0;
			var sc = primaryGrid.SortColumns;
			foreach (var c in VisibleColumns)
			{
				var r = new Rectangle(x, head.Y, c.Width, head.Height);
				g.DrawLine(SystemPens.ControlDark, r.Right - 1, r.Y + 3, r.Right - 1, r.Bottom - 4);
				var tr = Rectangle.Inflate(r, -4, 0);
				int si = Array.IndexOf(sc, c);
				if (si == 0)
				{
					bool desc = primaryGrid.SortDirections.Length > 0 && primaryGrid.SortDirections[0] == ListSortDirection.Descending;
					int ax = r.Right - 12, ay = r.Y + r.Height / 2;
					var tri = desc ? new[] { new Point(ax - 4, ay - 2), new Point(ax + 4, ay - 2), new Point(ax, ay + 2) }
						: new[] { new Point(ax - 4, ay + 2), new Point(ax + 4, ay + 2), new Point(ax, ay - 2) };
					g.FillPolygon(SystemBrushes.ControlDark, tri);
					tr.Width -= 12;
				}
				DrawText(g, c.HeaderText, Font, SystemColors.ControlText, tr, c.HorizontalAlignment);
				x += c.Width;
			}
			g.DrawLine(SystemPens.ControlDark, head.X, head.Bottom - 1, head.Right, head.Bottom - 1);
			var area = RowArea;
			g.SetClip(area);
			using (var bold = new Font(Font, FontStyle.Bold))
				for (int i = vScroll.Value, y = area.Y; i < lines.Count && y < area.Bottom; i++, y += rh)
				{
					var line = new Rectangle(area.X, y, area.Width, rh);
					var row = lines[i] as GridRow;
					if (row == null)
					{
						g.FillRectangle(SystemBrushes.Control, line);
						DrawText(g, (string)lines[i], bold, SystemColors.ControlText, Rectangle.Inflate(line, -6, 0), StringAlignment.Near);
						g.DrawLine(SystemPens.ControlDark, line.X, line.Bottom - 1, line.Right, line.Bottom - 1);
						continue;
					}
					DrawRow(g, row, line, x0);
				}
			g.ResetClip();
			if (vScroll.Visible && hScroll.Visible)
				g.FillRectangle(SystemBrushes.Control, vScroll.Left, hScroll.Top, vScroll.Width, hScroll.Height);
			if (border != BorderStyle.None) g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
		}

		// Full highlights the whole line, Cell and RowSelector the row's cells; RowSelector also marks the strip.
		void DrawRow(Graphics g, GridRow row, Rectangle line, int x0)
		{
			bool sel = row.Selected && RowHighlightType != RowHighlightType.None, hot = Focused;
			var selBack = hot ? SystemColors.Highlight : Color.LightGray;
			var selFore = hot ? SystemColors.HighlightText : SystemColors.ControlText;
			int right = x0;
			foreach (var c in VisibleColumns) right += c.Width;
			if (sel)
				using (var b = new SolidBrush(selBack))
					g.FillRectangle(b, RowHighlightType == RowHighlightType.Full ? line : Rectangle.FromLTRB(x0, line.Y, right, line.Bottom));
			if (SelectorWidth > 0)
			{
				var sr = new Rectangle(x0 - SelectorWidth, line.Y, SelectorWidth, line.Height);
				g.FillRectangle(SystemBrushes.Control, sr);
				g.DrawLine(SystemPens.ControlDark, sr.Right - 1, sr.Y, sr.Right - 1, sr.Bottom);
				if (row == focused || row.Selected)
				{
					int my = sr.Y + sr.Height / 2;
					g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(sr.X + 4, my - 4), new Point(sr.X + 8, my), new Point(sr.X + 4, my + 4) });
				}
			}
			int x = x0;
			foreach (var c in VisibleColumns)
			{
				var cell = new Rectangle(x, line.Y, c.Width, line.Height);
				x += c.Width;
				if (cell.Right < line.X || cell.Left > line.Right) continue;
				bool paintSel = sel;
				var fore = paintSel ? selFore : ForeColor;
				var tr = Rectangle.Inflate(cell, -3, 0);
				var img = row.CellImage(c);
				object value = row.GetCellValue(c);
				var bc = c as GridBooleanColumn;
				if (bc != null && bc.DisplayType != BooleanDisplayType.Text && (value is bool || value == null))
				{
					int s = Math.Min(13, cell.Height - 4);
					var box = new Rectangle(cell.X + (cell.Width - s) / 2, cell.Y + (cell.Height - s) / 2, s, s);
					if (bc.DisplayType == BooleanDisplayType.CheckBox)
						ControlPaint.DrawCheckBox(g, box, value is bool && (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
					else if (value is bool && (bool)value)
						using (var p = new Pen(fore, 2)) g.DrawLines(p, new[] { new Point(box.X + 2, box.Y + s / 2), new Point(box.X + s / 2 - 1, box.Bottom - 3), new Point(box.Right - 2, box.Y + 2) });
				}
				else
				{
					if (img != null)
					{
						int ih = Math.Min(img.Height, cell.Height - 2), iw = img.Width * ih / Math.Max(1, img.Height);
						g.DrawImage(img, tr.X, cell.Y + (cell.Height - ih) / 2, iw, ih);
						tr.X += iw + 3; tr.Width -= iw + 3;
					}
					DrawText(g, c.FormatValue(value), Font, fore, tr, c.HorizontalAlignment);
				}
			}
			if (row == focused && Focused) ControlPaint.DrawFocusRectangle(g, new Rectangle(line.X, line.Y, Math.Min(line.Width, x - line.X), line.Height));
		}

		static void DrawText(Graphics g, string s, Font f, Color c, Rectangle r, StringAlignment a)
		{
			var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
			if (a == StringAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
			else if (a == StringAlignment.Far) flags |= TextFormatFlags.Right;
			TextRenderer.DrawText(g, s ?? "", f, r, c, flags);
		}

		// ---- mouse and keys ----

		int LineAt(Point p)
		{
			var a = RowArea;
			if (!a.Contains(p)) return -1;
			int i = vScroll.Value + (p.Y - a.Y) / RowHeight;
			return i < lines.Count ? i : -1;
		}

		int LineOf(GridElement e) { Rebuild(); return lines.IndexOf(e); }

		GridColumn ColumnAt(int x)
		{
			int cx = Left0;
			foreach (var c in VisibleColumns) { if (x >= cx && x < cx + c.Width) return c; cx += c.Width; }
			return null;
		}

		GridColumn resizing;
		int resizeStart, resizeWidth;

		GridColumn BorderAt(int x)
		{
			int cx = Left0;
			foreach (var c in VisibleColumns) { cx += c.Width; if (Math.Abs(x - cx) <= 3) return c; }
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			Rebuild();
			if (e.Y < Inner.Y + HeaderHeight)
			{
				resizing = e.Button == MouseButtons.Left ? BorderAt(e.X) : null;
				if (resizing != null) { resizeStart = e.X; resizeWidth = resizing.Width; }
				return;
			}
			int i = LineAt(e.Location);
			var row = i >= 0 ? lines[i] as GridRow : null;
			if (row == null) return;
			if (e.Button == MouseButtons.Right && row.Selected) { focused = row; Invalidate(); return; }
			ClickRow(i, ModifierKeys);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (resizing != null) { resizing.Width = Math.Max(8, resizeWidth + e.X - resizeStart); UpdateScrollBars(); return; }
			Cursor = e.Y < Inner.Y + HeaderHeight && BorderAt(e.X) != null ? Cursors.VSplit : Cursors.Default;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (resizing != null) { resizing = null; return; }
			if (e.Button != MouseButtons.Left || e.Y >= Inner.Y + HeaderHeight || e.Y < Inner.Y) return;
			var c = ColumnAt(e.X);
			if (c == null || ColumnClickBehavior != ColumnClickBehavior.Sort || BorderAt(e.X) != null) return;
			var sc = primaryGrid.SortColumns;
			var dir = sc.Length > 0 && sc[0] == c && primaryGrid.SortDirections.Length > 0
				&& primaryGrid.SortDirections[0] == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
			primaryGrid.SetSort(new[] { c }, new[] { dir });
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			int i = e.Button == MouseButtons.Left ? LineAt(e.Location) : -1;
			var row = i >= 0 ? lines[i] as GridRow : null;
			if (row != null) RowActivated?.Invoke(this, new GridRowEventArgs(row));
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (vScroll.Visible) SetScroll(vScroll.Value - e.Delta / 120 * 3);
		}

		// Selects line i: plain click selects it alone, Ctrl toggles it, Shift selects the range from the anchor.
		void ClickRow(int i, Keys mods)
		{
			var row = lines[i] as GridRow;
			if (row == null) return;
			focused = row;
			bool multi = AllowMultipleSelection;
			if (multi && (mods & Keys.Shift) != 0 && anchor >= 0 && anchor < lines.Count)
			{
				if ((mods & Keys.Control) == 0) selected.ClearQuiet();
				for (int k = Math.Min(anchor, i); k <= Math.Max(anchor, i); k++)
				{
					var r = lines[k] as GridRow;
					if (r != null && !r.Selected) { r.SetSelectedQuiet(true); selected.AddQuiet(r); }
				}
				OnSelectionChanged();
			}
			else if (multi && (mods & Keys.Control) != 0) { anchor = i; row.Selected = !row.Selected; }
			else if (!(row.Selected && selected.Count == 1)) SelectElement(row);
			else anchor = i;
			EnsureVisible(row);
			Invalidate();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up: case Keys.Down: case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: case Keys.Enter: return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled) return;
			Rebuild();
			int cur = focused != null ? lines.IndexOf(focused) : -1, page = Math.Max(1, RowArea.Height / RowHeight), next;
			switch (e.KeyCode)
			{
				case Keys.Up: next = cur - 1; break;
				case Keys.Down: next = cur + 1; break;
				case Keys.PageUp: next = cur - page; break;
				case Keys.PageDown: next = cur + page; break;
				case Keys.Home: next = 0; break;
				case Keys.End: next = lines.Count - 1; break;
				case Keys.Enter:
					var fr = focused as GridRow;
					if (fr != null) { RowActivated?.Invoke(this, new GridRowEventArgs(fr)); e.Handled = true; }
					return;
				case Keys.A:
					if (e.Control && AllowMultipleSelection)
					{
						foreach (var r in rows) if (!r.Selected) { r.SetSelectedQuiet(true); selected.AddQuiet(r); }
						OnSelectionChanged();
						e.Handled = true;
					}
					return;
				default: return;
			}
			if (lines.Count == 0) return;
			next = Math.Max(0, Math.Min(lines.Count - 1, next));
			int step = next < cur ? -1 : 1;
			while (next >= 0 && next < lines.Count && !(lines[next] is GridRow)) next += step;
			if (next < 0 || next >= lines.Count) return;
			ClickRow(next, e.Modifiers & ~Keys.Control);
			e.Handled = true;
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
	}
}
