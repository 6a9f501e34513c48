/*
 * Gives typed access to fixed-size records in a shared buffer described by Data.MemFa; each record
 * holds a main PLU number, a sub-PLU number, an optional tpluBme value and a 16-bit flag word.
 * OnInit_Offsets lays out one record and stores its field offsets and size in MemFa. OnInit_Ptr
 * then records where the table starts. The field properties read and write at CurrentOffset plus
 * each field's offset, and setters store the converter's result in CurrentModified. Whether
 * tpluBme exists depends on a software option, so the record size and the offset of the flag word
 * change with it.
 */
using System;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemTpluF : DataAccessor
	{
		public MemTpluF(DataAccessors data)
			: base(data)
		{
		}

        /// <summary>
        /// The layout values, the record count and the table pointer used below are all read from
        /// and stored in this object, not in the accessor itself.
        /// </summary>
        public MemFa MemFa
		{
			get
			{
				return Data.MemFa;
			}
		}

		public override int Org
		{
			get
			{
				return Data.OrgFlash;
			}
		}

		public override int Anz
		{
			get
			{
				return MemFa.tpluAnz;
			}
		}

		public override int Size
		{
			get
			{
				return MemFa.tpluFSize;
			}
		}

		/// <summary>
		/// The pointer is stored as uint in MemFa; both casts wrap, so an address above
		/// int.MaxValue reads back negative.
		/// </summary>
		public override int Ptr
		{
			get
			{
				return (int)MemFa.tpluFPtr;
			}
			internal set
			{
				MemFa.tpluFPtr = (uint)value;
			}
		}

		/// <summary>
		/// Assigns offsets back to back from 0: hauptPluNr at 0, tpluNr at 4 and tpluBme at 8, with
		/// bits at 12 for a 14-byte record. When tpluBme is absent it takes no space, so bits moves
		/// to 8 and the record is 10 bytes.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			int addr = 0;
			MemFa.ofHauptPluNr = (ushort)addr;
			addr += hauptPluNr_Size;
			MemFa.ofTpluNr = (ushort)addr;
			addr += tpluNr_Size;
			MemFa.ofTpluBme = (ushort)addr;
			addr += tpluBme_IsNull ? 0 : tpluBme_Size;
			MemFa.ofTpluBit = (ushort)addr;
			addr += bits_Size;
			MemFa.tpluFSize = (ushort)addr;

			// Size reads tpluFSize, so this line must follow the assignment above; for example,
			// 100 records of 14 bytes return 1400.
			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			// Stores an absolute address, the flash origin plus the table's place, so Ptr already
			// includes Org.
			MemFa.tpluFPtr = (uint)(Org + address);
		}

		protected override Helper.DataBlockInfo[] OnInit_Cs()
		{
			Helper.DataBlockInfo[] dbis = new Helper.DataBlockInfo[]
			{
				new Helper.DataBlockInfo(true, 0 /*OffsetPartGroup*/, 0 /*OffsetPartProgSp*/)
			};
			return dbis;
		}

		/// <summary>
		/// Packs both numbers into one key, with hauptPluNr in the high 32 bits and tpluNr in the
		/// low 32 bits, as the setter splits it. For example, hauptPluNr 5 and tpluNr 2 give
		/// 0x0000000500000002, so numeric key order groups records by hauptPluNr first.
		/// </summary>
		public override ulong Key
		{
			get
			{
				return Helper.BufferConverter.MakeUInt64(tpluNr, hauptPluNr);
			}
			set
			{
				tpluNr = Helper.BufferConverter.LoUInt32(value);
				hauptPluNr = Helper.BufferConverter.HiUInt32(value);
			}
		}

		internal override void OnDefault(int record)
		{
			// Only tpluBme gets a default here. The step is skipped when the option is off,
			// because the setter would throw.
			if (!tpluBme_IsNull)
			{
				tpluBme = 1.0m;
			}
		}

		internal override void OnMerge(DataAccessor accessor, Helper.DataMergeType type)
		{
			// Throws InvalidCastException when accessor is not a MemTpluF. Nothing is copied
			// unless type includes eProgSp; then all four fields of the source's current record
			// are copied, and each one is skipped when either side lacks it.
			MemTpluF memAcc = (MemTpluF)accessor;
			if ((type & Helper.DataMergeType.eProgSp) != 0)
			{
				hauptPluNr_CopyCurrent(memAcc);
				tpluNr_CopyCurrent(memAcc);
				tpluBme_CopyCurrent(memAcc);
				bits_CopyCurrent(memAcc);
			}
		}

		#region hauptPluNr

		public void hauptPluNr_CopyCurrent(MemTpluF src)
		{
			if (!hauptPluNr_IsNull && !src.hauptPluNr_IsNull) // check for options!
				CurrentModified = Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.hauptPluNr_Offset, src.Buffer, src.CurrentOffset + src.hauptPluNr_Offset, hauptPluNr_Size, src.hauptPluNr_Size);
		}

		public bool hauptPluNr_IsNull
		{
			get
			{
				return false;
			}
		}

		public int hauptPluNr_Offset
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return (int)GetOffset<Offset.Impl.Offset_TPLU_PRG_SP>().hauptPluNr;
			}
		}

		public int hauptPluNr_Size
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return 4;
			}
		}

		public uint hauptPluNr
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				if (hauptPluNr_IsNull)
					throw (new InvalidOperationException("MemTpluF.hauptPluNr_IsNull"));
				return Helper.DataConverter.GetBcdHex32(this.Buffer, this.CurrentOffset + this.hauptPluNr_Offset, true);
			}
			set
			{
				if (hauptPluNr_IsNull)
					throw (new InvalidOperationException("MemTpluF.hauptPluNr_IsNull"));
				this.CurrentModified = Helper.DataConverter.SetBcdHex32(this.Buffer, this.CurrentOffset + this.hauptPluNr_Offset, value, true);
			}
		}

		#endregion

		#region tpluNr

		public void tpluNr_CopyCurrent(MemTpluF src)
		{
			if (!tpluNr_IsNull && !src.tpluNr_IsNull) // check for options!
				CurrentModified = Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tpluNr_Offset, src.Buffer, src.CurrentOffset + src.tpluNr_Offset, tpluNr_Size, src.tpluNr_Size);
		}

		public bool tpluNr_IsNull
		{
			get
			{
				return false;
			}
		}

		public int tpluNr_Offset
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return (int)GetOffset<Offset.Impl.Offset_TPLU_PRG_SP>().tpluNr;
			}
		}

		public int tpluNr_Size
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return 4;
			}
		}

		public uint tpluNr
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				if (tpluNr_IsNull)
					throw (new InvalidOperationException("MemTpluF.tpluNr_IsNull"));
				return Helper.DataConverter.GetBcdHex32(this.Buffer, this.CurrentOffset + this.tpluNr_Offset, true);
			}
			set
			{
				if (tpluNr_IsNull)
					throw (new InvalidOperationException("MemTpluF.tpluNr_IsNull"));
				this.CurrentModified = Helper.DataConverter.SetBcdHex32(this.Buffer, this.CurrentOffset + this.tpluNr_Offset, value, true);
			}
		}

		#endregion

		#region tpluBme

		public void tpluBme_CopyCurrent(MemTpluF src)
		{
			if (!tpluBme_IsNull && !src.tpluBme_IsNull) // check for options!
				CurrentModified = Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tpluBme_Offset, src.Buffer, src.CurrentOffset + src.tpluBme_Offset, tpluBme_Size, src.tpluBme_Size);
		}

		public bool tpluBme_IsNull
		{
			get
			{
				// True when the lager bit of the software options is clear. In that case the field
				// has no bytes in the record and its getter and setter throw
				// InvalidOperationException. The option must be settled before OnInit_Offsets,
				// because that call uses it to size the record.
				if (!(MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().lager] == true))
					return true;
				return false;
			}
		}

		public int tpluBme_Offset
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				// Comes from the layout stored by OnInit_Offsets, so it has no meaning before that
				// call.
				return MemFa.ofTpluBme;
			}
		}

		public int tpluBme_Size
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return 4;
			}
		}

		public decimal tpluBme
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				if (tpluBme_IsNull)
					throw (new InvalidOperationException("MemTpluF.tpluBme_IsNull"));
				return Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.tpluBme_Offset, 3, true);
			}
			set
			{
				if (tpluBme_IsNull)
					throw (new InvalidOperationException("MemTpluF.tpluBme_IsNull"));
				this.CurrentModified = Helper.DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.tpluBme_Offset, value, 3, true);
			}
		}

		#endregion

		#region bits

		public void bits_CopyCurrent(MemTpluF src)
		{
			if (!bits_IsNull && !src.bits_IsNull) // check for options!
				CurrentModified = Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, bits_Size, src.bits_Size);
		}

		/// <summary>
		/// Passes mask to CopyBits, so only the selected flag bits are taken from src.
		/// </summary>
		public void bits_CopyCurrent(MemTpluF src, int mask)
		{
			if (!bits_IsNull && !src.bits_IsNull) // check for options!
				CurrentModified = Helper.BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, mask, bits_Size);
		}

		public bool bits_IsNull
		{
			get
			{
				return false;
			}
		}

		public int bits_Offset
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return MemFa.ofTpluBit;
			}
		}

		public int bits_Size
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return 2;
			}
		}

		public DataTypes.bits16<GalleMex.Offset.Impl.Offset_TPLU_BITS> bits
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				if (bits_IsNull)
					throw (new InvalidOperationException("MemTpluF.bits_IsNull"));
				// Wraps the raw 16 bits in a bits16 typed by Offset_TPLU_BITS; the setter writes
				// back value.Data.
				return new DataTypes.bits16<GalleMex.Offset.Impl.Offset_TPLU_BITS>(Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.bits_Offset, true));
			}
			set
			{
				if (bits_IsNull)
					throw (new InvalidOperationException("MemTpluF.bits_IsNull"));
				this.CurrentModified = Helper.BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.bits_Offset, value.Data, true);
			}
		}

		#endregion
	}
}
