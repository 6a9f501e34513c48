/*
 * Two commands. ToolsAutoStart does nothing unless World.Settings.AutoStart is set, and it
 * reactivates the configurator only when World.Settings.LastModule is exactly "Configurator",
 * passing a file-open command preset to World.Settings.LastInoFile. ExtrasOptions shows the
 * options form modally.
 */
using System.Windows.Forms;
using Cis;

namespace ObneDex.Cmd
{
	/// <summary>
	/// Zusammenfassung für ToolsAutoStart.
	/// </summary>
	public class ToolsAutoStart : StaticCommand
	{
		public override void Execute()
		{
      if (!(World.Settings.AutoStart))
        return;

			if (World.Settings.LastModule == "Configurator")
			{
				FileOpenIno fileOpen = new FileOpenIno();
        fileOpen.OpenFileDialog.FileName = World.Settings.LastInoFile;
        World.View.ModulSelector.ActivateConfigurator(fileOpen);
			}
		}
	}

  public class ExtrasOptions : StaticCommand
  {
    public override void Execute()
    {
      OptionsForm OptionsForm = new OptionsForm();
      OptionsForm.ShowDialog();
    }
  }
}
