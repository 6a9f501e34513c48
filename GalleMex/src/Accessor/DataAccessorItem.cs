/*
 * Abstract typed field inside a DataAccessor record: subclasses give its Offset and Size and
 * implement GetVal/SetVal, which Value forwards to with no parameters. CopyCurrent copies this
 * field's bytes from another item's current record. Because IsNull is true unless overridden, that
 * copy happens only when both items override it.
 */
using System;
using GalleMex;
using GalleMex.Helper;
using GalleMex.Offset;

namespace GalleMex.Accessor
{
    public abstract class DataAccessorItem<T>
    {
        #region member

        private String name = String.Empty;
        private Type typ;
        private Type accessorType;
        private Byte version;

        private OffsetBase offsetType;
        protected abstract int Offset { get; }
        protected abstract int Size { get; }
        private DataAccessor Accessor { get; set; }

        #endregion

        protected DataAccessorItem()
        { }

        #region internal

        protected abstract T GetVal(params object[] param);
        protected abstract void SetVal(T val, params object[] param);

        #endregion

        #region properties

        public void CopyCurrent(DataAccessorItem<T> src)
        {
            if (!IsNull && !src.IsNull)
            {
                Accessor.CurrentModified = BufferConverter.Copy(Accessor.Buffer, Accessor.CurrentOffset + this.Offset, src.Accessor.Buffer, src.Accessor.CurrentOffset + src.Offset, this.Size, src.Size);
            }
        }

        public virtual bool IsNull
        {
            // The default treats the field as absent, which turns CopyCurrent into a no-op.
            get { return true; }
        }

        public virtual T Value
        {
            get { return GetVal(); }
            set { SetVal(value); }
        }
        #endregion
    }
}
