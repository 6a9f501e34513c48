/*
 * Settings page, docked to fill its parent, that paints a gradient behind its designer-built
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cis;
using Cis.Windows.Forms;

namespace ObneDex.Settings
{
  public partial class SettingsTweaker : UserControl
  {
    #region Constructors

    public SettingsTweaker()
    {
      InitializeComponent();
      Dock = DockStyle.Fill;
    }

    #endregion Constructors

    #region Methods

    #region Protected

    #region Overrides

    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      // Redraws the whole control on resize, because the gradient spans the full client rectangle.
      Invalidate();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // Base is not called, so the gradient replaces the default background fill.
      GuiHelper.FillRectangleGradient(e.Graphics, ClientRectangle);
    }

    #endregion Overrides

    #endregion Protected

    #endregion Methods
  }
}
