/*
 * Adds typed accessors for a group of fields in the MemFa record: the drZuordListe byte list, the
 * inhouseKennung and pwEft raw byte blocks, and four 16-bit words. Each field follows the same
 * pattern. An offset comes from the Offset_FA layout, a fixed size is declared, an IsNull guard is
 * checked first, and a property reads or writes Buffer at CurrentOffset plus that offset. Every
 * write and every CopyCurrent stores its result in CurrentModified, so the accessor's modified
 * state follows these edits. The sizes declared here must match the sizes Offset_FA reserves, or a
 * read or write would reach into the neighbouring field.
 */
using System;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		#region drZuordListe
		/// <summary>
		/// Read and written as a raw block of drZuordListe_Size bytes; Offset_FA reserves
		/// INKAKONST.DRZUORDLISTEANZ bytes for it.
		/// </summary>
		public byte[] drZuordListe
		{
			get
			{
				if(drZuordListe_IsNull)
					throw new InvalidOperationException("MemFa.drZuordListe_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + drZuordListe_Offset, drZuordListe_Size);
			}
			set
			{
				if(drZuordListe_IsNull)
					throw new InvalidOperationException("MemFa.drZuordListe_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + drZuordListe_Offset, value, 0, drZuordListe_Size);
			}
		}
		#endregion
		#region inhouseKennung
		/// <summary>
		/// Copies the field from src's current record into this accessor's current record, and only
		/// when neither side reports it as null.
		/// </summary>
		public void inhouseKennung_CopyCurrent(MemFa src)
		{
			if(!inhouseKennung_IsNull && !src.inhouseKennung_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + inhouseKennung_Offset, src.Buffer, src.CurrentOffset + src.inhouseKennung_Offset, inhouseKennung_Size, src.inhouseKennung_Size);
		}
		/// <summary>
		/// Fixed to false here, so the guards in the inhouseKennung getter and setter never throw.
		/// </summary>
		public bool inhouseKennung_IsNull	{ get	{ return false;	}	}
		public int inhouseKennung_Offset	{ get	{ return (int)GetOffset<Offset_FA>().inhouseKennung;	}		}
		/// <summary>
		/// Two bytes, matching the UInt16 slot that Offset_FA reserves, even though the value is
		/// exposed as a byte array.
		/// </summary>
		public int inhouseKennung_Size	{ get	{ return 2;	}	}
		/// <summary>
		/// Returned as two raw bytes, while the neighbouring inhouseTyp uses the same width but is
		/// decoded as a ushort.
		/// </summary>
		public byte[] inhouseKennung
		{
			get
			{
				if(inhouseKennung_IsNull)
					throw new InvalidOperationException("MemFa.inhouseKennung_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + inhouseKennung_Offset, inhouseKennung_Size);
			}
			set
			{
				if(inhouseKennung_IsNull)
					throw new InvalidOperationException("MemFa.inhouseKennung_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + inhouseKennung_Offset, value, 0, inhouseKennung_Size);
			}
		}
		#endregion
		#region inhouseTyp
		public void inhouseTyp_CopyCurrent(MemFa src)
		{
			if(!inhouseTyp_IsNull && !src.inhouseTyp_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + inhouseTyp_Offset, src.Buffer, src.CurrentOffset + src.inhouseTyp_Offset, inhouseTyp_Size, src.inhouseTyp_Size);
		}
		public bool inhouseTyp_IsNull	{ get	{ return false;	}	}
		public int inhouseTyp_Offset	{ get	{ return (int)GetOffset<Offset_FA>().inhouseTyp;	}		}
		public int inhouseTyp_Size	{ get	{ return 2;	}	}
		public ushort inhouseTyp
		{
			get
			{
				if(inhouseTyp_IsNull)
					throw new InvalidOperationException("MemFa.inhouseTyp_IsNull");
				// The trailing true is passed the same way to every 16-bit read and write in this
				// group, so all these fields are stored in one byte layout.
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + inhouseTyp_Offset, true);
			}
			set
			{
				if(inhouseTyp_IsNull)
					throw new InvalidOperationException("MemFa.inhouseTyp_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + inhouseTyp_Offset, value, true);
			}
		}
		#endregion
		#region wkzEft
		public void wkzEft_CopyCurrent(MemFa src)
		{
			if(!wkzEft_IsNull && !src.wkzEft_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + wkzEft_Offset, src.Buffer, src.CurrentOffset + src.wkzEft_Offset, wkzEft_Size, src.wkzEft_Size);
		}
		public bool wkzEft_IsNull	{ get	{ return false;	}	}
		public int wkzEft_Offset	{ get	{ return (int)GetOffset<Offset_FA>().wkzEft;	}		}
		public int wkzEft_Size	{ get	{ return 2;	}	}
		public ushort wkzEft
		{
			get
			{
				if(wkzEft_IsNull)
					throw new InvalidOperationException("MemFa.wkzEft_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + wkzEft_Offset, true);
			}
			set
			{
				if(wkzEft_IsNull)
					throw new InvalidOperationException("MemFa.wkzEft_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + wkzEft_Offset, value, true);
			}
		}
		#endregion
		#region pwEft
		public void pwEft_CopyCurrent(MemFa src)
		{
			if(!pwEft_IsNull && !src.pwEft_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pwEft_Offset, src.Buffer, src.CurrentOffset + src.pwEft_Offset, pwEft_Size, src.pwEft_Size);
		}
		public bool pwEft_IsNull	{ get	{ return false;	}	}
		public int pwEft_Offset	{ get	{ return (int)GetOffset<Offset_FA>().pwEft;	}		}
		/// <summary>
		/// Four bytes, matching the UInt32 slot in Offset_FA, but handled as a byte array rather
		/// than as a number.
		/// </summary>
		public int pwEft_Size	{ get	{ return 4;	}	}
		public byte[] pwEft
		{
			get
			{
				if(pwEft_IsNull)
					throw new InvalidOperationException("MemFa.pwEft_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + pwEft_Offset, pwEft_Size);
			}
			set
			{
				if(pwEft_IsNull)
					throw new InvalidOperationException("MemFa.pwEft_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pwEft_Offset, value, 0, pwEft_Size);
			}
		}
		#endregion
		#region wkzGkt
		public void wkzGkt_CopyCurrent(MemFa src)
		{
			if(!wkzGkt_IsNull && !src.wkzGkt_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + wkzGkt_Offset, src.Buffer, src.CurrentOffset + src.wkzGkt_Offset, wkzGkt_Size, src.wkzGkt_Size);
		}
		public bool wkzGkt_IsNull	{ get	{ return false;	}	}
		public int wkzGkt_Offset	{ get	{ return (int)GetOffset<Offset_FA>().wkzGkt;	}		}
		public int wkzGkt_Size	{ get	{ return 2;	}	}
		public ushort wkzGkt
		{
			get
			{
				if(wkzGkt_IsNull)
					throw new InvalidOperationException("MemFa.wkzGkt_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + wkzGkt_Offset, true);
			}
			set
			{
				if(wkzGkt_IsNull)
					throw new InvalidOperationException("MemFa.wkzGkt_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + wkzGkt_Offset, value, true);
			}
		}
		#endregion
		#region frei3
		public void frei3_CopyCurrent(MemFa src)
		{
			if(!frei3_IsNull && !src.frei3_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + frei3_Offset, src.Buffer, src.CurrentOffset + src.frei3_Offset, frei3_Size, src.frei3_Size);
		}
		public bool frei3_IsNull	{ get	{ return false;	}	}
		public int frei3_Offset	{ get	{ return (int)GetOffset<Offset_FA>().frei3;	}		}
		/// <summary>
		/// The last field of the Offset_FA layout; it is read and written like the other 16-bit
		/// words here.
		/// </summary>
		public int frei3_Size	{ get	{ return 2;	}	}
		public ushort frei3
		{
			get
			{
				if(frei3_IsNull)
					throw new InvalidOperationException("MemFa.frei3_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + frei3_Offset, true);
			}
			set
			{
				if(frei3_IsNull)
					throw new InvalidOperationException("MemFa.frei3_IsNull");
				// A write replaces CurrentModified with the converter's result for this single
				// write.
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + frei3_Offset, value, true);
			}
		}
		#endregion
	}
}
