// Stand-in for the commercial Divelements SandGrid library (not served by any registry), written from the
// program's calls: enums, columns, rows, their collections and the event arguments of the grid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace Divelements.SandGrid
{
	public enum ColumnClickBehavior { None, Sort, ColumnSelect }
	public enum RowHighlightType { None, Cell, Full, RowSelector }
	public enum BooleanDisplayType { CheckBox, Image, Text }
	public enum ColumnAutoSizeMode { None, AllCells, Contents, Fill }

	/// <summary>Something that can be selected in a grid (a row).</summary>
	public abstract class GridElement
	{
		internal SandGrid grid;
		bool selected;

		public bool Selected
		{
			get { return selected; }
			set
			{
				if (selected == value) return;
				selected = value;
				if (grid != null) grid.OnElementSelected(this, value);
			}
		}

		internal void SetSelectedQuiet(bool value) { selected = value; }
	}

	/// <summary>A column: header text, width, alignment and the bound property it shows.</summary>
	[DesignTimeVisible(false), ToolboxItem(false)]
	public class GridColumn : Component
	{
		internal SandGrid grid;
		string headerText = "";
		int width = 100, minimumWidth;
		bool visible = true;
		StringAlignment alignment = StringAlignment.Near;
		ColumnAutoSizeMode autoSize;

		public string HeaderText { get { return headerText; } set { headerText = value ?? ""; Changed(); } }
		public int Width { get { return width; } set { width = Math.Max(value, minimumWidth); Changed(); } }
		public int MinimumWidth { get { return minimumWidth; } set { minimumWidth = value; if (width < value) width = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public StringAlignment HorizontalAlignment { get { return alignment; } set { alignment = value; Changed(); } }
		public ColumnAutoSizeMode AutoSize { get { return autoSize; } set { autoSize = value; Changed(); } }
		public string DataPropertyName { get; set; }
		public int Index { get; internal set; } = -1;
		public object Tag { get; set; }

		void Changed() { if (grid != null) grid.OnLayoutChanged(); }

		/// <summary>The text shown for a value of this column.</summary>
		protected internal virtual string FormatValue(object value)
		{
			if (value == null || value == DBNull.Value) return grid != null ? grid.NullRepresentation ?? "" : "";
			return Convert.ToString(value);
		}

		/// <summary>The text of the group heading that the row falls under when the grid groups by this column.</summary>
		protected virtual string GetGroupHeadingText(GridRow row) { return FormatValue(row.GetCellValue(this)); }

		internal string GroupHeadingOf(GridRow row) { return GetGroupHeadingText(row); }
	}

	/// <summary>A column whose values are formatted with DataFormatString ("{0:d}" or "d").</summary>
	public class TypedGridColumn : GridColumn
	{
		public string DataFormatString { get; set; }

		protected internal override string FormatValue(object value)
		{
			if (value == null || value == DBNull.Value || string.IsNullOrEmpty(DataFormatString)) return base.FormatValue(value);
			if (DataFormatString.Contains("{")) return string.Format(DataFormatString, value);
			var f = value as IFormattable;
			return f != null ? f.ToString(DataFormatString, null) : value.ToString();
		}
	}

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly SandGrid grid;
		internal GridColumnCollection(SandGrid grid) { this.grid = grid; }

		public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

		protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); Renumber(); }
		protected override void RemoveItem(int index) { this[index].grid = null; base.RemoveItem(index); Renumber(); }
		protected override void SetItem(int index, GridColumn item) { this[index].grid = null; base.SetItem(index, item); Renumber(); }
		protected override void ClearItems() { foreach (var c in this) c.grid = null; base.ClearItems(); Renumber(); }

		void Renumber()
		{
			for (int i = 0; i < Count; i++) { this[i].Index = i; this[i].grid = grid; }
			grid.OnLayoutChanged();
		}
	}

	/// <summary>A row. Own rows override GetCellValue/GetCellImage; bound rows read DataItem's properties.</summary>
	public class GridRow : GridElement
	{
		public object DataItem { get; internal set; }
		public int Index { get; internal set; } = -1;
		public object Tag { get; set; }
		public SandGrid Grid { get { return grid; } }

		public virtual object GetCellValue(GridColumn column)
		{
			if (DataItem == null || string.IsNullOrEmpty(column.DataPropertyName)) return null;
			var p = TypeDescriptor.GetProperties(DataItem)[column.DataPropertyName];
			return p != null ? p.GetValue(DataItem) : null;
		}

		protected virtual Image GetCellImage(GridColumn column) { return null; }

		internal Image CellImage(GridColumn column) { return GetCellImage(column); }

		/// <summary>Scrolls the grid so that this row is seen.</summary>
		public void EnsureVisible() { if (grid != null) grid.EnsureVisible(this); }

		/// <summary>Tells the grid that the row's values changed.</summary>
		protected void RedrawNeeded() { if (grid != null) grid.OnRowsChanged(); }
	}

	public class GridRowCollection : Collection<GridRow>
	{
		readonly SandGrid grid;
		internal GridRowCollection(SandGrid grid) { this.grid = grid; }

		public void AddRange(GridRow[] rows) { grid.BeginUpdate(); foreach (var r in rows) Add(r); grid.EndUpdate(); }

		protected override void InsertItem(int index, GridRow item)
		{
			base.InsertItem(index, item);
			Renumber(index);
			item.grid = grid;
			if (item.Selected) grid.OnElementSelected(item, true);
			grid.OnRowsChanged();
		}

		protected override void RemoveItem(int index)
		{
			var r = this[index];
			base.RemoveItem(index);
			Renumber(index);
			grid.OnRowRemoved(r);
			grid.OnRowsChanged();
		}

		protected override void SetItem(int index, GridRow item)
		{
			var r = this[index];
			base.SetItem(index, item);
			item.Index = index;
			grid.OnRowRemoved(r);
			item.grid = grid;
			grid.OnRowsChanged();
		}

		protected override void ClearItems()
		{
			var old = new List<GridRow>(this);
			base.ClearItems();
			foreach (var r in old) grid.OnRowRemoved(r);
			grid.OnRowsChanged();
		}

		// A removed row keeps its last index (the editors read it after Remove to pick the next row).
		void Renumber(int from) { for (int i = from; i < Count; i++) this[i].Index = i; }
	}

	/// <summary>The selected elements, in the order they were selected.</summary>
	public class SelectedElementCollection : Collection<GridElement>
	{
		readonly SandGrid grid;
		internal SelectedElementCollection(SandGrid grid) { this.grid = grid; }

		public GridElement[] ToArray() { var a = new GridElement[Count]; CopyTo(a, 0); return a; }

		// Clear() deselects every element and raises SelectionChanged once.
		protected override void ClearItems()
		{
			if (Count == 0) return;
			foreach (var e in this) e.SetSelectedQuiet(false);
			base.ClearItems();
			grid.OnSelectionChanged();
		}

		protected override void InsertItem(int index, GridElement item) { item.Selected = true; }
		protected override void RemoveItem(int index) { this[index].Selected = false; }

		internal void AddQuiet(GridElement e) { base.InsertItem(Count, e); }
		internal void RemoveQuiet(GridElement e) { int i = IndexOf(e); if (i >= 0) base.RemoveItem(i); }
		internal void ClearQuiet() { foreach (var e in this) e.SetSelectedQuiet(false); base.ClearItems(); }
	}

	/// <summary>The grid's row area; holds the sort order.</summary>
	public class InnerGrid
	{
		readonly SandGrid grid;
		internal InnerGrid(SandGrid grid) { this.grid = grid; }

		internal GridColumn[] SortColumns = new GridColumn[0];
		internal ListSortDirection[] SortDirections = new ListSortDirection[0];

		public void SetSort(GridColumn[] columns, ListSortDirection[] directions)
		{
			SortColumns = columns ?? new GridColumn[0];
			SortDirections = directions ?? new ListSortDirection[0];
			grid.OnRowsChanged();
		}
	}

	public class GridRowEventArgs : EventArgs
	{
		public GridRowEventArgs(GridRow row) { Row = row; }
		public GridRow Row { get; }
	}
	public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs(SandGrid grid) { Grid = grid; }
		public SandGrid Grid { get; }
	}
	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace Divelements.SandGrid.Rendering
{
	/// <summary>How the grid is drawn; this stand-in has one look.</summary>
	public abstract class RendererBase { }
	public class WindowsXPRenderer : RendererBase { }
}
