/*
 * Collects report previews in one shared window that is created on first use and reused until it
 * is closed. ShowReports builds the form if needed, with the constructor storing the instance in
 * the static mySelf. It applies the MDI and window-state settings and hands the requested
 * parameters to CreateOrActivateViewer. A single preview sits directly on the form. As soon as a
 * second one arrives, the first is moved into a TabbedDocument, and all previews become tabs
 * managed by cSandDockManager. Closing the last tab closes the form, and OnClosed clears mySelf so
 * the next call builds a new one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Cis;
using Cis.Windows.Forms;

using ObneDex.Reports;
using ObneDex.Reports.Generators;
using TD.SandDock;
using TD.SandDock.Rendering;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports
{
    #region PreviewContainer Class
    /// <summary>
    /// Beschreibt den Container in welchem alle im Programm angezeigten Berichtsvorschauen integriert
    /// sind.
    ///
    /// Die Berichtsvorschauen sind als <see cref="TD.SandDock.TabbedDocument"/> in diesem Container aufgenommen.
    /// </summary>
    public class  PreviewContainer : Form
	{

		#region Felder
		/// public Felder
		public static EventHandler ContainerOpened;
		public static EventHandler ContainerClosed;
		/// private Felder
		static PreviewContainer mySelf;
		private System.ComponentModel.IContainer components = null;
		private TD.SandDock.SandDockManager cSandDockManager;
		#endregion


		#region Initialisierung
		/// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.cSandDockManager = new TD.SandDock.SandDockManager();
			this.SuspendLayout();
			//
			// cSandDockManager
			//
			this.cSandDockManager.DockSystemContainer = this;

			this.cSandDockManager.OwnerForm = this;
			this.cSandDockManager.Renderer = new TD.SandDock.Rendering.Office2003Renderer();
			this.cSandDockManager.DockControlClosing += new DockControlClosingEventHandler(this.cSandDockManager_DockControlClosing);
			//
			// PreviewContainer
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.ClientSize = new System.Drawing.Size(632, 446);
			this.Name = "PreviewContainer";
			this.ResumeLayout(false);

		}

		#endregion


		#region Methoden
		/// public Methoden
		public static void ShowReports(List<ReportGeneratorParams> rptParams)
		{
			// An empty request returns before any form is created or shown.
			if (rptParams.Count == 0) { return; }

			Log.Status(Resources.strEmo);
			// The constructor assigns mySelf itself, so the new instance does not need to be kept
			// here.
			if (mySelf == null) { new PreviewContainer(); }
			// A null MdiParent lets the window float on its own; otherwise it is hosted inside
			// World.View.
			mySelf.MdiParent = World.Settings.ReportOpenStandalone ? null : World.View;
			mySelf.WindowState = World.Settings.ReportOpenMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
			mySelf.CreateOrActivateViewer(rptParams);
			Log.Status();
		}

		#endregion


		#region Ereignisse
		public PreviewContainer()
		{
			// Set before anything else so that ShowReports can use mySelf right after calling new.
			mySelf = this;
			InitializeComponent();
			this.Icon = World.View.Icon;
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Clearing the static reference makes the next ShowReports build a fresh form instead
			// of reusing the closed one.
			mySelf = null;
		}
		/// <summary>
		/// Gathers the parameters already shown and adds only the requested ones not found by
		/// ExistsInList. It then activates the first existing tab whose parameters were requested
		/// again. Example: tabs A and B are open and A and C are requested, so C is added and A's
		/// tab is brought to front.
		/// </summary>
		private void CreateOrActivateViewer(List<ReportGeneratorParams> rptParams)
		{
			DockControl activePreview = null;
			List<ReportGeneratorParams> existingParams = new List<ReportGeneratorParams>();
			if (Controls.Count != 0)
			{
				// When the first child is a Preview, the form is in single mode with one report;
				// otherwise the dock manager's tabs are scanned.
				Preview preview = this.Controls[0] as Preview;
				if (preview != null)
				{
					existingParams.Add(preview.RptParam);
				}
				else
				{
					foreach (DockControl dockControl in this.cSandDockManager.GetDockControls())
					{
						preview = dockControl.Controls[0] as Preview;
						if (preview != null)
						{
							ReportGeneratorParams rgp = preview.RptParam;
							existingParams.Add(rgp);
							if (activePreview == null && rptParams.Contains(rgp))
							{
								activePreview = dockControl;
							}
						}
					}
				}
			}
			foreach (ReportGeneratorParams rgp in rptParams)
			{
				if (!rgp.ExistsInList(existingParams)) { AddPreview(rgp); }
			}
			if (activePreview != null)
			{
				activePreview.Activate();
			}
			this.Visible = true;
			this.Activate();
		}
		/// <summary>
		/// The first preview goes straight onto the form and gives it its title. Before the second
		/// is added, the lone preview is moved into a tab named after the current form title, and
		/// the form switches to the generic preview title.
		/// </summary>
		private void AddPreview(ReportGeneratorParams rptParam)
		{
			Preview pv = new Preview(rptParam);
			pv.CreateControl();

			if (Controls.Count == 0)
			{
				Controls.Add(pv);
				this.Text = rptParam.GetShortTitle();
			}
			else
			{
				Preview viewer = this.Controls[0] as Preview;
				if (viewer != null)
				{
					this.Controls.Remove(viewer);
					TabbedDocument doc = new TabbedDocument(this.cSandDockManager, viewer, this.Text);
					doc.BackColor = Color.LightSteelBlue;
					doc.Open();
				}
				this.Text = Resources.strPreviewTitle;
				TabbedDocument tabdoc = new TabbedDocument(this.cSandDockManager, pv, rptParam.GetShortTitle());
				tabdoc.BackColor = Color.LightSteelBlue;
				tabdoc.Visible = false;
				tabdoc.Open();
				// Update and DoEvents process pending painting so the new tab is drawn before
				// control returns.
				this.Update();
				tabdoc.Update();
				Application.DoEvents();
			}
		}
		private void cSandDockManager_DockControlClosing(object sender, DockControlClosingEventArgs e)
		{
			// A count of one means the closing tab is the only one left, so the whole window
			// closes with it.
			if (this.cSandDockManager.GetDockControls().Length == 1)
			{
				Close();
			}
		}
		#endregion						
	}
	#endregion
}
