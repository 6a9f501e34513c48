/*
 * Always-enabled menu command that opens the fiscal view page and shows it in journal mode.
 */
using Cis;
using ObneDex.Reports.Fiscal;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd
{
	public class FiscalViewJournals : ReportsCommandBase
	{
		public override bool CanExecute()
		{
			return true;
		}

		public override void Execute()
		{
			FiscalView fiscalView = (FiscalView)UiPagesContainer.ActivatePage(ReportUiPages.FiscalView);
			fiscalView.ShowFiscalView(FiscalViewType.Journal);
		}
	}
}
