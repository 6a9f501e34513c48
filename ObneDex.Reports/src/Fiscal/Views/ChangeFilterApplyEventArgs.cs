/*
 * Carries the DataTable produced when a change filter is applied; the constructor stores it, and
 * the ResultTable property returns it or replaces it without any check for null.
 */
namespace ObneDex.Reports.Fiscal.Views
{
    /// <summary>
    /// Argument-Klasse fuer ChangeFilterApply.
    /// </summary>
    public class ChangeFilterApplyEventArgs
    {
        System.Data.DataTable resultTable;

        /// <summary>
        /// Resultat-Tabelle
        /// </summary>
        public System.Data.DataTable ResultTable
        {
            get { return resultTable; }
            set { resultTable = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="resultTable">Resultat-Tabelle</param>
        public ChangeFilterApplyEventArgs(System.Data.DataTable resultTable)
        {
            this.resultTable = resultTable;
        }
    }
}
