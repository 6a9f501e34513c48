/*
 * Maps one fixed-layout record covering the whole flash region onto the byte buffer held by the
 * DataAccessor base. The record sits at the flash origin read from Data, only one record exists,
 * and its length and every field position come from the Offset_FA layout. Each field is a group of
 * members: a null flag, an offset, a byte width, a typed property that reads or writes through
 * BufferConverter at CurrentOffset plus the field offset, and a CopyCurrent that takes the same
 * bytes from another MemFa. OnDefault seeds starting values, and OnMerge copies for program-memory
 * merges.
 */
using System;
using System.Reflection;

namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemFa : DataAccessor
    {
        /// <summary>
        /// Only forwards the shared DataAccessors to the base constructor; Org below reads the
        /// flash origin from this.Data.
        /// </summary>
        public MemFa(DataAccessors data)
            : base(data)
        {
        }
        /// <summary>
        /// Start address of the record, taken from OrgFlash on the shared Data object, so the
        /// record's position follows that value and not a per-record pointer.
        /// </summary>
        public override Int32 Org
        {
            get
            {
                return this.Data.OrgFlash;
            }
        }
        /// <summary>
        /// A single record; OnInit_Offsets multiplies by this count, so the reserved span equals
        /// one Size.
        /// </summary>
        public override Int32 Anz
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Record length in bytes from the Offset_FA layout, the same layout that supplies every
        /// field offset below, so the length and the field positions change together when the
        /// layout changes.
        /// </summary>
        public override Int32 Size
        {
            get
            {
                return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_FA>();
            }
        }
        /// <summary>
        /// The pointer cannot move: the getter returns Org, and any caller that sets Ptr on this
        /// accessor gets the exception below.
        /// </summary>
        public override Int32 Ptr
        {
            get
            {
                return Org;
            }
            internal set
            {
                // The German message says no pointer change is possible because this area
                // describes the whole flash memory and the pointer is the flash start address.
                throw new NotImplementedException("Keine Pointeränderung möglich, da dieser Speicherbereich den gesammten Flashspeicher beschreibt. Der Pointer ist die Anfangsadresse des Flashspeichers.");
            }
        }
        /// <summary>
        /// With Anz fixed at 1 the result is just Size; for example, a layout size of 512 bytes
        /// gives 1 * 512 = 512.
        /// </summary>
        protected override Int32 OnInit_Offsets()
        {
            return Anz * Size;
        }
        /// <summary>
        /// The address passed in is ignored, which matches Ptr resolving to Org whatever value the
        /// caller supplies.
        /// </summary>
        protected override void OnInit_Ptr(Int32 address)
        {
        }
        /// <summary>
        /// Describes the record as one block; the flag and the two zero arguments go unchanged to
        /// DataBlockInfo, which defines their meaning.
        /// </summary>
        protected override GalleMex.Helper.DataBlockInfo[] OnInit_Cs()
        {
            return new GalleMex.Helper.DataBlockInfo[] { new GalleMex.Helper.DataBlockInfo(true, 0, 0) };
        }
        /// <summary>
        /// Writes default values into the record at CurrentOffset; the record argument is not read
        /// here. Each assignment goes through the matching property setter, so every write also
        /// assigns CurrentModified.
        /// </summary>
        internal override void OnDefault(Int32 record)
        {
            // Fixed revision number stored in the 4-byte dataRevision field.
            dataRevision = 5630u;
            // Read-modify-write of the software flags: the current value is read, only the
            // journalRoti bit is set, and the result is assigned back through softwFo so that the
            // setter writes it; the other bits keep the values that were read.
            GalleMex.DataTypes.bits16<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO> softwareFlags = softwFo;
            softwareFlags[this.GetOffset<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().journalRoti] = true;
            softwFo = softwareFlags;
            // Default counts go through their setters; wgAnz, for example, ends up as 48 in its
            // 2-byte field.
            aplAnz = 1;
            keAnz = 6;
            wgAnz = 48;
            whAnz = 2;
            afAnz = 20;
            // Each text index from 0 to tiplanText_Anz - 1 gets the same attribute byte 0x80; if
            // tiplanText_Anz is 0, the loop does nothing.
            for (Int32 textIndex = 0; textIndex < tiplanText_Anz; textIndex++)
            {
                Set_tiplanText_attr(textIndex, new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>((byte)0x80));
            }
            // Four-byte key whose first byte is 0xff and whose other three bytes stay zero; it is
            // written into each touch-table cell the loop below visits.
            byte[] emptyKey = new byte[4];
            emptyKey[0] = 0xff;
            // Visits a fixed 20 rows by touchTabR1_Anz columns; with 8 columns, for example, that
            // makes 160 calls, each given the same emptyKey array.
            for (Int32 row = 0; row < 20; row++)
            {
                for (Int32 column = 0; column < touchTabR1_Anz; column++)
                {
                    GalleMex.Helper.KeyboardConverter.Set_touchTabR(this, emptyKey, row, column);
                }
            }
        }
        /// <summary>
        /// Merges from another accessor only when the merge type includes the eProgSp flag; any
        /// other type leaves this record unchanged.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, GalleMex.Helper.DataMergeType type)
        {
            // Bit test on a flags value: eProgSp combined with another flag still gives a nonzero
            // result and triggers the copy, while a type without the eProgSp bit skips it.
            if ((type & GalleMex.Helper.DataMergeType.eProgSp) != 0)
            {
                CopyCurrent(accessor);
            }
        }

        /// <summary>
        /// Copies this field's bytes from src's current record into this one, each side at its own
        /// CurrentOffset plus the layout offset. Both sizes come from the same constant, so the
        /// whole field is taken.
        /// </summary>
        public void dataRevision_CopyCurrent(MemFa src)
        {
            // Both IsNull flags return false, so this guard passes for every src.
            if (!dataRevision_IsNull && !src.dataRevision_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + dataRevision_Offset, src.Buffer, src.CurrentOffset + src.dataRevision_Offset, dataRevision_Size, src.dataRevision_Size);
            }
        }
        /// <summary>
        /// Returns false, so the null checks in the getter, the setter and the copy never fire for
        /// this field.
        /// </summary>
        public bool dataRevision_IsNull
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Position of the field inside one record, read from the Offset_FA layout and cast to
        /// Int32; the absolute buffer index is CurrentOffset plus this value.
        /// </summary>
        public Int32 dataRevision_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().dataRevision;
            }
        }
        /// <summary>
        /// Four bytes, matching the 32-bit GetUInt32/SetUInt32 calls in the property and the length
        /// the copy moves.
        /// </summary>
        public Int32 dataRevision_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit field value; with CurrentOffset 0 and a layout offset of 0, for example, it
        /// covers buffer bytes 0 through 3.
        /// </summary>
        public uint dataRevision
        {
            get
            {
                if (dataRevision_IsNull)
                {
                    throw new InvalidOperationException("MemFa.dataRevision_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + dataRevision_Offset, true);
            }
            set
            {
                if (dataRevision_IsNull)
                {
                    throw new InvalidOperationException("MemFa.dataRevision_IsNull");
                }
                // Stores BufferConverter's return value in CurrentModified instead of setting the
                // flag directly, so the result of this write decides the flag.
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + dataRevision_Offset, value, true);
            }
        }

        /// <summary>
        /// Same copy pattern as dataRevision, but it moves 2 bytes.
        /// </summary>
        public void notused_CopyCurrent(MemFa src)
        {
            if (!notused_IsNull && !src.notused_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + notused_Offset, src.Buffer, src.CurrentOffset + src.notused_Offset, notused_Size, src.notused_Size);
            }
        }
        public bool notused_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 notused_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().notused;
            }
        }
        /// <summary>
        /// Two bytes, matching the 16-bit GetUInt16/SetUInt16 calls below; the width here and the
        /// converter calls must agree.
        /// </summary>
        public Int32 notused_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus notused_Offset.
        /// </summary>
        public ushort notused
        {
            get
            {
                if (notused_IsNull)
                {
                    throw new InvalidOperationException("MemFa.notused_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + notused_Offset, true);
            }
            set
            {
                if (notused_IsNull)
                {
                    throw new InvalidOperationException("MemFa.notused_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + notused_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte endFPtr field from src; because both sides are MemFa, the two size
        /// arguments are equal.
        /// </summary>
        public void endFPtr_CopyCurrent(MemFa src)
        {
            if (!endFPtr_IsNull && !src.endFPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + endFPtr_Offset, src.Buffer, src.CurrentOffset + src.endFPtr_Offset, endFPtr_Size, src.endFPtr_Size);
            }
        }
        public bool endFPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 endFPtr_Offset
        {
            get
            {
                // The layout position comes from the endFPtr member of Offset_FA; if it were 4, a
                // record at CurrentOffset 100 would use bytes 104 to 107.
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().endFPtr;
            }
        }
        public Int32 endFPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value; reading and writing go through the same offset, so a value set here reads
        /// back unchanged.
        /// </summary>
        public uint endFPtr
        {
            get
            {
                if (endFPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.endFPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + endFPtr_Offset, true);
            }
            set
            {
                if (endFPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.endFPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + endFPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte fsPtr field between the current records of src and this accessor.
        /// </summary>
        public void fsPtr_CopyCurrent(MemFa src)
        {
            if (!fsPtr_IsNull && !src.fsPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + fsPtr_Offset, src.Buffer, src.CurrentOffset + src.fsPtr_Offset, fsPtr_Size, src.fsPtr_Size);
            }
        }
        public bool fsPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 fsPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().fsPtr;
            }
        }
        public Int32 fsPtr_Size
        {
            get
            {
                // Four bytes, matching the 32-bit converter calls below.
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value at CurrentOffset plus fsPtr_Offset; the null check cannot throw because
        /// fsPtr_IsNull returns false.
        /// </summary>
        public uint fsPtr
        {
            get
            {
                if (fsPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.fsPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + fsPtr_Offset, true);
            }
            set
            {
                if (fsPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.fsPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + fsPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte kprAnz field from src's current record.
        /// </summary>
        public void kprAnz_CopyCurrent(MemFa src)
        {
            if (!kprAnz_IsNull && !src.kprAnz_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + kprAnz_Offset, src.Buffer, src.CurrentOffset + src.kprAnz_Offset, kprAnz_Size, src.kprAnz_Size);
            }
        }
        public bool kprAnz_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 kprAnz_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().kprAnz;
            }
        }
        /// <summary>
        /// Two bytes, the width the 16-bit converter calls below expect.
        /// </summary>
        public Int32 kprAnz_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit count field read and written at CurrentOffset plus kprAnz_Offset.
        /// </summary>
        public ushort kprAnz
        {
            get
            {
                if (kprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.kprAnz_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + kprAnz_Offset, true);
            }
            set
            {
                if (kprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.kprAnz_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + kprAnz_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte gcpAnz field from src.
        /// </summary>
        public void gcpAnz_CopyCurrent(MemFa src)
        {
            if (!gcpAnz_IsNull && !src.gcpAnz_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + gcpAnz_Offset, src.Buffer, src.CurrentOffset + src.gcpAnz_Offset, gcpAnz_Size, src.gcpAnz_Size);
            }
        }
        public bool gcpAnz_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 gcpAnz_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().gcpAnz;
            }
        }
        public Int32 gcpAnz_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit field; values above 65535 cannot be assigned because the property type
        /// is ushort.
        /// </summary>
        public ushort gcpAnz
        {
            get
            {
                if (gcpAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpAnz_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + gcpAnz_Offset, true);
            }
            set
            {
                if (gcpAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpAnz_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + gcpAnz_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte gcpAlPtr field from src's current record.
        /// </summary>
        public void gcpAlPtr_CopyCurrent(MemFa src)
        {
            if (!gcpAlPtr_IsNull && !src.gcpAlPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + gcpAlPtr_Offset, src.Buffer, src.CurrentOffset + src.gcpAlPtr_Offset, gcpAlPtr_Size, src.gcpAlPtr_Size);
            }
        }
        public bool gcpAlPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 gcpAlPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().gcpAlPtr;
            }
        }
        public Int32 gcpAlPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value at CurrentOffset plus gcpAlPtr_Offset, read and written with the same
        /// trailing true argument as the other fields.
        /// </summary>
        public uint gcpAlPtr
        {
            get
            {
                if (gcpAlPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpAlPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + gcpAlPtr_Offset, true);
            }
            set
            {
                if (gcpAlPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpAlPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + gcpAlPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte gcpSlPtr field from src.
        /// </summary>
        public void gcpSlPtr_CopyCurrent(MemFa src)
        {
            if (!gcpSlPtr_IsNull && !src.gcpSlPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + gcpSlPtr_Offset, src.Buffer, src.CurrentOffset + src.gcpSlPtr_Offset, gcpSlPtr_Size, src.gcpSlPtr_Size);
            }
        }
        public bool gcpSlPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 gcpSlPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().gcpSlPtr;
            }
        }
        public Int32 gcpSlPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value; the setter's result goes into CurrentModified, like every other setter
        /// here.
        /// </summary>
        public uint gcpSlPtr
        {
            get
            {
                if (gcpSlPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpSlPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + gcpSlPtr_Offset, true);
            }
            set
            {
                if (gcpSlPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gcpSlPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + gcpSlPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte jprAnz field from src.
        /// </summary>
        public void jprAnz_CopyCurrent(MemFa src)
        {
            if (!jprAnz_IsNull && !src.jprAnz_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + jprAnz_Offset, src.Buffer, src.CurrentOffset + src.jprAnz_Offset, jprAnz_Size, src.jprAnz_Size);
            }
        }
        public bool jprAnz_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 jprAnz_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().jprAnz;
            }
        }
        public Int32 jprAnz_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit field at CurrentOffset plus jprAnz_Offset.
        /// </summary>
        public ushort jprAnz
        {
            get
            {
                if (jprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.jprAnz_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + jprAnz_Offset, true);
            }
            set
            {
                if (jprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.jprAnz_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + jprAnz_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte fiprAnz field from src.
        /// </summary>
        public void fiprAnz_CopyCurrent(MemFa src)
        {
            if (!fiprAnz_IsNull && !src.fiprAnz_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + fiprAnz_Offset, src.Buffer, src.CurrentOffset + src.fiprAnz_Offset, fiprAnz_Size, src.fiprAnz_Size);
            }
        }
        public bool fiprAnz_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 fiprAnz_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().fiprAnz;
            }
        }
        public Int32 fiprAnz_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit field; it has the same width as the other count fields such as kprAnz
        /// and jprAnz.
        /// </summary>
        public ushort fiprAnz
        {
            get
            {
                if (fiprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.fiprAnz_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + fiprAnz_Offset, true);
            }
            set
            {
                if (fiprAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.fiprAnz_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + fiprAnz_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte hgrPtr field from src.
        /// </summary>
        public void hgrPtr_CopyCurrent(MemFa src)
        {
            if (!hgrPtr_IsNull && !src.hgrPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + hgrPtr_Offset, src.Buffer, src.CurrentOffset + src.hgrPtr_Offset, hgrPtr_Size, src.hgrPtr_Size);
            }
        }
        public bool hgrPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 hgrPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().hgrPtr;
            }
        }
        public Int32 hgrPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value at CurrentOffset plus hgrPtr_Offset.
        /// </summary>
        public uint hgrPtr
        {
            get
            {
                if (hgrPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.hgrPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + hgrPtr_Offset, true);
            }
            set
            {
                if (hgrPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.hgrPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + hgrPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte wgAnz field from src, including the 48 that OnDefault writes when src
        /// still holds defaults.
        /// </summary>
        public void wgAnz_CopyCurrent(MemFa src)
        {
            if (!wgAnz_IsNull && !src.wgAnz_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + wgAnz_Offset, src.Buffer, src.CurrentOffset + src.wgAnz_Offset, wgAnz_Size, src.wgAnz_Size);
            }
        }
        public bool wgAnz_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 wgAnz_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgAnz;
            }
        }
        /// <summary>
        /// Two bytes; OnDefault's assignment of 48 goes through the setter below, so this width and
        /// the 16-bit converter calls must agree.
        /// </summary>
        public Int32 wgAnz_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit count, also set by OnDefault.
        /// </summary>
        public ushort wgAnz
        {
            get
            {
                if (wgAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgAnz_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + wgAnz_Offset, true);
            }
            set
            {
                if (wgAnz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgAnz_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + wgAnz_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte wgFPtr field from src.
        /// </summary>
        public void wgFPtr_CopyCurrent(MemFa src)
        {
            if (!wgFPtr_IsNull && !src.wgFPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + wgFPtr_Offset, src.Buffer, src.CurrentOffset + src.wgFPtr_Offset, wgFPtr_Size, src.wgFPtr_Size);
            }
        }
        public bool wgFPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 wgFPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgFPtr;
            }
        }
        /// <summary>
        /// Four bytes, while the neighbouring wgFSize field is two bytes; each property uses the
        /// converter width that matches its own size.
        /// </summary>
        public Int32 wgFPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value at CurrentOffset plus wgFPtr_Offset.
        /// </summary>
        public uint wgFPtr
        {
            get
            {
                if (wgFPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgFPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + wgFPtr_Offset, true);
            }
            set
            {
                if (wgFPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgFPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + wgFPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte wgFSize field from src.
        /// </summary>
        public void wgFSize_CopyCurrent(MemFa src)
        {
            if (!wgFSize_IsNull && !src.wgFSize_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + wgFSize_Offset, src.Buffer, src.CurrentOffset + src.wgFSize_Offset, wgFSize_Size, src.wgFSize_Size);
            }
        }
        public bool wgFSize_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 wgFSize_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgFSize;
            }
        }
        public Int32 wgFSize_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus wgFSize_Offset.
        /// </summary>
        public ushort wgFSize
        {
            get
            {
                if (wgFSize_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgFSize_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + wgFSize_Offset, true);
            }
            set
            {
                if (wgFSize_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgFSize_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + wgFSize_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 4-byte wgRPtr field from src.
        /// </summary>
        public void wgRPtr_CopyCurrent(MemFa src)
        {
            if (!wgRPtr_IsNull && !src.wgRPtr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + wgRPtr_Offset, src.Buffer, src.CurrentOffset + src.wgRPtr_Offset, wgRPtr_Size, src.wgRPtr_Size);
            }
        }
        public bool wgRPtr_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 wgRPtr_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgRPtr;
            }
        }
        public Int32 wgRPtr_Size
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 32-bit value, laid out with the same width split as the wgFPtr/wgFSize pair: 4 bytes
        /// here, 2 bytes for wgRSize.
        /// </summary>
        public uint wgRPtr
        {
            get
            {
                if (wgRPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgRPtr_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + wgRPtr_Offset, true);
            }
            set
            {
                if (wgRPtr_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgRPtr_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + wgRPtr_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte wgRSize field from src.
        /// </summary>
        public void wgRSize_CopyCurrent(MemFa src)
        {
            if (!wgRSize_IsNull && !src.wgRSize_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + wgRSize_Offset, src.Buffer, src.CurrentOffset + src.wgRSize_Offset, wgRSize_Size, src.wgRSize_Size);
            }
        }
        public bool wgRSize_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 wgRSize_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().wgRSize;
            }
        }
        public Int32 wgRSize_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus wgRSize_Offset.
        /// </summary>
        public ushort wgRSize
        {
            get
            {
                if (wgRSize_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgRSize_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + wgRSize_Offset, true);
            }
            set
            {
                if (wgRSize_IsNull)
                {
                    throw new InvalidOperationException("MemFa.wgRSize_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + wgRSize_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgText1 field from src.
        /// </summary>
        public void ofWgText1_CopyCurrent(MemFa src)
        {
            if (!ofWgText1_IsNull && !src.ofWgText1_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgText1_Offset, src.Buffer, src.CurrentOffset + src.ofWgText1_Offset, ofWgText1_Size, src.ofWgText1_Size);
            }
        }
        public bool ofWgText1_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgText1_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgText1;
            }
        }
        public Int32 ofWgText1_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value; like the other ofWg fields it is two bytes wide.
        /// </summary>
        public ushort ofWgText1
        {
            get
            {
                if (ofWgText1_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgText1_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgText1_Offset, true);
            }
            set
            {
                if (ofWgText1_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgText1_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgText1_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgText2 field from src.
        /// </summary>
        public void ofWgText2_CopyCurrent(MemFa src)
        {
            if (!ofWgText2_IsNull && !src.ofWgText2_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgText2_Offset, src.Buffer, src.CurrentOffset + src.ofWgText2_Offset, ofWgText2_Size, src.ofWgText2_Size);
            }
        }
        public bool ofWgText2_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgText2_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgText2;
            }
        }
        public Int32 ofWgText2_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus ofWgText2_Offset.
        /// </summary>
        public ushort ofWgText2
        {
            get
            {
                if (ofWgText2_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgText2_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgText2_Offset, true);
            }
            set
            {
                if (ofWgText2_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgText2_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgText2_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgPreis1 field from src.
        /// </summary>
        public void ofWgPreis1_CopyCurrent(MemFa src)
        {
            if (!ofWgPreis1_IsNull && !src.ofWgPreis1_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis1_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis1_Offset, ofWgPreis1_Size, src.ofWgPreis1_Size);
            }
        }
        public bool ofWgPreis1_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgPreis1_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgPreis1;
            }
        }
        public Int32 ofWgPreis1_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value; if its layout offset were 40, a record at CurrentOffset 0 would
        /// use bytes 40 and 41.
        /// </summary>
        public ushort ofWgPreis1
        {
            get
            {
                if (ofWgPreis1_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis1_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis1_Offset, true);
            }
            set
            {
                if (ofWgPreis1_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis1_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis1_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgPreis2 field from src.
        /// </summary>
        public void ofWgPreis2_CopyCurrent(MemFa src)
        {
            if (!ofWgPreis2_IsNull && !src.ofWgPreis2_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis2_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis2_Offset, ofWgPreis2_Size, src.ofWgPreis2_Size);
            }
        }
        public bool ofWgPreis2_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgPreis2_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgPreis2;
            }
        }
        public Int32 ofWgPreis2_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus ofWgPreis2_Offset.
        /// </summary>
        public ushort ofWgPreis2
        {
            get
            {
                if (ofWgPreis2_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis2_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis2_Offset, true);
            }
            set
            {
                if (ofWgPreis2_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis2_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis2_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgPreis3 field from src.
        /// </summary>
        public void ofWgPreis3_CopyCurrent(MemFa src)
        {
            if (!ofWgPreis3_IsNull && !src.ofWgPreis3_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgPreis3_Offset, src.Buffer, src.CurrentOffset + src.ofWgPreis3_Offset, ofWgPreis3_Size, src.ofWgPreis3_Size);
            }
        }
        public bool ofWgPreis3_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgPreis3_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgPreis3;
            }
        }
        public Int32 ofWgPreis3_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value at CurrentOffset plus ofWgPreis3_Offset.
        /// </summary>
        public ushort ofWgPreis3
        {
            get
            {
                if (ofWgPreis3_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis3_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgPreis3_Offset, true);
            }
            set
            {
                if (ofWgPreis3_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgPreis3_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgPreis3_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 2-byte ofWgAuswFenster field from src.
        /// </summary>
        public void ofWgAuswFenster_CopyCurrent(MemFa src)
        {
            if (!ofWgAuswFenster_IsNull && !src.ofWgAuswFenster_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgAuswFenster_Offset, src.Buffer, src.CurrentOffset + src.ofWgAuswFenster_Offset, ofWgAuswFenster_Size, src.ofWgAuswFenster_Size);
            }
        }
        public bool ofWgAuswFenster_IsNull
        {
            get
            {
                return false;
            }
        }
        public Int32 ofWgAuswFenster_Offset
        {
            get
            {
                return (Int32)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().ofWgAuswFenster;
            }
        }
        public Int32 ofWgAuswFenster_Size
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Unsigned 16-bit value; the getter and the setter both check ofWgAuswFenster_IsNull,
        /// which returns false.
        /// </summary>
        public ushort ofWgAuswFenster
        {
            get
            {
                if (ofWgAuswFenster_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgAuswFenster_IsNull");
                }
                return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofWgAuswFenster_Offset, true);
            }
            set
            {
                if (ofWgAuswFenster_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ofWgAuswFenster_IsNull");
                }
                this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofWgAuswFenster_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the ofWgSperr bytes from src's current record, using the field's offset and size
        /// on each side, like the other CopyCurrent methods.
        /// </summary>
        public void ofWgSperr_CopyCurrent(MemFa src)
        {
            if (!ofWgSperr_IsNull && !src.ofWgSperr_IsNull)
            {
                this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofWgSperr_Offset, src.Buffer, src.CurrentOffset + src.ofWgSperr_Offset, ofWgSperr_Size, src.ofWgSperr_Size);
            }
        }
        /// <summary>
        /// Returns false, so the guard in ofWgSperr_CopyCurrent passes for every src.
        /// </summary>
        public bool ofWgSperr_IsNull
        {
            get
            {
                return false;
            }
        }

    }
}
