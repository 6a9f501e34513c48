/*
 * Base for fiscal view pages: Initialize takes the owning FiscalView from Tag and subscribes to
 * its DataLoaded event, whose handler keeps the event's loader in _loader until CleanUp clears it;
 * subclasses can override both the handler and CleanUp.
 */
using System.Windows.Forms;

using ObneDex.Reports.Fiscal.Helper;

namespace ObneDex.Reports.Fiscal.Views
{
    public partial class FiscalViewPageBase : UserControl
    {
        #region Fields
        protected FiscalView _mainView;
        protected FiscalLoader _loader;
        protected IAmTweaker _tweaker; 
        #endregion

        public FiscalViewPageBase()
        {
        }

        #region Public methods
        public void Initialize()
        {
            // Tag must already hold a FiscalView or the cast throws; each Initialize call adds one
            // more DataLoaded subscription.
            _mainView = (FiscalView) this.Tag;
            _mainView.DataLoaded += new DataLoadedHandler(fv_DataLoaded);
        }

        public void Initialize(IAmTweaker tweaker)
        {
            _mainView = (FiscalView) this.Tag;
            _mainView.DataLoaded += new DataLoadedHandler(fv_DataLoaded);
            _tweaker = tweaker;
        }

        public virtual void CleanUp()
        {
            _loader = null;
        } 
        #endregion
    
        #region Private methods
        protected virtual void fv_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            _loader = e.Loader;
        } 
        #endregion
    }
}
