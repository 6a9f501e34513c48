/*
 * Gives typed read and write access to fields of one record held in the shared byte Buffer
 * inherited from DataAccessor. Each field's byte position is computed on every access as
 * CurrentOffset, the start of the current record, plus the field's offset from the Offset_FA
 * layout. Text fields also add a sub-offset from an Offset_KSTR20 or Offset_KSTR34 block layout,
 * which holds an attribute byte and a text area. Each field has a CopyCurrent method, an IsNull
 * guard, Offset and Size properties and value accessors. Every setter and copy stores the
 * BufferConverter result in CurrentModified, so the latest write decides its value.
 */
namespace GalleMex.Accessor.Impl
{
	using GalleMex.Accessor;
	using GalleMex.Offset;
	using System;
	using GalleMex.Helper;
	using GalleMex.DataTypes;
	using GalleMex.Offset.Impl;
	
	public sealed partial class MemFa: DataAccessor
	{
		/// <summary>
		/// Attribute byte of the nachBon text block, found at the block start plus the attr
		/// sub-offset of the KSTR20 layout and wrapped in a bits8 over Offset_KSTR_ATTR; the
		/// block's offset and null flag come from nachBon_Offset and nachBon_IsNull.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> nachBon_attr
		{
			get
			{
				// Every accessor checks its IsNull flag first, so a field flagged null throws
				// instead of reading bytes that do not belong to it.
				if (nachBon_IsNull) throw new InvalidOperationException("MemFa.nachBon_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + nachBon_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (nachBon_IsNull) throw new InvalidOperationException("MemFa.nachBon_IsNull");
				// The setter writes only value.Data, the raw byte inside the wrapper, so changes
				// to a bits8 reach the buffer only when it is assigned back through this property.
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + nachBon_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		public string nachBon_str
		{
			get
			{
				if (nachBon_IsNull) throw new InvalidOperationException("MemFa.nachBon_IsNull");
				// The text length is the block size minus the str sub-offset, so the text fills
				// the block from str to its end; with a 22-byte block and str at 2 it would span
				// 20 bytes. Decoding uses Data.CodePage, so the same bytes can read differently
				// under another code page.
				return BufferConverter.GetString(Buffer, CurrentOffset + nachBon_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (nachBon_IsNull) throw new InvalidOperationException("MemFa.nachBon_IsNull");
				// Writes into the same fixed span as the getter reads, using the same code page;
				// what happens to text longer or shorter than the span is decided by
				// BufferConverter.SetString.
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + nachBon_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Copies the whole reaktTi block, with its attribute byte and text, from src's current
		/// record into this accessor's current record; both sizes are passed so
		/// BufferConverter.Copy can handle blocks of different length.
		/// </summary>
		public void reaktTi_CopyCurrent(MemFa src)
		{
			// The copy is skipped when either side is null, which leaves CurrentModified
			// unchanged; a null src throws NullReferenceException before any copy, because
			// src.reaktTi_IsNull is read first.
			if ((!reaktTi_IsNull) && (!src.reaktTi_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + reaktTi_Offset, src.Buffer, src.CurrentOffset + src.reaktTi_Offset, reaktTi_Size, src.reaktTi_Size);
		}
		/// <summary>
		/// Always false here, so the guards on reaktTi never throw and reaktTi_CopyCurrent always
		/// copies; the same holds for every IsNull property in this file.
		/// </summary>
		public bool reaktTi_IsNull { get { return false; } }
		/// <summary>
		/// Offset of the block within the record, relative to CurrentOffset, looked up in the
		/// Offset_FA layout on each call.
		/// </summary>
		public int reaktTi_Offset { get { return (int)GetOffset<Offset_FA>().reaktTi; } }
		/// <summary>
		/// The block size is the size of the whole KSTR20 layout, attribute byte included, not just
		/// the text area.
		/// </summary>
		public int reaktTi_Size { get { return GetOffsetSize<Offset_KSTR20>(); } }
		/// <summary>
		/// Same layout and rules as nachBon_attr, applied to the reaktTi block.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> reaktTi_attr
		{
			get
			{
				if (reaktTi_IsNull) throw new InvalidOperationException("MemFa.reaktTi_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + reaktTi_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (reaktTi_IsNull) throw new InvalidOperationException("MemFa.reaktTi_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + reaktTi_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the reaktTi block, spanning from the KSTR20 str sub-offset to the end of the
		/// block.
		/// </summary>
		public string reaktTi_str
		{
			get
			{
				if (reaktTi_IsNull) throw new InvalidOperationException("MemFa.reaktTi_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + reaktTi_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (reaktTi_IsNull) throw new InvalidOperationException("MemFa.reaktTi_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + reaktTi_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Copies the raw kette block between current records; as with reaktTi, it copies only when
		/// both sides are non-null.
		/// </summary>
		public void kette_CopyCurrent(MemFa src)
		{
			if ((!kette_IsNull) && (!src.kette_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kette_Offset, src.Buffer, src.CurrentOffset + src.kette_Offset, kette_Size, src.kette_Size);
		}
		/// <summary>
		/// Always false, so the kette accessors below never throw.
		/// </summary>
		public bool kette_IsNull { get { return false; } }
		public int kette_Offset { get { return (int)GetOffset<Offset_FA>().kette; } }
		/// <summary>
		/// kette shares the KSTR20 layout, so its size and its attr and str sub-offsets match
		/// reaktTi's.
		/// </summary>
		public int kette_Size { get { return GetOffsetSize<Offset_KSTR20>(); } }
		/// <summary>
		/// Attribute byte of the kette block, read and written as a bits8 over Offset_KSTR_ATTR.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> kette_attr
		{
			get
			{
				if (kette_IsNull) throw new InvalidOperationException("MemFa.kette_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kette_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (kette_IsNull) throw new InvalidOperationException("MemFa.kette_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kette_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the kette block, decoded with Data.CodePage over the fixed span after the str
		/// sub-offset.
		/// </summary>
		public string kette_str
		{
			get
			{
				if (kette_IsNull) throw new InvalidOperationException("MemFa.kette_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + kette_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (kette_IsNull) throw new InvalidOperationException("MemFa.kette_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kette_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Raw block copy for kopie, including the attribute byte, so text and attributes move
		/// together.
		/// </summary>
		public void kopie_CopyCurrent(MemFa src)
		{
			if ((!kopie_IsNull) && (!src.kopie_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kopie_Offset, src.Buffer, src.CurrentOffset + src.kopie_Offset, kopie_Size, src.kopie_Size);
		}
		public bool kopie_IsNull { get { return false; } }
		public int kopie_Offset { get { return (int)GetOffset<Offset_FA>().kopie; } }
		/// <summary>
		/// Uses the KSTR20 layout, like the blocks above.
		/// </summary>
		public int kopie_Size { get { return GetOffsetSize<Offset_KSTR20>(); } }
		/// <summary>
		/// Attribute byte of the kopie block.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> kopie_attr
		{
			get
			{
				if (kopie_IsNull) throw new InvalidOperationException("MemFa.kopie_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kopie_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (kopie_IsNull) throw new InvalidOperationException("MemFa.kopie_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kopie_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the kopie block over the KSTR20 text span.
		/// </summary>
		public string kopie_str
		{
			get
			{
				if (kopie_IsNull) throw new InvalidOperationException("MemFa.kopie_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + kopie_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (kopie_IsNull) throw new InvalidOperationException("MemFa.kopie_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kopie_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Raw block copy for druckort from src's current record into this one.
		/// </summary>
		public void druckort_CopyCurrent(MemFa src)
		{
			if ((!druckort_IsNull) && (!src.druckort_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + druckort_Offset, src.Buffer, src.CurrentOffset + src.druckort_Offset, druckort_Size, src.druckort_Size);
		}
		public bool druckort_IsNull { get { return false; } }
		public int druckort_Offset { get { return (int)GetOffset<Offset_FA>().druckort; } }
		/// <summary>
		/// Uses the KSTR20 layout, so druckort has the same size as kopie.
		/// </summary>
		public int druckort_Size { get { return GetOffsetSize<Offset_KSTR20>(); } }
		/// <summary>
		/// Attribute byte of the druckort block.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> druckort_attr
		{
			get
			{
				if (druckort_IsNull) throw new InvalidOperationException("MemFa.druckort_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + druckort_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (druckort_IsNull) throw new InvalidOperationException("MemFa.druckort_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + druckort_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the druckort block; reads and writes use the same offset and length, so values
		/// round-trip within the span.
		/// </summary>
		public string druckort_str
		{
			get
			{
				if (druckort_IsNull) throw new InvalidOperationException("MemFa.druckort_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + druckort_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (druckort_IsNull) throw new InvalidOperationException("MemFa.druckort_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + druckort_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Raw block copy for rechTeilText, covering both its attribute and its text.
		/// </summary>
		public void rechTeilText_CopyCurrent(MemFa src)
		{
			if ((!rechTeilText_IsNull) && (!src.rechTeilText_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + rechTeilText_Offset, src.Buffer, src.CurrentOffset + src.rechTeilText_Offset, rechTeilText_Size, src.rechTeilText_Size);
		}
		public bool rechTeilText_IsNull { get { return false; } }
		public int rechTeilText_Offset { get { return (int)GetOffset<Offset_FA>().rechTeilText; } }
		/// <summary>
		/// Still the KSTR20 layout; the next two fields switch to KSTR34.
		/// </summary>
		public int rechTeilText_Size { get { return GetOffsetSize<Offset_KSTR20>(); } }
		/// <summary>
		/// Attribute byte of the rechTeilText block.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> rechTeilText_attr
		{
			get
			{
				if (rechTeilText_IsNull) throw new InvalidOperationException("MemFa.rechTeilText_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + rechTeilText_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set 
			{ 
				if (rechTeilText_IsNull) throw new InvalidOperationException("MemFa.rechTeilText_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + rechTeilText_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the rechTeilText block over the KSTR20 text span.
		/// </summary>
		public string rechTeilText_str
		{
			get
			{
				if (rechTeilText_IsNull) throw new InvalidOperationException("MemFa.rechTeilText_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + rechTeilText_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (rechTeilText_IsNull) throw new InvalidOperationException("MemFa.rechTeilText_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + rechTeilText_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Copies the trennZeile1 block, whose size comes from the KSTR34 layout rather than
		/// KSTR20.
		/// </summary>
		public void trennZeile1_CopyCurrent(MemFa src)
		{
			if ((!trennZeile1_IsNull) && (!src.trennZeile1_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + trennZeile1_Offset, src.Buffer, src.CurrentOffset + src.trennZeile1_Offset, trennZeile1_Size, src.trennZeile1_Size);
		}
		public bool trennZeile1_IsNull { get { return false; } }
		public int trennZeile1_Offset { get { return (int)GetOffset<Offset_FA>().trennZeile1; } }
		/// <summary>
		/// trennZeile1 uses Offset_KSTR34, so its size and its attr and str sub-offsets must all
		/// come from that layout; mixing in KSTR20 values would read the wrong bytes.
		/// </summary>
		public int trennZeile1_Size { get { return GetOffsetSize<Offset_KSTR34>(); } }
		/// <summary>
		/// Attribute byte located with the KSTR34 attr sub-offset.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> trennZeile1_attr
		{
			get
			{
				if (trennZeile1_IsNull) throw new InvalidOperationException("MemFa.trennZeile1_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + trennZeile1_Offset + (int)GetOffset<Offset_KSTR34>().attr));
			}
			set 
			{ 
				if (trennZeile1_IsNull) throw new InvalidOperationException("MemFa.trennZeile1_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + trennZeile1_Offset + (int)GetOffset<Offset_KSTR34>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text span measured against the KSTR34 block size, so it can differ in length from the
		/// KSTR20 fields.
		/// </summary>
		public string trennZeile1_str
		{
			get
			{
				if (trennZeile1_IsNull) throw new InvalidOperationException("MemFa.trennZeile1_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + trennZeile1_Offset + (int)GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - (int)GetOffset<Offset_KSTR34>().str, Data.CodePage);
			}
			set
			{
				if (trennZeile1_IsNull) throw new InvalidOperationException("MemFa.trennZeile1_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + trennZeile1_Offset + (int)GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - (int)GetOffset<Offset_KSTR34>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Raw block copy for steuerNumTxt, using the KSTR34 size on both sides.
		/// </summary>
		public void steuerNumTxt_CopyCurrent(MemFa src)
		{
			if ((!steuerNumTxt_IsNull) && (!src.steuerNumTxt_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + steuerNumTxt_Offset, src.Buffer, src.CurrentOffset + src.steuerNumTxt_Offset, steuerNumTxt_Size, src.steuerNumTxt_Size);
		}
		public bool steuerNumTxt_IsNull { get { return false; } }
		public int steuerNumTxt_Offset { get { return (int)GetOffset<Offset_FA>().steuerNumTxt; } }
		/// <summary>
		/// Uses the KSTR34 layout, like trennZeile1.
		/// </summary>
		public int steuerNumTxt_Size { get { return GetOffsetSize<Offset_KSTR34>(); } }
		/// <summary>
		/// Attribute byte of the steuerNumTxt block, from the KSTR34 attr sub-offset.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> steuerNumTxt_attr
		{
			get
			{
				if (steuerNumTxt_IsNull) throw new InvalidOperationException("MemFa.steuerNumTxt_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + steuerNumTxt_Offset + (int)GetOffset<Offset_KSTR34>().attr));
			}
			set 
			{ 
				if (steuerNumTxt_IsNull) throw new InvalidOperationException("MemFa.steuerNumTxt_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + steuerNumTxt_Offset + (int)GetOffset<Offset_KSTR34>().attr, value.Data);
			}
		}
		/// <summary>
		/// Text of the steuerNumTxt block over the KSTR34 text span.
		/// </summary>
		public string steuerNumTxt_str
		{
			get
			{
				if (steuerNumTxt_IsNull) throw new InvalidOperationException("MemFa.steuerNumTxt_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + steuerNumTxt_Offset + (int)GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - (int)GetOffset<Offset_KSTR34>().str, Data.CodePage);
			}
			set
			{
				if (steuerNumTxt_IsNull) throw new InvalidOperationException("MemFa.steuerNumTxt_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + steuerNumTxt_Offset + (int)GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - (int)GetOffset<Offset_KSTR34>().str, value, Data.CodePage);
			}
		}
		/// <summary>
		/// Copies all 4 bytes of bitSp from src's current record.
		/// </summary>
		public void bitSp_CopyCurrent(MemFa src)
		{
			if ((!bitSp_IsNull) && (!src.bitSp_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bitSp_Offset, src.Buffer, src.CurrentOffset + src.bitSp_Offset, bitSp_Size, src.bitSp_Size);
		}
		/// <summary>
		/// Overload that passes a caller's mask to BufferConverter.CopyBits with the 4-byte size,
		/// so the mask decides which bits are taken from src; a mask of 0 or -1 is handled entirely
		/// by that helper.
		/// </summary>
		public void bitSp_CopyCurrent(MemFa src, int mask)
		{
			if ((!bitSp_IsNull) && (!src.bitSp_IsNull)) CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + bitSp_Offset, src.Buffer, src.CurrentOffset + src.bitSp_Offset, mask, bitSp_Size);
		}
		public bool bitSp_IsNull { get { return false; } }
		public int bitSp_Offset { get { return (int)GetOffset<Offset_FA>().bitSp; } }
		/// <summary>
		/// Fixed at 4 bytes because the value is read and written as a UInt32.
		/// </summary>
		public int bitSp_Size { get { return 4; } }
		/// <summary>
		/// Flag word wrapped in bits32 over Offset_BIT_SP; the getter returns a new wrapper on each
		/// read, and writes happen only through the setter.
		/// </summary>
		public bits32<Offset_BIT_SP> bitSp
		{
			get
			{
				if (bitSp_IsNull) throw new InvalidOperationException("MemFa.bitSp_IsNull");
				// The true argument passed to GetUInt32 must match the one given to SetUInt32
				// below, so a value read and written back keeps the same byte order.
				return new bits32<Offset_BIT_SP>(BufferConverter.GetUInt32(Buffer, CurrentOffset + bitSp_Offset, true));
			}
			set 
			{ 
				if (bitSp_IsNull) throw new InvalidOperationException("MemFa.bitSp_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + bitSp_Offset, value.Data, true);
			}
		}
		/// <summary>
		/// Whole-field copy for the second 4-byte flag word.
		/// </summary>
		public void bitSp2_CopyCurrent(MemFa src)
		{
			if ((!bitSp2_IsNull) && (!src.bitSp2_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bitSp2_Offset, src.Buffer, src.CurrentOffset + src.bitSp2_Offset, bitSp2_Size, src.bitSp2_Size);
		}
		/// <summary>
		/// Masked variant of the bitSp2 copy, handled by CopyBits in the same way as for bitSp.
		/// </summary>
		public void bitSp2_CopyCurrent(MemFa src, int mask)
		{
			if ((!bitSp2_IsNull) && (!src.bitSp2_IsNull)) CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + bitSp2_Offset, src.Buffer, src.CurrentOffset + src.bitSp2_Offset, mask, bitSp2_Size);
		}
		public bool bitSp2_IsNull { get { return false; } }
		public int bitSp2_Offset { get { return (int)GetOffset<Offset_FA>().bitSp2; } }
		public int bitSp2_Size { get { return 4; } }
		/// <summary>
		/// Second flag word, wrapped in bits32 over its own Offset_BIT_SP2 layout so its bit names
		/// stay separate from bitSp.
		/// </summary>
		public bits32<Offset_BIT_SP2> bitSp2
		{
			get
			{
				if (bitSp2_IsNull) throw new InvalidOperationException("MemFa.bitSp2_IsNull");
				return new bits32<Offset_BIT_SP2>(BufferConverter.GetUInt32(Buffer, CurrentOffset + bitSp2_Offset, true));
			}
			set 
			{ 
				if (bitSp2_IsNull) throw new InvalidOperationException("MemFa.bitSp2_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + bitSp2_Offset, value.Data, true);
			}
		}
		/// <summary>
		/// Whole-field copy for the third 4-byte flag word.
		/// </summary>
		public void bitSp3_CopyCurrent(MemFa src)
		{
			if ((!bitSp3_IsNull) && (!src.bitSp3_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bitSp3_Offset, src.Buffer, src.CurrentOffset + src.bitSp3_Offset, bitSp3_Size, src.bitSp3_Size);
		}
		/// <summary>
		/// Masked variant of the bitSp3 copy.
		/// </summary>
		public void bitSp3_CopyCurrent(MemFa src, int mask)
		{
			if ((!bitSp3_IsNull) && (!src.bitSp3_IsNull)) CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + bitSp3_Offset, src.Buffer, src.CurrentOffset + src.bitSp3_Offset, mask, bitSp3_Size);
		}
		public bool bitSp3_IsNull { get { return false; } }
		public int bitSp3_Offset { get { return (int)GetOffset<Offset_FA>().bitSp3; } }
		public int bitSp3_Size { get { return 4; } }
		/// <summary>
		/// Third flag word, wrapped in bits32 over Offset_BIT_SP3 and using the same byte-order
		/// flag as the other two words.
		/// </summary>
		public bits32<Offset_BIT_SP3> bitSp3
		{
			get
			{
				if (bitSp3_IsNull) throw new InvalidOperationException("MemFa.bitSp3_IsNull");
				return new bits32<Offset_BIT_SP3>(BufferConverter.GetUInt32(Buffer, CurrentOffset + bitSp3_Offset, true));
			}
			set 
			{ 
				if (bitSp3_IsNull) throw new InvalidOperationException("MemFa.bitSp3_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + bitSp3_Offset, value.Data, true);
			}
		}
		/// <summary>
		/// Single-byte copy of bonAnz from src's current record.
		/// </summary>
		public void bonAnz_CopyCurrent(MemFa src)
		{
			if ((!bonAnz_IsNull) && (!src.bonAnz_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bonAnz_Offset, src.Buffer, src.CurrentOffset + src.bonAnz_Offset, bonAnz_Size, src.bonAnz_Size);
		}
		public bool bonAnz_IsNull { get { return false; } }
		public int bonAnz_Offset { get { return (int)GetOffset<Offset_FA>().bonAnz; } }
		/// <summary>
		/// One byte, so the value is limited to 0 to 255.
		/// </summary>
		public int bonAnz_Size { get { return 1; } }
		/// <summary>
		/// Raw byte with no wrapper, so any byte value is stored unchanged and nothing is checked
		/// on write.
		/// </summary>
		public byte bonAnz
		{
			get
			{
				if (bonAnz_IsNull) throw new InvalidOperationException("MemFa.bonAnz_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + bonAnz_Offset);
			}
			set 
			{ 
				if (bonAnz_IsNull) throw new InvalidOperationException("MemFa.bonAnz_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + bonAnz_Offset, value);
			}
		}
		/// <summary>
		/// Single-byte copy of nksDruck.
		/// </summary>
		public void nksDruck_CopyCurrent(MemFa src)
		{
			if ((!nksDruck_IsNull) && (!src.nksDruck_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + nksDruck_Offset, src.Buffer, src.CurrentOffset + src.nksDruck_Offset, nksDruck_Size, src.nksDruck_Size);
		}
		public bool nksDruck_IsNull { get { return false; } }
		public int nksDruck_Offset { get { return (int)GetOffset<Offset_FA>().nksDruck; } }
		public int nksDruck_Size { get { return 1; } }
		/// <summary>
		/// Raw byte value of nksDruck, read and written at its Offset_FA position.
		/// </summary>
		public byte nksDruck
		{
			get
			{
				if (nksDruck_IsNull) throw new InvalidOperationException("MemFa.nksDruck_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + nksDruck_Offset);
			}
			set 
			{ 
				if (nksDruck_IsNull) throw new InvalidOperationException("MemFa.nksDruck_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + nksDruck_Offset, value);
			}
		}
		/// <summary>
		/// Single-byte copy of nksIntern.
		/// </summary>
		public void nksIntern_CopyCurrent(MemFa src)
		{
			if ((!nksIntern_IsNull) && (!src.nksIntern_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + nksIntern_Offset, src.Buffer, src.CurrentOffset + src.nksIntern_Offset, nksIntern_Size, src.nksIntern_Size);
		}
		public bool nksIntern_IsNull { get { return false; } }
		public int nksIntern_Offset { get { return (int)GetOffset<Offset_FA>().nksIntern; } }
		public int nksIntern_Size { get { return 1; } }
		/// <summary>
		/// Raw byte value of nksIntern, accessed in the same way as nksDruck but at its own offset.
		/// </summary>
		public byte nksIntern
		{
			get
			{
				if (nksIntern_IsNull) throw new InvalidOperationException("MemFa.nksIntern_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + nksIntern_Offset);
			}
			set 
			{ 
				if (nksIntern_IsNull) throw new InvalidOperationException("MemFa.nksIntern_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + nksIntern_Offset, value);
			}
		}
		/// <summary>
		/// Copies sleepModZeit between current records using its own offset and size on each side,
		/// and only when neither side is null.
		/// </summary>
		public void sleepModZeit_CopyCurrent(MemFa src)
		{
			if ((!sleepModZeit_IsNull) && (!src.sleepModZeit_IsNull)) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + sleepModZeit_Offset, src.Buffer, src.CurrentOffset + src.sleepModZeit_Offset, sleepModZeit_Size, src.sleepModZeit_Size);
		}
		/// <summary>
		/// Always false, so sleepModZeit_CopyCurrent always copies.
		/// </summary>
		public bool sleepModZeit_IsNull { get { return false; } }
	}
}
