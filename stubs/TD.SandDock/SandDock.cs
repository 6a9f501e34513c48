// Stand-in for the commercial TD.SandDock docking library, written from the program's calls (tabbed documents);
// built on Windows Forms controls that run under Mono. Only the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
		public DockControlClosingEventArgs(DockControl c) { DockControl = c; }
		public DockControl DockControl { get; }
	}

	public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);

	public class SandDockManager : Component
	{
		internal readonly List<DockControl> controls = new List<DockControl>();
		public SandDockManager() { }
		public SandDockManager(IContainer container) { if (container != null) container.Add(this); }
		public Rendering.BorderStyle BorderStyle { get; set; }
		public DockingHints DockingHints { get; set; }
		public Control DockSystemContainer { get; set; }
		public Form OwnerForm { get; set; }
		public Rendering.RendererBase Renderer { get; set; }
		public bool SerializeTabbedDocuments { get; set; }
		public event DockControlClosingEventHandler DockControlClosing;
		public DockControl[] GetDockControls() { return controls.ToArray(); }
		internal void RaiseClosing(DockControl c, DockControlClosingEventArgs e) { DockControlClosing?.Invoke(this, e); }
	}

	public abstract class DockControl : UserControl
	{
		public Guid Guid { get; set; }
		public Size FloatingSize { get; set; }
		public SandDockManager Manager { get; set; }
		public event DockControlClosingEventHandler Closing;
		public new void Activate() { }
		public void Open() { }
		public void Close() { }
	}

	public class TabbedDocument : DockControl
	{
		public TabbedDocument() { }
		public TabbedDocument(SandDockManager manager, Control control, string text) { Manager = manager; Text = text; if (control != null) { control.Dock = DockStyle.Fill; Controls.Add(control); } }
	}

	public abstract class LayoutSystemBase { }

	public class SplitLayoutSystem : LayoutSystemBase
	{
		public SplitLayoutSystem() { }
		public SplitLayoutSystem(int width, int height, Orientation orientation, LayoutSystemBase[] children) { }
	}

	public class DocumentLayoutSystem : LayoutSystemBase
	{
		public DocumentLayoutSystem() { }
		public DocumentLayoutSystem(int width, int height, DockControl[] controls, DockControl selected) { }
	}

	public class DocumentContainer : Panel
	{
		public LayoutSystemBase LayoutSystem { get; set; }
		public SandDockManager Manager { get; set; }
	}
}
