/*
 * Marks offset properties for BitOffset's reflection-based summation and records the minimum and
 * maximum data revision they apply to.
 */
using System;

namespace GalleMex.Offset.Impl
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ObrotroOffsetAttribute : Attribute
    {
        #region Version Property

        public UInt32 MinDataRevision { get; set; }
        public UInt32 MaxDataRevision { get; set; }

        #endregion

        public ObrotroOffsetAttribute()
        {
            
        }
    }

}
