/*
 * Reads and writes fixed-layout label fields inside the current record of a shared byte buffer.
 * Each field sits at CurrentOffset plus a field offset from the Offset_FA layout. Inside the
 * field, a Offset_KSTR10 or Offset_KSTR20 layout places one attribute byte (attr) and a
 * code-page-encoded text area (str). Getters and setters go through BufferConverter. Every write
 * stores the converter's result in CurrentModified. The CopyCurrent methods move a whole field,
 * attribute and text together, from another MemFa's current record into this one's.
 */
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Helper;
using System;
using System.Text;
using System.Windows.Forms;

namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		/// <summary>
		/// Exposes the einAus attribute byte wrapped as bits8&lt;Offset_KSTR_ATTR&gt;, so callers
		/// work with named bits rather than the raw byte; it uses the same KSTR10 sub-layout as
		/// platz, rechnung, netto and fpmText.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> einAus_attr
		{
			get
			{
				// The null check runs before any offset arithmetic, so a field flagged as null
				// never has its bytes read.
				if (einAus_IsNull) throw new InvalidOperationException("MemFa.einAus_IsNull");
				// The absolute byte index has three parts: record base, field start and the attr
				// position within the KSTR10 layout. For example, a record at 200 with the field
				// at 30 and attr at 0 reads byte 230.
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + einAus_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (einAus_IsNull) throw new InvalidOperationException("MemFa.einAus_IsNull");
				// CurrentModified is overwritten by the result of this single write, not combined
				// with its previous value.
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + einAus_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}
		
		/// <summary>
		/// Text of the einAus field, decoded and encoded with Data.CodePage so the byte width per
		/// character follows that code page.
		/// </summary>
		public string einAus_str
		{
			get
			{
				if (einAus_IsNull) throw new InvalidOperationException("MemFa.einAus_IsNull");
				// The text length is the KSTR10 layout size minus the str position, so the text
				// runs from str to the end of the field. For a 12-byte layout with str at 1, 11
				// bytes are read.
				return BufferConverter.GetString(Buffer, CurrentOffset + einAus_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (einAus_IsNull) throw new InvalidOperationException("MemFa.einAus_IsNull");
				// The same start and length as the getter bound the write, so a longer value
				// cannot spill past this field into the next one, as far as SetString honours the
				// length it is given.
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + einAus_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void platz_CopyCurrent(MemFa src)
		{
			// The copy is skipped silently when either side reports its field as null; a null src
			// throws NullReferenceException here, before any copy.
			if (!platz_IsNull && !src.platz_IsNull)
			{
				// Destination comes first, then source; both sizes are passed, and Copy receives
				// the whole field block from its start, so attribute and text move together.
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + platz_Offset, src.Buffer, src.CurrentOffset + src.platz_Offset, platz_Size, src.platz_Size);
			}
		}
			
		/// <summary>
		/// Always false, so every platz guard below passes and none of its accessors throws
		/// InvalidOperationException.
		/// </summary>
		public bool platz_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// The layout value is cast to int because it is used directly in buffer index arithmetic
		/// relative to CurrentOffset.
		/// </summary>
		public int platz_Offset
		{
			get { return (int)GetOffset<Offset_FA>().platz; }
		}
		
		/// <summary>
		/// The size of the full KSTR10 block, attribute included, which is the span CopyCurrent
		/// moves.
		/// </summary>
		public int platz_Size
		{
			get { return GetOffsetSize<Offset_KSTR10>(); }
		}

		/// <summary>
		/// Same pattern as einAus_attr, anchored at platz_Offset instead.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> platz_attr
		{
			get
			{
				if (platz_IsNull) throw new InvalidOperationException("MemFa.platz_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + platz_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (platz_IsNull) throw new InvalidOperationException("MemFa.platz_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + platz_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}
		
		/// <summary>
		/// Text area of platz; its length does not depend on the value assigned, only on the KSTR10
		/// layout.
		/// </summary>
		public string platz_str
		{
			get
			{
				if (platz_IsNull) throw new InvalidOperationException("MemFa.platz_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + platz_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (platz_IsNull) throw new InvalidOperationException("MemFa.platz_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + platz_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void rechnung_CopyCurrent(MemFa src)
		{
			// Reaches the copy only when both instances expose the field; with rechnung_IsNull
			// fixed at false, only a null src stops it.
			if (!rechnung_IsNull && !src.rechnung_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + rechnung_Offset, src.Buffer, src.CurrentOffset + src.rechnung_Offset, rechnung_Size, src.rechnung_Size);
			}
		}
			
		/// <summary>
		/// Constant false, so the rechnung guards below are never taken.
		/// </summary>
		public bool rechnung_IsNull
		{
			get { return false; }
		}

		public int rechnung_Offset
		{
			get { return (int)GetOffset<Offset_FA>().rechnung; }
		}
		
		/// <summary>
		/// Shares the KSTR10 size, so rechnung, platz, netto and fpmText all occupy equal-sized
		/// blocks in the record.
		/// </summary>
		public int rechnung_Size
		{
			get { return GetOffsetSize<Offset_KSTR10>(); }
		}

		/// <summary>
		/// The attribute byte position comes from the KSTR10 layout and is the same within each
		/// KSTR10 field; only rechnung_Offset moves it.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> rechnung_attr
		{
			get
			{
				if (rechnung_IsNull) throw new InvalidOperationException("MemFa.rechnung_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + rechnung_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (rechnung_IsNull) throw new InvalidOperationException("MemFa.rechnung_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + rechnung_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}
		
		/// <summary>
		/// Reads and writes through the same start and length, so a value written and read back
		/// passes through one encode and one decode with Data.CodePage.
		/// </summary>
		public string rechnung_str
		{
			get
			{
				if (rechnung_IsNull) throw new InvalidOperationException("MemFa.rechnung_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + rechnung_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (rechnung_IsNull) throw new InvalidOperationException("MemFa.rechnung_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + rechnung_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void netto_CopyCurrent(MemFa src)
		{
			// A guard on both the destination and the source instance; for netto both are constant
			// false.
			if (!netto_IsNull && !src.netto_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + netto_Offset, src.Buffer, src.CurrentOffset + src.netto_Offset, netto_Size, src.netto_Size);
			}
		}
			
		public bool netto_IsNull
		{
			get { return false; }
		}

		public int netto_Offset
		{
			get { return (int)GetOffset<Offset_FA>().netto; }
		}
		
		/// <summary>
		/// KSTR10 block size; CopyCurrent passes this for both sides.
		/// </summary>
		public int netto_Size
		{
			get { return GetOffsetSize<Offset_KSTR10>(); }
		}

		public bits8<Offset_KSTR_ATTR> netto_attr
		{
			get
			{
				if (netto_IsNull) throw new InvalidOperationException("MemFa.netto_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + netto_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (netto_IsNull) throw new InvalidOperationException("MemFa.netto_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + netto_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}
		
		/// <summary>
		/// Text of netto, bounded like the other KSTR10 text areas.
		/// </summary>
		public string netto_str
		{
			get
			{
				if (netto_IsNull) throw new InvalidOperationException("MemFa.netto_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + netto_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (netto_IsNull) throw new InvalidOperationException("MemFa.netto_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + netto_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void fpmText_CopyCurrent(MemFa src)
		{
			// Copies fpmText from src's current record; changing src.CurrentOffset beforehand
			// selects which record is read.
			if (!fpmText_IsNull && !src.fpmText_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmText_Offset, src.Buffer, src.CurrentOffset + src.fpmText_Offset, fpmText_Size, src.fpmText_Size);
			}
		}
			
		public bool fpmText_IsNull
		{
			get { return false; }
		}

		public int fpmText_Offset
		{
			get { return (int)GetOffset<Offset_FA>().fpmText; }
		}
		
		/// <summary>
		/// KSTR10 size, the last field in this group to use the shorter layout.
		/// </summary>
		public int fpmText_Size
		{
			get { return GetOffsetSize<Offset_KSTR10>(); }
		}

		public bits8<Offset_KSTR_ATTR> fpmText_attr
		{
			get
			{
				if (fpmText_IsNull) throw new InvalidOperationException("MemFa.fpmText_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + fpmText_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (fpmText_IsNull) throw new InvalidOperationException("MemFa.fpmText_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + fpmText_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}
		
		/// <summary>
		/// Strings are decoded with Data.CodePage, so changing the code page changes how existing
		/// bytes read back.
		/// </summary>
		public string fpmText_str
		{
			get
			{
				if (fpmText_IsNull) throw new InvalidOperationException("MemFa.fpmText_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + fpmText_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (fpmText_IsNull) throw new InvalidOperationException("MemFa.fpmText_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + fpmText_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void gesTotal_CopyCurrent(MemFa src)
		{
			// From gesTotal on, fields use the Offset_KSTR20 layout; the copy still moves the
			// whole block given by gesTotal_Size.
			if (!gesTotal_IsNull && !src.gesTotal_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gesTotal_Offset, src.Buffer, src.CurrentOffset + src.gesTotal_Offset, gesTotal_Size, src.gesTotal_Size);
			}
		}
			
		public bool gesTotal_IsNull
		{
			get { return false; }
		}

		public int gesTotal_Offset
		{
			get { return (int)GetOffset<Offset_FA>().gesTotal; }
		}
		
		/// <summary>
		/// Size comes from KSTR20, so attribute and text positions below must also use KSTR20;
		/// mixing in KSTR10 offsets would misplace them.
		/// </summary>
		public int gesTotal_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		/// <summary>
		/// The attribute is still typed bits8&lt;Offset_KSTR_ATTR&gt;, so both layouts share one
		/// attribute bit definition.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> gesTotal_attr
		{
			get
			{
				if (gesTotal_IsNull) throw new InvalidOperationException("MemFa.gesTotal_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + gesTotal_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (gesTotal_IsNull) throw new InvalidOperationException("MemFa.gesTotal_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + gesTotal_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string gesTotal_str
		{
			get
			{
				if (gesTotal_IsNull) throw new InvalidOperationException("MemFa.gesTotal_IsNull");
				// The length is the KSTR20 size minus the KSTR20 str position, following the same
				// rule as the KSTR10 fields.
				return BufferConverter.GetString(Buffer, CurrentOffset + gesTotal_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (gesTotal_IsNull) throw new InvalidOperationException("MemFa.gesTotal_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + gesTotal_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void talon_CopyCurrent(MemFa src)
		{
			// Copy guarded on both instances, constant false here, so it runs whenever src is not
			// null.
			if (!talon_IsNull && !src.talon_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + talon_Offset, src.Buffer, src.CurrentOffset + src.talon_Offset, talon_Size, src.talon_Size);
			}
		}
			
		public bool talon_IsNull
		{
			get { return false; }
		}

		public int talon_Offset
		{
			get { return (int)GetOffset<Offset_FA>().talon; }
		}
		
		/// <summary>
		/// KSTR20 block size used for talon's copy span.
		/// </summary>
		public int talon_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		public bits8<Offset_KSTR_ATTR> talon_attr
		{
			get
			{
				if (talon_IsNull) throw new InvalidOperationException("MemFa.talon_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + talon_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (talon_IsNull) throw new InvalidOperationException("MemFa.talon_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + talon_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string talon_str
		{
			get
			{
				// The guard before the read never throws, since talon_IsNull is constant false.
				if (talon_IsNull) throw new InvalidOperationException("MemFa.talon_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + talon_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (talon_IsNull) throw new InvalidOperationException("MemFa.talon_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + talon_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void keineBonier_CopyCurrent(MemFa src)
		{
			// Same whole-block copy for keineBonier, with offsets taken from each instance's own
			// CurrentOffset.
			if (!keineBonier_IsNull && !src.keineBonier_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + keineBonier_Offset, src.Buffer, src.CurrentOffset + src.keineBonier_Offset, keineBonier_Size, src.keineBonier_Size);
			}
		}
			
		public bool keineBonier_IsNull
		{
			get { return false; }
		}

		public int keineBonier_Offset
		{
			get { return (int)GetOffset<Offset_FA>().keineBonier; }
		}
		
		/// <summary>
		/// KSTR20 size, shared by keineBonier and the neighbouring KSTR20 fields.
		/// </summary>
		public int keineBonier_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		public bits8<Offset_KSTR_ATTR> keineBonier_attr
		{
			get
			{
				if (keineBonier_IsNull) throw new InvalidOperationException("MemFa.keineBonier_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + keineBonier_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (keineBonier_IsNull) throw new InvalidOperationException("MemFa.keineBonier_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + keineBonier_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string keineBonier_str
		{
			get
			{
				if (keineBonier_IsNull) throw new InvalidOperationException("MemFa.keineBonier_IsNull");
				// Decodes keineBonier's text using the KSTR20 str position and remaining length.
				return BufferConverter.GetString(Buffer, CurrentOffset + keineBonier_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (keineBonier_IsNull) throw new InvalidOperationException("MemFa.keineBonier_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + keineBonier_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void keineRech_CopyCurrent(MemFa src)
		{
			// keineRech copy guarded like the others; when skipped, CurrentModified keeps its
			// previous value.
			if (!keineRech_IsNull && !src.keineRech_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + keineRech_Offset, src.Buffer, src.CurrentOffset + src.keineRech_Offset, keineRech_Size, src.keineRech_Size);
			}
		}
			
		public bool keineRech_IsNull
		{
			get { return false; }
		}

		public int keineRech_Offset
		{
			get { return (int)GetOffset<Offset_FA>().keineRech; }
		}
		
		/// <summary>
		/// KSTR20 block size for keineRech.
		/// </summary>
		public int keineRech_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		public bits8<Offset_KSTR_ATTR> keineRech_attr
		{
			get
			{
				if (keineRech_IsNull) throw new InvalidOperationException("MemFa.keineRech_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + keineRech_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (keineRech_IsNull) throw new InvalidOperationException("MemFa.keineRech_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + keineRech_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string keineRech_str
		{
			get
			{
				if (keineRech_IsNull) throw new InvalidOperationException("MemFa.keineRech_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + keineRech_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (keineRech_IsNull) throw new InvalidOperationException("MemFa.keineRech_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + keineRech_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void rechnungsNr_CopyCurrent(MemFa src)
		{
			// rechnungsNr copy; destination and source offsets are each computed from their own
			// instance.
			if (!rechnungsNr_IsNull && !src.rechnungsNr_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + rechnungsNr_Offset, src.Buffer, src.CurrentOffset + src.rechnungsNr_Offset, rechnungsNr_Size, src.rechnungsNr_Size);
			}
		}
			
		public bool rechnungsNr_IsNull
		{
			get { return false; }
		}

		public int rechnungsNr_Offset
		{
			get { return (int)GetOffset<Offset_FA>().rechnungsNr; }
		}
		
		/// <summary>
		/// KSTR20 size, the span copied for rechnungsNr.
		/// </summary>
		public int rechnungsNr_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		public bits8<Offset_KSTR_ATTR> rechnungsNr_attr
		{
			get
			{
				if (rechnungsNr_IsNull) throw new InvalidOperationException("MemFa.rechnungsNr_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + rechnungsNr_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (rechnungsNr_IsNull) throw new InvalidOperationException("MemFa.rechnungsNr_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + rechnungsNr_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string rechnungsNr_str
		{
			get
			{
				if (rechnungsNr_IsNull) throw new InvalidOperationException("MemFa.rechnungsNr_IsNull");
				return BufferConverter.GetString(Buffer, CurrentOffset + rechnungsNr_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (rechnungsNr_IsNull) throw new InvalidOperationException("MemFa.rechnungsNr_IsNull");
				// The write is bounded by the KSTR20 text length; the assignment replaces
				// CurrentModified with this write's result.
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + rechnungsNr_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void gesRechBtr_CopyCurrent(MemFa src)
		{
			// gesRechBtr copy guard, constant false on both sides.
			if (!gesRechBtr_IsNull && !src.gesRechBtr_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gesRechBtr_Offset, src.Buffer, src.CurrentOffset + src.gesRechBtr_Offset, gesRechBtr_Size, src.gesRechBtr_Size);
			}
		}
			
		public bool gesRechBtr_IsNull
		{
			get { return false; }
		}

		public int gesRechBtr_Offset
		{
			get { return (int)GetOffset<Offset_FA>().gesRechBtr; }
		}
		
		/// <summary>
		/// KSTR20 block size for gesRechBtr.
		/// </summary>
		public int gesRechBtr_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}

		public bits8<Offset_KSTR_ATTR> gesRechBtr_attr
		{
			get
			{
				if (gesRechBtr_IsNull) throw new InvalidOperationException("MemFa.gesRechBtr_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + gesRechBtr_Offset + (int)GetOffset<Offset_KSTR20>().attr));
			}
			set
			{
				if (gesRechBtr_IsNull) throw new InvalidOperationException("MemFa.gesRechBtr_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + gesRechBtr_Offset + (int)GetOffset<Offset_KSTR20>().attr, value.Data);
			}
		}
		
		public string gesRechBtr_str
		{
			get
			{
				if (gesRechBtr_IsNull) throw new InvalidOperationException("MemFa.gesRechBtr_IsNull");
				// Text of gesRechBtr, decoded from the KSTR20 text area with Data.CodePage.
				return BufferConverter.GetString(Buffer, CurrentOffset + gesRechBtr_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, Data.CodePage);
			}
			set
			{
				if (gesRechBtr_IsNull) throw new InvalidOperationException("MemFa.gesRechBtr_IsNull");
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + gesRechBtr_Offset + (int)GetOffset<Offset_KSTR20>().str, GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str, value, Data.CodePage);
			}
		}

		//Copy
		public void nachBon_CopyCurrent(MemFa src)
		{
			// nachBon copy guard; with nachBon_IsNull constant false only a null src prevents the
			// copy.
			if (!nachBon_IsNull && !src.nachBon_IsNull)
			{
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + nachBon_Offset, src.Buffer, src.CurrentOffset + src.nachBon_Offset, nachBon_Size, src.nachBon_Size);
			}
		}
			
		public bool nachBon_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// Start of nachBon within the record, taken from Offset_FA like every other field here.
		/// </summary>
		public int nachBon_Offset
		{
			get { return (int)GetOffset<Offset_FA>().nachBon; }
		}
		
		/// <summary>
		/// KSTR20 block size, the span nachBon_CopyCurrent passes to Copy for both sides.
		/// </summary>
		public int nachBon_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>(); }
		}
	}
}
