// Stand-in for the commercial TD.SandBar control library, written from the program's calls (menus, toolbars,
// container bars with task panels). Built on Windows Forms ToolStrip/MenuStrip and panels that run under Mono.
// Only the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TD.SandBar
{
	public enum ItemMergeAction { Add, Append, Insert, MergeChildren, Remove, Replace }
	public enum AutoToggleType { None, CheckOnClick }
	public enum ToolBarLayout { Horizontal, Vertical }

	/// <summary>Holds the bars' owner form; the docking itself is done by the ToolBarContainers.</summary>
	public class SandBarManager : Component
	{
		public SandBarManager() { }
		public SandBarManager(IContainer container) { if (container != null) container.Add(this); }
		public Form OwnerForm { get; set; }
	}

	/// <summary>
	/// A menu or toolbar item. It is shown by one ToolStripItem; a click on it raises Activate
	/// (only while the item and its parents are visible and enabled, also for shortcuts).
	/// </summary>
	public abstract class ToolbarItemBase : Component
	{
		internal readonly ToolStripItem strip;
		internal readonly ToolStripSeparator separator = new ToolStripSeparator();
		internal ToolbarItemCollection owner;
		private bool beginGroup;
		private Icon icon;
		private Shortcut shortcut;

		protected ToolbarItemBase(ToolStripItem strip)
		{
			this.strip = strip;
			strip.Click += delegate { if (Reachable()) OnActivate(EventArgs.Empty); };
		}

		public string Text { get { return strip.Text; } set { strip.Text = value; OnLook(); } }
		public Image Image { get { return strip.Image; } set { strip.Image = value; OnLook(); } }
		public Icon Icon
		{
			get { return icon; }
			set { icon = value; Image = value == null ? null : new Icon(value, 16, 16).ToBitmap(); }
		}
		public bool Visible
		{
			get { return strip.Available; }
			set { strip.Available = value; if (owner != null) owner.UpdateSeparators(); }
		}
		public bool Enabled { get { return strip.Enabled; } set { strip.Enabled = value; } }
		public string ToolTipText { get { return strip.ToolTipText; } set { strip.ToolTipText = value; } }
		public object Tag { get { return strip.Tag; } set { strip.Tag = value; } }
		public bool BeginGroup
		{
			get { return beginGroup; }
			set { beginGroup = value; if (owner != null) owner.Sync(); }
		}
		public Shortcut Shortcut
		{
			get { return shortcut; }
			set
			{
				shortcut = value;
				ToolStripMenuItem mi = strip as ToolStripMenuItem;
				if (mi == null) return;
				try { mi.ShortcutKeys = (Keys)value; }
				catch (ArgumentException) { mi.ShortcutKeyDisplayString = value.ToString(); }
			}
		}
		public ItemMergeAction MergeAction { get; set; }
		public int MergeIndex { get; set; }

		public event EventHandler Activate;

		protected virtual void OnActivate(EventArgs e)
		{
			if (Activate != null) Activate(this, e);
		}

		/// <summary>Called when text or image change, so a toolbar button can choose what it shows.</summary>
		internal virtual void OnLook() { }

		private bool Reachable()
		{
			for (ToolStripItem i = strip; i != null; i = i.OwnerItem)
			{
				if (!i.Available || !i.Enabled) return false;
				if (i.OwnerItem == null && i.Owner != null && !(i.Owner is ToolStripDropDown) && !i.Owner.Visible) return false;
			}
			return true;
		}
	}

	/// <summary>The items of a bar or menu; every change is mirrored into the ToolStrip items that show them.</summary>
	public class ToolbarItemCollection : System.Collections.ObjectModel.Collection<ToolbarItemBase>
	{
		private readonly ToolStripItemCollection target;

		public ToolbarItemCollection() { }
		internal ToolbarItemCollection(ToolStripItemCollection target) { this.target = target; }

		public void AddRange(ToolbarItemBase[] items)
		{
			foreach (ToolbarItemBase item in items) Items.Add(item);
			Sync();
		}

		protected override void InsertItem(int index, ToolbarItemBase item) { base.InsertItem(index, item); Sync(); }
		protected override void SetItem(int index, ToolbarItemBase item) { base.SetItem(index, item); Sync(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Sync(); }
		protected override void ClearItems() { base.ClearItems(); Sync(); }

		internal void Sync()
		{
			if (target == null) return;
			target.Clear();
			foreach (ToolbarItemBase item in this)
			{
				item.owner = this;
				if (item.BeginGroup) target.Add(item.separator);
				target.Add(item.strip);
			}
			UpdateSeparators();
		}

		/// <summary>A group's separator shows only when its item shows and some earlier item does.</summary>
		internal void UpdateSeparators()
		{
			bool anyBefore = false;
			foreach (ToolbarItemBase item in this)
			{
				item.separator.Available = item.BeginGroup && item.Visible && anyBefore;
				anyBefore |= item.Visible;
			}
		}
	}

	public class MenuButtonItem : ToolbarItemBase
	{
		internal readonly List<ButtonItem> buddies = new List<ButtonItem>();

		public MenuButtonItem() : this(null) { }
		public MenuButtonItem(string text) : base(new ToolStripMenuItem(text))
		{
			Items = new ToolbarItemCollection(Menu.DropDownItems);
		}

		private ToolStripMenuItem Menu { get { return (ToolStripMenuItem)strip; } }
		public ToolbarItemCollection Items { get; private set; }

		public bool Checked
		{
			get { return Menu.Checked; }
			set { Menu.Checked = value; foreach (ButtonItem b in buddies) b.Checked = value; }
		}

		public AutoToggleType AutoToggle
		{
			get { return Menu.CheckOnClick ? AutoToggleType.CheckOnClick : AutoToggleType.None; }
			set { Menu.CheckOnClick = value == AutoToggleType.CheckOnClick; }
		}
	}

	public class MenuBarItem : ToolbarItemBase
	{
		private bool mdiWindowList;

		public MenuBarItem() : this(null) { }
		public MenuBarItem(string text) : base(new ToolStripMenuItem(text))
		{
			Items = new ToolbarItemCollection(((ToolStripMenuItem)strip).DropDownItems);
		}

		public ToolbarItemCollection Items { get; private set; }

		/// <summary>The menu lists the open MDI child windows (set on the MenuStrip that shows it).</summary>
		public bool MdiWindowList
		{
			get { return mdiWindowList; }
			set
			{
				mdiWindowList = value;
				MenuStrip ms = strip.Owner as MenuStrip;
				if (ms != null) ms.MdiWindowListItem = value ? (ToolStripMenuItem)strip : null;
			}
		}
	}

	/// <summary>A toolbar button; shows its image (or its text when it has none), the buddy menu's text as tooltip.</summary>
	public class ButtonItem : ToolbarItemBase
	{
		private MenuButtonItem buddyMenu;

		public ButtonItem() : base(new ToolStripButton()) { }

		private ToolStripButton Button { get { return (ToolStripButton)strip; } }

		public MenuButtonItem BuddyMenu
		{
			get { return buddyMenu; }
			set
			{
				if (buddyMenu != null) buddyMenu.buddies.Remove(this);
				buddyMenu = value;
				if (value != null) value.buddies.Add(this);
				OnLook();
			}
		}

		public bool Checked { get { return Button.Checked; } set { Button.Checked = value; } }

		internal override void OnLook()
		{
			Button.DisplayStyle = Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
			string tip = !string.IsNullOrEmpty(Text) ? Text : buddyMenu != null ? buddyMenu.Text : null;
			if (tip != null) Button.ToolTipText = tip.Replace("&", "");
		}
	}

	public class ComboBoxItem : ToolbarItemBase
	{
		public ComboBoxItem() : base(new ToolStripComboBox()) { }

		public ComboBox ComboBox { get { return ((ToolStripComboBox)strip).ComboBox; } }
		public int ControlHeight { get { return ComboBox.Height; } set { ComboBox.Height = value; } }
		public string ControlText { get { return ComboBox.Text; } set { ComboBox.Text = value; } }
		public string DefaultText { get { return ""; } }
		public ComboBox.ObjectCollection Items { get { return ComboBox.Items; } }
		public int MinimumControlWidth { get { return ComboBox.Width; } set { ComboBox.Width = value; } }
		public int MinimumSize { get { return strip.Width; } set { ((ToolStripComboBox)strip).Width = value; } }
	}

	/// <summary>A toolbar: a control that shows its items on a ToolStrip. Placed by its ToolBarContainer.</summary>
	public class ToolBar : Control
	{
		internal readonly ToolStrip strip;

		public ToolBar()
		{
			strip = CreateStrip();
			strip.Dock = DockStyle.Fill;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.ItemAdded += delegate { PerformLayoutOfParent(); };
			strip.Layout += delegate { PerformLayoutOfParent(); };
			Controls.Add(strip);
			Items = new ToolbarItemCollection(strip.Items);
		}

		internal virtual ToolStrip CreateStrip() { return new ToolStrip(); }

		public ToolbarItemCollection Items { get; private set; }
		public int DockLine { get; set; }
		public int DockOffset { get; set; }
		public bool DrawActionsButton { get; set; }
		public bool AddRemoveButtonsVisible { get; set; }
		public Guid Guid { get; set; }

		public override Size GetPreferredSize(Size proposedSize) { return strip.GetPreferredSize(Size.Empty); }

		private Size last;
		private void PerformLayoutOfParent()
		{
			Size now = GetPreferredSize(Size.Empty);
			if (Parent != null && now != last) { last = now; Parent.PerformLayout(); }
		}
	}

	/// <summary>The main menu: a ToolBar on a MenuStrip that fills the whole width of its row.</summary>
	public class MenuBar : ToolBar
	{
		private readonly Dictionary<Control, MenuBarItem> contextMenus = new Dictionary<Control, MenuBarItem>();

		internal override ToolStrip CreateStrip()
		{
			MenuStrip ms = new MenuStrip();
			ms.ItemAdded += delegate(object s, ToolStripItemEventArgs e)
			{
				foreach (ToolbarItemBase i in Items)
				{
					MenuBarItem mbi = i as MenuBarItem;
					if (mbi != null && mbi.strip == e.Item && mbi.MdiWindowList) mbi.MdiWindowList = true;
				}
			};
			return ms;
		}

		private Form ownerForm;

		/// <summary>The form whose main menu this is (a maximized MDI child shows its window buttons in it).</summary>
		public Form OwnerForm
		{
			get { return ownerForm; }
			set { ownerForm = value; if (value != null) value.MainMenuStrip = (MenuStrip)strip; }
		}
		public bool ShowMdiSystemMenu { get; set; }
		public bool ShowShortcutsInToolTips { get; set; }

		/// <summary>A right click on the control opens the given menu's items at the mouse.</summary>
		public void SetSandBarMenu(Control control, MenuBarItem menu)
		{
			Control target = control is ToolBar ? ((ToolBar)control).strip : control;
			if (!contextMenus.ContainsKey(target))
				target.MouseUp += delegate(object s, MouseEventArgs e)
				{
					MenuBarItem m;
					if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(target, out m) && m != null)
						((ToolStripMenuItem)m.strip).DropDown.Show(target, e.Location);
				};
			contextMenus[target] = menu;
		}
	}

	/// <summary>
	/// A docked strip (top, bottom, left or right of the form) that places its bars: top and bottom in rows by
	/// DockLine and DockOffset (a MenuBar takes the whole row), left and right side by side at full height.
	/// It sizes itself to its visible bars.
	/// </summary>
	public class ToolBarContainer : Panel
	{
		public SandBarManager Manager { get; set; }
		public Guid Guid { get; set; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.VisibleChanged += delegate { PerformLayout(); };
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			if (!Visible) return;
			List<Control> bars = Controls.Cast<Control>().Where(c => c.Visible).ToList();
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				int x = 0;
				foreach (Control c in bars)
				{
					c.SetBounds(x, 0, c.Width, ClientSize.Height);
					x += c.Width;
				}
				if (Width != x) Width = x;
				return;
			}
			int y = 0;
			foreach (var row in bars.GroupBy(c => c is ToolBar ? ((ToolBar)c).DockLine : 0).OrderBy(g => g.Key))
			{
				int x = 0, h = 0;
				foreach (Control c in row.OrderBy(c => c is ToolBar ? ((ToolBar)c).DockOffset : 0))
				{
					Size pref = c.GetPreferredSize(Size.Empty);
					int w = c is MenuBar ? ClientSize.Width : pref.Width;
					c.SetBounds(x, y, w, pref.Height);
					x += w;
					h = Math.Max(h, pref.Height);
				}
				y += h;
			}
			if (Height != y) Height = y;
		}
	}

	/// <summary>A page of a ContainerBar; the bar shows the selected one below its title.</summary>
	public class ContainerBarClientPanel : Panel
	{
		public ContainerBarClientPanel() { AutoScroll = true; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (Parent != null) Parent.Invalidate();
		}
	}

	/// <summary>The drop-down menu of a ContainerBar's title; its items switch the bar's client panel.</summary>
	public class ContainerBarTitleBarMenu : Component
	{
		internal readonly ContextMenuStrip strip = new ContextMenuStrip();
		internal ContainerBar bar;
		private bool visible = true;

		public ContainerBarTitleBarMenu() { Items = new ToolbarItemCollection(strip.Items); }

		public ToolbarItemCollection Items { get; private set; }
		public bool Visible
		{
			get { return visible; }
			set { visible = value; if (bar != null) bar.Invalidate(); }
		}
	}

	public class ContainerBarTitleBarMenuItem : ToolbarItemBase
	{
		public ContainerBarTitleBarMenuItem() : base(new ToolStripMenuItem()) { }

		public ContainerBarClientPanel ClientPanel { get; set; }

		protected override void OnActivate(EventArgs e)
		{
			base.OnActivate(e);
			ContainerBar bar = ClientPanel == null ? null : ClientPanel.Parent as ContainerBar;
			if (bar != null) bar.SelectedClientPanel = ClientPanel;
		}
	}

	/// <summary>
	/// A titled bar that shows one of its client panels (or other controls it holds) below its title. The title
	/// shows the selected panel's text (else the bar's), a drop-down of the title bar menu and a close button.
	/// </summary>
	public class ContainerBar : Panel
	{
		private const int TitleHeight = 22;
		private ContainerBarClientPanel selected;
		private ContainerBarTitleBarMenu titleBarMenu;

		public ContainerBar()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			Size = new Size(200, 300);
		}

		public bool AllowHorizontalDock { get; set; }
		public int DockLine { get; set; }
		public bool DrawActionsButton { get; set; }
		public ToolBarLayout Flow { get; set; }
		public Guid Guid { get; set; }

		public ContainerBarClientPanel SelectedClientPanel
		{
			get { return selected; }
			set
			{
				selected = value;
				foreach (Control c in Controls)
					if (c is ContainerBarClientPanel) c.Visible = c == value;
				if (value != null) value.BringToFront();
				PerformLayout();
				Invalidate();
			}
		}

		public ContainerBarTitleBarMenu TitleBarMenu
		{
			get { return titleBarMenu; }
			set { titleBarMenu = value; if (value != null) value.bar = this; Invalidate(); }
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is ContainerBarClientPanel) e.Control.Visible = e.Control == selected;
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			foreach (Control c in Controls)
			{
				if (c is ContainerBarClientPanel)
					c.SetBounds(0, TitleHeight, Width, Math.Max(0, Height - TitleHeight));
				else
					c.SetBounds(2, TitleHeight, Math.Max(0, Width - 4), Math.Max(0, Height - TitleHeight - 2));
			}
		}

		private Rectangle CloseBox { get { return new Rectangle(Width - TitleHeight, 0, TitleHeight, TitleHeight); } }
		private Rectangle MenuBox { get { return new Rectangle(Width - 2 * TitleHeight, 0, TitleHeight, TitleHeight); } }
		private bool HasMenu { get { return titleBarMenu != null && titleBarMenu.Visible && titleBarMenu.Items.Any(i => i.Visible); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, title);
			string text = selected != null && !string.IsNullOrEmpty(selected.Text) ? selected.Text : Text;
			Rectangle textBox = new Rectangle(4, 0, Width - 2 * TitleHeight - 4, TitleHeight);
			using (Font bold = new Font(Font, FontStyle.Bold))
				TextRenderer.DrawText(e.Graphics, text, bold, textBox, SystemColors.ActiveCaptionText,
					TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
			if (HasMenu) TextRenderer.DrawText(e.Graphics, "\u25BC", Font, MenuBox, SystemColors.ActiveCaptionText, center);
			TextRenderer.DrawText(e.Graphics, "\u00D7", Font, CloseBox, SystemColors.ActiveCaptionText, center);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left) return;
			if (CloseBox.Contains(e.Location)) Visible = false;
			else if (HasMenu && e.Y < TitleHeight)
			{
				foreach (ToolbarItemBase i in titleBarMenu.Items)
				{
					ContainerBarTitleBarMenuItem mi = i as ContainerBarTitleBarMenuItem;
					if (mi != null) ((ToolStripMenuItem)mi.strip).Checked = mi.ClientPanel == selected;
				}
				titleBarMenu.strip.Show(this, new Point(0, TitleHeight));
			}
		}
	}
}
