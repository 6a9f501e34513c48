/*
 * Base for the reports menu commands, giving each access to one shared page container that is
 * created on first use.
 */
using System;
using Cis;
using Resources = ObneDex.Reports.Properties.Resources;

namespace ObneDex.Reports
{
	public class ReportsCommandBase : Command 
	{
		protected UiPagesContainer UiPagesContainer
		{
			// The permission check runs only when the container does not exist yet, and it throws
			// before anything is created.
			get
			{
				// Menu base exists?
				if (ModReportsMenu.UiPagesContainer == null)
				{
          // Permissions?
					if (ObneDex.PasswordManager.ReportsGranted() == false)
						throw new Exception(Resources.strNoModulPermission);
					
					// Create...
					new UiPagesContainer();
				}

				// The new instance above is not stored here, so this read relies on its
				// constructor to fill ModReportsMenu.UiPagesContainer.
				return ModReportsMenu.UiPagesContainer;
			}
		}
	}
}
