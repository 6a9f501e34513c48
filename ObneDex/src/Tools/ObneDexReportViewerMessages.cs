/*
 * Supplies the ReportViewer control's built-in interface texts from the application's own
 * resources. Toolbar tooltips, menu items, prompts and parameter labels therefore appear in the
 * application's language instead of the control's defaults. Every member is a read-only property
 * that returns one entry of Properties.Resources, and the class holds no state.
 */
using ObneDex;

namespace ObneDex.Tools
{
	/// <summary>
	/// No value is cached: each getter repeats the resource lookup, which uses the current UI
	/// culture unless a culture is set on Properties.Resources. The text therefore follows the
	/// culture of the calling thread at that moment, which OnStartup in WindowsFormsApplication
	/// sets from World.Settings.Language.
	/// </summary>
	public class ObneDexReportViewerMessages : Microsoft.Reporting.WinForms.IReportViewerMessages
	{
		/// <summary>
		/// Resource names carry a two-digit number, rv01 to rv48, in the same alphabetical order as
		/// the properties; any further interface member needs its own matching resource entry.
		/// </summary>
		public string BackButtonToolTip
		{
			get { return Properties.Resources.rv01_BackButtonToolTip; }
		}
		public string BackMenuItemText
		{
			get { return Properties.Resources.rv02_BackMenuItemText; }
		}
		public string ChangeCredentialsText
		{
			get { return Properties.Resources.rv03_ChangeCredentialsText; }
		}
		public string CurrentPageTextBoxToolTip
		{
			get { return Properties.Resources.rv04_CurrentPageTextBoxToolTip; }
		}
		public string DocumentMapButtonToolTip
		{
			get { return Properties.Resources.rv05_DocumentMapButtonToolTip; }
		}
		public string DocumentMapMenuItemText
		{
			get { return Properties.Resources.rv06_DocumentMapMenuItemText; }
		}
		public string ExportButtonToolTip
		{
			get { return Properties.Resources.rv07_ExportButtonToolTip; }
		}
		public string ExportMenuItemText
		{
			get { return Properties.Resources.rv08_ExportMenuItemText; }
		}
		public string FalseValueText
		{
			get { return Properties.Resources.rv09_FalseValueText; }
		}
		public string FindButtonText
		{
			get { return Properties.Resources.rv10_FindButtonText; }
		}
		public string FindButtonToolTip
		{
			get { return Properties.Resources.rv11_FindButtonToolTip; }
		}
		public string FindNextButtonText
		{
			get { return Properties.Resources.rv12_FindNextButtonText; }
		}
		public string FindNextButtonToolTip
		{
			get { return Properties.Resources.rv13_FindNextButtonToolTip; }
		}
		public string FirstPageButtonToolTip
		{
			get { return Properties.Resources.rv14_FirstPageButtonToolTip; }
		}
		public string LastPageButtonToolTip
		{
			get { return Properties.Resources.rv15_LastPageButtonToolTip; }
		}
		public string NextPageButtonToolTip
		{
			get { return Properties.Resources.rv16_NextPageButtonToolTip; }
		}
		public string NoMoreMatches
		{
			get { return Properties.Resources.rv17_NoMoreMatches; }
		}
		public string NullCheckBoxText
		{
			get { return Properties.Resources.rv18_NullCheckBoxText; }
		}
		public string NullCheckBoxToolTip
		{
			get { return Properties.Resources.rv19_NullCheckBoxToolTip; }
		}
		public string NullValueText
		{
			get { return Properties.Resources.rv20_NullValueText; }
		}
		public string PageOf
		{
			get { return Properties.Resources.rv21_PageOf; }
		}
		public string PageSetupButtonToolTip
		{
			get { return Properties.Resources.rv22_PageSetupButtonToolTip; }
		}
		public string PageSetupMenuItemText
		{
			get { return Properties.Resources.rv23_PageSetupMenuItemText; }
		}
		public string ParameterAreaButtonToolTip
		{
			get { return Properties.Resources.rv24_ParameterAreaButtonToolTip; }
		}
		/// <summary>
		/// PasswordPrompt and UserNamePrompt only return label texts; no credentials pass through
		/// this class.
		/// </summary>
		public string PasswordPrompt
		{
			get { return Properties.Resources.rv25_PasswordPrompt; }
		}
		public string PreviousPageButtonToolTip
		{
			get { return Properties.Resources.rv26_PreviousPageButtonToolTip; }
		}
		public string PrintButtonToolTip
		{
			get { return Properties.Resources.rv27_PrintButtonToolTip; }
		}
		public string PrintLayoutButtonToolTip
		{
			get { return Properties.Resources.rv28_PrintLayoutButtonToolTip; }
		}
		public string PrintLayoutMenuItemText
		{
			get { return Properties.Resources.rv29_PrintLayoutMenuItemText; }
		}
		public string PrintMenuItemText
		{
			get { return Properties.Resources.rv30_PrintMenuItemText; }
		}
		public string ProgressText
		{
			get { return Properties.Resources.rv31_ProgressText; }
		}
		public string RefreshButtonToolTip
		{
			get { return Properties.Resources.rv32_RefreshButtonToolTip; }
		}
		public string RefreshMenuItemText
		{
			get { return Properties.Resources.rv33_RefreshMenuItemText; }
		}
		public string SearchTextBoxToolTip
		{
			get { return Properties.Resources.rv34_SearchTextBoxToolTip; }
		}
		public string SelectAValue
		{
			get { return Properties.Resources.rv35_SelectAValue; }
		}
		public string SelectAll
		{
			get { return Properties.Resources.rv36_SelectAll; }
		}
		public string StopButtonToolTip
		{
			get { return Properties.Resources.rv37_StopButtonToolTip; }
		}
		public string StopMenuItemText
		{
			get { return Properties.Resources.rv38_StopMenuItemText; }
		}
		public string TextNotFound
		{
			get { return Properties.Resources.rv39_TextNotFound; }
		}
		public string TotalPagesToolTip
		{
			get { return Properties.Resources.rv40_TotalPagesToolTip; }
		}
		public string TrueValueText
		{
			get { return Properties.Resources.rv41_TrueValueText; }
		}
		public string UserNamePrompt
		{
			get { return Properties.Resources.rv42_UserNamePrompt; }
		}
		public string ViewReportButtonText
		{
			get { return Properties.Resources.rv43_ViewReportButtonText; }
		}
		public string ViewReportButtonToolTip
		{
			get { return Properties.Resources.rv44_ViewReportButtonToolTip; }
		}
		public string ZoomControlToolTip
		{
			get { return Properties.Resources.rv45_ZoomControlToolTip; }
		}
		public string ZoomMenuItemText
		{
			get { return Properties.Resources.rv46_ZoomMenuItemText; }
		}
		public string ZoomToPageWidth
		{
			get { return Properties.Resources.rv47_ZoomToPageWidth; }
		}
		public string ZoomToWholePage
		{
			get { return Properties.Resources.rv48_ZoomToWholePage; }
		}
	}
}
