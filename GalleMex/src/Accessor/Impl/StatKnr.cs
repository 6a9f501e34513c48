/*
 * Exposes one fixed record of five timestamps and a single byte, laid out by Offset_INKAZEITEN_KNR
 * in the shared buffer. Unlike accessors that keep a stored pointer, it uses the context's OrgNone
 * as its origin; Ptr simply returns that origin, cannot be assigned, and OnInit_Ptr does nothing.
 * Each DateTime field is converted by DataConverter over an Offset_ZEIT-sized slot at
 * CurrentOffset plus its layout offset, while kassnr is a raw byte. Setters store the converter's
 * result in CurrentModified, and merges copy the record only when eStatSp is in the merge flags.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalleMex.Helper;
using GalleMex.DataTypes;



#region -------------------------------------------------------------> Namespace <------------------------------------------

namespace GalleMex.Accessor.Impl
{
	//>>> [KLASSE :: StatKnr]
	public sealed class StatKnr : DataAccessor
	{
		#region -------------------------------------------> Constructor <-----------------------------------------------
		//>>>>> [KONSTRUKTOR :: StatKnr]
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="data">DataAccessors (ähnlich DataContext beim LinqToSql) mit allen Antworten-Daten</param>
		public StatKnr(DataAccessors data)
			: base(data)
		{
		}
		#endregion

		#region ----------------------------------------------> Accessors <----------------------------------------------

		public override int Org
		{
			get
			{
				// The origin is the context's OrgNone value, which Ptr also returns.
				return this.Data.OrgNone;
			}
		}
		public override int Anz
		{
			get
			{
				// Exactly one record, so the block length equals Size.
				return 1;
			}
		}
		public override int Size
		{
			get
			{
				return (int)this.Data.OffsetManager.GetOffsetSize<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>();
			}
		}
		/// <summary>
		/// No pointer is stored; the getter returns Org.
		/// </summary>
		public override int Ptr
		{
			get
			{
				return Org;
			}
			internal set
			{
				// Assigning Ptr always throws, so this record cannot be moved by a pointer update.
				throw new NotImplementedException("Keine Pointeränderung möglich, der zurückgegebene Pointer ist Org.None = 0;");
			}
		}
		#endregion

		#region -------------------------------------------> DataAccessor <----------------------------------------------
		protected override int OnInit_Offsets()
		{
			// With Anz fixed at 1 this is just the size of the Offset_INKAZEITEN_KNR layout.
			return Anz * Size;
		}

		/// <summary>
		/// Nothing to store, because Ptr is derived from Org.
		/// </summary>
		protected override void OnInit_Ptr(int address)
		{
			// Anz ist konstant = 1
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] cs = new DataBlockInfo[] { new DataBlockInfo(true, 0, 0) };
			return cs;
		}

		/// <summary>
		/// No defaults are written, so a new record keeps whatever bytes the buffer already holds.
		/// </summary>
		internal override void OnDefault(int record)
		{
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// Copies the whole current record only for merges that include eStatSp; every other
			// merge type leaves it unchanged.
			if ((type & DataMergeType.eStatSp) != 0)
			{
				CopyCurrent(accessor);
			}
		}
		#endregion

		#region --------------------------------------------> Properties <----------------------------------------------


		//>>softZeit
		#region [softZeit]
		public void softZeit_CopyCurrent(StatKnr src)
		{
			if (softZeit_IsNull == false && src.softZeit_IsNull == false)
			{
				// The IsNull flags are constant false, so this copy always runs and moves an
				// Offset_ZEIT-sized slot.
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + softZeit_Offset, src.Buffer, src.CurrentOffset + src.softZeit_Offset, this.softZeit_Size, src.softZeit_Size);
			}
		}

		public bool softZeit_IsNull { get { return false; } }
		/// <summary>
		/// The offset comes from the layout, and the accessors add it to CurrentOffset.
		/// </summary>
		public int softZeit_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().softZeit; } }
		/// <summary>
		/// All five time fields share the Offset_ZEIT size, so their slots are the same width.
		/// </summary>
		public int softZeit_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

		public DateTime softZeit
		{
			get
			{
				if (this.softZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.softZeit_IsNull"); }

				// DataConverter decides how the bytes in the slot map to a DateTime; this accessor
				// only supplies the position.
				return DataConverter.GetDateTime(this.Buffer, this.CurrentOffset + softZeit_Offset);
			}
			set
			{
				if (this.softZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.softZeit_IsNull"); }

				// Writes the encoded time into the slot and marks the record modified according to
				// the converter's result.
				this.CurrentModified = DataConverter.SetDateTime(this.Buffer, this.CurrentOffset + softZeit_Offset, value);
			}
		}
		#endregion
		//>>compZeit
		#region [compZeit]
		public void compZeit_CopyCurrent(StatKnr src)
		{
			if (compZeit_IsNull == false && src.compZeit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + compZeit_Offset, src.Buffer, src.CurrentOffset + src.compZeit_Offset, this.compZeit_Size, src.compZeit_Size);
			}
		}

		public bool compZeit_IsNull { get { return false; } }
		public int compZeit_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().compZeit; } }
		public int compZeit_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

		public DateTime compZeit
		{
			get
			{
				if (this.compZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.compZeit_IsNull"); }

				// Same decoding as softZeit, at the compZeit layout offset.
				return DataConverter.GetDateTime(this.Buffer, this.CurrentOffset + compZeit_Offset);
			}
			set
			{
				if (this.compZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.compZeit_IsNull"); }

				this.CurrentModified = DataConverter.SetDateTime(this.Buffer, this.CurrentOffset + compZeit_Offset, value);
			}
		}
		#endregion
		//>>flashZeit
		#region [flashZeit]
		public void flashZeit_CopyCurrent(StatKnr src)
		{
			if (flashZeit_IsNull == false && src.flashZeit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + flashZeit_Offset, src.Buffer, src.CurrentOffset + src.flashZeit_Offset, this.flashZeit_Size, src.flashZeit_Size);
			}
		}

		public bool flashZeit_IsNull { get { return false; } }
		public int flashZeit_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().flashZeit; } }
		public int flashZeit_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

		public DateTime flashZeit
		{
			get
			{
				if (this.flashZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.flashZeit_IsNull"); }

				// Same decoding as softZeit, at the flashZeit layout offset.
				return DataConverter.GetDateTime(this.Buffer, this.CurrentOffset + flashZeit_Offset);
			}
			set
			{
				if (this.flashZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.flashZeit_IsNull"); }

				this.CurrentModified = DataConverter.SetDateTime(this.Buffer, this.CurrentOffset + flashZeit_Offset, value);
			}
		}
		#endregion
		//>>foZeit
		#region [foZeit]
		public void foZeit_CopyCurrent(StatKnr src)
		{
			if (foZeit_IsNull == false && src.foZeit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + foZeit_Offset, src.Buffer, src.CurrentOffset + src.foZeit_Offset, this.foZeit_Size, src.foZeit_Size);
			}
		}

		public bool foZeit_IsNull { get { return false; } }
		public int foZeit_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().foZeit; } }
		public int foZeit_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

		public DateTime foZeit
		{
			get
			{
				if (this.foZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.foZeit_IsNull"); }

				// Same decoding as softZeit, at the foZeit layout offset.
				return DataConverter.GetDateTime(this.Buffer, this.CurrentOffset + foZeit_Offset);
			}
			set
			{
				if (this.foZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.foZeit_IsNull"); }

				this.CurrentModified = DataConverter.SetDateTime(this.Buffer, this.CurrentOffset + foZeit_Offset, value);
			}
		}
		#endregion
		//>>ramZeit
		#region [ramZeit]
		public void ramZeit_CopyCurrent(StatKnr src)
		{
			if (ramZeit_IsNull == false && src.ramZeit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + ramZeit_Offset, src.Buffer, src.CurrentOffset + src.ramZeit_Offset, this.ramZeit_Size, src.ramZeit_Size);
			}
		}

		public bool ramZeit_IsNull { get { return false; } }
		public int ramZeit_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().ramZeit; } }
		public int ramZeit_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

		public DateTime ramZeit
		{
			get
			{
				if (this.ramZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.ramZeit_IsNull"); }

				// Same decoding as softZeit, at the ramZeit layout offset.
				return DataConverter.GetDateTime(this.Buffer, this.CurrentOffset + ramZeit_Offset);
			}
			set
			{
				if (this.ramZeit_IsNull == true) { throw new InvalidOperationException("StatKnr.ramZeit_IsNull"); }

				this.CurrentModified = DataConverter.SetDateTime(this.Buffer, this.CurrentOffset + ramZeit_Offset, value);
			}
		}
		#endregion
		//>>kassnr
		#region [kassnr]
		public void kassnr_CopyCurrent(StatKnr src)
		{
			if (kassnr_IsNull == false && src.kassnr_IsNull == false)
			{
				// Copies exactly kassnr_Size bytes, which is the fixed value 1.
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + kassnr_Offset, src.Buffer, src.CurrentOffset + src.kassnr_Offset, this.kassnr_Size, src.kassnr_Size);
			}
		}

		public bool kassnr_IsNull { get { return false; } }
		public int kassnr_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_INKAZEITEN_KNR>().kassnr; } }
		/// <summary>
		/// Fixed at one byte instead of coming from the offset manager, unlike the time fields.
		/// </summary>
		public int kassnr_Size { get { return 1; } }

		public byte kassnr
		{
			get
			{
				if (this.kassnr_IsNull == true) { throw new InvalidOperationException("StatKnr.kassnr_IsNull"); }

				// Returned as a raw byte, 0 to 255, with no conversion.
				return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + kassnr_Offset);
			}
			set
			{
				if (this.kassnr_IsNull == true) { throw new InvalidOperationException("StatKnr.kassnr_IsNull"); }

				// Overwrites the single byte in place at CurrentOffset plus the kassnr offset.
				this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + kassnr_Offset, value);
			}
		}
		#endregion
		#endregion
	}
}
#endregion
