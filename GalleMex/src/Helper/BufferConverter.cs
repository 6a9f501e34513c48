/*
 * Static helpers read and write integers, bits, nibbles and strings at given offsets of byte
 * arrays, optionally reversing byte order through the Swap methods. Every Set method first decodes
 * the current value with its matching Get. It writes nothing when that value already equals the
 * new one, and returns true only when the buffer changed; the accessors store that result in
 * CurrentModified. Copy follows the same rule for byte ranges. The bit setters build on the
 * integer getters and setters, so the same byte order applies to them.
 */
using System;
using System.Text;

namespace GalleMex.Helper{
    /// <summary>
	/// Represents the object that is used to copy and convert the elements contained in a buffer array of bytes.
    /// </summary>
    public class BufferConverter {
        #region static methods

        #region [..]Byte
        public static byte LoByte( ushort value ) {
            return (byte)( value & 0xFF );
        }
        public static byte HiByte( ushort value ) {
            return (byte)( value >> 8 );
        }
        /// <summary>
        /// Both inputs are masked to 8 bits and the high byte is shifted into bits 8 to 15, so
        /// MakeUInt16(0x34, 0x12) gives 0x1234; the Make methods undo the Lo and Hi splitters above
        /// them.
        /// </summary>
        public static ushort MakeUInt16( byte low, byte high ) {
            return (ushort)( (low & 0xFF) | ( (high & 0xFF) << 8 ) );
        }
        #endregion

        #region [..]UInt16
        public static ushort LoUInt16( uint value ) {
            return (ushort)( value & 0xFFFF );
        }
        public static ushort HiUInt16( uint value ) {
            return (ushort)( value >> 16 );
        }
        public static uint MakeUInt32( ushort low, ushort high ) {
            return (uint)( (low & 0xFFFF) | ( ( high & 0xFFFF ) << 16 ) );
        }
		#endregion

        #region [..]UInt32
        public static uint LoUInt32( ulong value ) {
            return (uint)( value & 0xFFFFFFFF );
        }
        public static uint HiUInt32( ulong value ) {
            return (uint)( value >> 32 );
        }
        public static ulong MakeUInt64( uint low, uint high ) {
            return ( ( low & 0xFFFFFFFF ) | ( (ulong)( high & 0xFFFFFFFF ) << 32 ) );
        }
		#endregion

        #region swap[16|32|64]
        /// <summary>
        /// Passing the high byte as the new low byte reverses the two bytes: 0x1234 becomes 0x3412.
        /// </summary>
        public static ushort Swap16( ushort value ) {
            return BufferConverter.MakeUInt16( BufferConverter.HiByte( value ), BufferConverter.LoByte( value ) );
        }
        /// <summary>
        /// Each 16-bit half is byte-swapped and the halves trade places, reversing all four bytes:
        /// 0x11223344 splits into 0x1122 and 0x3344, which become 0x2211 as the new low half and
        /// 0x4433 as the new high half, giving 0x44332211.
        /// </summary>
        public static uint Swap32( uint value ) {
            return BufferConverter.MakeUInt32( BufferConverter.Swap16( BufferConverter.HiUInt16( value ) ), BufferConverter.Swap16( BufferConverter.LoUInt16( value ) ) );
        }
        /// <summary>
        /// Same scheme one level up: both 32-bit halves are fully reversed by Swap32 and exchanged,
        /// so the eight bytes end up in reverse order.
        /// </summary>
        public static ulong Swap64( ulong value ) {
            return BufferConverter.MakeUInt64( BufferConverter.Swap32( BufferConverter.HiUInt32( value ) ), BufferConverter.Swap32( BufferConverter.LoUInt32( value ) ) );
        }
		#endregion

        #region Clone
        /// <summary>
        /// Returns a new array holding count bytes starting at offset, so later writes to either
        /// array do not reach the other.
        /// </summary>
        public static byte[] Clone( byte[] buffer, int offset, int count ) {
            byte[] buf = new byte[count];

            System.Buffer.BlockCopy( buffer, offset, buf, 0, count );

            return buf;
        }
        #endregion

        #region Copy
        /// <summary>
        /// Copies the specifed number of bytes between buffers at the specified offsets.
        /// </summary>
        /// <param name="dstBuffer">The destination buffer.</param>
        /// <param name="dstOffset">The destination offset.</param>
        /// <param name="srcBuffer">The source buffer.</param>
        /// <param name="srcOffset">The source offset.</param>
        /// <param name="count">The number of bytes that will be copied.</param>
        /// <returns>True if some of the elements contained in the buffer was copied, otherwise false.</returns>
        /// <exception cref="System.ArgumentNullException">
        ///     <para>The <i>dstBuffer</i> parameter must be a valid <see cref="System.Array"/> value.</para>
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        ///     <para>The <i>srcBuffer</i> parameter must be a valid <see cref="System.Array"/> value.</para>
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     <para>The <i>dstOffset</i> parameter must be less or equal than target buffer length.</para>
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     <para>The <i>srcOffset</i> parameter must be less or equal than source buffer length.</para>
        /// </exception>
        public static bool Copy( byte[] dstBuffer, int dstOffset, byte[] srcBuffer, int srcOffset, int count ) {
            // Form for source and destination ranges of equal length.
            return BufferConverter.Copy( dstBuffer, dstOffset, srcBuffer, srcOffset, count, count );
        }
        /// <summary>
        /// Copies the specifed buffer element from one buffer to another.
        /// </summary>
        /// <param name="dstBuffer">
        /// The destination buffer.
        /// </param>
        /// <param name="dstOffset">
        /// The destination offset.
        /// </param>
        /// <param name="srcBuffer">
        /// The source buffer.
        /// </param>
        /// <param name="srcOffset">
        /// The source offset.
        /// </param>
        /// <param name="dstCount">
        /// The number of bytes that will be copied.
        /// </param>
        /// <param name="srcCount">
        /// The source length
        /// </param>
        /// <returns>
        /// True if some of the elements contained in the buffer was copied, otherwise false.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///     <para>The <i>dstBuffer</i> parameter must be a valid <see cref="System.Array"/> value.</para>
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        ///     <para>The <i>srcBuffer</i> parameter must be a valid <see cref="System.Array"/> value.</para>
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     <para>The <i>dstOffset</i> parameter must be less or equal than target buffer length.</para>
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     <para>The <i>srcOffset</i> parameter must be less or equal than source buffer length.</para>
        /// </exception>
		public static bool Copy( byte[] dstBuffer, int dstOffset, byte[] srcBuffer, int srcOffset, int dstCount, int srcCount ) {
            // idxFrom stays -1 until the scan finds the first byte at which the two ranges differ.
            int idxFrom = -1;
            // Only the shorter of the two ranges is compared and copied, so destination bytes
            // beyond srcCount are left untouched; with a zero count nothing is compared and the
            // method returns false.
            int cbCpy = Math.Min( dstCount, srcCount );
            for (int i = 0; i < cbCpy; i++) {
                if (dstBuffer[dstOffset + i] != srcBuffer[srcOffset + i]) {
                    idxFrom = i;
                    break;
                }
            }
            // Identical ranges mean the destination would not change, so nothing is written and
            // false tells the caller no modification took place.
            if (-1 == idxFrom) {
                return false;
            }

            // Copying starts at the first differing byte and runs to the end of the compared
            // range, including later bytes that already match: destination 01 02 03 and source 01
            // 09 03 give idxFrom 1 and a copy of 2 bytes. ConstrainedCopy leaves the destination
            // unchanged if it throws.
            Array.ConstrainedCopy( srcBuffer, srcOffset + idxFrom, dstBuffer, dstOffset + idxFrom, cbCpy - idxFrom );

            return true;
		}

        /// <summary>
        /// Moves the single flag selected by bitmask from a field of length bytes in the source to
        /// the same kind of field in the destination, using the byte-swapped forms for 2 and 4 byte
        /// fields, and returns whether the destination changed.
        /// </summary>
        public static bool CopyBits( byte[] dstBuffer, int dstOffset, byte[] srcBuffer, int srcOffset, int bitmask, int length ) {
            bool bBit = false;
            bool bChg = false;

            switch (length) {
                case 1: bBit = BufferConverter.GetByteBit( srcBuffer, srcOffset, bitmask ); bChg = BufferConverter.SetByteBit( dstBuffer, dstOffset, bitmask, bBit ); break;
                case 2: bBit = BufferConverter.GetUInt16Bit( srcBuffer, srcOffset, bitmask, true ); bChg = BufferConverter.SetUInt16Bit( dstBuffer, dstOffset, bitmask, bBit, true ); break;
                case 4: bBit = BufferConverter.GetUInt32Bit( srcBuffer, srcOffset, bitmask, true ); bChg = BufferConverter.SetUInt32Bit( dstBuffer, dstOffset, bitmask, bBit, true ); break;
                // Only field lengths 1, 2 and 4 are handled; any other length throws before either
                // buffer is touched.
                default: throw new Exception( "The method or operation is not implemented." );
            }

            return bChg;
        }
        #endregion

        #region Nibble [Lo|Hi]
        public static byte GetByteLoNibble( byte[] buffer, int offset ) {
            byte value = buffer[offset];
            return (byte)( value & 0x0F );
        }
        /// <summary>
        /// Only the low four bits of value are stored and the high nibble of the byte is kept, so a
        /// byte 0xAB set to 0x5 becomes 0xA5.
        /// </summary>
        public static bool SetByteLoNibble( byte[] buffer, int offset, byte value ) {
            if (BufferConverter.GetByteLoNibble( buffer, offset ) == value) {
                return false;
            }
            buffer[offset] &= 0xF0;
            buffer[offset] |= (byte)( value & 0x0F );
            return true;
        }

		public static byte GetHiNibble( byte value ) {
            return (byte)( ( value & 0xF0 ) >> 4 );
        }
        
		public static byte GetLoNibble( byte value ) {
            return (byte)( value & 0x0F );
        }
        
		public static byte GetByteHiNibble( byte[] buffer, int offset ) {
            byte value = buffer[offset];
            return (byte)( ( value & 0xF0 ) >> 4 );
        }
        /// <summary>
        /// The new nibble is shifted into bits 4 to 7 while the low nibble is kept: byte 0xAB with
        /// value 0x5 becomes 0x5B. Returns false without writing when the high nibble already
        /// matches.
        /// </summary>
        public static bool SetByteHiNibble( byte[] buffer, int offset, byte value ) {
            if (BufferConverter.GetByteHiNibble( buffer, offset ) == value) {
                return false;
            }
            buffer[offset] &= 0x0F;
            buffer[offset] |= (byte)( ( value << 4 ) & 0xF0 );
            return true;
        }
        #endregion

        #region [Get|Set][Byte|16|32]Bit
        public static bool GetByteBit( byte[] buffer, int offset, int bitmask ) {
            return ( 0 != ( buffer[offset] & bitmask ) );
        }
        /// <summary>
        /// Clears every bit in the mask and then sets them all again if set is true, so a mask with
        /// several bits changes all of them together. The result comes from SetByte and is false
        /// when the byte was already in that state.
        /// </summary>
        public static bool SetByteBit( byte[] buffer, int offset, int bitmask, bool set ) {
            byte val = BufferConverter.GetByte( buffer, offset );
            val &= (byte)~bitmask;
            if (set) {
                val |= (byte)bitmask;
            }
            return BufferConverter.SetByte( buffer, offset, val );
        }
        /// <summary>
        /// The mask is tested after the optional swap, so it selects a bit of the decoded value
        /// rather than a bit of a particular byte in the buffer.
        /// </summary>
        public static bool GetUInt16Bit( byte[] buffer, int offset, int bitmask, bool swap ) {
            ushort val = (ushort)BitConverter.ToInt16( buffer, offset );
            val = swap ? BufferConverter.Swap16( val ) : val;
            return ( 0 != ( val & bitmask ) );
        }
        /// <summary>
        /// Reading and writing through GetUInt16 and SetUInt16 with the same swap flag keeps the
        /// other bits and the byte order intact; SetUInt16 reports false when the bit already had
        /// the requested state.
        /// </summary>
        public static bool SetUInt16Bit( byte[] buffer, int offset, int bitmask, bool set, bool swap ) {
            ushort val = BufferConverter.GetUInt16( buffer, offset, swap );
            val &= (ushort)~bitmask;
            if (set) {
                val |= (ushort)bitmask;
            }
            return BufferConverter.SetUInt16( buffer, offset, val, swap );
        }
        public static bool GetUInt32Bit( byte[] buffer, int offset, int bitmask, bool swap ) {
            uint val = (uint)BitConverter.ToInt32( buffer, offset );
            val = swap ? BufferConverter.Swap32( val ) : val;
            return ( 0 != ( val & bitmask ) );
        }
        public static bool SetUInt32Bit( byte[] buffer, int offset, int bitmask, bool set, bool swap ) {
            uint val = BufferConverter.GetUInt32( buffer, offset, swap );
            val &= (uint)~bitmask;
            if (set) {
                val |= (uint)bitmask;
            }
            return BufferConverter.SetUInt32( buffer, offset, val, swap );
        }
        #endregion

        #region {Byte|SByte}
        public static byte GetByte( byte[] buffer, int offset ) {
            return buffer[offset];
        }
        /// <summary>
        /// Skipping the write when the value is unchanged lets the return value act as a change
        /// flag.
        /// </summary>
        public static bool SetByte( byte[] buffer, int offset, byte value ) {
            if (buffer[offset] == value) {
                return false;
            }
            buffer[offset] = value;
            return true;
        }
        #endregion

        #region [..]Int16
        public static short GetInt16( byte[] buffer, int offset, bool swap ) {
            short val = BitConverter.ToInt16( buffer, offset );
            if (!swap) {
                return val;
            }
            return (short)BufferConverter.Swap16( (ushort)val );
        }
        /// <summary>
        /// Like every integer setter below, the value is compared in decoded form first. Only on a
        /// difference are the bytes made by BitConverter, swapped if requested, and copied over the
        /// two bytes at offset.
        /// </summary>
        public static bool SetInt16( byte[] buffer, int offset, short value, bool swap ) {
			if (GetInt16( buffer, offset, swap ) == value) {
				return false;
			}
            byte[] ab = BitConverter.GetBytes( swap ? (short)BufferConverter.Swap16( (ushort)value ) : value );
            System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
        }
		#endregion

		#region [..]UInt16
        public static ushort GetUInt16( byte[] buffer, int offset, bool swap ) {
            // The raw bytes are read in BitConverter's host order and reversed when swap is true;
            // with swap false the value is returned in host order.
            ushort val = (ushort)BitConverter.ToInt16( buffer, offset );
            if (!swap) {
                return val;
            }
            return BufferConverter.Swap16( val );
        }
        public static bool SetUInt16( byte[] buffer, int offset, ushort value, bool swap ) {
			if (BufferConverter.GetUInt16( buffer, offset, swap ) == value) {
				return false;
			}
            byte[] ab = BitConverter.GetBytes( swap ? BufferConverter.Swap16( value ) : value );
            System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
       }
		#endregion

		#region [..]Int32
        public static int GetInt32( byte[] buffer, int offset, bool swap ) {
            int val = BitConverter.ToInt32( buffer, offset );
            if (!swap) {
                return val;
            }
            return (int)BufferConverter.Swap32( (uint)val );
        }		
        public static bool SetInt32( byte[] buffer, int offset, int value, bool swap ) {
			if (BufferConverter.GetInt32( buffer, offset, swap ) == value) {
				return false;
			}
            byte[] ab = BitConverter.GetBytes( swap ? (int)BufferConverter.Swap32( (uint)value ) : value );
            System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
      }
		#endregion

		#region [..]UInt32
        public static uint GetUInt32( byte[] buffer, int offset, bool swap ) {
            uint val = (uint)BitConverter.ToInt32( buffer, offset );
            if (!swap) {
                return val;
            }
            return BufferConverter.Swap32( val );
        }
        /// <summary>
        /// The accessors call this with swap true, so a field's four bytes are stored reversed
        /// relative to BitConverter's order. A setter and its getter must get the same swap flag
        /// for the comparison and the write to agree.
        /// </summary>
        public static bool SetUInt32( byte[] buffer, int offset, uint value, bool swap ) {
			if (BufferConverter.GetUInt32( buffer, offset, swap ) == value) {
				return false;
			}
            byte[] ab = BitConverter.GetBytes( swap ? BufferConverter.Swap32( value ) : value );
            System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
        }
		#endregion

		#region [..]Int64
        public static long GetInt64( byte[] buffer, int offset, bool swap ) {
            long val = BitConverter.ToInt64( buffer, offset );
            if (!swap) {
                return val;
            }
            return (long)BufferConverter.Swap64( (ulong)val );
        }
        public static bool SetInt64( byte[] buffer, int offset, long value, bool swap ) {
			if (BufferConverter.GetInt64( buffer, offset, swap ) == value) {
				return false;
			}
			byte[] ab = BitConverter.GetBytes( swap ? (long)BufferConverter.Swap64( (ulong)value ) : value );
            System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
        }
		#endregion

		#region [..]UInt64
        public static ulong GetUInt64( byte[] buffer, int offset, bool swap ) {
            ulong val = (ulong)BitConverter.ToInt64( buffer, offset );
            if (!swap) {
                return val;
            }
            return BufferConverter.Swap64( val );
        }
        public static bool SetUInt64( byte[] buffer, int offset, ulong value, bool swap ) {
			if (BufferConverter.GetUInt64( buffer, offset, swap ) == value) {
				return false;
			}
			byte[] ab = BitConverter.GetBytes( swap ? BufferConverter.Swap64( value ) : value );
			System.Buffer.BlockCopy( ab, 0, buffer, offset, ab.Length );
			return true;
        }
		#endregion

        #region String
        /// <summary>
        /// The field is a fixed-length byte area: decoding stops at the first zero byte, or covers
        /// all length bytes when there is none. So a 5-byte field holding two nonzero bytes
        /// followed by three zeros decodes only the first two.
        /// </summary>
        public static string GetString( byte[] buffer, int offset, int length, int codepage ) {
            for (int i = 0; i < length; i++) {
                if (0 == buffer[offset + i]) {
                    length = i;
                    break;
                }                
            }
            return System.Text.Encoding.GetEncoding( codepage ).GetString( buffer, offset, length );
        }		
        public static bool SetString( byte[] buffer, int offset, int length, string value, int codepage ) {
			if (GetString( buffer, offset, length, codepage ) == value) {
				return false;
			}
            // The whole field is zeroed before writing, so a shorter new string is followed by
            // zero bytes and reads back through GetString without leftovers.
            Array.Clear( buffer, offset, length );
            // Values longer than the field are cut to length characters: in a single-byte code
            // page, a 7-character string written to a 5-byte field keeps its first 5 characters
            // and has no terminating zero.
            length = (value.Length < length) ? value.Length : length;
            System.Text.Encoding.GetEncoding( codepage ).GetBytes( value, 0, length, buffer, offset );
			return true;
        }
		#endregion
		
		#endregion
    }
}
