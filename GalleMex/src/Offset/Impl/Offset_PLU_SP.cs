/*
 * Declares an offset class for PLU_SP that has no field offsets and a size of zero bytes.
 */
using System;
using System.Linq;

using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct PLU_SP
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_PLU_SP : OffsetBase
    {
        /// <summary>
        /// There is no initializer, so this holds the enum's default value, which Initialize copies
        /// into each instance.
        /// </summary>
        public static OffsetStructureType OffsetStructure;

        #region Constructors
        public Offset_PLU_SP() : base() { }
        public Offset_PLU_SP(OffsetManager manager) : base(manager) { }
        public Offset_PLU_SP(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties



        #endregion

        #region Protected Methods
        protected override void SetOffsetsVersion13()
        {
            // Zero size: this structure takes no bytes in the layout.
            SizeOf = 0;						/// <summary>  [offset variable size = 0 Byte]  </summary>
        }
        #endregion
    }
}
