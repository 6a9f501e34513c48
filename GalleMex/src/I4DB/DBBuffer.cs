/*
 * Static helpers create zero-filled byte buffers and grow them, either at the end or by inserting
 * a gap at an offset. They also compute where a fixed-size block starts inside a region of a
 * buffer.
 */
using System;

namespace GalleMex.I4DB {
	public static class DBBuffer {
		public static byte[] Create( int capacity ) { 			
			return new byte[capacity]; 
		}

		/// <summary>
		/// Grows the buffer by count bytes at the end: the old bytes are copied to the front of a
		/// new zero-filled array and the caller's variable is pointed at it, while other references
		/// still see the old array. A count of 0 keeps the same array and a negative count throws.
		/// </summary>
		public static void Resize( ref byte[] buffer, int count ) {
            if (null == buffer) {
                throw new ArgumentNullException( "buffer" );
            }
            int len = buffer.Length + count;
            if (buffer.Length > len) {
                throw new InvalidOperationException( "Cannot decrease capacity less than buffer length." );
            }
            if (buffer.Length != len) {
                byte[] tmp = new byte[len];

                System.Buffer.BlockCopy( buffer, 0, tmp, 0, buffer.Length );

                buffer = tmp;
            }
		}
		
		/// <summary>
		/// Inserts count zero bytes at offset and shifts the tail up: A B C with offset 1 and count
		/// 2 becomes A 0 0 B C. Offset 0 is accepted even for an empty buffer.
		/// </summary>
		public static void Resize( ref byte[] buffer, int offset, int count ) {
            if (null == buffer) {
                throw new ArgumentNullException( "buffer" );
            }
            int len = buffer.Length + count;
            if (buffer.Length > len) {
                throw new InvalidOperationException( "Cannot decrease capacity less than buffer length." );
            }
            if (0 != offset) {
                if (( 0 > offset ) || ( offset > ( buffer.Length - 1 ) )) {
                    throw new ArgumentException( "The 'offset' value must be less or equal than buffer length." );
                }
            }
            if (buffer.Length != len) {
                byte[] tmp = new byte[len];

                System.Buffer.BlockCopy( buffer, 		0, 		tmp, 		0, 		    offset );
                System.Buffer.BlockCopy( buffer, 		offset, tmp, 	                offset +count,		  buffer.Length - offset );

                buffer = tmp;
            }
		}		
		
        /// <summary>
        /// Returns offset plus blockIndex times blockSize after checking three things: the region
        /// lies inside the buffer, length is a whole number of blocks, and the index names one of
        /// them. Offset 10, length 12 and blockSize 4 give three blocks, and index 2 yields 18.
        /// </summary>
        public static int GetOffset( byte[] buffer, int offset, int length, int blockIndex, int blockSize ) {
            if (null == buffer) {
                throw new ArgumentNullException( "buffer" );
            }
            if (0 != offset) {
                if (( 0 > offset ) || ( offset > ( buffer.Length - 1 ) )) {
                    throw new ArgumentException( "The 'offset' value must be less or equal than buffer length." );
                }
            }
            if (0 != length) {
				if (( 0 > length ) || ( ( offset + length ) > buffer.Length )) {
					throw new ArgumentException( "The 'length' value must be less or equal than buffer length." );
	            }
            }
            if ((blockSize < 0) || (0 != (length % blockSize))) {
            	throw new ArgumentOutOfRangeException( "The 'blockSize' value must pass for the buffer length." );
            }
            int cb = length / blockSize;
            if (( 0 > blockIndex ) || ( blockIndex > ( cb - 1 ) )) {
                throw new ArgumentOutOfRangeException( "index" );
            }
            return offset + ( blockIndex * blockSize );
        }		
	}	
}
