/*
 * Gives access to one record in RAM made of a 16-bit counter followed by a block of 100 fixed-size
 * entries. Both sit in the shared buffer of DataAccessor at CurrentOffset plus field offsets taken
 * from Offset_STOE_LI_SP. The base class's OnInit hooks size the region and store its address in
 * MemFa. OnDefault fills the entry block with 0xFF, and OnMerge copies the current record only for
 * eArbeitSp merges.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Stoerliste REAL
    /// </summary>
    public sealed class MemStoeLiR : DataAccessor
    {
        #region Methoden

        public MemStoeLiR ( DataAccessors data )
            : base ( data ) { }

        #endregion

        #region Eigenschaften

        public MemFa MemFa
        {
            get { return Data.MemFa; }
        }

        public MemRa MemRa
        {
            get { return Data.MemRa; }
        }

        #region Override

        public override int Org
        {
            get { return Data.OrgRam; }
        }

        public override int Anz
        {
            // The region holds exactly one record, so the size returned by OnInit_Offsets equals
            // Size.
            get { return 1; }
        }

        public override int Size
        {
            get { return (int) Data.OffsetManager.GetOffsetSize<Offset_STOE_LI_SP> ( ); }
        }

        public override int Ptr
        {
            // The address is kept in MemFa as a uint, so the setter casts back and forth.
            get { return (int) MemFa.stoeLiPtr; }
            internal set { MemFa.stoeLiPtr = (uint) value; }
        }
        #endregion

        #endregion

        #region OnMethoden

        protected override int OnInit_Offsets ( )
        {
            int pos = 0;

            pos += zae_Size;
            pos += stoeLi_Size;
            // With Anz fixed at 1, this returns Size bytes, the full layout of Offset_STOE_LI_SP.
            return Anz * Size;
        }

        protected override void OnInit_Ptr ( int address )
        {
            // The given address is relative to the RAM origin, for example OrgRam 0x1000 plus
            // address 0x20 stores 0x1020.
            MemFa.stoeLiPtr = (uint) ( Org + address );
        }

        protected override DataBlockInfo[] OnInit_Cs ( )
        {
            DataBlockInfo[] blkInf = new DataBlockInfo[]{
                new DataBlockInfo(true,  0, 0)
            };
            return blkInf;
        }

        internal override void OnDefault ( int record )
        {
            // The record argument is not used because there is only one record.
            byte[] buffer = new byte[this.stoeLi_Size];

            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0xFF;
            }

            // Writing through the setter sets CurrentModified, so the defaulted block counts as a
            // change.
            stoeLi = buffer;
        }

        internal override void OnMerge ( DataAccessor accessor, DataMergeType type )
        {
            // A bit test, so a merge type that combines eArbeitSp with other flags also copies.
            if ( ( type & DataMergeType.eArbeitSp ) != 0 )
            {
                CopyCurrent ( accessor );
            }
        }

        #endregion

        #region Felder

        #region zae

        public void zae_CopyCurrent ( MemStoeLiR src )
        {
            // Both IsNull checks are constant false, so the copy always runs and its result
            // replaces CurrentModified.
            if ( !zae_IsNull && !src.zae_IsNull )
            {
                CurrentModified = BufferConverter.Copy ( Buffer, CurrentOffset + zae_Offset, src.Buffer, src.CurrentOffset + src.zae_Offset, zae_Size, src.zae_Size );
            }
        }

        public bool zae_IsNull
        {
            get { return false; }
        }

        public int zae_Offset
        {
            get { return (int) GetOffset<Offset_STOE_LI_SP>().zae; }
        }

        public int zae_Size
        {
            get { return 2; }
        }

        public ushort zae
        {
            get
            {
                if ( zae_IsNull ) throw new InvalidOperationException ( "MemStoeLiR.zae_IsNull" );
                return BufferConverter.GetUInt16 ( Buffer, CurrentOffset + zae_Offset, true );
            }
            set
            {
                if ( zae_IsNull ) throw new InvalidOperationException ( "MemStoeLiR.zae_IsNull" );
                CurrentModified = BufferConverter.SetUInt16 ( Buffer, CurrentOffset + zae_Offset, value, true );
            }
        }
        #endregion

        #region stoeLi

        public void stoeLi_CopyCurrent ( MemStoeLiR src )
        {
            if ( !stoeLi_IsNull && !src.stoeLi_IsNull )
            {
                CurrentModified = BufferConverter.Copy ( Buffer, CurrentOffset + stoeLi_Offset, src.Buffer, src.CurrentOffset + src.stoeLi_Offset, stoeLi_Size, src.stoeLi_Size );
            }
        }

        public bool stoeLi_IsNull
        {
            get { return false; }
        }

        public int stoeLi_Offset
        {
            get { return (int) GetOffset<Offset_STOE_LI_SP>().stoeLi; }
        }

        public int stoeLi_Size
        {
            // One Offset_STOE_LI entry size times 100, for example 8-byte entries give an 800-byte
            // block.
            get { return GetOffsetSize<Offset_STOE_LI> ( ) * 100; }
        }

        public byte[] stoeLi
        {
            get
            {
                if ( stoeLi_IsNull ) throw new InvalidOperationException ( "MemStoeLiR.stoeLi_IsNull" );
                return BufferConverter.Clone ( Buffer, CurrentOffset + stoeLi_Offset, stoeLi_Size );
            }
            set
            {
                if ( stoeLi_IsNull ) throw new InvalidOperationException ( "MemStoeLiR.stoeLi_IsNull" );
                // Copies stoeLi_Size bytes from the start of value into the block, and the result
                // sets CurrentModified.
                CurrentModified = BufferConverter.Copy ( Buffer, CurrentOffset + stoeLi_Offset, value, 0, stoeLi_Size );
            }
        }
        #endregion

        #endregion
    }
}
