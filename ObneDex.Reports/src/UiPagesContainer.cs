/*
 * MDI child window that holds all reporting pages, keeping one page visible at a time and
 * forwarding activation to it. The constructor registers the window in ModReportsMenu, which
 * OnClosed clears again. ActivatePage shows the requested page and hides the others, then
 * activates either the page or the window, whose OnActivated does the same through
 * ActivateVisiblePage. Deactivation is passed to visible pages that implement IActivate.
 */
using System;
using System.Windows.Forms;
using System.Media;

using SdGuiHelper = Cis.Windows.Forms.GuiHelper;

using Cmd = Cis.Cmd;
namespace ObneDex.Reports
{
    /// <summary>
    /// Der Container enthält die Pages der Report-Inhalte. 
    /// Die mündliche Vereinbarung der Funktionsweise:
    /// Der Container schickt bei activierung auf "ActivPages[page]" ein Aktivierungs-Signal (Maximierung des MinSize).
    /// </summary>
    public partial class UiPagesContainer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Contains a reference to all pages.
        /// </summary>
        System.Windows.Forms.UserControl[] _pages = new System.Windows.Forms.UserControl[9];

        public UiPagesContainer()
        {
            ModReportsMenu.UiPagesContainer = this;

            InitializeComponent();
            this.Icon = ObneDex.World.View.Icon;
            this.MdiParent = ObneDex.World.View;

            // Seiten fuer "EinzelReporting"

            _pages[0] = new SingleReports( false );
            _pages[1] = new SingleReports( true );
            _pages[2] = new SeriesReports();
            _pages[3] = new SeriesEditor();
            _pages[4] = new JobsEditor();
            _pages[5] = new ReportExplorer();
            _pages[6] = new SchedulerView();
            _pages[7] = new RechkorView(); //Richierrechnungsfenster
            _pages[8] = new Fiscal.FiscalView();

            // Every page starts hidden and fills the client area, so ActivatePage only needs to
            // toggle visibility.
            for ( int i=0; i < _pages.Length; i++)
            {
                _pages[i].Visible = false;
                _pages[i].Dock = System.Windows.Forms.DockStyle.Fill;
            }

            this.Controls.AddRange( _pages );

            SdGuiHelper.KeepScreenClean();

            this.WindowState = ObneDex.World.View.GetMdiWindowState( this ); 

            base.Show();
        }

        /// <summary>
        /// Liefert die gewünschte reporting Seite.
        /// </summary>
        public System.Windows.Forms.UserControl GetPage(ReportUiPages reportingpage)
        {
            // A value outside 0..8 throws IndexOutOfRangeException.
            return _pages[ (int)reportingpage ];
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        protected override void OnClosed(EventArgs e)
        {
            // Removes the global reference so the menu no longer reaches a closed window.
            ModReportsMenu.UiPagesContainer = null;
            base.OnClosed(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            ObneDex.World.View.ModulSelector.SelectPane( ObneDexModuls.ReportGenerator );
            this.ActivateVisiblePage();
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {

        // Only visible pages that implement IActivate are told to deactivate.
        for (int i=0; i < _pages.Length; i++)
        {
            if ( _pages[i].Visible ) 
            {
                IActivate page = _pages[i] as IActivate;
                if (page != null) page.DeActivate();
            }
        }
        base.OnDeactivate(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            if(e.Cancel)
                return;

            if (!ObneDex.Scheduler.Activ)
                return;
            // Closing goes ahead unless the scheduler is active and the user answers No. A cancel
            // from the base handler is kept as it is.
            e.Cancel = DialogResult.No == Cis.Log.MsgBoxYesNo(ObneDex.Reports.Properties.Resources.strCancelScheduler);
        }

        private void ActivateVisiblePage()
        {
            for (int i=0; i < _pages.Length; i++)
            {
                if ( _pages[i].Visible ) 
                {   
                    // The frame size is the difference between the outer and client size. Example:
                    // an outer size of 816x639 with a client size of 800x600 gives borders of 16
                    // and 39, so a page minimum of 800x600 becomes a window minimum of 816x639.
                    int xborder = this.Size.Width - this.ClientSize.Width;
                    int yborder = this.Size.Height - this.ClientSize.Height;
                    
                    this.MinimumSize = new System.Drawing.Size(_pages[i].MinimumSize.Width + xborder, _pages[i].MinimumSize.Height + yborder);

                    IActivate page = _pages[i] as IActivate;
                    if (page != null) page.Activate();
                }

            }
          // Runs after the pages are activated, so the command UIs can reflect the page that is
          // now active.
          Cis.Cmd.CommandUis.Update();

        }

        public System.Windows.Forms.Control ActivatePage( ReportUiPages reportingpage)
        {

            for (int i = 0; i < _pages.Length; i++)
            {
                UserControl tmp = _pages[i];

                if (i==(int)reportingpage && !tmp.Visible)
                {
                    tmp.BringToFront();
                    
                    // A page shown for the first time gets its handle on becoming visible; the
                    // window is then refreshed.
                    if ( !tmp.IsHandleCreated )
                    {
                        tmp.Visible = true;
                        this.Refresh();
                    }
                    else
                    {
                        tmp.Visible = true;
                    }
                }
            }
            

            // Hiding the other pages happens only after the requested page is shown.
            for (int i=0; i < _pages.Length; i++)
            {
                UserControl tmp = _pages[i];
                if (i != (int)reportingpage && tmp.Visible) tmp.Visible = false;

            }

            // If this window is already the active MDI child, no Activated event will follow, so
            // the page is activated directly. Otherwise Activate raises OnActivated, which does
            // it.
            if (ObneDex.World.View.ActiveMdiChild == this)
                this.ActivateVisiblePage();
            else
                this.Activate();

            return _pages[ (int)reportingpage ];
        }
    }
}
