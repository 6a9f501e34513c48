// Stand-in for the commercial DevComponents.DotNetBar library, written from the program's calls (the start page's
// explorer bar); built on Windows Forms controls that run under Mono. Only the members the program uses.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eExplorerBarStockStyle { Custom, SystemColors, Blue }
	public enum eColorSchemePart { None, ExplorerBarBackground, ExplorerBarBackground2 }
	public enum eBorderType { None, SingleLine }
	public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }
	public enum eHotTrackingStyle { Default, Color, None }

	public class ColorEx { public Color Color { get; set; } public eColorSchemePart ColorSchemePart { get; set; } }

	public class ItemStyle
	{
		public ColorEx BackColor1 { get; } = new ColorEx();
		public ColorEx BackColor2 { get; } = new ColorEx();
		public ColorEx BorderColor { get; } = new ColorEx();
		public ColorEx ForeColor { get; } = new ColorEx();
		public eBorderType Border { get; set; }
		public Font Font { get; set; }
		public int GradientAngle { get; set; }
	}

	public class SubItemsCollection : Collection<BaseItem> { public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); } }

	public abstract class BaseItem : Component
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public SubItemsCollection SubItems { get; } = new SubItemsCollection();
		public event EventHandler Click;
		protected void OnClick(EventArgs e) { Click?.Invoke(this, e); }
	}

	public class ButtonItem : BaseItem
	{
		public eButtonStyle ButtonStyle { get; set; }
		public Cursor Cursor { get; set; }
		public Color ForeColor { get; set; }
		public bool HotFontUnderline { get; set; }
		public Color HotForeColor { get; set; }
		public eHotTrackingStyle HotTrackingStyle { get; set; }
		public Icon Icon { get; set; }
		public Image Image { get; set; }
		public int SubItemsExpandWidth { get; set; }
	}

	public class ExplorerBarGroupItem : BaseItem
	{
		public ItemStyle BackgroundStyle { get; } = new ItemStyle();
		public ItemStyle HeaderStyle { get; } = new ItemStyle();
		public ItemStyle HeaderHotStyle { get; } = new ItemStyle();
		public bool CanCustomize { get; set; }
		public bool ExpandButtonVisible { get; set; }
		public bool Expanded { get; set; }
		public eExplorerBarStockStyle StockStyle { get; set; }
	}

	public class ExplorerBar : Control, ISupportInitialize
	{
		public bool AntiAlias { get; set; }
		public ItemStyle BackgroundStyle { get; } = new ItemStyle();
		public ImageList GroupImages { get; set; }
		public SubItemsCollection Groups { get; } = new SubItemsCollection();
		public ImageList Images { get; set; }
		public eExplorerBarStockStyle StockStyle { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
