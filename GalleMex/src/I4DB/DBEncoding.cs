/*
 * Holds two settings for a table's text handling: a swapping flag and a code page number. The
 * parameterless constructor sets them to true and 1252. Both stay writable through their
 * properties after construction.
 */
namespace GalleMex.I4DB
{
    public sealed class DBEncoding
    {
        private bool _swapping;
        private int _codePage;

        internal DBEncoding()
            : this(true, 1252)
        {
        }

        internal DBEncoding(bool swapping, int codePage)
        {
            this._swapping = swapping;
            this._codePage = codePage;
        }

        public bool Swapping
        {
            get
            {
                return this._swapping;
            }
            set
            {
                this._swapping = value;
            }
        }

        public int CodePage
        {
            get
            {
                return this._codePage;
            }
            set
            {
                this._codePage = value;
            }
        }
    }
}
