/*
 * Exposes one fixed-size record block in the RAM area as a DataAccessor over the shared buffer.
 * The record count is 0 or 1, taken from the logBuch entry of MemFa.softwFo. OnInit_Offsets
 * therefore reserves either nothing or one block the size of Offset_LOG_BU_SP. OnInit_Ptr stores
 * that block's absolute address in MemFa.logBuPtr, which Ptr then reads and writes. The unused
 * field is read and written as a raw byte slice at its offset inside the current record.
 */
using System;
using GalleMex.Data;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.Accessor;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    public sealed class MemLogBuR : DataAccessor
    {
        public MemLogBuR(DataAccessors data) : base(data) { }

        public MemFa MemFa { get { return Data.MemFa; } }

        public MemRa MemRa { get { return Data.MemRa; } }

        public override int Org { get { return Data.OrgRam; } }

        /// <summary>
        /// Evaluates to 1 when the softwFo entry at the logBuch position is set, otherwise 0; with
        /// 0, OnInit_Offsets returns 0 and no space is reserved.
        /// </summary>
        public override int Anz { get { return MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().logBuch] ? 1 : 0; } }

        public override int Size { get { return GetOffsetSize<Offset_LOG_BU_SP>(); } }

        public override int Ptr { get { return (int)MemFa.logBuPtr; } internal set { MemFa.logBuPtr = (uint)value; } }

        #region - OnInit -

        protected override int OnInit_Offsets()
        {
            return Anz * Size;
        }

        protected override void OnInit_Ptr(int address)
        {
            // The stored pointer is absolute: with OrgRam at 0x1000 and an assigned address of
            // 0x40, logBuPtr becomes 0x1040.
            MemFa.logBuPtr = (uint)(Org + address);
        }

        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] cs = new DataBlockInfo[] 
            {
                new DataBlockInfo(true, 0, 0)
            };
            return cs;
        }

        #endregion

        #region - OnDefault -

        internal override void OnDefault(int record)
        {
        }

        #endregion

        #region - OnMerge -

        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // Only a merge whose flags include eArbeitSp copies the current record from the source
            // accessor; any other merge type leaves this block as it is.
            if ((type & DataMergeType.eArbeitSp) != 0)
            {
                CopyCurrent(accessor);
            }
        }

        #endregion

        public void unused_CopyCurrent(MemLogBuR src)
        {
            if (!unused_IsNull && !(src.unused_IsNull))
            {
                // Copies the source record's unused bytes into this record's unused slice and
                // assigns what BufferConverter.Copy returns to CurrentModified.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + unused_Offset, src.Buffer, src.CurrentOffset + src.unused_Offset, unused_Size, src.unused_Size);
            }
        }

        public bool unused_IsNull { get { return false; } }

        public int unused_Offset { get { return (int)GetOffset<Offset_LOG_BU_SP>().unused; } }

        public int unused_Size { get { return 200; } }

        public byte[] unused { 
            get 
            {
                if (unused_IsNull) throw new InvalidOperationException("MemLogBuR.unused_IsNull");
                return BufferConverter.Clone(Buffer, CurrentOffset + unused_Offset, unused_Size); 
            } 
            set 
            {
                if (unused_IsNull) throw new InvalidOperationException("MemLogBuR.unused_IsNull");
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + unused_Offset, value, 0, unused_Size); 
            } 
        }
    }
}
