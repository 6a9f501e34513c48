/*
 * Container bars whose visibility is changed only by inverting Visible. The first ToggleVisible on
 * an instance inverts it twice before the real inversion, so every call still leaves the bar in
 * the opposite state. HideBar and ShowBar toggle only when needed, so calling them again changes
 * nothing. NavigatorBar fills itself with a ModulSelector.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace ObneDex
{
	public class ObneDexContainerBar : TD.SandBar.ContainerBar  
	{
    private bool badtrickdone;

    public void ToggleVisible()
    {
      if (!this.badtrickdone)
      {
        this.badtrickdone = true;
        this.Visible = !this.Visible; 
        this.Visible = !this.Visible;
      }
      this.Visible = !this.Visible;
    }

    public void HideBar()
    {
        if (this.Visible)
          ToggleVisible();
    }
    public void ShowBar()
    {
        if (!this.Visible)
          ToggleVisible();
    }
  }

  public class NavigatorBar : ObneDexContainerBar
	{
    public  ModulSelector ModulSelector;

    public NavigatorBar()
    {
      this.Text = "Modul Auswahl";
      this.Visible = true;

      this.ModulSelector = new ModulSelector();
      this.Controls.Add(this.ModulSelector);
      this.ModulSelector.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      // Inset two pixels on the left, right and bottom; the four anchors keep that margin when the
      // bar is resized.
      this.ModulSelector.Bounds = new Rectangle(2, 0, this.Width - 4, this.Height - 2);
    }
  }

}
