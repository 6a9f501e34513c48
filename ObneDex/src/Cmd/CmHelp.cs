/*
 * Help menu commands: search, contents and index call the shared HelpManager, while the language
 * and info commands show the culture selector or the About box.
 */
using System;
using System.Windows.Forms;
using Cis.Cistalk;
using ObneDex;

namespace ObneDex.Cmd
{
	public class HelpSearch : StaticCommand
	{
        override public void Execute()
		{
			CistalkSystem.HelpManager.ShowHelpFind(null);
		}
	}

	public class HelpContents : StaticCommand
	{
		public override void Execute()
		{
			// The focused control of the active form is preferred, then the form itself; with no
			// active form null is passed.
			Control ctrl = Form.ActiveForm;

			if (ctrl != null)
			{
				if (Form.ActiveForm.ActiveControl != null)
					ctrl = Form.ActiveForm.ActiveControl;
			}

			CistalkSystem.HelpManager.ShowHelpTopic(ctrl);
		}
	}

	public class HelpIndex : StaticCommand
	{
		override public void Execute()
		{
			CistalkSystem.HelpManager.ShowHelpIndex(null);
		}
	}

	public class HelpLanguage : StaticCommand
	{
		override public void Execute()
		{
			CultureSelector culSel = new CultureSelector();
			culSel.ShowDialog();
			// Under Mono the message loop outlives an Application.Exit made inside the dialog, so the
			// restarting instance saves its settings and ends here as Program.Main would.
			if (World.View.IsDisposed)
			{
				World.Settings.ModSettingsPresenter.SaveItems();
				Cis.Configuration.Globals.AppSettings.Dispose();
				Environment.Exit(0);
			}
		}
	}

    public class HelpInfo : StaticCommand
	{
		public override void Execute()
		{
            // Holding Shift opens the configurator with this command instead of the About box.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                World.View.ModulSelector.ActivateConfigurator(this);
                return;
            }
			Common.AboutBox aboutBox = new Common.AboutBox();
			aboutBox.ShowDialog();
		}
	}
}
