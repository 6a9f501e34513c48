namespace GalleMex.Offset
{
    /// <summary>
    /// Byte sizes of the primitive fields, used when laying out offset structures.
    /// </summary>
    public class OffsetHelper
    {
        public static uint SizeOfByte() { return 1; }
        public static uint SizeOfUInt16() { return 2; }
        public static uint SizeOfUInt32() { return 4; }

        /// <summary>b1 to b16 in declaration order: the bits 0 to 15 of a 16-bit word.</summary>
        public enum UInt16BitBinaryList : ushort
        {
            b1 = 1 << 0, b2 = 1 << 1, b3 = 1 << 2, b4 = 1 << 3, b5 = 1 << 4, b6 = 1 << 5, b7 = 1 << 6, b8 = 1 << 7,
            b9 = 1 << 8, b10 = 1 << 9, b11 = 1 << 10, b12 = 1 << 11, b13 = 1 << 12, b14 = 1 << 13, b15 = 1 << 14, b16 = 1 << 15
        }

        /// <summary>The mask of the given bits.</summary>
        public static ushort UInt16BinaryBits(params UInt16BitBinaryList[] bits)
        {
            ushort mask = 0;
            foreach (UInt16BitBinaryList b in bits)
                mask |= (ushort)b;
            return mask;
        }
    }
}
