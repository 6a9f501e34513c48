/*
 * Gives record-by-record access to a table of records, each holding an eanNr byte block, a pluNr
 * number and a cs word, all kept in a shared byte buffer. Each property reads or writes its field
 * at CurrentOffset plus that field's offset from the Offset_EAN_PLU layout. The table starts at
 * Data.OrgArchiv and takes its record count from the MemFa accessor's eanAnz. Every setter and
 * per-field copy stores its result in CurrentModified, and a merge copies the current record only
 * for eProgSp merges.
 */
using System;
using GalleMex.Data;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemEan : DataAccessor
	{
		public MemEan(DataAccessors data)
			: base(data)
		{
		}

		#region Helper
		public MemFa MemFa	{ get { return Data.MemFa; } }
		public MemRa MemRa	{ get { return Data.MemRa; } }
		#endregion

		#region Infrastruktur
		/// <summary>
		/// The records sit at the archive origin, while the MemEanR table with the same layout and
		/// count sits at the RAM origin.
		/// </summary>
		public override int Org	{ get { return Data.OrgArchiv; } }
		public override int Anz	{ get { return MemFa.eanAnz; } }
		public override int Size	{ get { return GetOffsetSize<Offset_EAN_PLU>(); } }
		#endregion

		/// <summary>
		/// Empty, so resetting a record to defaults leaves its bytes as they are.
		/// </summary>
		internal override void OnDefault(int record)
		{
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// Only merges whose flag set contains eProgSp copy the record; any other merge type
			// leaves this table untouched.
			if((type & DataMergeType.eProgSp) != 0)
			{
				CopyCurrent(accessor);
			}
		}
		#region eanNr
		public void eanNr_CopyCurrent(MemEan src)
		{
			// The copy runs only when neither side reports the field as null, and it passes both
			// sizes so BufferConverter can handle source and destination of different lengths.
			if(!eanNr_IsNull && !src.eanNr_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanNr_Offset, src.Buffer, src.CurrentOffset + src.eanNr_Offset, eanNr_Size, src.eanNr_Size);
		}
		/// <summary>
		/// Fixed to false, so the null guards in this region never throw for this class.
		/// </summary>
		public bool eanNr_IsNull	{ get	{ return false;	}	}
		public int eanNr_Offset	{ get	{ return (int)GetOffset<Offset_EAN_PLU>().eanNr;	}		}
		public int eanNr_Size	{ get	{ return INKAKONST.EANNRANZ;	}	}
		public byte[] eanNr
		{
			get
			{
				if(eanNr_IsNull)
					throw new InvalidOperationException("MemEan.eanNr_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + eanNr_Offset, eanNr_Size);
			}
			set
			{
				if(eanNr_IsNull)
					throw new InvalidOperationException("MemEan.eanNr_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanNr_Offset, value, 0, eanNr_Size);
			}
		}
		#endregion
		#region pluNr
		public void pluNr_CopyCurrent(MemEan src)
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
					throw new InvalidOperationException("MemEan.pluNr_IsNull");
				// The four-byte field is decoded as BCD through DataConverter rather than read as
				// a plain integer, and the setter encodes it the same way.
				return DataConverter.GetBcdHex32(Buffer, CurrentOffset + pluNr_Offset, true);
			}
			set
			{
				if(pluNr_IsNull)
					throw new InvalidOperationException("MemEan.pluNr_IsNull");
				CurrentModified = DataConverter.SetBcdHex32(Buffer, CurrentOffset + pluNr_Offset, value, true);
			}
		}
		#endregion
		#region cs
		public void cs_CopyCurrent(MemEan src)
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
					throw new InvalidOperationException("MemEan.cs_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
			}
			set
			{
				if(cs_IsNull)
					throw new InvalidOperationException("MemEan.cs_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
			}
		}
		#endregion
	}
}
