/*
 * Page that shows the loaded change records in a report and re-renders them whenever the change
 * tweaker reports search results. On each load it binds the records, connects the tweaker to the
 * loader, and presets the tweaker's date range from the earliest and latest dates in the SQLite
 * store.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObneDex.Reports.Fiscal.Views
{
    using Business;
    using Data;
    using Helper;

    public partial class FiscalChangeView : FiscalViewPageBase
    {
        #region constructor
        public FiscalChangeView()
        {
            InitializeComponent();
        }
        #endregion
        #region overrides
        protected override void fv_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            base.fv_DataLoaded(sender, e);
            this.FiscalChangeDataCollectionBindingSource.DataSource = _loader.Changes;
            this.ItemsBindingSource.DataSource = _loader.Changes.Items;
            this.reportViewer1.RefreshReport();

            // _tweaker must be a FiscalChangesTweaker on this page; the cast throws otherwise.
            FiscalChangesTweaker ftwk = (FiscalChangesTweaker)_tweaker;
            ftwk.Loader = this._loader;
            ftwk.SearchDone += new ChangeFilterApplyEventHandler(changeTweak_SearchDone);

            DataTable minDateTable           = FiscalSqLite.SelectMinDate(_loader.ConnectionString);
            // The query result must have at least one row; a NULL date becomes an empty string.
            string minDateString             = minDateTable.Rows[0].ItemArray[0].ToString();

            DataTable maxDateTable           = FiscalSqLite.SelectMaxDate(_loader.ConnectionString);
            string maxDateString             = maxDateTable.Rows[0].ItemArray[0].ToString();
            // The range is set only when both dates exist. DateTime.Parse uses the current
            // culture.
            if (maxDateString != String.Empty && minDateString != String.Empty)
            {
                ftwk.BeginDate                   = DateTime.Parse(minDateString);
                ftwk.EndDate                     = DateTime.Parse(maxDateString);
            }
        }

        private void changeTweak_SearchDone(object sender, ChangeFilterApplyEventArgs e)
        {
            // A search without a result table is turned into an exception instead of clearing the
            // report.
            if (e.ResultTable == null)
                throw new Exception("Suche fehlgeschlagen.");

            FiscalChangeDataCollection collection = FiscalChangeDataCollection.CreateFromTable(e.ResultTable);
            // Fills in the display name texts before the collection is bound, so the report shows
            // them.
            FiscalChangeTextCreator.SetNameStrings(collection);

            FiscalChangeDataCollection collectionData = collection;
            this.FiscalChangeDataCollectionBindingSource.DataSource = collectionData;
            this.ItemsBindingSource.DataSource = collectionData.Items;
            this.reportViewer1.RefreshReport();
        }

        public override void CleanUp()
        {
            // Clears the bindings and refreshes, so the viewer stops showing old data before the
            // tweaker is reset.
            FiscalChangeDataCollectionBindingSource.DataSource = null;
            ItemsBindingSource.DataSource = null;
            reportViewer1.RefreshReport();
            _tweaker.CleanUp();
            base.CleanUp();
        }
        #endregion
    }
}
