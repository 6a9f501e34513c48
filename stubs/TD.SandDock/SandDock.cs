// Stand-in for the commercial TD.SandDock docking library, written from the program's calls: tabbed documents in a
// document container (a painted tab strip over Windows Forms panels that run under Mono). Floating and docked
// windows are not used by the program and not written. Only the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TD.SandDock.Rendering
{
	public enum BorderStyle { None, Flat, RaisedThin, RaisedThick, SunkenThin, SunkenThick }
	public abstract class RendererBase { }
	public class Office2003Renderer : RendererBase { }
}

namespace TD.SandDock
{
	public enum DockingHints { Off, TranslucentFill, RubberBand }

	public class DockControlClosingEventArgs : CancelEventArgs
	{
		public DockControlClosingEventArgs(DockControl dockControl) { DockControl = dockControl; }
		public DockControl DockControl { get; private set; }
	}

	public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);

	/// <summary>Knows the open dock controls and where new documents go (a DocumentContainer in DockSystemContainer).</summary>
	public class SandDockManager : Component
	{
		internal readonly List<DockControl> open = new List<DockControl>();

		public SandDockManager() { }
		public SandDockManager(IContainer container) { if (container != null) container.Add(this); }

		/// <summary>
		/// These settings are only stored; none of them changes layout or painting in this stub,
		/// whereas the library applies its renderer, border style and docking hints.
		/// </summary>
		public Rendering.BorderStyle BorderStyle { get; set; }
		public DockingHints DockingHints { get; set; }
		public Control DockSystemContainer { get; set; }
		public Form OwnerForm { get; set; }
		public Rendering.RendererBase Renderer { get; set; }
		public bool SerializeTabbedDocuments { get; set; }

		/// <summary>Raised before a dock control closes; it still counts in GetDockControls.</summary>
		public event DockControlClosingEventHandler DockControlClosing;

		public DockControl[] GetDockControls() { return open.ToArray(); }

		internal void Register(DockControl c)
		{
			c.manager = this;
			if (!open.Contains(c)) open.Add(c);
		}

		internal void RaiseClosing(DockControl c, DockControlClosingEventArgs e)
		{
			if (DockControlClosing != null) DockControlClosing(this, e);
		}

		/// <summary>The document container that new documents open in; made (filling DockSystemContainer) when missing.</summary>
		internal DocumentContainer DocumentContainer()
		{
			Control host = DockSystemContainer ?? OwnerForm;
			if (host == null) throw new InvalidOperationException("SandDockManager.DockSystemContainer is not set.");
			DocumentContainer dc = host.Controls.OfType<DocumentContainer>().FirstOrDefault(d => d.Manager == this);
			if (dc == null)
			{
				dc = new DocumentContainer { Manager = this, Dock = DockStyle.Fill };
				host.Controls.Add(dc);
				dc.BringToFront();
			}
			return dc;
		}
	}

	/// <summary>A window of the dock system; here always a tab of a DocumentContainer.</summary>
	public abstract class DockControl : UserControl
	{
		internal SandDockManager manager;

		public Guid Guid { get; set; }
		public Size FloatingSize { get; set; }

		public event DockControlClosingEventHandler Closing;

		private DocumentContainer Container { get { return Parent as DocumentContainer; } }

		/// <summary>Shows this document's tab and focuses it.</summary>
		public void Activate()
		{
			if (Container != null) Container.SelectDocument(this);
			Focus();
		}

		/// <summary>Opens the document as a tab of its manager's document container and selects it.</summary>
		public void Open()
		{
			if (Container == null)
			{
				if (manager == null) throw new InvalidOperationException("The document has no SandDockManager.");
				manager.DocumentContainer().Controls.Add(this);
			}
			if (manager != null) manager.Register(this);
			Activate();
		}

		/// <summary>Raises Closing and the manager's DockControlClosing; unless one cancels, removes the tab.</summary>
		public void Close()
		{
			DockControlClosingEventArgs e = new DockControlClosingEventArgs(this);
			if (Closing != null) Closing(this, e);
			if (!e.Cancel && manager != null) manager.RaiseClosing(this, e);
			if (e.Cancel) return;
			if (manager != null) manager.open.Remove(this);
			if (Container != null && !Container.IsDisposed) Container.Controls.Remove(this);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (Parent != null) Parent.Invalidate();
		}
	}

	public class TabbedDocument : DockControl
	{
		public TabbedDocument() { }

		public TabbedDocument(SandDockManager manager, Control control, string text)
		{
			this.manager = manager;
			Text = text;
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
		}
	}

	public abstract class LayoutSystemBase
	{
		internal virtual DockControl Selected { get { return null; } }
	}

	public class SplitLayoutSystem : LayoutSystemBase
	{
		private readonly LayoutSystemBase[] children;

		/// <summary>
		/// Size and orientation are ignored here and the children serve only to find a selected
		/// document, whereas the library's split layout arranges its children.
		/// </summary>
		public SplitLayoutSystem(int width, int height, Orientation orientation, LayoutSystemBase[] children)
		{
			this.children = children ?? new LayoutSystemBase[0];
		}

		internal override DockControl Selected
		{
			get { return children.Select(c => c.Selected).FirstOrDefault(s => s != null); }
		}
	}

	public class DocumentLayoutSystem : LayoutSystemBase
	{
		private readonly DockControl selected;

		/// <summary>
		/// Size and the controls array are ignored; only the selected control is kept, unlike the
		/// library's layout system, which holds the given controls.
		/// </summary>
		public DocumentLayoutSystem(int width, int height, DockControl[] controls, DockControl selected)
		{
			this.selected = selected;
		}

		internal override DockControl Selected { get { return selected; } }
	}

	/// <summary>Shows its documents as tabs: a tab strip on top (with a close button), the selected document below.</summary>
	public class DocumentContainer : Panel
	{
		private const int StripHeight = 22;
		private readonly List<DockControl> docs = new List<DockControl>();
		private DockControl selected;
		private SandDockManager manager;
		private LayoutSystemBase layoutSystem;

		public DocumentContainer()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public SandDockManager Manager
		{
			get { return manager; }
			set { manager = value; if (value != null) foreach (DockControl d in docs) value.Register(d); }
		}

		public LayoutSystemBase LayoutSystem
		{
			get { return layoutSystem; }
			set
			{
				layoutSystem = value;
				DockControl s = value == null ? null : value.Selected;
				if (s != null && docs.Contains(s)) SelectDocument(s);
			}
		}

		internal void SelectDocument(DockControl doc)
		{
			selected = doc;
			foreach (DockControl d in docs) d.Visible = d == doc;
			PerformLayout();
			Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			DockControl doc = e.Control as DockControl;
			if (doc == null) return;
			docs.Add(doc);
			if (manager != null) manager.Register(doc);
			if (selected == null) SelectDocument(doc); else doc.Visible = false;
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			DockControl doc = e.Control as DockControl;
			if (doc == null) return;
			int index = docs.IndexOf(doc);
			docs.Remove(doc);
			if (manager != null) manager.open.Remove(doc);
			if (doc == selected) SelectDocument(docs.Count == 0 ? null : docs[Math.Min(Math.Max(index, 0), docs.Count - 1)]);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			foreach (DockControl d in docs)
				d.SetBounds(0, StripHeight, Width, Math.Max(0, Height - StripHeight));
		}

		private Rectangle CloseBox { get { return new Rectangle(Width - StripHeight, 0, StripHeight, StripHeight); } }

		private IEnumerable<KeyValuePair<DockControl, Rectangle>> Tabs(Graphics g)
		{
			int x = 2;
			foreach (DockControl d in docs)
			{
				int w = TextRenderer.MeasureText(g, d.Text ?? "", Font).Width + 16;
				yield return new KeyValuePair<DockControl, Rectangle>(d, new Rectangle(x, 2, w, StripHeight - 2));
				x += w;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, StripHeight);
			foreach (var tab in Tabs(e.Graphics))
			{
				bool sel = tab.Key == selected;
				using (Brush b = new SolidBrush(sel ? tab.Key.BackColor : SystemColors.ControlLight))
					e.Graphics.FillRectangle(b, tab.Value);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.Value);
				using (Font f = new Font(Font, sel ? FontStyle.Bold : FontStyle.Regular))
					TextRenderer.DrawText(e.Graphics, tab.Key.Text, f, tab.Value, SystemColors.ControlText,
						TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			}
			if (selected != null)
				TextRenderer.DrawText(e.Graphics, "\u00D7", Font, CloseBox, SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left || e.Y >= StripHeight) return;
			if (selected != null && CloseBox.Contains(e.Location)) { selected.Close(); return; }
			using (Graphics g = CreateGraphics())
				foreach (var tab in Tabs(g).ToList())
					if (tab.Value.Contains(e.Location)) tab.Key.Activate();
		}
	}
}
