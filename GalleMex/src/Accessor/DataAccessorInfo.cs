namespace GalleMex.Accessor
{
    /// <summary>
    /// Owner of the reflected field descriptors (DataAccessorFieldInfo) of one accessor.
    /// </summary>
    public class DataAccessorInfo
    {
        public DataAccessorInfo(DataAccessor accessor)
        {
            Accessor = accessor;
        }

        public DataAccessor Accessor { get; private set; }
    }
}
