using System;
using System.Reflection;
using GalleMex.Offset.Impl;

namespace GalleMex.Offset
{
    /// <summary>
    /// Offsets given as bit masks inside a field of type T.
    /// </summary>
    public class BitOffset<T> : OffsetBase
    {
        public T _mask { get; set; }

        protected Type childType;

        public BitOffset(){}

        public BitOffset(OffsetManager manager):base(manager){}

        /// <summary>
        /// Adds up the values of the properties marked with ObrotroOffsetAttribute. childType must
        /// be set first, and each marked property must return a boxed ulong, or the unbox cast
        /// fails.
        /// </summary>
        ulong SumProperties()
        {
            ulong retValue = 0;
            PropertyInfo[] properties = childType.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                ObrotroOffsetAttribute att = Attribute.GetCustomAttribute(property,
                    typeof(ObrotroOffsetAttribute)) as ObrotroOffsetAttribute;

                if (att != null)
                {
                    retValue = retValue + (ulong)property.GetValue(this, null);
                }
            }
            
            return retValue;
        }
    }
}
