/*
 * Sets up the reports module. Constructing the entry creates the report menu, stores it in the
 * static ReportFormSelector, adds it to the module selector's Reports pane and activates the
 * module at once. Activation shows the pages container when one exists and refreshes the command
 * UI state.
 */
using System.Windows.Forms;

using Cis;

using GalleMex;


using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using ObneDex.Reports.Common;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports
{
    public class ReportsEntry : AssemblyEntry
    {
        /// <summary>
        /// This static field is replaced each time a ReportsEntry is constructed.
        /// </summary>
        public static ModReportsMenu ReportFormSelector;

        public ReportsEntry()
            : base()
        {
            ReportFormSelector = new ModReportsMenu();

            World.View.ModulSelector.AddToPane(ObneDexModuls.Reports, ReportFormSelector);

            ActivateModule();
        }

        public override void ActivateModule(params object[] args)
        {
            if (ModReportsMenu.UiPagesContainer != null)
            {
                ModReportsMenu.UiPagesContainer.Activate();
            }

            Cis.Cmd.CommandUis.Update();
        }
    }
}
