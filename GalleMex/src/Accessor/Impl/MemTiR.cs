/*
 * Gives typed read and write access to a table of fixed-size records held in a shared byte buffer,
 * with the record count, the layout offsets and the record size kept in the shared MemFa object.
 * OnInit_Offsets must run first: it adds up the field sizes, stores in MemFa the start of each
 * field whose position depends on configuration (whAnz, fpmAnz, softwFo), and stores the total in
 * tiRSize, which Size and the later field accessors then read. Each field has _IsNull, _Offset,
 * _Size and _CopyCurrent members plus accessors that work on Buffer at CurrentOffset and set
 * CurrentModified from the converter's result. OnMerge uses the _CopyCurrent members to take
 * groups of fields from another record, as chosen by the merge type flags.
 */
using System;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
	/// <summary>
	/// The positions of fiwegWh and every field after it are read from MemFa, so they follow
	/// whatever OnInit_Offsets last stored there. The fields before them take fixed positions from
	/// Offset_TI.
	/// </summary>
	public sealed class MemTiR : DataAccessor
	{
		public MemTiR(DataAccessors data)
			: base(data)
		{
		}

		/// <summary>
		/// Settings and layout object reached through Data. The offsets written in OnInit_Offsets
		/// and the counts and flags that decide which fields are present all live here, so
		/// accessors sharing the same Data also share one layout.
		/// </summary>
		public MemFa MemFa
		{
			get 
			{
				return Data.MemFa;
			}
		}

		public MemRa MemRa
		{
			get 
			{
				return Data.MemRa;
			}
		}

		/// <summary>
		/// Base location of the record table. OnInit_Ptr adds the caller's address to it.
		/// </summary>
		public override int Org
		{
			get { return Data.OrgRam; }
		}

		/// <summary>
		/// The record count comes from MemFa.tiAnz, so it must be set before OnInit_Offsets, whose
		/// return value multiplies it by Size.
		/// </summary>
		public override int Anz
		{
			get { return MemFa.tiAnz; }
		}

		/// <summary>
		/// Bytes per record. This only holds a real value after OnInit_Offsets has stored tiRSize.
		/// </summary>
		public override int Size
		{
			get { return MemFa.tiRSize; }
		}

		/// <summary>
		/// The table's absolute location as stored in MemFa.tiPtr, which OnInit_Ptr sets.
		/// </summary>
		public override int Ptr
		{
			get { return (int) MemFa.tiPtr; }
			internal set { MemFa.tiPtr = (uint) value; }
		}

		/// <summary>
		/// Lays the record out field by field in storage order. The running total is written into
		/// MemFa as the start of each configuration-dependent field, and only then is that field's
		/// size added, so every stored offset is the sum of all earlier sizes. An optional field
		/// adds 0 when its _IsNull is true. For example, with whAnz of 2 fiwegWh takes no room, so
		/// ofTiFpmGangKont equals ofTiEinAusWh. The _Size members used here read whAnz, fpmAnz and
		/// softwFo, so those must be set before this runs.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			int size = 0;
			// The fixed fields at the head of the record are only summed here. Their positions
			// come from Offset_TI, not from MemFa.
			size += tiNr_Size;
			size += zulKe_Size;
			size += obergrenze_Size;
			size += rabatt_Size;
			size += bits_Size;
			size += aktKe_Size;
			size += gastAnz_Size;
			size += ecrFlags_Size;
			size += umsFkt12_Size;
			size += umsFkt34ges_Size;
			size += umsFkt5_Size;
			// The unchecked ushort casts wrap a total above 65535 instead of throwing.
			MemFa.ofTiEinAusDM = unchecked((ushort) size);
			size += einAusDM_Size;
			MemFa.ofTiEinAusEuro = unchecked((ushort) size);
			size += einAusEuro_Size;
			MemFa.ofTiEinAusWh = unchecked((ushort) size);
			// fiwegWh_Size counts whAnz − 2 entries. For example, whAnz of 5 adds three
			// Offset_FI_WEG_WH entries. The IsNull test keeps the negative product that whAnz
			// below 2 would give out of the sum.
			size += fiwegWh_IsNull ? 0 : fiwegWh_Size;
			MemFa.ofTiFpmGangKont = unchecked((ushort) size);
			// Adds fpmAnz entries of Offset_FPM_GANG_KONTROLLE. Nothing is added when fpmAnz is 0
			// or less.
			size += fpmGaKo_IsNull ? 0 : fpmGaKo_Size;
			MemFa.ofTiGastText = unchecked((ushort) size);
			// Adds one Offset_KSTR20 entry, or four when gastText4zeilig is set as well. Nothing
			// is added when the gastText flag is clear.
			size += gastText_IsNull ? 0 : gastText_Size;
			MemFa.ofTiUmsT = unchecked((ushort) size);
			// The daily guest turnover block is always present, so no IsNull test is needed here.
			size += umsGastT_Size;
			MemFa.ofTiUmsM = unchecked((ushort) size);
			// The monthly block only takes room when softwFo has berMonat set.
			size += umsGastM_IsNull ? 0 : umsGastM_Size;
			MemFa.ofTiCs = unchecked((ushort) size);
			// cs is the last field, so the record ends right after its 2 bytes.
			size += cs_Size;
			// Size reads tiRSize back, so it has to be stored before the product below is formed.
			MemFa.tiRSize = unchecked((ushort) size);
			// Returns the byte length of the whole table. For example, 10 records of 120 bytes
			// give 1200.
			return Anz * Size;
		}

		/// <summary>
		/// Stores Org plus the address handed in by the caller in MemFa.tiPtr, where Ptr reads it
		/// back.
		/// </summary>
		protected override void OnInit_Ptr(int address)
		{
			MemFa.tiPtr = unchecked((uint) (Org + address));
		}

		/// <summary>
		/// Returns a single data block that runs from the start of umsFkt12 up to, but not
		/// including, cs. For example, umsFkt12 at 18 and cs at 110 give a length of 92. Every
		/// field laid out between them falls inside the block, including the optional ones, so its
		/// length changes with whAnz, fpmAnz and softwFo.
		/// </summary>
		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] blocks = new DataBlockInfo[1];
			blocks[0] = new DataBlockInfo(false, umsFkt12_Offset, cs_Offset - umsFkt12_Offset);
			return blocks;
		}

		/// <summary>
		/// Packs the record's identity into 64 bits: tiNr_platz in the low 32 bits and tiNr in the
		/// high 32 bits, matching the LoUInt32/HiUInt32 split in the setter.
		/// </summary>
		public override UInt64 Key
		{
			get { return BufferConverter.MakeUInt64((uint) tiNr_platz, (uint) tiNr); }
			// Both parts are written, one after the other, into the same 4 bytes at tiNr_Offset.
			// The platzTi bit decides how each part is encoded there.
			set 
			{ 
				tiNr_platz = (Int16) BufferConverter.LoUInt32(value);
				tiNr = (Int32) BufferConverter.HiUInt32(value);
			}
		}

		/// <summary>
		/// Builds a fresh flag byte with only sepRech set and writes it whole, so every other flag
		/// in bits is cleared on a default record.
		/// </summary>
		internal override void OnDefault(int record)
		{
			bits8<Offset_TI_BITS> bits = new bits8<Offset_TI_BITS>();
			bits[GetOffset<Offset_TI_BITS>().sepRech] = true;
			this.bits = bits;
		}

		/// <summary>
		/// Copies selected fields from another record of this type into the current record. type is
		/// a flag set, so one call can merge several groups, and each group is tested on its own.
		/// accessor must be a MemTiR, or the cast throws InvalidCastException. Every copy goes
		/// through a _CopyCurrent member, which skips a field that is null on either side.
		/// </summary>
		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			MemTiR src = (MemTiR) accessor;
			// Setup part: number, zulKe, obergrenze, rabatt and the listed flags. bits is merged
			// through the masked overload once per flag value from Offset_TI_BITS, not copied as a
			// whole byte.
			if ((type & DataMergeType.eProgSp) != DataMergeType.eNone)
			{
				tiNr_CopyCurrent(src);
				zulKe_CopyCurrent(src);
				obergrenze_CopyCurrent(src);
				rabatt_CopyCurrent(src);
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().nurInhouseTisch));
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().sepRech));
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().abrechSchutz));
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().autoTi));
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().revier));
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().zimmer)); 
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().drSperre)); 
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().belegt)); 
			}
			// Working part: ecrFlags and the guest text lines.
			if ((type & DataMergeType.eArbeitSp) != DataMergeType.eNone)
			{
				ecrFlags_CopyCurrent(src);
				gastText_CopyCurrent(src);
			}
			// Turnover part: the drSperre and belegt flags (which the eProgSp group also takes),
			// all turnover totals and blocks, and cs.
			if ((type & DataMergeType.eUmsatzSp) != DataMergeType.eNone)
			{
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().drSperre)); 
				bits_CopyCurrent(src, unchecked((int) GetOffset<Offset_TI_BITS>().belegt)); 
				aktKe_CopyCurrent(src);
				gastAnz_CopyCurrent(src);
				umsFkt12_CopyCurrent(src);
				umsFkt34ges_CopyCurrent(src);
				umsFkt5_CopyCurrent(src);
				einAusDM_CopyCurrent(src);
				einAusEuro_CopyCurrent(src);
				fiwegWh_CopyCurrent(src);
				fpmGaKo_CopyCurrent(src);
				umsGastT_CopyCurrent(src);
				umsGastM_CopyCurrent(src);
				cs_CopyCurrent(src);
			}
		}

		#region Feldzugriff: TISCHNR

		/// <summary>
		/// Copies the 4 bytes one for one, without decoding, so src's bytes arrive unchanged
		/// whatever platzTi says.
		/// </summary>
		public void tiNr_CopyCurrent(MemTiR src)
		{
			if (!tiNr_IsNull && !src.tiNr_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + tiNr_Offset, src.Buffer, src.CurrentOffset + src.tiNr_Offset, tiNr_Size, src.tiNr_Size);
		}

		/// <summary>
		/// Always false: the number field is part of every record layout.
		/// </summary>
		public bool tiNr_IsNull
		{
			get { return false; }
		}

		public int tiNr_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().tiNr); }
		}

		public int tiNr_Size
		{
			get { return 4; }
		}

		/// <summary>
		/// The platzTi bit in MemFa.bitSp selects how DataConverter reads and writes these 4 bytes.
		/// tiNr_platz uses the same bytes under the same bit, so the two values share storage, and
		/// flipping the bit changes what both return for data already stored.
		/// </summary>
		public int tiNr
		{
			get
			{
				if (tiNr_IsNull)
					throw new InvalidOperationException("MemTiR.tiNr_IsNull");
				bool asze = MemFa.bitSp[GetOffset<Offset_BIT_SP>().platzTi];
				return DataConverter.GetTischNr(Buffer, CurrentOffset + tiNr_Offset, asze);
			}
			set 
			{
				if (tiNr_IsNull)
					throw new InvalidOperationException("MemTiR.tiNr_IsNull");
				bool asze = MemFa.bitSp[GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischNr(Buffer, CurrentOffset + tiNr_Offset, value, asze);
			}
		}

		/// <summary>
		/// Seat part of the same 4-byte field as tiNr, decoded by GetTischPlatzNr and
		/// SetTischPlatzNr under the current platzTi bit.
		/// </summary>
		public Int16 tiNr_platz
		{
			get
			{
				if (tiNr_IsNull)
					throw new InvalidOperationException("MemTiR.tiNr_IsNull");
				bool asze = MemFa.bitSp[GetOffset<Offset_BIT_SP>().platzTi];
				return DataConverter.GetTischPlatzNr(Buffer, CurrentOffset + tiNr_Offset, asze);
			}
			set
			{
				if (tiNr_IsNull)
					throw new InvalidOperationException("MemTiR.tiNr_IsNull");
				bool asze = MemFa.bitSp[GetOffset<Offset_BIT_SP>().platzTi];
				CurrentModified = DataConverter.SetTischPlatzNr(Buffer, CurrentOffset + tiNr_Offset, value, asze);
			}
		}
		#endregion

		#region Feldzugriff: ZULASSKENNZEICHEN

		public void zulKe_CopyCurrent(MemTiR src)
		{
			if (!zulKe_IsNull && !src.zulKe_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zulKe_Offset, src.Buffer, src.CurrentOffset + src.zulKe_Offset, zulKe_Size, src.zulKe_Size);
		}

		public bool zulKe_IsNull
		{
			get { return false; }
		}

		public int zulKe_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().zulKe); }
		}

		public int zulKe_Size
		{
			get { return 6; }
		}

		/// <summary>
		/// Six raw bytes. The getter returns BufferConverter.Clone of them, and the setter takes
		/// zulKe_Size bytes from the start of value.
		/// </summary>
		public byte[] zulKe
		{
			get 
			{
				if (zulKe_IsNull)
					throw new InvalidOperationException("MemTiR.zulKe_IsNull");
				return BufferConverter.Clone(Buffer, CurrentOffset + zulKe_Offset, zulKe_Size);
			}
			set 
			{
				if (zulKe_IsNull)
					throw new InvalidOperationException("MemTiR.zulKe_IsNull");
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zulKe_Offset, value, 0, zulKe_Size);
			}
		}
		#endregion

		#region Feldzugriff: MAX_BETRAG

		public void obergrenze_CopyCurrent(MemTiR src)
		{
			if (!obergrenze_IsNull && !src.obergrenze_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + obergrenze_Offset, src.Buffer, src.CurrentOffset + src.obergrenze_Offset, obergrenze_Size, src.obergrenze_Size);
		}

		/// <summary>
		/// Masked overload: passes mask to CopyBits over the 4 bytes instead of copying them whole.
		/// OnMerge uses the plain overload for this field.
		/// </summary>
		public void obergrenze_CopyCurrent(MemTiR src, int mask)
		{
			if (!obergrenze_IsNull && !src.obergrenze_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + obergrenze_Offset, src.Buffer, src.CurrentOffset + src.obergrenze_Offset, mask, obergrenze_Size);
		}

		public bool obergrenze_IsNull
		{
			get { return false; }
		}

		public int obergrenze_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().obergrenze); }
		}

		public int obergrenze_Size
		{
			get { return 4; }
		}

		/// <summary>
		/// Read and written as one UInt32 through BufferConverter with the same true flag as the
		/// other multi-byte fields, then wrapped as bits32 over the Offset_TI_OBGRZ flag positions.
		/// </summary>
		public bits32<Offset_TI_OBGRZ> obergrenze
		{
			get 
			{
				if (obergrenze_IsNull)
					throw new InvalidOperationException("MemTiR.obergrenze_IsNull");
				return new bits32<Offset_TI_OBGRZ>(BufferConverter.GetUInt32(Buffer, CurrentOffset + obergrenze_Offset, true));
			}
			set 
			{
				if (obergrenze_IsNull)
					throw new InvalidOperationException("MemTiR.obergrenze_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + obergrenze_Offset, value.Data, true);
			}
		}
		#endregion

		#region Feldzugriff: RABATT

		public void rabatt_CopyCurrent(MemTiR src)
		{
			if (!rabatt_IsNull && !src.rabatt_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + rabatt_Offset, src.Buffer, src.CurrentOffset + src.rabatt_Offset, rabatt_Size, src.rabatt_Size);
		}

		public bool rabatt_IsNull
		{
			get { return false; }
		}

		public int rabatt_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().rabatt); }
		}

		public int rabatt_Size
		{
			get { return 4; }
		}

		/// <summary>
		/// Stored as an Int32 with the fixed scale 2 passed to DataConverter. The turnover fields
		/// instead take their scale from MemFa.nksDruck.
		/// </summary>
		public decimal rabatt
		{
			get 
			{
				if (rabatt_IsNull)
					throw new InvalidOperationException("MemTiR.rabatt_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + rabatt_Offset, 2, true);
			}
			set 
			{
				if (rabatt_IsNull)
					throw new InvalidOperationException("MemTiR.rabatt_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + rabatt_Offset, value, 2, true);
			}
		}
		#endregion

		#region Feldzugriff: TIC_BITS

		/// <summary>
		/// Whole-byte copy. OnMerge calls the masked overload below instead.
		/// </summary>
		public void bits_CopyCurrent(MemTiR src)
		{
			if (!bits_IsNull && !src.bits_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, bits_Size, src.bits_Size);
		}

		/// <summary>
		/// Merges through CopyBits with mask. OnMerge calls this once for each flag value taken
		/// from Offset_TI_BITS.
		/// </summary>
		public void bits_CopyCurrent(MemTiR src, int mask)
		{
			if (!bits_IsNull && !src.bits_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, mask, bits_Size);
		}

		public bool bits_IsNull
		{
			get { return false; }
		}

		public int bits_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().bits); }
		}

		public int bits_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// One byte wrapped in bits8, and the setter writes all eight bits. To change one flag,
		/// read bits, change the flag and assign the value back. OnDefault skips the read and so
		/// clears the other flags.
		/// </summary>
		public bits8<Offset_TI_BITS> bits
		{
			get 
			{
				if (bits_IsNull)
					throw new InvalidOperationException("MemTiR.bits_IsNull");
				return new bits8<Offset_TI_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + bits_Offset));
			}
			set 
			{
				if (bits_IsNull)
					throw new InvalidOperationException("MemTiR.bits_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + bits_Offset, value.Data);
			}
		}
		#endregion

		#region Feldzugriff: AKT_ABRRUF_KENN

		public void aktKe_CopyCurrent(MemTiR src)
		{
			if (!aktKe_IsNull && !src.aktKe_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + aktKe_Offset, src.Buffer, src.CurrentOffset + src.aktKe_Offset, aktKe_Size, src.aktKe_Size);
		}

		public bool aktKe_IsNull
		{
			get { return false; }
		}

		public int aktKe_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().aktKe); }
		}

		public int aktKe_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// Single byte, read and written unchanged.
		/// </summary>
		public byte aktKe
		{
			get 
			{
				if (aktKe_IsNull)
					throw new InvalidOperationException("MemTiR.aktKe_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + aktKe_Offset);
			}
			set 
			{
				if (aktKe_IsNull)
					throw new InvalidOperationException("MemTiR.aktKe_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + aktKe_Offset, value);
			}
		}
		#endregion

		#region Feldzugriff: GAST_ANZAHL

		public void gastAnz_CopyCurrent(MemTiR src)
		{
			if (!gastAnz_IsNull && !src.gastAnz_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gastAnz_Offset, src.Buffer, src.CurrentOffset + src.gastAnz_Offset, gastAnz_Size, src.gastAnz_Size);
		}

		public bool gastAnz_IsNull
		{
			get { return false; }
		}

		public int gastAnz_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().gastAnz); }
		}

		public int gastAnz_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// Stored as an Int16 with the fixed scale 3, so it is handed out as a decimal rather than
		/// an integer.
		/// </summary>
		public decimal gastAnz
		{
			get 
			{ 
				if (gastAnz_IsNull)
					throw new InvalidOperationException("MemTiR.gastAnz_IsNull");
				return DataConverter.GetInt16Decimal(Buffer, CurrentOffset + gastAnz_Offset, 3, true);
			}
			set
			{
				if (gastAnz_IsNull)
					throw new InvalidOperationException("MemTiR.gastAnz_IsNull");
				CurrentModified = DataConverter.SetInt16Decimal(Buffer, CurrentOffset + gastAnz_Offset, value, 3, true);
			}
		}
		#endregion

		#region Feldzugriff: ECR_FLAGS

		public void ecrFlags_CopyCurrent(MemTiR src)
		{
			if (!ecrFlags_IsNull && !src.ecrFlags_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ecrFlags_Offset, src.Buffer, src.CurrentOffset + src.ecrFlags_Offset, ecrFlags_Size, src.ecrFlags_Size);
		}

		public bool ecrFlags_IsNull
		{
			get { return false; }
		}

		public int ecrFlags_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().ecrFlags); }
		}

		public int ecrFlags_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// Two bytes read and written as a UInt16, with the same byte-order flag as the other
		/// multi-byte fields.
		/// </summary>
		public UInt16 ecrFlags
		{
			get 
			{
				if (ecrFlags_IsNull)
					throw new InvalidOperationException("MemTiR.ecrFlags_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + ecrFlags_Offset, true);
			}
			set 
			{
				if (ecrFlags_IsNull)
					throw new InvalidOperationException("MemTiR.ecrFlags_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ecrFlags_Offset, value, true);
			}
		}
		#endregion

		#region Feldzugriff: UMSATZ_FKT_1_2

		public void umsFkt12_CopyCurrent(MemTiR src)
		{
			if (!umsFkt12_IsNull && !src.umsFkt12_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsFkt12_Offset, src.Buffer, src.CurrentOffset + src.umsFkt12_Offset, umsFkt12_Size, src.umsFkt12_Size);
		}

		public bool umsFkt12_IsNull
		{
			get { return false; }
		}

		public int umsFkt12_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().umsFkt12); }
		}

		public int umsFkt12_Size
		{
			get { return 16; }
		}

		/// <summary>
		/// Fixed at 4 values of 4 bytes each, matching umsFkt12_Size of 16.
		/// </summary>
		public int umsFkt12_Anz
		{
			get 
			{ 
				if (umsFkt12_IsNull)
					return 0;
				return 4;
			}
		}

		/// <summary>
		/// Reads value idx0 at umsFkt12_Offset + idx0*4. For example, index 3 sits at +12, the last
		/// slot that fits in 16 bytes. The scale comes from MemFa.nksDruck, so changing that
		/// setting changes how every stored total reads.
		/// </summary>
		public decimal Get_umsFkt12(int idx0)
		{
			if (idx0 >= umsFkt12_Anz)
				throw new IndexOutOfRangeException("MemTiR.umsFkt12_Anz");
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsFkt12_Offset + idx0*4,  MemFa.nksDruck, true);
		}

		/// <summary>
		/// Writes into the same 4-byte slot the getter reads, with the same MemFa.nksDruck scale.
		/// </summary>
		public void Set_umsFkt12(int idx0, decimal value)
		{
			if (idx0 >= umsFkt12_Anz)
				throw new IndexOutOfRangeException("MemTiR.umsFkt12_Anz");
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsFkt12_Offset + idx0*4, value, MemFa.nksDruck, true);

		}
		#endregion

		#region Feldzugriff: UMSATZ_FKT_3_4_GES

		public void umsFkt34ges_CopyCurrent(MemTiR src)
		{
			if (!umsFkt34ges_IsNull && !src.umsFkt34ges_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsFkt34ges_Offset, src.Buffer, src.CurrentOffset + src.umsFkt34ges_Offset, umsFkt34ges_Size, src.umsFkt34ges_Size);
		}

		public bool umsFkt34ges_IsNull
		{
			get { return false; }
		}

		public int umsFkt34ges_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().umsFkt34ges); }
		}

		public int umsFkt34ges_Size
		{
			get { return 4; }
		}

		/// <summary>
		/// Single 4-byte total, scaled by MemFa.nksDruck.
		/// </summary>
		public decimal umsFkt34ges
		{
			get 
			{
				if (umsFkt34ges_IsNull)
					throw new InvalidOperationException("MemTiR.umsFkt34ges_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsFkt34ges_Offset, MemFa.nksDruck, true);
			}
			set 
			{
				if (umsFkt34ges_IsNull)
					throw new InvalidOperationException("MemTiR.umsFkt34ges_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsFkt34ges_Offset, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region Feldzugriff: UMSATZ_FKT_5

		public void umsFkt5_CopyCurrent(MemTiR src)
		{
			if (!umsFkt5_IsNull && !src.umsFkt5_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsFkt5_Offset, src.Buffer, src.CurrentOffset + src.umsFkt5_Offset, umsFkt5_Size, src.umsFkt5_Size);
		}

		public bool umsFkt5_IsNull
		{
			get { return false; }
		}

		public int umsFkt5_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().umsFkt5); }
		}

		public int umsFkt5_Size
		{
			get { return 16; }
		}

		/// <summary>
		/// Same layout as umsFkt12: 4 values of 4 bytes in 16 bytes.
		/// </summary>
		public int umsFkt5_Anz
		{
			get 
			{ 
				if (umsFkt5_IsNull)
					return 0;
				return 4;
			}
		}

		/// <summary>
		/// Value idx0 sits at umsFkt5_Offset + idx0*4 and is scaled by MemFa.nksDruck.
		/// </summary>
		public decimal Get_umsFkt5(int idx0)
		{
			if (idx0 >= umsFkt5_Anz)
				throw new IndexOutOfRangeException("MemTiR.umsFkt5_Anz");
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsFkt5_Offset + idx0*4,  MemFa.nksDruck, true);
		}

		public void Set_umsFkt5(int idx0, decimal value)
		{
			if (idx0 >= umsFkt5_Anz)
				throw new IndexOutOfRangeException("MemTiR.umsFkt5_Anz");
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsFkt5_Offset + idx0*4, value, MemFa.nksDruck, true);

		}
		#endregion

		#region Feldzugriff: EINZ_AUSZ_DM

		public void einAusDM_CopyCurrent(MemTiR src)
		{
			if (!einAusDM_IsNull && !src.einAusDM_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + einAusDM_Offset, src.Buffer, src.CurrentOffset + src.einAusDM_Offset, einAusDM_Size, src.einAusDM_Size);
		}

		public bool einAusDM_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// Unlike the fields from fiwegWh on, this position comes from Offset_TI and not from the
		/// ofTiEinAusDM value that OnInit_Offsets stores.
		/// </summary>
		public int einAusDM_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().einAusDM); }
		}

		/// <summary>
		/// Size of one Offset_EINZ block. The properties below pick members inside it by their
		/// Offset_EINZ offsets.
		/// </summary>
		public int einAusDM_Size
		{
			get { return GetOffsetSize<Offset_EINZ>(); }
		}

		/// <summary>
		/// Reads at einAusDM_Offset plus the bar member's offset within Offset_EINZ. The scheck and
		/// kredit1 to kredit6 properties follow the same pattern, each with its own member, and all
		/// use the MemFa.nksDruck scale.
		/// </summary>
		public decimal einAusDM_bar
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().bar);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().bar);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_scheck
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().scheck);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().scheck);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit1
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit1);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit1);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit2
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit2);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit2);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit3
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit3);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit3);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit4
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit4);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit4);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit5
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit5);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit5);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusDM_kredit6
		{
			get 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit6);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusDM_IsNull)
					throw new InvalidOperationException("MemTiR.einAusDM_IsNull");
				int off = unchecked((int) GetOffset<Offset_EINZ>().kredit6);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusDM_Offset + off, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region Feldzugriff: EINZ_AUSZ_EURO

		public void einAusEuro_CopyCurrent(MemTiR src)
		{
			if (!einAusEuro_IsNull && !src.einAusEuro_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + einAusEuro_Offset, src.Buffer, src.CurrentOffset + src.einAusEuro_Offset, einAusEuro_Size, src.einAusEuro_Size);
		}

		public bool einAusEuro_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// The second Offset_EINZ block, also placed through Offset_TI. Its accessors use the same
		/// member offsets as einAusDM.
		/// </summary>
		public int einAusEuro_Offset
		{
			get { return unchecked((int) GetOffset<Offset_TI>().einAusEuro); }
		}

		public int einAusEuro_Size
		{
			get { return GetOffsetSize<Offset_EINZ>(); }
		}

		/// <summary>
		/// Adds the bar member's offset to einAusEuro_Offset. The other members below differ only
		/// in the Offset_EINZ member they read.
		/// </summary>
		public decimal einAusEuro_bar
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().bar);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().bar);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_scheck
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().scheck);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().scheck);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit1
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit1);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit1);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit2
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit2);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit2);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit3
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit3);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit3);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit4
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit4);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit4);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit5
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit5);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit5);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}

		public decimal einAusEuro_kredit6
		{
			get 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit6);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, MemFa.nksDruck, true);
			}
			set 
			{
				if (einAusEuro_IsNull)
					throw new InvalidOperationException("MemTiR.einAusEuro_IsNull");
				int baseOff = unchecked((int) GetOffset<Offset_EINZ>().kredit6);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + einAusEuro_Offset + baseOff, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region Feldzugriff: FIWEG_WH

		public void fiwegWh_CopyCurrent(MemTiR src)
		{
			if (!fiwegWh_IsNull && !src.fiwegWh_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fiwegWh_Offset, src.Buffer, src.CurrentOffset + src.fiwegWh_Offset, fiwegWh_Size, src.fiwegWh_Size);
		}

		/// <summary>
		/// Present only when MemFa.whAnz is above 2. Size and count are both reduced by two
		/// relative to whAnz.
		/// </summary>
		public bool fiwegWh_IsNull
		{
			get 
			{
				if (MemFa.whAnz <= 2)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Taken from MemFa.ofTiEinAusWh, which OnInit_Offsets sets, not from Offset_TI.
		/// </summary>
		public int fiwegWh_Offset
		{
			get { return MemFa.ofTiEinAusWh; }
		}

		/// <summary>
		/// For example, whAnz of 4 gives two Offset_FI_WEG_WH entries. The product is formed even
		/// when the field is null.
		/// </summary>
		public int fiwegWh_Size
		{
			get { return GetOffsetSize<Offset_FI_WEG_WH>() * (MemFa.whAnz - 2); }
		}

		/// <summary>
		/// 0 when the field is absent, so every indexed access then throws
		/// IndexOutOfRangeException.
		/// </summary>
		public int fiwegWh_Anz
		{
			get 
			{ 
				if (fiwegWh_IsNull)
					return 0;
				return MemFa.whAnz - 2;
			}
		}

		/// <summary>
		/// Entry idx0 starts idx0 entry sizes into the field, and bar is found by its offset inside
		/// the entry. For example, with an entry size of 8 and bar at 0, idx0 2 reads 16 bytes past
		/// fiwegWh_Offset.
		/// </summary>
		public decimal Get_fiwegWh_bar(int idx0)
		{
			if (idx0 >= fiwegWh_Anz)
				throw new IndexOutOfRangeException("MemTiR.fiwegWh_Anz");
			int off =  idx0*GetOffsetSize<Offset_FI_WEG_WH>() + unchecked((int) GetOffset<Offset_FI_WEG_WH>().bar);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + fiwegWh_Offset + off,  MemFa.nksDruck, true);
		}

		public void Set_fiwegWh_bar(int idx0, decimal value)
		{
			if (idx0 >= fiwegWh_Anz)
				throw new IndexOutOfRangeException("MemTiR.fiwegWh_Anz");
			int off =  idx0*GetOffsetSize<Offset_FI_WEG_WH>() + unchecked((int) GetOffset<Offset_FI_WEG_WH>().bar);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + fiwegWh_Offset + off, value, MemFa.nksDruck, true);

		}

		/// <summary>
		/// Same entry arithmetic as the bar accessors, using the scheck member offset.
		/// </summary>
		public decimal Get_fiwegWh_scheck(int idx0)
		{
			if (idx0 >= fiwegWh_Anz)
				throw new IndexOutOfRangeException("MemTiR.fiwegWh_Anz");
			int off =  idx0*GetOffsetSize<Offset_FI_WEG_WH>() + unchecked((int) GetOffset<Offset_FI_WEG_WH>().scheck);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + fiwegWh_Offset + off,  MemFa.nksDruck, true);
		}

		public void Set_fiwegWh_scheck(int idx0, decimal value)
		{
			if (idx0 >= fiwegWh_Anz)
				throw new IndexOutOfRangeException("MemTiR.fiwegWh_Anz");
			int off =  idx0*GetOffsetSize<Offset_FI_WEG_WH>() + unchecked((int) GetOffset<Offset_FI_WEG_WH>().scheck);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + fiwegWh_Offset + off, value, MemFa.nksDruck, true);

		}
		#endregion

		#region Feldzugriff: FPM_GANG_KONTROLLE

		public void fpmGaKo_CopyCurrent(MemTiR src)
		{
			if (!fpmGaKo_IsNull && !src.fpmGaKo_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmGaKo_Offset, src.Buffer, src.CurrentOffset + src.fpmGaKo_Offset, fpmGaKo_Size, src.fpmGaKo_Size);
		}

		/// <summary>
		/// Present only when MemFa.fpmAnz is above 0.
		/// </summary>
		public bool fpmGaKo_IsNull
		{
			get 
			{
				if (MemFa.fpmAnz <= 0)
					return true;
				return false;
			}
		}

		public int fpmGaKo_Offset
		{
			// Read from MemFa.ofTiFpmGangKont, which OnInit_Offsets sets.
			get { return MemFa.ofTiFpmGangKont; }
		}

		public int fpmGaKo_Size
		{
			get { return GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() * MemFa.fpmAnz; }
		}

		public int fpmGaKo_Anz
		{
			get 
			{ 
				if (fpmGaKo_IsNull)
					return 0;
				return MemFa.fpmAnz;
			}
		}

		/// <summary>
		/// fpmNr of entry idx0, read through DataConverter.GetBcdHex32 at the entry start plus the
		/// fpmNr member offset.
		/// </summary>
		public UInt32 Get_fpmGaKo_fpmNr(int idx0)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().fpmNr);
			return DataConverter.GetBcdHex32(Buffer, CurrentOffset + fpmGaKo_Offset + off,  true);
		}

		public void Set_fpmGaKo_fpmNr(int idx0, UInt32 value)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().fpmNr);
			CurrentModified = DataConverter.SetBcdHex32(Buffer, CurrentOffset + fpmGaKo_Offset + off, value, true);

		}

		/// <summary>
		/// fpmFaktor of entry idx0, read as a UInt16 at the entry start plus the fpmFaktor member
		/// offset.
		/// </summary>
		public UInt16 Get_fpmGaKo_fpmFaktor(int idx0)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().fpmFaktor);
			return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmGaKo_Offset + off,  true);
		}

		public void Set_fpmGaKo_fpmFaktor(int idx0, UInt16 value)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().fpmFaktor);
			CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmGaKo_Offset + off, value, true);

		}

		/// <summary>
		/// Each entry carries a fixed 9 gangFaktor values of 2 bytes each.
		/// </summary>
		public int fpmGaKo_gangFaktor_Anz2
		{
			get { return 9; }
		}

		/// <summary>
		/// Two-level index: idx0 picks the entry and idx1 picks one of the nine UInt16 values. For
		/// example, with an entry size of 30 and gangFaktor at 6, idx0 1 and idx1 3 give 30 + 6 + 6
		/// = 42 bytes past fpmGaKo_Offset. Both indexes are checked before the offset is formed.
		/// </summary>
		public UInt16 Get_fpmGaKo_gangFaktor_arr(int idx0, int idx1)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			if (idx1 >= fpmGaKo_gangFaktor_Anz2)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_gangFaktor_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + idx1*2 + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().gangFaktor);
			return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmGaKo_Offset + off,  true);
		}

		public void Set_fpmGaKo_gangFaktor_arr(int idx0, int idx1, UInt16 value)
		{
			if (idx0 >= fpmGaKo_Anz)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_Anz");
			if (idx1 >= fpmGaKo_gangFaktor_Anz2)
				throw new IndexOutOfRangeException("MemTiR.fpmGaKo_gangFaktor_Anz");
			int off =  idx0*GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() + idx1*2 + unchecked((int) GetOffset<Offset_FPM_GANG_KONTROLLE>().gangFaktor);
			CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmGaKo_Offset + off, value, true);

		}
		#endregion

		#region Feldzugriff: GAST_TEXT

		public void gastText_CopyCurrent(MemTiR src)
		{
			if (!gastText_IsNull && !src.gastText_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gastText_Offset, src.Buffer, src.CurrentOffset + src.gastText_Offset, gastText_Size, src.gastText_Size);
		}

		/// <summary>
		/// Absent only when both softwFo flags, gastText and gastText4zeilig, are clear.
		/// </summary>
		public bool gastText_IsNull
		{
			get 
			{
				bits16<Offset_VBD_SOFT_FO> soft = MemFa.softwFo;
				if (!soft[GetOffset<Offset_VBD_SOFT_FO>().gastText])
				{
					if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().gastText4zeilig])
						return true;
				}
				return false;
			}
		}

		public int gastText_Offset
		{
			// Read from MemFa.ofTiGastText, which OnInit_Offsets sets.
			get { return MemFa.ofTiGastText; }
		}

		/// <summary>
		/// Counts Offset_KSTR20 entries: 0 when gastText is clear, 1 when it is set, and 4 (1*3+1)
		/// when gastText4zeilig is set too. With only gastText4zeilig set, IsNull is false while
		/// size and count are 0.
		/// </summary>
		public int gastText_Size
		{
			get { return GetOffsetSize<Offset_KSTR20>() * ((MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().gastText] ? 1 : 0)*((MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().gastText4zeilig] ? 1 : 0) * 3 + 1)); }
		}

		/// <summary>
		/// Same formula as gastText_Size, so the count and the room reserved always agree.
		/// </summary>
		public int gastText_Anz
		{
			get 
			{ 
				if (gastText_IsNull)
					return 0;
				bits16<Offset_VBD_SOFT_FO> soft = MemFa.softwFo;
				return (soft[GetOffset<Offset_VBD_SOFT_FO>().gastText] ? 1 : 0) * ((MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().gastText4zeilig] ? 1 : 0) * 3 + 1);
			}
		}

		/// <summary>
		/// Each entry holds an attribute byte and a string. attr is read at the entry start plus
		/// the attr member offset.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> Get_gastText_attr(int idx0)
		{
			if (idx0 >= gastText_Anz)
				throw new IndexOutOfRangeException("MemTiR.gastText_Anz");
			int off =  idx0*GetOffsetSize<Offset_KSTR20>() + unchecked((int) GetOffset<Offset_KSTR20>().attr);
			return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + gastText_Offset + off));
		}

		public void Set_gastText_attr(int idx0, bits8<Offset_KSTR_ATTR> value)
		{
			if (idx0 >= gastText_Anz)
				throw new IndexOutOfRangeException("MemTiR.gastText_Anz");
			int off =  idx0*GetOffsetSize<Offset_KSTR20>() + unchecked((int) GetOffset<Offset_KSTR20>().attr);
			CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + gastText_Offset + off, value.Data);
		}

		/// <summary>
		/// The string length is the entry size minus the str offset, so the text fills the rest of
		/// the entry after str. It is decoded with Data.CodePage.
		/// </summary>
		public String Get_gastText_str(int idx0)
		{
			if (idx0 >= gastText_Anz)
				throw new IndexOutOfRangeException("MemTiR.gastText_Anz");
			int off =  idx0*GetOffsetSize<Offset_KSTR20>() + unchecked((int) GetOffset<Offset_KSTR20>().str);
			return BufferConverter.GetString(Buffer, CurrentOffset + gastText_Offset + off, GetOffsetSize<Offset_KSTR20>() - unchecked((int) GetOffset<Offset_KSTR20>().str),  Data.CodePage);
		}

		/// <summary>
		/// Writes with the same length and code page that the getter reads.
		/// </summary>
		public void Set_gastText_str(int idx0, String value)
		{
			if (idx0 >= gastText_Anz)
				throw new IndexOutOfRangeException("MemTiR.gastText_Anz");
			int off =  idx0*GetOffsetSize<Offset_KSTR20>() + unchecked((int) GetOffset<Offset_KSTR20>().str);
			CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + gastText_Offset + off, GetOffsetSize<Offset_KSTR20>() - unchecked((int) GetOffset<Offset_KSTR20>().str), value, Data.CodePage);
		}
		#endregion

		#region Feldzugriff: UMSATZ_GAST_TAG

		public void umsGastT_CopyCurrent(MemTiR src)
		{
			if (!umsGastT_IsNull && !src.umsGastT_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsGastT_Offset, src.Buffer, src.CurrentOffset + src.umsGastT_Offset, umsGastT_Size, src.umsGastT_Size);
		}

		/// <summary>
		/// Always false: the daily block is part of every layout.
		/// </summary>
		public bool umsGastT_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// Read from MemFa.ofTiUmsT, which OnInit_Offsets sets.
		/// </summary>
		public int umsGastT_Offset
		{
			get { return MemFa.ofTiUmsT; }
		}

		/// <summary>
		/// One Offset_BTR_ANZ block, holding a btr member and an anz member.
		/// </summary>
		public int umsGastT_Size
		{
			get { return GetOffsetSize<Offset_BTR_ANZ>(); }
		}

		/// <summary>
		/// Reads the btr member as an Int32 scaled by MemFa.nksDruck.
		/// </summary>
		public decimal umsGastT_btr
		{
			get 
			{
				if (umsGastT_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastT_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsGastT_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (umsGastT_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastT_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsGastT_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		/// <summary>
		/// anz is also read as an Int32 with the MemFa.nksDruck scale, the same as btr.
		/// </summary>
		public decimal umsGastT_anz
		{
			get 
			{
				if (umsGastT_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastT_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsGastT_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (umsGastT_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastT_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsGastT_Offset + off, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region Feldzugriff: UMSATZ_GAST_MON

		public void umsGastM_CopyCurrent(MemTiR src)
		{
			if (!umsGastM_IsNull && !src.umsGastM_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsGastM_Offset, src.Buffer, src.CurrentOffset + src.umsGastM_Offset, umsGastM_Size, src.umsGastM_Size);
		}

		/// <summary>
		/// Present only when softwFo has berMonat set. Otherwise its accessors throw and
		/// OnInit_Offsets gives it no room.
		/// </summary>
		public bool umsGastM_IsNull
		{
			get 
			{
				if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
					return true;
				return false;
			}
		}

		/// <summary>
		/// Read from MemFa.ofTiUmsM. When berMonat is clear, this offset equals ofTiCs.
		/// </summary>
		public int umsGastM_Offset
		{
			get { return MemFa.ofTiUmsM; }
		}

		public int umsGastM_Size
		{
			get { return GetOffsetSize<Offset_BTR_ANZ>(); }
		}

		/// <summary>
		/// Same Offset_BTR_ANZ layout as the daily block, placed at umsGastM_Offset.
		/// </summary>
		public decimal umsGastM_btr
		{
			get 
			{
				if (umsGastM_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastM_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsGastM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (umsGastM_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastM_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().btr);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsGastM_Offset + off, value, MemFa.nksDruck, true);
			}
		}

		public decimal umsGastM_anz
		{
			get 
			{
				if (umsGastM_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastM_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsGastM_Offset + off, MemFa.nksDruck, true);
			}
			set 
			{
				if (umsGastM_IsNull)
					throw new InvalidOperationException("MemTiR.umsGastM_IsNull");
				int off = unchecked((int) GetOffset<Offset_BTR_ANZ>().anz);
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsGastM_Offset + off, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region Feldzugriff: CS

		public void cs_CopyCurrent(MemTiR src)
		{
			if (!cs_IsNull && !src.cs_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
		}

		public bool cs_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// The last field in the record. Its offset is also the end of the block returned by
		/// OnInit_Cs.
		/// </summary>
		public int cs_Offset
		{
			get { return MemFa.ofTiCs; }
		}

		public int cs_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// Two-byte UInt16. OnMerge copies it with the turnover group.
		/// </summary>
		public UInt16 cs
		{
			get 
			{
				if (cs_IsNull)
					throw new InvalidOperationException("MemTiR.cs_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
			}
			set 
			{
				if (cs_IsNull)
					throw new InvalidOperationException("MemTiR.cs_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
			}
		}
		#endregion
	}
}
