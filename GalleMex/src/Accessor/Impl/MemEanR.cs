/*
 * Gives record-by-record access to the same kind of eanNr, pluNr and cs records as MemEan, but for
 * the copy at the RAM origin. Unlike MemEan, it also fills in the table's infrastructure.
 * OnInit_Offsets reports the table's total byte size, OnInit_Ptr writes the table's start address
 * into MemFa.eanPtr, and OnInit_Cs describes the block bounded by the cs field. Its Ptr property
 * reads and writes MemFa.eanPtr, so this accessor and MemFa share one pointer value. The field
 * accessors and the merge rule work as in MemEan.
 */
using System;
using GalleMex.Data;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemEanR : DataAccessor
	{
		public MemEanR(DataAccessors data)
			: base(data)
		{
		}

		#region Helper
		public MemFa MemFa	{ get { return Data.MemFa; } }
		public MemRa MemRa	{ get { return Data.MemRa; } }
		#endregion

		#region Infrastruktur
		/// <summary>
		/// The RAM origin is the base that OnInit_Ptr adds to the address it is given.
		/// </summary>
		public override int Org	{ get { return Data.OrgRam; } }
		public override int Anz	{ get { return MemFa.eanAnz; } }
		public override int Size	{ get { return GetOffsetSize<Offset_EAN_PLU>(); } }
		/// <summary>
		/// Stored in MemFa as a UInt32 and cast to int here, so a pointer above Int32.MaxValue
		/// would come back negative.
		/// </summary>
		public override int Ptr
		{
			get
			{
				return (int)MemFa.eanPtr;
			}
			internal set
			{
				MemFa.eanPtr = (UInt32)value;
			}
		}

		/// <summary>
		/// The result is the whole table's size, Anz times Size; with 100 records of 14 bytes it
		/// would be 1400.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			int rec = 0;
			rec += eanNr_Size;
			rec += pluNr_Size;
			rec += cs_Size;
			return Anz * Size;
		}

		/// <summary>
		/// Stores an absolute address, Org plus the relative address, so with Org 0x1000 and
		/// address 0x200 the value is 0x1200.
		/// </summary>
		protected override void OnInit_Ptr(int address)
		{
			MemFa.eanPtr = (UInt32)(Org + address);
		}

		/// <summary>
		/// The block description's last argument is the cs field's offset, so moving cs within
		/// Offset_EAN_PLU changes the block.
		/// </summary>
		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] dbis = new DataBlockInfo[]
			{
				 new DataBlockInfo(false, 0, cs_Offset)
			};

			return dbis;
		}
		#endregion

		internal override void OnDefault(int record)
		{
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			if((type & DataMergeType.eProgSp) != 0)
			{
				CopyCurrent(accessor);
			}
		}
		#region eanNr
		public void eanNr_CopyCurrent(MemEanR src)
		{
			if(!eanNr_IsNull && !src.eanNr_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanNr_Offset, src.Buffer, src.CurrentOffset + src.eanNr_Offset, eanNr_Size, src.eanNr_Size);
		}
		public bool eanNr_IsNull	{ get	{ return false;	}	}
		public int eanNr_Offset	{ get	{ return (int)GetOffset<Offset_EAN_PLU>().eanNr;	}		}
		/// <summary>
		/// Fixed at 8 here, while MemEan takes its eanNr size from INKAKONST.EANNRANZ.
		/// </summary>
		public int eanNr_Size	{ get	{ return 8;	}	}
		public byte[] eanNr
		{
			get
			{
				if(eanNr_IsNull)
					throw new InvalidOperationException("MemEanR.eanNr_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + eanNr_Offset, eanNr_Size);
			}
			set
			{
				if(eanNr_IsNull)
					throw new InvalidOperationException("MemEanR.eanNr_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanNr_Offset, value, 0, eanNr_Size);
			}
		}
		#endregion
		#region pluNr
		public void pluNr_CopyCurrent(MemEanR src)
		{
			if(!pluNr_IsNull && !src.pluNr_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluNr_Offset, src.Buffer, src.CurrentOffset + src.pluNr_Offset, pluNr_Size, src.pluNr_Size);
		}
		public bool pluNr_IsNull	{ get	{ return false;	}	}
		public int pluNr_Offset	{ get	{ return (int)GetOffset<Offset_EAN_PLU>().pluNr;	}		}
		public int pluNr_Size	{ get	{ return 4;	}	}
		public UInt32 pluNr
		{
			get
			{
				if(pluNr_IsNull)
					throw new InvalidOperationException("MemEanR.pluNr_IsNull");
				return DataConverter.GetBcdHex32(Buffer, CurrentOffset + pluNr_Offset, true);
			}
			set
			{
				if(pluNr_IsNull)
					throw new InvalidOperationException("MemEanR.pluNr_IsNull");
				CurrentModified = DataConverter.SetBcdHex32(Buffer, CurrentOffset + pluNr_Offset, value, true);
			}
		}
		#endregion
		#region cs
		public void cs_CopyCurrent(MemEanR src)
		{
			if(!cs_IsNull && !src.cs_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
		}
		public bool cs_IsNull	{ get	{ return false;	}	}
		public int cs_Offset	{ get	{ return (int)GetOffset<Offset_EAN_PLU>().cs;	}		}
		public int cs_Size	{ get	{ return 2;	}	}
		public UInt16 cs
		{
			get
			{
				if(cs_IsNull)
					throw new InvalidOperationException("MemEanR.cs_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
			}
			set
			{
				if(cs_IsNull)
					throw new InvalidOperationException("MemEanR.cs_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
			}
		}
		#endregion
	}
}
