/*
 * Event arguments carrying a FiscalLoader given to the constructor, which can be read or replaced
 * through the Loader property.
 */
using System;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Fiscal.Helper;

namespace ObneDex.Reports.Fiscal
{
    public class DataLoadedEventArgs : EventArgs
    {
        private FiscalLoader _loader;

        public DataLoadedEventArgs(FiscalLoader loader)
        {
            _loader = loader;
        }

        public FiscalLoader Loader
        {
            get { return _loader; }
            set { _loader = value; }
        }
    }
}
