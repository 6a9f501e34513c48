/*
 * Static shared state: settings, an eagerly created data model and the main view, whose presence
 * Living reports.
 */
using Cis.Cistalk;

namespace ObneDex
{
    public static class World
    {
        public static bool Living
        {
            get
            {
                return (View != null);
            }
        }

        public static ObneDexSettings		      Settings = null;
        public static GalleMex.Data.DataModel         DataModel = new GalleMex.Data.DataModel();
        public static MainForm                        View = null;
    }
}
