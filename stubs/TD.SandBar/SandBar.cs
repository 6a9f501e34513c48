// Stand-in for the commercial TD.SandBar control library, written from the program's calls (menus, toolbars,
// container bars); built on Windows Forms controls that run under Mono. Only the members the program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
	public enum ItemMergeAction { Add, Append, Insert, MergeChildren, Remove, Replace }
	public enum AutoToggleType { None, CheckOnClick }
	public enum ToolBarLayout { Horizontal, Vertical }

	public class SandBarManager : Component
	{
		public SandBarManager() { }
		public SandBarManager(IContainer container) { if (container != null) container.Add(this); }
		public Form OwnerForm { get; set; }
	}

	public abstract class ToolbarItemBase : Component
	{
		public bool BeginGroup { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public string Text { get; set; }
		public Image Image { get; set; }
		public Icon Icon { get; set; }
		public object Tag { get; set; }
		public string ToolTipText { get; set; }
		public Shortcut Shortcut { get; set; }
		public ItemMergeAction MergeAction { get; set; }
		public int MergeIndex { get; set; }
		public event EventHandler Activate;
		protected virtual void OnActivate(EventArgs e) { Activate?.Invoke(this, e); }
	}

	public class ToolbarItemCollection : System.Collections.ObjectModel.Collection<ToolbarItemBase>
	{
		public void AddRange(ToolbarItemBase[] items) { foreach (var i in items) Add(i); }
	}

	public class MenuButtonItem : ToolbarItemBase
	{
		public MenuButtonItem() { }
		public MenuButtonItem(string text) { Text = text; }
		public bool Checked { get; set; }
		public AutoToggleType AutoToggle { get; set; }
		public ToolbarItemCollection Items { get; } = new ToolbarItemCollection();
	}

	public class MenuBarItem : ToolbarItemBase
	{
		public MenuBarItem() { }
		public MenuBarItem(string text) { Text = text; }
		public bool MdiWindowList { get; set; }
		public ToolbarItemCollection Items { get; } = new ToolbarItemCollection();
	}

	public class ButtonItem : ToolbarItemBase
	{
		public MenuButtonItem BuddyMenu { get; set; }
		public bool Checked { get; set; }
	}

	public class ComboBoxItem : ToolbarItemBase
	{
		public ComboBox ComboBox { get; } = new ComboBox();
		public int ControlHeight { get; set; }
		public string ControlText { get { return ComboBox.Text; } set { ComboBox.Text = value; } }
		public string DefaultText { get; set; }
		public ComboBox.ObjectCollection Items { get { return ComboBox.Items; } }
		public int MinimumControlWidth { get; set; }
		public int MinimumSize { get; set; }
	}

	public class ToolBar : Control
	{
		public ToolbarItemCollection Items { get; } = new ToolbarItemCollection();
		public int DockLine { get; set; }
		public int DockOffset { get; set; }
		public bool DrawActionsButton { get; set; }
		public bool AddRemoveButtonsVisible { get; set; }
		public Guid Guid { get; set; }
	}

	public class MenuBar : ToolBar
	{
		public Form OwnerForm { get; set; }
		public bool ShowMdiSystemMenu { get; set; }
		public bool ShowShortcutsInToolTips { get; set; }
		public void SetSandBarMenu(Control control, MenuBarItem menu) { }
	}

	public class ToolBarContainer : Panel
	{
		public SandBarManager Manager { get; set; }
		public Guid Guid { get; set; }
	}

	public class ContainerBarClientPanel : Panel { }

	public class ContainerBarTitleBarMenu : Component
	{
		public ToolbarItemCollection Items { get; } = new ToolbarItemCollection();
		public bool Visible { get; set; }
	}

	public class ContainerBarTitleBarMenuItem : ToolbarItemBase
	{
		public ContainerBarClientPanel ClientPanel { get; set; }
	}

	public class ContainerBar : Panel
	{
		public bool AllowHorizontalDock { get; set; }
		public int DockLine { get; set; }
		public bool DrawActionsButton { get; set; }
		public ToolBarLayout Flow { get; set; }
		public Guid Guid { get; set; }
		public ContainerBarClientPanel SelectedClientPanel { get; set; }
		public ContainerBarTitleBarMenu TitleBarMenu { get; set; }
	}
}
