/*
 * Reads and writes fixed-size records that sit in a shared byte buffer, each made of two packed
 * number fields and a bounded text with an attribute byte. The record count comes from
 * MemFa.zusTextAnz and the per-record size from the Offset_ZUS_TEXT layout, and the block's
 * address is stored back into MemFa.zusTextPtr. Every field accessor works at CurrentOffset plus a
 * field offset, so the base class's current-record position decides which record is touched.
 * Setters store the converter's result in CurrentModified, and the per-field CopyCurrent methods
 * copy raw bytes between the current records of two accessors.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalleMex.Helper;
using GalleMex.DataTypes;



#region -------------------------------------------------------------> Namespace <------------------------------------------

namespace GalleMex.Accessor.Impl
{
	//>>> [KLASSE :: MemZusTxtR]
	public sealed class MemZusTxtR : DataAccessor
	{
		#region -------------------------------------------> Constructor <-----------------------------------------------
		//>>>>> [KONSTRUKTOR :: MemZusTxtR]
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="data">DataAccessors (ähnlich DataContext beim LinqToSql) mit allen Antworten-Daten</param>
		public MemZusTxtR(DataAccessors data)
			: base(data)
		{
		}
		#endregion

		#region ----------------------------------------------> Accessors <----------------------------------------------
		/// <summary>
		/// Passes through to the shared data context, so every accessor built on the same
		/// DataAccessors sees the same MemFa instance.
		/// </summary>
		public MemFa MemFa
		{
			get
			{
				return this.Data.MemFa;
			}
		}
		public MemRa MemRa
		{
			get
			{
				return this.Data.MemRa;
			}
		}
		/// <summary>
		/// The RAM origin is added to the relative address in OnInit_Ptr, so Ptr holds an absolute
		/// address.
		/// </summary>
		public override int Org
		{
			get
			{
				return this.Data.OrgRam;
			}
		}
		public override int Anz
		{
			get
			{
				// The record count lives in MemFa, so changing zusTextAnz changes the block length
				// that OnInit_Offsets reports.
				return this.MemFa.zusTextAnz;
			}
		}
		public override int Size
		{
			get
			{
				return (int)this.Data.OffsetManager.GetOffsetSize<GalleMex.Offset.Impl.Offset_ZUS_TEXT>();
			}
		}
		/// <summary>
		/// Getter and setter convert between int and the UInt32 field in MemFa.
		/// </summary>
		public override int Ptr
		{
			get
			{
				return (int)this.MemFa.zusTextPtr;
			}
			internal set
			{
				this.MemFa.zusTextPtr = (UInt32)value;
			}
		}
		#endregion

		#region -------------------------------------------> DataAccessor <----------------------------------------------
		protected override int OnInit_Offsets()
		{
			int size = 0;

			size += this.drNr_Size;
			size += this.drAuswNr_Size;
			size += this.text_Size;

			// Total block length is count times record size, for example 10 records of 24 bytes
			// give 240.
			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			// Stores origin plus relative address, for example origin 0x1000 and address 0x40 give
			// 0x1040.
			this.MemFa.zusTextPtr = (UInt32)(this.Org + address);
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] cs = new DataBlockInfo[] { new DataBlockInfo(true, 0, 0) };
			return cs;
		}

		/// <summary>
		/// The record argument is not used; the writes go to the current record. Only the high
		/// nibbles of drNr and drAuswNr are set to 1, so their low nibbles keep whatever the buffer
		/// already held.
		/// </summary>
		internal override void OnDefault(int record)
		{
			// Anfangswerte
			this.drNr_typ = 1;
			this.drAuswNr_typ = 1;
			// Writes the raw attribute byte value 128 through the bits8 wrapper.
			this.text_attr = new bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(128);
			this.text_str = "";
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// Copies the whole current record only when the eProgSp flag is set in the merge
			// bitmask; any other merge type leaves this record unchanged.
			if ((type & DataMergeType.eProgSp) != 0)
			{
				CopyCurrent(accessor);
			}
		}
		#endregion

		#region --------------------------------------------> Properties <----------------------------------------------


		//>>drNr
		#region [drNr]
		public void drNr_CopyCurrent(MemZusTxtR src)
		{
			// Both IsNull flags are constant false, so the copy always runs; both sizes are passed
			// on to the converter.
			if (drNr_IsNull == false && src.drNr_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + drNr_Offset, src.Buffer, src.CurrentOffset + src.drNr_Offset, this.drNr_Size, src.drNr_Size);
			}
		}

		/// <summary>
		/// Constant false, so the guards in the drNr accessors never throw.
		/// </summary>
		public bool drNr_IsNull { get { return false; } }
		public int drNr_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_ZUS_TEXT>().drNr; } }
		public int drNr_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_DRUCK>(); } }

		public byte drNr_nr
		{
			get
			{
				if (this.drNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				// nr is the low nibble of byte 0 and typ the high nibble, for example byte 0x1A
				// gives nr 10 and typ 1.
				return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + drNr_Offset + bn);
			}
			set
			{
				if (this.drNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				// Writes only the low nibble of byte 0 and leaves typ in the high nibble as it is.
				this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + drNr_Offset + bn, value);
			}
		}
		public byte drNr_typ
		{
			get
			{
				if (this.drNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + drNr_Offset + bn);
			}
			set
			{
				if (this.drNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + drNr_Offset + bn, value);
			}
		}
		#endregion
		//>>drAuswNr
		#region [drAuswNr]
		public void drAuswNr_CopyCurrent(MemZusTxtR src)
		{
			if (drAuswNr_IsNull == false && src.drAuswNr_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + drAuswNr_Offset, src.Buffer, src.CurrentOffset + src.drAuswNr_Offset, this.drAuswNr_Size, src.drAuswNr_Size);
			}
		}

		public bool drAuswNr_IsNull { get { return false; } }
		public int drAuswNr_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_ZUS_TEXT>().drAuswNr; } }
		/// <summary>
		/// Uses the same Offset_DRUCK layout as drNr, so the nibble packing is the same at its own
		/// offset.
		/// </summary>
		public int drAuswNr_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_DRUCK>(); } }

		public byte drAuswNr_nr
		{
			get
			{
				if (this.drAuswNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drAuswNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + drAuswNr_Offset + bn);
			}
			set
			{
				if (this.drAuswNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drAuswNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + drAuswNr_Offset + bn, value);
			}
		}
		public byte drAuswNr_typ
		{
			get
			{
				if (this.drAuswNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drAuswNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + drAuswNr_Offset + bn);
			}
			set
			{
				if (this.drAuswNr_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.drAuswNr_IsNull"); }

				int bn = 0;	// Byte Nr 0
				this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + drAuswNr_Offset + bn, value);
			}
		}
		#endregion
		//>>text
		#region [text]
		public void text_CopyCurrent(MemZusTxtR src)
		{
			if (text_IsNull == false && src.text_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + text_Offset, src.Buffer, src.CurrentOffset + src.text_Offset, this.text_Size, src.text_Size);
			}
		}

		public bool text_IsNull { get { return false; } }
		public int text_Offset { get { return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_ZUS_TEXT>().text; } }
		public int text_Size { get { return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>(); } }

		public bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> text_attr
		{
			get
			{
				if (this.text_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.text_IsNull"); }

				// The attribute byte sits at the text field offset plus the attr offset inside the
				// KSTR20 layout, and it is wrapped in bits8.
				return new bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + text_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
			}
			set
			{
				if (this.text_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.text_IsNull"); }

				this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + text_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string text_str
		{
			get
			{
				if (this.text_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.text_IsNull"); }

				// The string region runs from the str offset to the end of the KSTR20 layout, for
				// example a size of 22 and an offset of 1 leave 21 bytes, and it is decoded with
				// the context's CodePage.
				return BufferConverter.GetString(this.Buffer, this.CurrentOffset + text_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.Data.CodePage);
			}
			set
			{
				if (this.text_IsNull == true) { throw new InvalidOperationException("MemZusTxtR.text_IsNull"); }

				// Encodes into the same bounded region with the same code page, so a read after a
				// write uses matching bounds.
				this.CurrentModified = BufferConverter.SetString(this.Buffer, this.CurrentOffset + text_Offset + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, value, this.Data.CodePage);
			}
		}
		#endregion
		#endregion

	}
}
#endregion
