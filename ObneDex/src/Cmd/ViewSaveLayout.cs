/*
 * Small commands that act on the main view. The layout pair writes the window arrangement of
 * World.View into World.Settings.Window and reads it back. Two commands toggle the navigator and
 * task bars, and each ViewTask command asks the task bar to select one task control held by
 * World.View. None of them keeps state; each Execute reads World.View when it runs.
 */
using Cis;

namespace ObneDex.Cmd
{
		/// <summary>
		/// Zusammenfassung für ViewSaveLayout.
		/// </summary>
		public class ViewSaveLayout : StaticCommand
		{
			public override void Execute()
			{
        World.Settings.Window.Save(World.View);
			}
		}

		public class ViewRestoreLayout : StaticCommand
    {
			public override void Execute()
			{
        World.Settings.Window.Load(World.View);
			}
    }

  public class ViewNavigator : Command
  {
    public override void Execute()
    {
      // The first toggle of a bar also does the extra double flip in ObneDexContainerBar.
      World.View.NavigatorBar.ToggleVisible();
    }
  }

  public class ViewTasks : Command
  {
    public override void Execute()
    {
      World.View.TaskBar.ToggleVisible();
    }
  }

  /// Tasks
  /// 
  public class ViewTaskCommandBase : Command
  {
  }

  public class ViewTaskStart : ViewTaskCommandBase
  {
    public override void Execute()
    {
      // UserSelects receives the control itself, so the task commands differ only in which
      // World.View field they pass.
      World.View.TaskBar.UserSelects(World.View.cTaskStart);
    }
  }

  public class ViewTaskStores : ViewTaskCommandBase
  {
    public override void Execute()
    {
      World.View.TaskBar.UserSelects(World.View.cTaskStores);
    }
  }

  public class ViewTaskTweaker : ViewTaskCommandBase
  {
    public override void Execute()
    {
      World.View.TaskBar.UserSelects(World.View.cTaskTweaker);
    }
  }

  public class ViewTaskFields : ViewTaskCommandBase
  {
    public override void Execute()
    {
        World.View.TaskBar.UserSelects(World.View.cTaskFields);
    }
  }


  public class ViewTaskErrors : ViewTaskCommandBase
  {
    public override void Execute()
    {
      World.View.TaskBar.UserSelects(World.View.cTaskErrors);
    }
  }
}
