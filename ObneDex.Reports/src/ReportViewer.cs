/*
 * Declares an internal contract with Activate and DeActivate, and the report UI pages. The pages
 * are numbered implicitly from 0 to 8.
 */
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ObneDex.Reports
{
    internal interface IActivate
    {
        void Activate();

        void DeActivate();
    }

    /// <summary>
    /// With no explicit values, SingleReportsX is 0 and FiscalView is 8. Inserting a page shifts
    /// the number of every page after it.
    /// </summary>
    public enum ReportUiPages
    {
        SingleReportsX,

        SingleReportsZ,

        SeriesReports,

        SeriesEditor,

        JobsEditor,

        ReportExplorer,

        SchedulerView,

        RechkorView,

        FiscalView
    }
}
