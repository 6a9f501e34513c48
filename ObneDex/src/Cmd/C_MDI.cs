/*
 * Menu commands that arrange the MDI child windows of World.View by passing an MdiLayout value to
 * LayoutMdi. All four commands share one base class. Its CanExecute enables them only while at
 * least one child window is open.
 */
using System.Windows.Forms;
using Cis;
using Cis.Windows.Forms;

namespace ObneDex.Cmd
{
	public class WindowsMdiCommandBase: Cis.Command
  {
    #region Methods

    #region Public

    #region Overrides

    /// <summary>
    /// For example, 0 open children gives false and 1 gives true; tiling, cascading and arranging
    /// icons all inherit this check.
    /// </summary>
    public override bool CanExecute()
    {
      return World.View.MdiChildren.Length > 0;
    }

    #endregion Overrides

    #endregion Public

    #endregion Methods
  }

  public class WindowsTileHorizontal : WindowsMdiCommandBase
	{
    #region Methods

    #region Public

    #region Overrides

    public override void Execute()
    {
      World.View.LayoutMdi(MdiLayout.TileHorizontal);
    }

    #endregion Overrides

    #endregion Public

    #endregion Methods
  }

  public class WindowsTileVertical : WindowsMdiCommandBase
  {
    #region Methods

    #region Public

    #region Overrides

    public override void Execute()
    {
      World.View.LayoutMdi(MdiLayout.TileVertical);
    }
    #endregion Overrides

    #endregion Public

    #endregion Methods
  }

  public class WindowsCascade: WindowsMdiCommandBase
  {
    #region Methods

    #region Public

    #region Overrides

    public override void Execute()
    {
      World.View.LayoutMdi(MdiLayout.Cascade);
    }

    #endregion Overrides

    #endregion Public

    #endregion Methods
  }

  public class WindowsArrangeIcons : WindowsMdiCommandBase
  {
    #region Methods

    #region Public

    #region Overrides

    public override void Execute()
    {
      World.View.LayoutMdi(MdiLayout.ArrangeIcons);
    }

    #endregion Overrides

    #endregion Public

    #endregion Methods
  }
}
