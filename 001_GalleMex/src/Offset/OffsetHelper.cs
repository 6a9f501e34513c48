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
    }
}
