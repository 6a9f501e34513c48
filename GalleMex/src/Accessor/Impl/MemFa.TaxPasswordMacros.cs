/*
 * Reads and writes the tax, time-zone, password, keyboard-layout, text-module and macro fields of
 * the record that starts at CurrentOffset inside the shared Buffer. Every position is built the
 * same way: CurrentOffset, plus the field's offset taken from GetOffset<Offset_FA>() (or
 * berGr_Offset), plus an index step for repeated fields. Fixed-size byte blocks pass through
 * BufferConverter, while typed values (bits, scaled Int16 decimals, times, dates, strings) pass
 * through BufferConverter or DataConverter. Every write stores the converter's return value in
 * CurrentModified. The *_CopyCurrent methods copy a whole field from the current record of another
 * MemFa into the current record of this one.
 */
using System;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	#region MemFa
	public sealed partial class MemFa : DataAccessor
	{
		// seriele Komponente (KOMP_ADD, MForm)
		// KOMP_ADD       KOMP_ADD_MAX
		// MForm          IkaFaMForm_MAX

		// paralleler Block (NF_BER_GR)
		// NF_BER_GR       IkaFaNfBerGr_ANZ

		// serielle Komponente steuServ
		// steuServ        IkaFaSteuServ_MAX

		// paralleler Block (zeitZone)
		// zeitZone        IKA_FA_ZEITZONE_ANZ

		// serielle Komponente passwort
		// passwort


		// serielle Komponente zeitgrenze
		// zeitgrenze      ZEIT

		// serielle Komponente passwortZeitgrenze
		// passwortZeitgrenze


		// serielle Komponente passwortModem
		// passwortModem


		// serielle Komponente kbdLayout
		// kbdLayout       KSTR26

		// serielle Komponente tasTab_TextMod1
		// tasTab_TextMod1

		// serielle Komponente tasTab_TextMod2
		// tasTab_TextMod2

		// serielle Komponente tasTab_TextMod3
		// tasTab_TextMod3

		// serielle Komponente tasTab_TextMod4
		// tasTab_TextMod4

		// serielle Komponente pMakroSpeicher1
		// pMakroSpeicher1

		// serielle Komponente pMakroSpeicher2
		// pMakroSpeicher2

		// serielle Komponente pMakroSpeicher3
		// pMakroSpeicher3

		// serielle Komponente pMakroSpeicher4
		// pMakroSpeicher4

		// serielle Komponente pMakroSpeicher5
		// pMakroSpeicher5

		// serielle Komponente pMakroSpeicher6
		// pMakroSpeicher6

		#region NF_BER_GR

		public uint Get_berGr_bis(int idx0, int idx1)
		{

			// berGr is a two-dimensional block of berGr_Anz rows, each holding berGr_Anz2 entries;
			// each index is checked against its own bound before any offset is built.
			if (idx0 >= this.berGr_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.berGr_bis_Anz_idx0");
			}

			if (idx1 >= this.berGr_Anz2)
			{
				throw new IndexOutOfRangeException("MemFa.get_berGr_bis_Anz_idx1");
			}

			// Row-major position: a row spans berGr_Anz2 entries of size Offset_BER_GR, then the
			// column step, then the bis field inside the entry. For example, with an entry size of
			// 8, berGr_Anz2 = 4 and bis = 4, the index pair (2, 1) gives 2*32 + 1*8 + 4 = 76.
			int pos = idx0 * (this.GetOffsetSize<Offset_BER_GR>() * this.berGr_Anz2) + idx1 * this.GetOffsetSize<Offset_BER_GR>() + (int)this.GetOffset<Offset_BER_GR>().bis;
			// The row-major position is relative to the berGr block, so berGr_Offset and
			// CurrentOffset are added to reach the absolute byte in Buffer; the trailing true is
			// the same flag the setter passes, so reads and writes agree on byte layout.
			return BufferConverter.GetUInt32(this.Buffer, this.CurrentOffset + this.berGr_Offset + pos, true);
		}

		/// <summary>
		/// Mirrors Get_berGr_bis exactly (same bounds checks, same position formula) so a value
		/// written here is read back by the getter at the same index pair.
		/// </summary>
		public void Set_berGr_bis(int idx0, int idx1, uint value)
		{

			if (idx0 >= this.berGr_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.berGr_bis_Anz_idx0");
			}

			if (idx1 >= this.berGr_Anz2)
			{
				throw new IndexOutOfRangeException("MemFa.get_berGr_bis_Anz_idx1");
			}

			int pos = idx0 * (this.GetOffsetSize<Offset_BER_GR>() * this.berGr_Anz2) + idx1 * this.GetOffsetSize<Offset_BER_GR>() + (int)this.GetOffset<Offset_BER_GR>().bis;
			// CurrentModified takes the return value of this single write, not an accumulation
			// over earlier writes.
			this.CurrentModified = BufferConverter.SetUInt32(this.Buffer, this.CurrentOffset + this.berGr_Offset + pos, value, true);
		}

		#endregion // NF_BER_GR

		#region seriele Komponente steuServ

		/// <summary>
		/// Copies the whole steuServ block (three entries) from src's current record into this one;
		/// each side uses its own CurrentOffset, and both sizes are handed to Copy.
		/// </summary>
		public void steuServ_CopyCurrent(MemFa src)
		{
			if (!this.steuServ_IsNull && !src.steuServ_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + steuServ_Offset, src.Buffer, src.CurrentOffset + src.steuServ_Offset, steuServ_Size, src.steuServ_Size);
		}

		/// <summary>
		/// Returns false, so steuServ_Anz yields 3 and the copy and index guards depend only on the
		/// index bound.
		/// </summary>
		public Boolean steuServ_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// Byte offset of the steuServ block relative to the start of the record.
		/// </summary>
		public int steuServ_Offset
		{
			get { return (int)GetOffset<Offset_FA>().steuServ; }
		}

		/// <summary>
		/// Three Offset_STEU_SERV entries laid end to end, matching steuServ_Anz.
		/// </summary>
		public int steuServ_Size
		{
			get { return GetOffsetSize<Offset_STEU_SERV>() * 3; }
		}

		#region steuServ - paralleler Block IkaFaSteuServ

		/// <summary>
		/// Entry count used as the upper bound for every steuServ index; it would become 0 if
		/// steuServ_IsNull ever returned true, making every indexed access throw.
		/// </summary>
		public int steuServ_Anz
		{
			get
			{
				if (this.steuServ_IsNull) return 0;
				else return 3/* IkaFaSteuServ_MAX */;
			}
		}

		/// <summary>
		/// Indexbasierter, typmappender Getter und Setter von
		/// paralleler Feldblock steuServ (IkaFaSteuServ)
		/// </summary>
		public Boolean Get_steuServ_steuNetto(int idx0)
		{

			// idx0 must be below steuServ_Anz (3).
			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			// Only the entry start is computed here; the steuNetto field value is not added to the
			// byte position.
			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>();
			// The steuNetto offset is passed as the third argument of GetByteBit, so it selects
			// within the byte at the start of entry idx0. For example, idx0 = 2 addresses the byte
			// at 2 * entry size past steuServ_Offset.
			return BufferConverter.GetByteBit(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, (int)GetOffset<Offset_STEU_SERV>().steuNetto);
		}

		/// <summary>
		/// Writes the same bit that Get_steuServ_steuNetto reads; other content of that byte is
		/// handled by SetByteBit.
		/// </summary>
		public void Set_steuServ_steuNetto(int idx0, Boolean value)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>();
			this.CurrentModified = BufferConverter.SetByteBit(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, (int)GetOffset<Offset_STEU_SERV>().steuNetto, value);
		}

		/// <summary>
		/// Unlike the flag accessors, this one adds the steuProz field offset to the byte position,
		/// so it addresses a separate 16-bit value inside the entry.
		/// </summary>
		public Decimal Get_steuServ_steuProz(int idx0)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>() + (int)GetOffset<Offset_STEU_SERV>().steuProz;
			// Reads a 16-bit integer through DataConverter with scale argument 2 and flag true;
			// the setter passes the same pair, so the two stay symmetric.
			return DataConverter.GetInt16Decimal(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, 2, true);
		}

		/// <summary>
		/// Inverse of Get_steuServ_steuProz at the same position and with the same scale argument 2
		/// and flag true.
		/// </summary>
		public void Set_steuServ_steuProz(int idx0, Decimal value)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>() + (int)GetOffset<Offset_STEU_SERV>().steuProz;
			this.CurrentModified = DataConverter.SetInt16Decimal(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, value, 2, true);
		}

		/// <summary>
		/// Same byte as steuNetto (the entry start); servNetto differs only in the value passed to
		/// GetByteBit, so both flags share one byte.
		/// </summary>
		public Boolean Get_steuServ_servNetto(int idx0)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>();
			return BufferConverter.GetByteBit(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, (int)GetOffset<Offset_STEU_SERV>().servNetto);
		}

		/// <summary>
		/// Writes the servNetto selector within the entry's first byte, leaving the steuNetto
		/// selector to its own accessor.
		/// </summary>
		public void Set_steuServ_servNetto(int idx0, Boolean value)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>();
			this.CurrentModified = BufferConverter.SetByteBit(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, (int)GetOffset<Offset_STEU_SERV>().servNetto, value);
		}

		/// <summary>
		/// Position is entry start plus the servProz field offset, parallel to steuProz within the
		/// same entry.
		/// </summary>
		public Decimal Get_steuServ_servProz(int idx0)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>() + (int)GetOffset<Offset_STEU_SERV>().servProz;
			return DataConverter.GetInt16Decimal(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, 2, true);
		}

		/// <summary>
		/// Inverse of Get_steuServ_servProz, using the same position and the same converter
		/// arguments.
		/// </summary>
		public void Set_steuServ_servProz(int idx0, Decimal value)
		{

			if (idx0 >= this.steuServ_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.steuServ_Anz");
			}

			int pos = idx0 * GetOffsetSize<Offset_STEU_SERV>() + (int)GetOffset<Offset_STEU_SERV>().servProz;
			this.CurrentModified = DataConverter.SetInt16Decimal(this.Buffer, this.CurrentOffset + this.steuServ_Offset + pos, value, 2, true);
		}

		#endregion // steuServ - paralleler Block IkaFaSteuServ

		#endregion // seriele Komponente steuServ

		#region paralleler Feldblock zeitZone - Zeitzonen

		/// <summary>
		/// Copies all 24 time-zone slots (48 bytes) between the current records of src and this
		/// accessor.
		/// </summary>
		public void zeitZone_CopyCurrent(MemFa src)
		{
			if (!this.zeitZone_IsNull && !src.zeitZone_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zeitZone_Offset, src.Buffer, src.CurrentOffset + src.zeitZone_Offset, zeitZone_Size, src.zeitZone_Size);
		}

		public Boolean zeitZone_IsNull
		{
			get { return false; }
		}

		public int zeitZone_Offset
		{
			// Offset of the time-zone block within the record, taken from the Offset_FA layout.
			get { return (int)GetOffset<Offset_FA>().zeitZone; }
		}

		/// <summary>
		/// Fixed at 48 bytes, which equals zeitZone_Anz (24) times the 2-byte step used by the
		/// indexed accessors.
		/// </summary>
		public int zeitZone_Size
		{
			get { return 48; }
		}

		/// <summary>
		/// Upper bound for zeitZone indexes: valid values run up to 23.
		/// </summary>
		public int zeitZone_Anz
		{
			get
			{
				if (this.zeitZone_IsNull) return 0;
				else return 24/* IKA_FA_ZEITZONE_ANZ */;
			}
		}

		/// <summary>
		/// Indexbasierter, typmappender Getter und Setter von
		/// paralleler Feldblock zeitZone (Zeitzonen)
		/// </summary>
		public DateTime Get_zeitZone(int idx0)
		{

			if (idx0 >= this.zeitZone_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.zeitZone_Anz");
			}

			// Each slot is 2 bytes. For example, idx0 = 23 starts at byte 46, and its 2 bytes end
			// exactly at zeitZone_Size (48).
			int pos = idx0 * 2;
			// GetTime yields a DateTime from the 2-byte slot; the block size fixes the slot width
			// at 2 bytes.
			return DataConverter.GetTime(this.Buffer, this.CurrentOffset + this.zeitZone_Offset + pos);
		}

		public void Set_zeitZone(int idx0, DateTime value)
		{

			if (idx0 >= this.zeitZone_Anz)
			{
				throw new IndexOutOfRangeException("MemFa.zeitZone_Anz");
			}

			int pos = idx0 * 2;
			// SetTime writes the same 2-byte slot that Get_zeitZone reads.
			this.CurrentModified = DataConverter.SetTime(this.Buffer, this.CurrentOffset + this.zeitZone_Offset + pos, value);
		}

		#endregion // Zeitzonen

		#region seriele Komponente passwort - Passwort

		/// <summary>
		/// Copies the 10-byte password field between the current records of src and this accessor.
		/// </summary>
		public void passwort_CopyCurrent(MemFa src)
		{
			if (!this.passwort_IsNull && !src.passwort_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwort_Offset, src.Buffer, src.CurrentOffset + src.passwort_Offset, passwort_Size, src.passwort_Size);
		}

		public Boolean passwort_IsNull
		{
			get { return false; }
		}

		public int passwort_Offset
		{
			get { return (int)GetOffset<Offset_FA>().passwort; }
		}

		public int passwort_Size
		{
			// Fixed width of the password field; the getter and setter both use this length.
			get { return 10; }
		}

		public Byte[] passwort
		{
			get
			{
				if (this.passwort_IsNull) throw new InvalidOperationException("MemFa.passwort_IsNull");
				// Goes through BufferConverter.Clone for exactly passwort_Size bytes starting at
				// the field.
				return BufferConverter.Clone(Buffer, CurrentOffset + passwort_Offset, passwort_Size);
			}
			set
			{
				if (this.passwort_IsNull) throw new InvalidOperationException("MemFa.passwort_IsNull");
				// Copies passwort_Size bytes from value, starting at value's index 0, into the
				// field.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwort_Offset, value, 0, passwort_Size);
			}
		}
		#endregion // Passwort

		#region seriele Komponente zeitgrenze - Zeitgrenze

		/// <summary>
		/// Copies the zeitgrenze field, sized by the Offset_ZEIT layout, between the current
		/// records of the two accessors.
		/// </summary>
		public void zeitgrenze_CopyCurrent(MemFa src)
		{
			if (!this.zeitgrenze_IsNull && !src.zeitgrenze_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zeitgrenze_Offset, src.Buffer, src.CurrentOffset + src.zeitgrenze_Offset, zeitgrenze_Size, src.zeitgrenze_Size);
		}

		public Boolean zeitgrenze_IsNull
		{
			get { return false; }
		}

		public int zeitgrenze_Offset
		{
			get { return (int)GetOffset<Offset_FA>().zeitgrenze; }
		}

		public int zeitgrenze_Size
		{
			// Width comes from the Offset_ZEIT layout rather than a constant.
			get { return GetOffsetSize<Offset_ZEIT>(); }
		}

		public DateTime zeitgrenze
		{
			get
			{
				if (this.zeitgrenze_IsNull) throw new InvalidOperationException("MemFa.zeitgrenze_IsNull");
				// Decoded with DataConverter.GetDateTime, which is a different converter from the
				// 2-byte GetTime used by the zeitZone slots.
				return DataConverter.GetDateTime(Buffer, CurrentOffset + zeitgrenze_Offset);
			}
			set
			{
				if (this.zeitgrenze_IsNull) throw new InvalidOperationException("MemFa.zeitgrenze_IsNull");
				// SetDateTime writes the same field that the getter decodes.
				this.CurrentModified = DataConverter.SetDateTime(Buffer, CurrentOffset + zeitgrenze_Offset, value);
			}
		}
		#endregion // Zeitgrenze

		#region seriele Komponente passwortZeitgrenze - Zeitgrenzen Passwort

		/// <summary>
		/// Copies the 10-byte passwortZeitgrenze field between the current records of the two
		/// accessors.
		/// </summary>
		public void passwortZeitgrenze_CopyCurrent(MemFa src)
		{
			if (!this.passwortZeitgrenze_IsNull && !src.passwortZeitgrenze_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwortZeitgrenze_Offset, src.Buffer, src.CurrentOffset + src.passwortZeitgrenze_Offset, passwortZeitgrenze_Size, src.passwortZeitgrenze_Size);
		}

		public Boolean passwortZeitgrenze_IsNull
		{
			get { return false; }
		}

		public int passwortZeitgrenze_Offset
		{
			get { return (int)GetOffset<Offset_FA>().passwortZeitgrenze; }
		}

		public int passwortZeitgrenze_Size
		{
			// Same 10-byte width as passwort and passwortModem.
			get { return 10; }
		}

		public Byte[] passwortZeitgrenze
		{
			get
			{
				if (this.passwortZeitgrenze_IsNull) throw new InvalidOperationException("MemFa.passwortZeitgrenze_IsNull");
				// Same pattern as passwort: Clone over the fixed 10 bytes at this field's own
				// offset.
				return BufferConverter.Clone(Buffer, CurrentOffset + passwortZeitgrenze_Offset, passwortZeitgrenze_Size);
			}
			set
			{
				if (this.passwortZeitgrenze_IsNull) throw new InvalidOperationException("MemFa.passwortZeitgrenze_IsNull");
				// Takes passwortZeitgrenze_Size bytes from value, starting at its index 0.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwortZeitgrenze_Offset, value, 0, passwortZeitgrenze_Size);
			}
		}
		#endregion // Zeitgrenzen Passwort

		#region seriele Komponente passwortModem - Passwort für Modem

		/// <summary>
		/// Copies the 10-byte passwortModem field between the current records of the two accessors.
		/// </summary>
		public void passwortModem_CopyCurrent(MemFa src)
		{
			if (!this.passwortModem_IsNull && !src.passwortModem_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwortModem_Offset, src.Buffer, src.CurrentOffset + src.passwortModem_Offset, passwortModem_Size, src.passwortModem_Size);
		}

		public Boolean passwortModem_IsNull
		{
			get { return false; }
		}

		public int passwortModem_Offset
		{
			get { return (int)GetOffset<Offset_FA>().passwortModem; }
		}

		public int passwortModem_Size
		{
			get { return 10; }
		}

		public Byte[] passwortModem
		{
			get
			{
				if (this.passwortModem_IsNull) throw new InvalidOperationException("MemFa.passwortModem_IsNull");
				// Clone over passwortModem_Size bytes at the modem password offset.
				return BufferConverter.Clone(Buffer, CurrentOffset + passwortModem_Offset, passwortModem_Size);
			}
			set
			{
				if (this.passwortModem_IsNull) throw new InvalidOperationException("MemFa.passwortModem_IsNull");
				// Copies passwortModem_Size bytes from value, starting at index 0.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + passwortModem_Offset, value, 0, passwortModem_Size);
			}
		}
		#endregion // Passwort für Modem

		#region seriele Komponente kbdLayout - Tastaturlayout

		/// <summary>
		/// Copies the whole KSTR26 record, attribute byte and string area together, so attr and str
		/// move as one unit.
		/// </summary>
		public void kbdLayout_CopyCurrent(MemFa src)
		{
			if (!this.kbdLayout_IsNull && !src.kbdLayout_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kbdLayout_Offset, src.Buffer, src.CurrentOffset + src.kbdLayout_Offset, kbdLayout_Size, src.kbdLayout_Size);
		}

		public Boolean kbdLayout_IsNull
		{
			get { return false; }
		}

		public int kbdLayout_Offset
		{
			get { return (int)GetOffset<Offset_FA>().kbdLayout; }
		}

		public int kbdLayout_Size
		{
			// The size of the full KSTR26 structure; the attr and str accessors address sub-parts
			// of it.
			get { return GetOffsetSize<Offset_KSTR26>(); }
		}

		/// <summary>
		/// The attribute byte of the layout record, wrapped in bits8&lt;Offset_KSTR_ATTR&gt; for
		/// access to its individual bits.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> kbdLayout_attr
		{
			get
			{
				if (this.kbdLayout_IsNull) throw new InvalidOperationException("MemFa.kbdLayout_IsNull");
				// One byte at the attr offset inside the KSTR26 record; the constructed bits8
				// wraps that byte value.
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kbdLayout_Offset + (int)GetOffset<Offset_KSTR26>().attr));
			}
			set
			{
				if (this.kbdLayout_IsNull) throw new InvalidOperationException("MemFa.kbdLayout_IsNull");
				// Only value.Data is stored, so a single byte is written back at the attr
				// position.
				this.CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kbdLayout_Offset + (int)GetOffset<Offset_KSTR26>().attr, value.Data);
			}
		}

		/// <summary>
		/// Text part of the KSTR26 record, decoded and encoded with Data.CodePage.
		/// </summary>
		public String kbdLayout_str
		{
			get
			{
				if (this.kbdLayout_IsNull) throw new InvalidOperationException("MemFa.kbdLayout_IsNull");
				// The string length runs from the str offset to the end of the record. For
				// example, with a 27-byte record and str at 1, 26 bytes are decoded.
				return BufferConverter.GetString(Buffer, CurrentOffset + kbdLayout_Offset + (int)GetOffset<Offset_KSTR26>().str, GetOffsetSize<Offset_KSTR26>() - (int)GetOffset<Offset_KSTR26>().str, Data.CodePage);
			}
			set
			{
				if (this.kbdLayout_IsNull) throw new InvalidOperationException("MemFa.kbdLayout_IsNull");
				// Writes into the same str-to-end window that the getter reads, using the same
				// code page.
				this.CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kbdLayout_Offset + (int)GetOffset<Offset_KSTR26>().str, GetOffsetSize<Offset_KSTR26>() - (int)GetOffset<Offset_KSTR26>().str, value, Data.CodePage);
			}
		}
		#endregion // Tastaturlayout

		#region seriele Komponente tasTab_TextMod1 - Textmodul 1

		/// <summary>
		/// Copies a 64-byte text-module block between the current records; the TextMod2 to TextMod4
		/// sections follow the same shape at their own offsets.
		/// </summary>
		public void tasTab_TextMod1_CopyCurrent(MemFa src)
		{
			if (!this.tasTab_TextMod1_IsNull && !src.tasTab_TextMod1_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod1_Offset, src.Buffer, src.CurrentOffset + src.tasTab_TextMod1_Offset, tasTab_TextMod1_Size, src.tasTab_TextMod1_Size);
		}

		public Boolean tasTab_TextMod1_IsNull
		{
			get { return false; }
		}

		public int tasTab_TextMod1_Offset
		{
			get { return (int)GetOffset<Offset_FA>().tasTab_TextMod1; }
		}

		/// <summary>
		/// Each text module is a fixed 64-byte block.
		/// </summary>
		public int tasTab_TextMod1_Size
		{
			get { return 64; }
		}

		public Byte[] tasTab_TextMod1
		{
			get
			{
				if (this.tasTab_TextMod1_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod1_IsNull");
				// Clone over the 64 bytes at the TextMod1 offset.
				return BufferConverter.Clone(Buffer, CurrentOffset + tasTab_TextMod1_Offset, tasTab_TextMod1_Size);
			}
			set
			{
				if (this.tasTab_TextMod1_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod1_IsNull");
				// Copies 64 bytes from value, starting at index 0, into the TextMod1 block.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod1_Offset, value, 0, tasTab_TextMod1_Size);
			}
		}
		#endregion // Textmodul 1

		#region seriele Komponente tasTab_TextMod2 - Textmodul 2

		/// <summary>
		/// Same as tasTab_TextMod1_CopyCurrent, but for the block at the tasTab_TextMod2 offset.
		/// </summary>
		public void tasTab_TextMod2_CopyCurrent(MemFa src)
		{
			if (!this.tasTab_TextMod2_IsNull && !src.tasTab_TextMod2_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod2_Offset, src.Buffer, src.CurrentOffset + src.tasTab_TextMod2_Offset, tasTab_TextMod2_Size, src.tasTab_TextMod2_Size);
		}

		public Boolean tasTab_TextMod2_IsNull
		{
			get { return false; }
		}

		public int tasTab_TextMod2_Offset
		{
			get { return (int)GetOffset<Offset_FA>().tasTab_TextMod2; }
		}

		public int tasTab_TextMod2_Size
		{
			get { return 64; }
		}

		public Byte[] tasTab_TextMod2
		{
			get
			{
				if (this.tasTab_TextMod2_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod2_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + tasTab_TextMod2_Offset, tasTab_TextMod2_Size);
			}
			set
			{
				if (this.tasTab_TextMod2_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod2_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod2_Offset, value, 0, tasTab_TextMod2_Size);
			}
		}
		#endregion // Textmodul 2

		#region seriele Komponente tasTab_TextMod3 - Textmodul 3

		/// <summary>
		/// Same 64-byte copy, for the block at the tasTab_TextMod3 offset.
		/// </summary>
		public void tasTab_TextMod3_CopyCurrent(MemFa src)
		{
			if (!this.tasTab_TextMod3_IsNull && !src.tasTab_TextMod3_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod3_Offset, src.Buffer, src.CurrentOffset + src.tasTab_TextMod3_Offset, tasTab_TextMod3_Size, src.tasTab_TextMod3_Size);
		}

		public Boolean tasTab_TextMod3_IsNull
		{
			get { return false; }
		}

		public int tasTab_TextMod3_Offset
		{
			get { return (int)GetOffset<Offset_FA>().tasTab_TextMod3; }
		}

		public int tasTab_TextMod3_Size
		{
			get { return 64; }
		}

		public Byte[] tasTab_TextMod3
		{
			get
			{
				if (this.tasTab_TextMod3_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod3_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + tasTab_TextMod3_Offset, tasTab_TextMod3_Size);
			}
			set
			{
				if (this.tasTab_TextMod3_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod3_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod3_Offset, value, 0, tasTab_TextMod3_Size);
			}
		}
		#endregion // Textmodul 3

		#region seriele Komponente tasTab_TextMod4 - Textmodul 4

		/// <summary>
		/// Same 64-byte copy, for the block at the tasTab_TextMod4 offset.
		/// </summary>
		public void tasTab_TextMod4_CopyCurrent(MemFa src)
		{
			if (!this.tasTab_TextMod4_IsNull && !src.tasTab_TextMod4_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod4_Offset, src.Buffer, src.CurrentOffset + src.tasTab_TextMod4_Offset, tasTab_TextMod4_Size, src.tasTab_TextMod4_Size);
		}

		public Boolean tasTab_TextMod4_IsNull
		{
			get { return false; }
		}

		public int tasTab_TextMod4_Offset
		{
			get { return (int)GetOffset<Offset_FA>().tasTab_TextMod4; }
		}

		public int tasTab_TextMod4_Size
		{
			get { return 64; }
		}

		public Byte[] tasTab_TextMod4
		{
			get
			{
				if (this.tasTab_TextMod4_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod4_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + tasTab_TextMod4_Offset, tasTab_TextMod4_Size);
			}
			set
			{
				if (this.tasTab_TextMod4_IsNull) throw new InvalidOperationException("MemFa.tasTab_TextMod4_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tasTab_TextMod4_Offset, value, 0, tasTab_TextMod4_Size);
			}
		}
		#endregion // Textmodul 4

		#region seriele Komponente pMakroSpeicher1 - Makrospeicher 1

		/// <summary>
		/// Copies a 20-byte macro block between the current records; the sections for macro blocks
		/// 2 to 6 follow the same pattern at their own Offset_FA positions.
		/// </summary>
		public void pMakroSpeicher1_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher1_IsNull && !src.pMakroSpeicher1_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher1_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher1_Offset, pMakroSpeicher1_Size, src.pMakroSpeicher1_Size);
		}

		public Boolean pMakroSpeicher1_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher1_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher1; }
		}

		/// <summary>
		/// Each macro block is a fixed 20 bytes.
		/// </summary>
		public int pMakroSpeicher1_Size
		{
			get { return 20; }
		}

		public Byte[] pMakroSpeicher1
		{
			get
			{
				if (this.pMakroSpeicher1_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher1_IsNull");
				// Clone over the 20 bytes at the pMakroSpeicher1 offset.
				return BufferConverter.Clone(Buffer, CurrentOffset + pMakroSpeicher1_Offset, pMakroSpeicher1_Size);
			}
			set
			{
				if (this.pMakroSpeicher1_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher1_IsNull");
				// Copies 20 bytes from value, starting at index 0.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher1_Offset, value, 0, pMakroSpeicher1_Size);
			}
		}
		#endregion // Makrospeicher 1

		#region seriele Komponente pMakroSpeicher2 - Makrospeicher 2

		/// <summary>
		/// Same 20-byte copy, for the block at the pMakroSpeicher2 offset.
		/// </summary>
		public void pMakroSpeicher2_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher2_IsNull && !src.pMakroSpeicher2_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher2_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher2_Offset, pMakroSpeicher2_Size, src.pMakroSpeicher2_Size);
		}

		public Boolean pMakroSpeicher2_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher2_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher2; }
		}

		public int pMakroSpeicher2_Size
		{
			get { return 20; }
		}

		public Byte[] pMakroSpeicher2
		{
			get
			{
				if (this.pMakroSpeicher2_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher2_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + pMakroSpeicher2_Offset, pMakroSpeicher2_Size);
			}
			set
			{
				if (this.pMakroSpeicher2_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher2_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher2_Offset, value, 0, pMakroSpeicher2_Size);
			}
		}
		#endregion // Makrospeicher 2

		#region seriele Komponente pMakroSpeicher3 - Makrospeicher 3

		/// <summary>
		/// Same 20-byte copy, for the block at the pMakroSpeicher3 offset.
		/// </summary>
		public void pMakroSpeicher3_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher3_IsNull && !src.pMakroSpeicher3_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher3_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher3_Offset, pMakroSpeicher3_Size, src.pMakroSpeicher3_Size);
		}

		public Boolean pMakroSpeicher3_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher3_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher3; }
		}

		public int pMakroSpeicher3_Size
		{
			get { return 20; }
		}

		public Byte[] pMakroSpeicher3
		{
			get
			{
				if (this.pMakroSpeicher3_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher3_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + pMakroSpeicher3_Offset, pMakroSpeicher3_Size);
			}
			set
			{
				if (this.pMakroSpeicher3_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher3_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher3_Offset, value, 0, pMakroSpeicher3_Size);
			}
		}
		#endregion // Makrospeicher 3

		#region seriele Komponente pMakroSpeicher4 - Makrospeicher 4

		/// <summary>
		/// Same 20-byte copy, for the block at the pMakroSpeicher4 offset.
		/// </summary>
		public void pMakroSpeicher4_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher4_IsNull && !src.pMakroSpeicher4_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher4_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher4_Offset, pMakroSpeicher4_Size, src.pMakroSpeicher4_Size);
		}

		public Boolean pMakroSpeicher4_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher4_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher4; }
		}

		public int pMakroSpeicher4_Size
		{
			get { return 20; }
		}

		public Byte[] pMakroSpeicher4
		{
			get
			{
				if (this.pMakroSpeicher4_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher4_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + pMakroSpeicher4_Offset, pMakroSpeicher4_Size);
			}
			set
			{
				if (this.pMakroSpeicher4_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher4_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher4_Offset, value, 0, pMakroSpeicher4_Size);
			}
		}
		#endregion // Makrospeicher 4

		#region seriele Komponente pMakroSpeicher5 - Makrospeicher 5

		/// <summary>
		/// Same 20-byte copy, for the block at the pMakroSpeicher5 offset.
		/// </summary>
		public void pMakroSpeicher5_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher5_IsNull && !src.pMakroSpeicher5_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher5_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher5_Offset, pMakroSpeicher5_Size, src.pMakroSpeicher5_Size);
		}

		public Boolean pMakroSpeicher5_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher5_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher5; }
		}

		public int pMakroSpeicher5_Size
		{
			get { return 20; }
		}

		public Byte[] pMakroSpeicher5
		{
			get
			{
				if (this.pMakroSpeicher5_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher5_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + pMakroSpeicher5_Offset, pMakroSpeicher5_Size);
			}
			set
			{
				if (this.pMakroSpeicher5_IsNull) throw new InvalidOperationException("MemFa.pMakroSpeicher5_IsNull");
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher5_Offset, value, 0, pMakroSpeicher5_Size);
			}
		}
		#endregion // Makrospeicher 5

		#region seriele Komponente pMakroSpeicher6 - Makrospeicher 6

		/// <summary>
		/// Copies the 20-byte sixth macro block between the current records; this section defines
		/// only the copy, IsNull, offset and size members.
		/// </summary>
		public void pMakroSpeicher6_CopyCurrent(MemFa src)
		{
			if (!this.pMakroSpeicher6_IsNull && !src.pMakroSpeicher6_IsNull)
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pMakroSpeicher6_Offset, src.Buffer, src.CurrentOffset + src.pMakroSpeicher6_Offset, pMakroSpeicher6_Size, src.pMakroSpeicher6_Size);
		}

		public Boolean pMakroSpeicher6_IsNull
		{
			get { return false; }
		}

		public int pMakroSpeicher6_Offset
		{
			get { return (int)GetOffset<Offset_FA>().pMakroSpeicher6; }
		}

		/// <summary>
		/// Same 20-byte width as the other five macro blocks.
		/// </summary>
		public int pMakroSpeicher6_Size
		{
			get { return 20; }
		}

		#endregion // Makrospeicher 6

	}
	#endregion // MemFa
}
