/*
 * Describes a window (offset and length) over a byte buffer, together with the DBEncoding used to
 * read it. Internal code creates instances and can re-point them with Initialize or reset them
 * with Release. Both fall back on the same validation.
 */
namespace GalleMex.I4DB
{
    public sealed class DBSection
    {
        DBEncoding _encoding;
        byte[] _buffer;
        int _offset;
        int _length;

        private DBSection()
        {
            Initialize(new DBEncoding(), new byte[0]);
        }

        internal DBSection(DBEncoding encoding, byte[] buffer)
        {
            Initialize(encoding, buffer);
        }

        internal DBSection(DBEncoding encoding, byte[] buffer, int offset, int length)
        {
            Initialize(encoding, buffer, offset, length);
        }

        internal void Initialize(DBEncoding encoding, byte[] buffer)
        {
            if (buffer == null)
                throw new System.ArgumentNullException("buffer");

            // Encoding is checked for null only in the four-argument overload, which every path
            // reaches.
            Initialize(encoding, buffer, 0, buffer.Length);
        }

        internal void Initialize(DBEncoding encoding, byte[] buffer, int offset, int length)
        {
            if (encoding == null)
                throw new System.ArgumentNullException("encoding");

            if (buffer == null)
                throw new System.ArgumentNullException("buffer");

            // A zero offset skips the range check. Without this an empty buffer would always fail,
            // since buffer.Length - 1 is -1.
            if (offset != 0 && (offset < 0 || offset > buffer.Length - 1))
                throw new System.ArgumentException("The 'offset' value must be less or equal than buffer length.");

            // Zero length always passes. Otherwise the window must end within the buffer: for a
            // 10-byte buffer at offset 4, length 6 is accepted and length 7 throws.
            if (length != 0 && (length < 0 || offset + length > buffer.Length))
                throw new System.ArgumentException("The 'length' value must be less or equal than buffer length.");

            _encoding = encoding;
            _buffer = buffer;
            _offset = offset;
            _length = length;
        }

        /// <summary>
        /// Swaps in a fresh encoding and an empty buffer, after which IsEmpty is true. The previous
        /// buffer's bytes are left as they were.
        /// </summary>
        internal void Release()
        {
            Initialize(new DBEncoding(), new byte[0]);
        }

        public DBEncoding Encoding
        {
            get { return _encoding; }
        }

        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public int Offset
        {
            get { return _offset; }
        }

        public int Length
        {
            get { return _length; }
        }

        /// <summary>
        /// Each read builds a new instance, so two reads of Empty are different objects.
        /// </summary>
        internal static DBSection Empty
        {
            get { return new DBSection(); }
        }

        internal bool IsEmpty
        {
            // Only the buffer size counts here. A zero-length window over a non-empty buffer is
            // not empty.
            get { return _buffer.Length == 0; }
        }
    }
}
