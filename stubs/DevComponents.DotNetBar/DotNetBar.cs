// Stand-in for the commercial DevComponents.DotNetBar library, written from the program's calls: the start page's
// explorer bar (groups of link buttons), painted on one Windows Forms panel that runs under Mono. Style objects are
// plain property bags that the painting reads. Only the members the program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eExplorerBarStockStyle { Custom, SystemColors, Blue }
	public enum eColorSchemePart { None, ExplorerBarBackground, ExplorerBarBackground2 }
	public enum eBorderType { None, SingleLine }
	public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }
	public enum eHotTrackingStyle { Default, Color, None }

	public class ColorEx
	{
		public Color Color { get; set; }
		public eColorSchemePart ColorSchemePart { get; set; }
		internal Color Or(Color fallback) { return Color.IsEmpty ? fallback : Color; }
	}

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

	/// <summary>Groups of a bar or items of a group; a change lays the bar out again.</summary>
	public class SubItemsCollection : Collection<BaseItem>
	{
		internal readonly object owner;

		public SubItemsCollection() { }
		internal SubItemsCollection(object owner) { this.owner = owner; }

		public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }

		protected override void InsertItem(int index, BaseItem item)
		{
			base.InsertItem(index, item);
			item.parent = owner;
			item.Changed();
		}
	}

	public abstract class BaseItem : Component
	{
		internal object parent;
		private string text;
		private bool visible = true, enabled = true;

		protected BaseItem() { SubItems = new SubItemsCollection(this); }

		public string Name { get; set; }
		public string Text { get { return text; } set { text = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
		public SubItemsCollection SubItems { get; private set; }

		public event EventHandler Click;

		protected virtual void OnClick(EventArgs e) { if (Click != null) Click(this, e); }
		internal void RaiseClick() { OnClick(EventArgs.Empty); }

		internal ExplorerBar Bar
		{
			get
			{
				object p = parent;
				while (p is BaseItem) p = ((BaseItem)p).parent;
				return p as ExplorerBar;
			}
		}

		internal void Changed() { ExplorerBar bar = Bar; if (bar != null) bar.LayoutItems(); }
	}

	/// <summary>A link in an explorer bar group: image and text; raises Click when enabled.</summary>
	public class ButtonItem : BaseItem
	{
		private Image image, iconImage;
		private Icon icon;

		public eButtonStyle ButtonStyle { get; set; }
		public Cursor Cursor { get; set; }
		public Color ForeColor { get; set; }
		public bool HotFontUnderline { get; set; }
		public Color HotForeColor { get; set; }
		public eHotTrackingStyle HotTrackingStyle { get; set; }
		public Icon Icon
		{
			get { return icon; }
			set { icon = value; iconImage = value == null ? null : new Icon(value, 16, 16).ToBitmap(); Changed(); }
		}
		public Image Image { get { return image; } set { image = value; Changed(); } }
		public int SubItemsExpandWidth { get; set; }

		internal Image Shown { get { return image ?? iconImage; } }
	}

	/// <summary>A titled group of links; a click on the header expands or collapses it when its expand button shows.</summary>
	public class ExplorerBarGroupItem : BaseItem
	{
		private bool expanded = true;

		public ItemStyle BackgroundStyle { get; } = new ItemStyle();
		public ItemStyle HeaderStyle { get; } = new ItemStyle();
		public ItemStyle HeaderHotStyle { get; } = new ItemStyle();
		public bool CanCustomize { get; set; }
		public bool ExpandButtonVisible { get; set; } = true;
		public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
		public eExplorerBarStockStyle StockStyle { get; set; }
	}

	/// <summary>A vertical, scrollable panel of collapsible groups of link buttons.</summary>
	public class ExplorerBar : Panel, ISupportInitialize
	{
		private const int Gap = 8;
		private readonly List<KeyValuePair<BaseItem, Rectangle>> boxes = new List<KeyValuePair<BaseItem, Rectangle>>();
		private BaseItem hot;
		private bool initializing;

		public ExplorerBar()
		{
			Groups = new SubItemsCollection(this);
			BackgroundStyle = new ItemStyle();
			AutoScroll = true;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
		}

		public bool AntiAlias { get; set; }
		public ItemStyle BackgroundStyle { get; private set; }
		public ImageList GroupImages { get; set; }
		public SubItemsCollection Groups { get; private set; }
		public ImageList Images { get; set; }
		public eExplorerBarStockStyle StockStyle { get; set; }

		public void BeginInit() { initializing = true; }
		public void EndInit() { initializing = false; LayoutItems(); }

		private static Font HeaderFont(ExplorerBarGroupItem g, bool hot, Font fallback)
		{
			return (hot ? g.HeaderHotStyle.Font : null) ?? g.HeaderStyle.Font ?? fallback;
		}

		/// <summary>Places the visible groups and their visible items one below the other.</summary>
		internal void LayoutItems()
		{
			if (initializing) return;
			boxes.Clear();
			int y = Gap, w = Math.Max(0, ClientSize.Width - 2 * Gap);
			using (Font bold = new Font(Font, FontStyle.Bold))
				foreach (ExplorerBarGroupItem g in Groups.OfType<ExplorerBarGroupItem>().Where(g => g.Visible))
				{
					int hh = HeaderFont(g, false, bold).Height + 8;
					boxes.Add(new KeyValuePair<BaseItem, Rectangle>(g, new Rectangle(Gap, y, w, hh)));
					y += hh;
					if (g.Expanded)
					{
						int top = y;
						y += 4;
						foreach (BaseItem i in g.SubItems.Where(i => i.Visible))
						{
							int ih = Math.Max(20, Font.Height + 4);
							boxes.Add(new KeyValuePair<BaseItem, Rectangle>(i, new Rectangle(Gap + 6, y, w - 12, ih)));
							y += ih;
						}
						y += 4;
						boxes.Add(new KeyValuePair<BaseItem, Rectangle>(null, new Rectangle(Gap, top, w, y - top)));
					}
					y += Gap;
				}
			AutoScrollMinSize = new Size(0, y);
			Invalidate();
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutItems(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics gr = e.Graphics;
			if (AntiAlias) gr.SmoothingMode = SmoothingMode.AntiAlias;
			gr.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			ExplorerBarGroupItem group = null;
			using (Font bold = new Font(Font, FontStyle.Bold))
			using (Font underline = new Font(Font, FontStyle.Underline))
				foreach (var box in boxes)
				{
					Rectangle r = box.Value;
					ExplorerBarGroupItem g = box.Key as ExplorerBarGroupItem;
					ButtonItem b = box.Key as ButtonItem;
					if (g != null)
					{
						group = g;
						ItemStyle s = g == hot ? g.HeaderHotStyle : g.HeaderStyle;
						using (Brush br = new LinearGradientBrush(r, s.BackColor1.Or(SystemColors.Window),
							s.BackColor2.Or(SystemColors.ControlLight), LinearGradientMode.Horizontal))
							gr.FillRectangle(br, r);
						Color fore = s.ForeColor.Or(g.HeaderStyle.ForeColor.Or(SystemColors.ControlText));
						Rectangle tr = new Rectangle(r.X + 6, r.Y, r.Width - 30, r.Height);
						TextRenderer.DrawText(gr, g.Text, HeaderFont(g, g == hot, bold), tr, fore,
							TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
						if (g.ExpandButtonVisible)
							TextRenderer.DrawText(gr, g.Expanded ? "\u25B2" : "\u25BC", Font,
								new Rectangle(r.Right - 22, r.Y, 20, r.Height), fore, TextFormatFlags.VerticalCenter);
					}
					else if (b == null && group != null)
					{
						using (Brush br = new SolidBrush(group.BackgroundStyle.BackColor1.Or(SystemColors.Window)))
							gr.FillRectangle(br, r);
						if (group.BackgroundStyle.Border == eBorderType.SingleLine)
							using (Pen p = new Pen(group.BackgroundStyle.BorderColor.Or(SystemColors.ControlDark)))
								gr.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
					}
				}
			foreach (var box in boxes)
			{
				ButtonItem b = box.Key as ButtonItem;
				if (b == null) continue;
				Rectangle r = box.Value;
				bool isHot = b == hot && b.Enabled && b.HotTrackingStyle != eHotTrackingStyle.None;
				Image img = b.Shown;
				if (img != null && b.ButtonStyle != eButtonStyle.TextOnlyAlways)
				{
					Rectangle ir = new Rectangle(r.X, r.Y + (r.Height - 16) / 2, 16, 16);
					if (b.Enabled) gr.DrawImage(img, ir);
					else ControlPaint.DrawImageDisabled(gr, img, ir.X, ir.Y, Color.Transparent);
				}
				Color fore = !b.Enabled ? SystemColors.GrayText
					: isHot && !b.HotForeColor.IsEmpty ? b.HotForeColor
					: b.ForeColor.IsEmpty ? SystemColors.HotTrack : b.ForeColor;
				using (Font f = new Font(Font, isHot && b.HotFontUnderline ? FontStyle.Underline : FontStyle.Regular))
					TextRenderer.DrawText(gr, b.Text, f, new Rectangle(r.X + 20, r.Y, r.Width - 20, r.Height), fore,
						TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			}
		}

		private BaseItem ItemAt(Point p)
		{
			p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
			foreach (var box in boxes)
				if (box.Key != null && box.Value.Contains(p)) return box.Key;
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			BaseItem item = ItemAt(e.Location);
			if (item == hot) return;
			hot = item;
			ButtonItem b = item as ButtonItem;
			Cursor = b != null && b.Enabled && b.Cursor != null ? b.Cursor : Cursors.Default;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hot = null;
			Cursor = Cursors.Default;
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left) return;
			BaseItem item = ItemAt(e.Location);
			ExplorerBarGroupItem g = item as ExplorerBarGroupItem;
			if (g != null && g.ExpandButtonVisible) g.Expanded = !g.Expanded;
			else if (item is ButtonItem && item.Enabled) item.RaiseClick();
		}
	}
}
