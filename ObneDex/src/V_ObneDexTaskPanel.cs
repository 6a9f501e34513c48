/*
 * Task panels, plus the container bar that picks which one is shown. The bar remembers two
 * choices, the panel the user picked and the panel the program asked for, and the user's pick wins
 * while it is set. Both selection methods also make the bar visible.
 */
using System.Windows.Forms;
using TD.SandBar;

namespace ObneDex
{
  public class ObneDexTaskPanel: ContainerBarClientPanel
  {
    #region Constructors

    public ObneDexTaskPanel()
    {
    }

    #endregion Constructors
  }
  
  public class ObneDexTaskContainerBar : ObneDexContainerBar
  {
    #region Attributes

    private ContainerBarClientPanel _userPanel = null, _programPanel = null;
    #endregion Attributes

    #region Methods

    #region Public

    /// <summary>
    /// Picking the panel that is already the user's choice clears that choice. Example: with no
    /// earlier choices, picking A sets both the user and program panels to A. Picking A again
    /// clears the user choice, and A stays shown as the program panel.
    /// </summary>
    public void UserSelects(ObneDexTaskPanel taskPanel)
    {
      if (taskPanel == _userPanel)
      {
        _userPanel = null;
      }
      else
      {
        _userPanel = taskPanel;
      }
      if (_programPanel == null) _programPanel = taskPanel;

      World.View.UpdateUserTaskSelectorSwitch(_userPanel);
      SelectedClientPanel = _userPanel != null ? _userPanel : _programPanel;
      Visible = true;
    }

    public void TrySelectPanel(ObneDexTaskPanel taskPanel)
    {
      _programPanel = taskPanel;
      if (_userPanel == null) SelectedClientPanel = _programPanel;
      Visible = true;
    }

    #endregion Public

    #endregion Methods
 }

  public class StartTaskPanel : ObneDexTaskPanel
  {
    #region Constructors

    public StartTaskPanel()
      : base()
    {
    }
    #endregion Constructors
  }

   public class TweakerTaskPanel : ObneDexTaskPanel
  {
    #region Constructors

    public TweakerTaskPanel()
      : base()
    {
    }
    #endregion Constructors
  }

  public class ErrorsTaskPanel : ObneDexTaskPanel
  {
    #region Constructors

    public ErrorsTaskPanel()
      : base()
    {
    }
    #endregion Constructors
  }

  public class FieldsTaskPanel : ObneDexTaskPanel
  {
    #region Constructors

    public FieldsTaskPanel()
      : base()
    {
    }
    #endregion Constructors
  }

  public class StoresTaskPanel : ObneDexTaskPanel
  {
    #region Constructors

    public StoresTaskPanel()
      : base()
    {
    }
    #endregion Constructors
  }

}
