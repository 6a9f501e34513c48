/*
 * Gives typed read and write access to fixed-width unsigned fields of the record that starts at
 * CurrentOffset in Buffer. Each field is found by adding a per-field offset from the Offset_FA
 * table returned by GetOffset. Every field follows one pattern: an _IsNull flag that guards
 * access, an _Offset looked up on each call, a byte _Size, a get/set property that goes through
 * Helper.BufferConverter, and a _CopyCurrent method that copies the same field from another
 * MemFa's current record. Reads and writes act on whatever record CurrentOffset points at, so
 * callers must position it before touching any field. Writes and copies store the converter's
 * return value in CurrentModified.
 */
using System;

namespace GalleMex.Accessor.Impl
{
	/// <summary>
	/// MemFa Accessor Class
	/// </summary>
	public sealed partial class MemFa : DataAccessor
	{
		#region Methods and Properties

		/// <summary>
		/// Both accessors check ppkRSize_IsNull before touching the buffer. When that flag is true,
		/// a read or write fails with InvalidOperationException instead of returning or storing a
		/// value.
		/// </summary>
		public UInt16 ppkRSize 
		{
			get 
			{
				if (ppkRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.ppkRSize_IsNull");
				}
				// The 2-byte value sits at CurrentOffset plus the field offset; with CurrentOffset
				// 120 and an offset of 4 it spans buffer bytes 124 and 125.
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ppkRSize_Offset, true); 
				
			}
			set 
			{
				if (ppkRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.ppkRSize_IsNull");
				}
				// The return value of SetUInt16 is assigned to CurrentModified, so each write
				// updates the record's modified state from the converter's answer.
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ppkRSize_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies the keAnz field of src's current record into this instance's current record
		/// through BufferConverter.Copy, rather than by reading and writing the property.
		/// </summary>
		public void keAnz_CopyCurrent(MemFa src)
		{
			// The copy runs only when the field is present on both sides; a null field on either
			// side leaves the destination bytes and CurrentModified untouched.
			if (!keAnz_IsNull && !src.keAnz_IsNull)
			{
				// The source position comes from src's own CurrentOffset and src's own offset
				// lookup, so source and destination may sit at different places in different
				// buffers; both sizes are passed to Copy.
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + keAnz_Offset, src.Buffer, src.CurrentOffset + src.keAnz_Offset, keAnz_Size, src.keAnz_Size);
			}
		}
		/// <summary>
		/// Always false, so the guards in keAnz's accessors never throw and keAnz_CopyCurrent
		/// always copies.
		/// </summary>
		public bool keAnz_IsNull { get {return (false);} }
		/// <summary>
		/// Looked up again on every access through GetOffset&lt;Offset.Impl.Offset_FA&gt;() and
		/// cast to int; it is relative to the start of the current record, not to the start of
		/// Buffer.
		/// </summary>
		public int keAnz_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().keAnz); } }
		/// <summary>
		/// Two bytes, the width of the UInt16 that the property reads and writes.
		/// </summary>
		public int keAnz_Size { get {return (2); } }
		/// <summary>
		/// Reads and writes the value at CurrentOffset + keAnz_Offset; for CurrentOffset 0 and
		/// keAnz_Offset 10 it uses bytes 10 and 11.
		/// </summary>
		public UInt16 keAnz 
		{
			get 
			{
				if (keAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.keAnz_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + keAnz_Offset, true); 
				
			}
			set 
			{
				if (keAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.keAnz_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + keAnz_Offset, value, true); 
			}
		}

		/// <summary>
		/// Same copy scheme as keAnz_CopyCurrent, but it moves keRPtr_Size bytes, which is four for
		/// this wider field.
		/// </summary>
		public void keRPtr_CopyCurrent(MemFa src)
		{
			if (!keRPtr_IsNull && !src.keRPtr_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + keRPtr_Offset, src.Buffer, src.CurrentOffset + src.keRPtr_Offset, keRPtr_Size, src.keRPtr_Size);
			}
		}
		/// <summary>
		/// Always false, so neither the property guards nor the copy guard ever block keRPtr.
		/// </summary>
		public bool keRPtr_IsNull { get {return (false);} }
		public int keRPtr_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().keRPtr); } }
		/// <summary>
		/// Four bytes, matching the UInt32 accessors, unlike the two-byte fields around it.
		/// </summary>
		public int keRPtr_Size { get {return (4); } }
		/// <summary>
		/// A 32-bit value read through GetUInt32; with CurrentOffset 200 and keRPtr_Offset 12 it
		/// covers bytes 212 through 215.
		/// </summary>
		public UInt32 keRPtr 
		{
			get 
			{
				if (keRPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.keRPtr_IsNull");
				}
				return Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + keRPtr_Offset, true); 
				
			}
			set 
			{
				if (keRPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.keRPtr_IsNull");
				}
				// Writes all four bytes through SetUInt32, and CurrentModified takes the
				// converter's result.
				CurrentModified = Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + keRPtr_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies the two keRSize bytes between current records under the same both-sides-present
		/// rule as the other copy methods.
		/// </summary>
		public void keRSize_CopyCurrent(MemFa src)
		{
			if (!keRSize_IsNull && !src.keRSize_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + keRSize_Offset, src.Buffer, src.CurrentOffset + src.keRSize_Offset, keRSize_Size, src.keRSize_Size);
			}
		}
		/// <summary>
		/// Constant false; the guards that test it are therefore never taken.
		/// </summary>
		public bool keRSize_IsNull { get {return (false);} }
		/// <summary>
		/// Recomputed on each call, so a change in what GetOffset returns is seen on the next
		/// access.
		/// </summary>
		public int keRSize_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().keRSize); } }
		public int keRSize_Size { get {return (2); } }
		/// <summary>
		/// Two-byte field read with GetUInt16 at CurrentOffset + keRSize_Offset.
		/// </summary>
		public UInt16 keRSize 
		{
			get 
			{
				if (keRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.keRSize_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + keRSize_Offset, true); 
				
			}
			set 
			{
				if (keRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.keRSize_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + keRSize_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeAllg from src's current record; nothing is copied if either side reports the
		/// field as null.
		/// </summary>
		public void ofKeAllg_CopyCurrent(MemFa src)
		{
			if (!ofKeAllg_IsNull && !src.ofKeAllg_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeAllg_Offset, src.Buffer, src.CurrentOffset + src.ofKeAllg_Offset, ofKeAllg_Size, src.ofKeAllg_Size);
			}
		}
		/// <summary>
		/// Always false, so ofKeAllg is always readable, writable and copyable.
		/// </summary>
		public bool ofKeAllg_IsNull { get {return (false);} }
		public int ofKeAllg_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeAllg); } }
		public int ofKeAllg_Size { get {return (2); } }
		/// <summary>
		/// Unsigned 16-bit field; any value from 0 to 65535 can be stored, and the setter applies
		/// no range check of its own.
		/// </summary>
		public UInt16 ofKeAllg 
		{
			get 
			{
				if (ofKeAllg_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeAllg_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeAllg_Offset, true); 
				
			}
			set 
			{
				if (ofKeAllg_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeAllg_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeAllg_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeWh between current records using src's own offset and size for the source
		/// side.
		/// </summary>
		public void ofKeWh_CopyCurrent(MemFa src)
		{
			if (!ofKeWh_IsNull && !src.ofKeWh_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeWh_Offset, src.Buffer, src.CurrentOffset + src.ofKeWh_Offset, ofKeWh_Size, src.ofKeWh_Size);
			}
		}
		/// <summary>
		/// Constant false, so the two InvalidOperationException branches for ofKeWh are never
		/// reached.
		/// </summary>
		public bool ofKeWh_IsNull { get {return (false);} }
		public int ofKeWh_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeWh); } }
		public int ofKeWh_Size { get {return (2); } }
		/// <summary>
		/// Reads or writes two bytes at CurrentOffset + ofKeWh_Offset.
		/// </summary>
		public UInt16 ofKeWh 
		{
			get 
			{
				if (ofKeWh_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeWh_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeWh_Offset, true); 
				
			}
			set 
			{
				if (ofKeWh_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeWh_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeWh_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeWhCs from src's current record into this one when both sides report the field
		/// as present.
		/// </summary>
		public void ofKeWhCs_CopyCurrent(MemFa src)
		{
			if (!ofKeWhCs_IsNull && !src.ofKeWhCs_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeWhCs_Offset, src.Buffer, src.CurrentOffset + src.ofKeWhCs_Offset, ofKeWhCs_Size, src.ofKeWhCs_Size);
			}
		}
		/// <summary>
		/// Always false for this field.
		/// </summary>
		public bool ofKeWhCs_IsNull { get {return (false);} }
		public int ofKeWhCs_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeWhCs); } }
		public int ofKeWhCs_Size { get {return (2); } }
		/// <summary>
		/// Two-byte unsigned field accessed through GetUInt16 and SetUInt16 at CurrentOffset +
		/// ofKeWhCs_Offset.
		/// </summary>
		public UInt16 ofKeWhCs 
		{
			get 
			{
				if (ofKeWhCs_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeWhCs_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeWhCs_Offset, true); 
				
			}
			set 
			{
				if (ofKeWhCs_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeWhCs_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeWhCs_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies the two ofKeBprListe bytes between the current records of the two accessors.
		/// </summary>
		public void ofKeBprListe_CopyCurrent(MemFa src)
		{
			if (!ofKeBprListe_IsNull && !src.ofKeBprListe_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeBprListe_Offset, src.Buffer, src.CurrentOffset + src.ofKeBprListe_Offset, ofKeBprListe_Size, src.ofKeBprListe_Size);
			}
		}
		public bool ofKeBprListe_IsNull { get {return (false);} }
		/// <summary>
		/// Looked up from the same Offset_FA table as every other field here, then cast to int.
		/// </summary>
		public int ofKeBprListe_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeBprListe); } }
		public int ofKeBprListe_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field; as with every setter here, a write also replaces CurrentModified with the
		/// converter's result.
		/// </summary>
		public UInt16 ofKeBprListe 
		{
			get 
			{
				if (ofKeBprListe_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeBprListe_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeBprListe_Offset, true); 
				
			}
			set 
			{
				if (ofKeBprListe_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeBprListe_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeBprListe_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeKprListe under the same rule: both sides must report the field as non-null.
		/// </summary>
		public void ofKeKprListe_CopyCurrent(MemFa src)
		{
			if (!ofKeKprListe_IsNull && !src.ofKeKprListe_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeKprListe_Offset, src.Buffer, src.CurrentOffset + src.ofKeKprListe_Offset, ofKeKprListe_Size, src.ofKeKprListe_Size);
			}
		}
		public bool ofKeKprListe_IsNull { get {return (false);} }
		public int ofKeKprListe_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeKprListe); } }
		public int ofKeKprListe_Size { get {return (2); } }
		/// <summary>
		/// Two-byte field at CurrentOffset + ofKeKprListe_Offset; with CurrentOffset 64 and offset
		/// 30 it reads bytes 94 and 95.
		/// </summary>
		public UInt16 ofKeKprListe 
		{
			get 
			{
				if (ofKeKprListe_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeKprListe_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeKprListe_Offset, true); 
				
			}
			set 
			{
				if (ofKeKprListe_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeKprListe_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeKprListe_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeUmsT from src's current record into this instance's current record.
		/// </summary>
		public void ofKeUmsT_CopyCurrent(MemFa src)
		{
			if (!ofKeUmsT_IsNull && !src.ofKeUmsT_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeUmsT_Offset, src.Buffer, src.CurrentOffset + src.ofKeUmsT_Offset, ofKeUmsT_Size, src.ofKeUmsT_Size);
			}
		}
		public bool ofKeUmsT_IsNull { get {return (false);} }
		public int ofKeUmsT_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeUmsT); } }
		public int ofKeUmsT_Size { get {return (2); } }
		/// <summary>
		/// Unsigned 16-bit field read and written in place in Buffer.
		/// </summary>
		public UInt16 ofKeUmsT 
		{
			get 
			{
				if (ofKeUmsT_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeUmsT_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeUmsT_Offset, true); 
				
			}
			set 
			{
				if (ofKeUmsT_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeUmsT_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeUmsT_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofKeUmsM between current records when neither side reports it as null.
		/// </summary>
		public void ofKeUmsM_CopyCurrent(MemFa src)
		{
			if (!ofKeUmsM_IsNull && !src.ofKeUmsM_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofKeUmsM_Offset, src.Buffer, src.CurrentOffset + src.ofKeUmsM_Offset, ofKeUmsM_Size, src.ofKeUmsM_Size);
			}
		}
		public bool ofKeUmsM_IsNull { get {return (false);} }
		public int ofKeUmsM_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofKeUmsM); } }
		public int ofKeUmsM_Size { get {return (2); } }
		/// <summary>
		/// Two-byte field accessed relative to CurrentOffset, so moving CurrentOffset moves every
		/// field access with it.
		/// </summary>
		public UInt16 ofKeUmsM 
		{
			get 
			{
				if (ofKeUmsM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeUmsM_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeUmsM_Offset, true); 
				
			}
			set 
			{
				if (ofKeUmsM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofKeUmsM_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeUmsM_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies the tiAnz bytes from src's current record.
		/// </summary>
		public void tiAnz_CopyCurrent(MemFa src)
		{
			if (!tiAnz_IsNull && !src.tiAnz_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + tiAnz_Offset, src.Buffer, src.CurrentOffset + src.tiAnz_Offset, tiAnz_Size, src.tiAnz_Size);
			}
		}
		/// <summary>
		/// Always false, so tiAnz is never blocked.
		/// </summary>
		public bool tiAnz_IsNull { get {return (false);} }
		public int tiAnz_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().tiAnz); } }
		public int tiAnz_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field read with GetUInt16 at CurrentOffset + tiAnz_Offset.
		/// </summary>
		public UInt16 tiAnz 
		{
			get 
			{
				if (tiAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiAnz_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + tiAnz_Offset, true); 
				
			}
			set 
			{
				if (tiAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiAnz_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + tiAnz_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies four bytes for tiPtr, since tiPtr_Size is 4.
		/// </summary>
		public void tiPtr_CopyCurrent(MemFa src)
		{
			if (!tiPtr_IsNull && !src.tiPtr_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + tiPtr_Offset, src.Buffer, src.CurrentOffset + src.tiPtr_Offset, tiPtr_Size, src.tiPtr_Size);
			}
		}
		public bool tiPtr_IsNull { get {return (false);} }
		public int tiPtr_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().tiPtr); } }
		/// <summary>
		/// Four bytes, matching the UInt32 accessors.
		/// </summary>
		public int tiPtr_Size { get {return (4); } }
		/// <summary>
		/// 32-bit field; with CurrentOffset 16 and tiPtr_Offset 40 it spans bytes 56 through 59.
		/// </summary>
		public UInt32 tiPtr 
		{
			get 
			{
				if (tiPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiPtr_IsNull");
				}
				return Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + tiPtr_Offset, true); 
				
			}
			set 
			{
				if (tiPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiPtr_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + tiPtr_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies the two-byte tiRSize field from src's current record.
		/// </summary>
		public void tiRSize_CopyCurrent(MemFa src)
		{
			if (!tiRSize_IsNull && !src.tiRSize_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + tiRSize_Offset, src.Buffer, src.CurrentOffset + src.tiRSize_Offset, tiRSize_Size, src.tiRSize_Size);
			}
		}
		public bool tiRSize_IsNull { get {return (false);} }
		public int tiRSize_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().tiRSize); } }
		public int tiRSize_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field at CurrentOffset + tiRSize_Offset.
		/// </summary>
		public UInt16 tiRSize 
		{
			get 
			{
				if (tiRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiRSize_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + tiRSize_Offset, true); 
				
			}
			set 
			{
				if (tiRSize_IsNull)
				{
					throw new InvalidOperationException("MemFa.tiRSize_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + tiRSize_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiEinAusDM between current records under the both-sides-present rule.
		/// </summary>
		public void ofTiEinAusDM_CopyCurrent(MemFa src)
		{
			if (!ofTiEinAusDM_IsNull && !src.ofTiEinAusDM_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiEinAusDM_Offset, src.Buffer, src.CurrentOffset + src.ofTiEinAusDM_Offset, ofTiEinAusDM_Size, src.ofTiEinAusDM_Size);
			}
		}
		public bool ofTiEinAusDM_IsNull { get {return (false);} }
		public int ofTiEinAusDM_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiEinAusDM); } }
		public int ofTiEinAusDM_Size { get {return (2); } }
		/// <summary>
		/// Two-byte unsigned field read and written through the converter.
		/// </summary>
		public UInt16 ofTiEinAusDM 
		{
			get 
			{
				if (ofTiEinAusDM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusDM_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiEinAusDM_Offset, true); 
				
			}
			set 
			{
				if (ofTiEinAusDM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusDM_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiEinAusDM_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiEinAusEuro from src's current record.
		/// </summary>
		public void ofTiEinAusEuro_CopyCurrent(MemFa src)
		{
			if (!ofTiEinAusEuro_IsNull && !src.ofTiEinAusEuro_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiEinAusEuro_Offset, src.Buffer, src.CurrentOffset + src.ofTiEinAusEuro_Offset, ofTiEinAusEuro_Size, src.ofTiEinAusEuro_Size);
			}
		}
		public bool ofTiEinAusEuro_IsNull { get {return (false);} }
		public int ofTiEinAusEuro_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiEinAusEuro); } }
		public int ofTiEinAusEuro_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field at CurrentOffset + ofTiEinAusEuro_Offset.
		/// </summary>
		public UInt16 ofTiEinAusEuro 
		{
			get 
			{
				if (ofTiEinAusEuro_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusEuro_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiEinAusEuro_Offset, true); 
				
			}
			set 
			{
				if (ofTiEinAusEuro_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusEuro_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiEinAusEuro_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiEinAusWh between the two current records.
		/// </summary>
		public void ofTiEinAusWh_CopyCurrent(MemFa src)
		{
			if (!ofTiEinAusWh_IsNull && !src.ofTiEinAusWh_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiEinAusWh_Offset, src.Buffer, src.CurrentOffset + src.ofTiEinAusWh_Offset, ofTiEinAusWh_Size, src.ofTiEinAusWh_Size);
			}
		}
		public bool ofTiEinAusWh_IsNull { get {return (false);} }
		public int ofTiEinAusWh_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiEinAusWh); } }
		public int ofTiEinAusWh_Size { get {return (2); } }
		/// <summary>
		/// Two-byte field accessed in place in Buffer.
		/// </summary>
		public UInt16 ofTiEinAusWh 
		{
			get 
			{
				if (ofTiEinAusWh_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusWh_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiEinAusWh_Offset, true); 
				
			}
			set 
			{
				if (ofTiEinAusWh_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiEinAusWh_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiEinAusWh_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiUmsT from src's current record when both sides report it as present.
		/// </summary>
		public void ofTiUmsT_CopyCurrent(MemFa src)
		{
			if (!ofTiUmsT_IsNull && !src.ofTiUmsT_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiUmsT_Offset, src.Buffer, src.CurrentOffset + src.ofTiUmsT_Offset, ofTiUmsT_Size, src.ofTiUmsT_Size);
			}
		}
		public bool ofTiUmsT_IsNull { get {return (false);} }
		public int ofTiUmsT_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiUmsT); } }
		public int ofTiUmsT_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field read with GetUInt16.
		/// </summary>
		public UInt16 ofTiUmsT 
		{
			get 
			{
				if (ofTiUmsT_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiUmsT_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiUmsT_Offset, true); 
				
			}
			set 
			{
				if (ofTiUmsT_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiUmsT_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiUmsT_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiUmsM between current records.
		/// </summary>
		public void ofTiUmsM_CopyCurrent(MemFa src)
		{
			if (!ofTiUmsM_IsNull && !src.ofTiUmsM_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiUmsM_Offset, src.Buffer, src.CurrentOffset + src.ofTiUmsM_Offset, ofTiUmsM_Size, src.ofTiUmsM_Size);
			}
		}
		public bool ofTiUmsM_IsNull { get {return (false);} }
		public int ofTiUmsM_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiUmsM); } }
		public int ofTiUmsM_Size { get {return (2); } }
		/// <summary>
		/// Two-byte unsigned field at CurrentOffset + ofTiUmsM_Offset.
		/// </summary>
		public UInt16 ofTiUmsM 
		{
			get 
			{
				if (ofTiUmsM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiUmsM_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiUmsM_Offset, true); 
				
			}
			set 
			{
				if (ofTiUmsM_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiUmsM_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiUmsM_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiCs from src's current record.
		/// </summary>
		public void ofTiCs_CopyCurrent(MemFa src)
		{
			if (!ofTiCs_IsNull && !src.ofTiCs_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiCs_Offset, src.Buffer, src.CurrentOffset + src.ofTiCs_Offset, ofTiCs_Size, src.ofTiCs_Size);
			}
		}
		public bool ofTiCs_IsNull { get {return (false);} }
		public int ofTiCs_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiCs); } }
		public int ofTiCs_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field accessed through GetUInt16 and SetUInt16.
		/// </summary>
		public UInt16 ofTiCs 
		{
			get 
			{
				if (ofTiCs_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiCs_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiCs_Offset, true); 
				
			}
			set 
			{
				if (ofTiCs_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiCs_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiCs_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies ofTiGastText between current records; only the two stored bytes move.
		/// </summary>
		public void ofTiGastText_CopyCurrent(MemFa src)
		{
			if (!ofTiGastText_IsNull && !src.ofTiGastText_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + ofTiGastText_Offset, src.Buffer, src.CurrentOffset + src.ofTiGastText_Offset, ofTiGastText_Size, src.ofTiGastText_Size);
			}
		}
		public bool ofTiGastText_IsNull { get {return (false);} }
		public int ofTiGastText_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().ofTiGastText); } }
		public int ofTiGastText_Size { get {return (2); } }
		/// <summary>
		/// Two-byte unsigned field; the property yields the stored number, not any data it may
		/// point to.
		/// </summary>
		public UInt16 ofTiGastText 
		{
			get 
			{
				if (ofTiGastText_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiGastText_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiGastText_Offset, true); 
				
			}
			set 
			{
				if (ofTiGastText_IsNull)
				{
					throw new InvalidOperationException("MemFa.ofTiGastText_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiGastText_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies kndAnz from src's current record.
		/// </summary>
		public void kndAnz_CopyCurrent(MemFa src)
		{
			if (!kndAnz_IsNull && !src.kndAnz_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + kndAnz_Offset, src.Buffer, src.CurrentOffset + src.kndAnz_Offset, kndAnz_Size, src.kndAnz_Size);
			}
		}
		public bool kndAnz_IsNull { get {return (false);} }
		public int kndAnz_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().kndAnz); } }
		public int kndAnz_Size { get {return (2); } }
		/// <summary>
		/// UInt16 field at CurrentOffset + kndAnz_Offset.
		/// </summary>
		public UInt16 kndAnz 
		{
			get 
			{
				if (kndAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.kndAnz_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + kndAnz_Offset, true); 
				
			}
			set 
			{
				if (kndAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.kndAnz_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + kndAnz_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies four bytes for kndPtr, its declared size.
		/// </summary>
		public void kndPtr_CopyCurrent(MemFa src)
		{
			if (!kndPtr_IsNull && !src.kndPtr_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + kndPtr_Offset, src.Buffer, src.CurrentOffset + src.kndPtr_Offset, kndPtr_Size, src.kndPtr_Size);
			}
		}
		public bool kndPtr_IsNull { get {return (false);} }
		public int kndPtr_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().kndPtr); } }
		/// <summary>
		/// Four bytes, matching the UInt32 accessors.
		/// </summary>
		public int kndPtr_Size { get {return (4); } }
		/// <summary>
		/// 32-bit field read through GetUInt32 at CurrentOffset + kndPtr_Offset.
		/// </summary>
		public UInt32 kndPtr 
		{
			get 
			{
				if (kndPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.kndPtr_IsNull");
				}
				return Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + kndPtr_Offset, true); 
				
			}
			set 
			{
				if (kndPtr_IsNull)
				{
					throw new InvalidOperationException("MemFa.kndPtr_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + kndPtr_Offset, value, true); 
			}
		}

		/// <summary>
		/// Copies afAnz from src's current record under the same rule as the other copy methods.
		/// </summary>
		public void afAnz_CopyCurrent(MemFa src)
		{
			if (!afAnz_IsNull && !src.afAnz_IsNull)
			{
				CurrentModified = Helper.BufferConverter.Copy(Buffer, CurrentOffset + afAnz_Offset, src.Buffer, src.CurrentOffset + src.afAnz_Offset, afAnz_Size, src.afAnz_Size);
			}
		}
		public bool afAnz_IsNull { get {return (false);} }
		public int afAnz_Offset { get {return((int)this.GetOffset<Offset.Impl.Offset_FA>().afAnz); } }
		public int afAnz_Size { get {return (2); } }
		/// <summary>
		/// Last field of this group: a two-byte unsigned value at CurrentOffset + afAnz_Offset.
		/// </summary>
		public UInt16 afAnz 
		{
			get 
			{
				if (afAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.afAnz_IsNull");
				}
				return Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + afAnz_Offset, true); 
				
			}
			set 
			{
				if (afAnz_IsNull)
				{
					throw new InvalidOperationException("MemFa.afAnz_IsNull");
				}
				CurrentModified = Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + afAnz_Offset, value, true); 
			}
		}

		#endregion Methods and Properties
	}
}
