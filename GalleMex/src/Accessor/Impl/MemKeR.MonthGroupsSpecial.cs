/*
 * Reads and writes fields of one sub-record inside the shared Buffer, which starts at
 * CurrentOffset plus keUmsM_Offset, so every position here moves when the accessor's CurrentOffset
 * moves. Each member adds up nested layout offsets taken from GetOffset<T>() to find its field. It
 * then reads or writes that field through BufferConverter for 16-bit unsigned values, or through
 * DataConverter for decimal values, passing MemFa.nksDruck. Every member first checks
 * keUmsM_IsNull and throws InvalidOperationException when it is set, and every write passes the
 * converter's result to CurrentModified. A fixed table of 15 btr/anz entries is reached by index,
 * while ten further btr/anz pairs under sonder each have their own named properties.
 */
using System;

using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
public sealed partial class MemKeR : DataAccessor
{
	/// <summary>
	/// 16-bit value at the cs field of the fiWeg block; the block's offset within the sub-record,
	/// from Offset_KE_UMS, and the field's offset within the block, from Offset_FI_WEG, are added
	/// before the cast to int.
	/// </summary>
	public ushort keUmsM_fiWeg_cs
	{
		get
		{
			// Checked before any offset is computed, so a null sub-record never touches Buffer;
			// the setter repeats the same check so writes are refused the same way.
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			// The sum is relative to the start of the sub-record; CurrentOffset + keUmsM_Offset in
			// the next line turns it into a position in Buffer.
			var off = (int)(GetOffset<Offset_KE_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs);
			return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsM_Offset + off, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int)(GetOffset<Offset_KE_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs);
			// The converter's return value is handed to CurrentModified, which is how a write is
			// recorded on the accessor.
			CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsM_Offset + off, value, true);
		}
	}

	/// <summary>
	/// Number of entries in the umsGr table. It is the constant 15, not a value read from Buffer,
	/// yet reading it still needs a non-null sub-record.
	/// </summary>
	public int keUmsM_keUgr_umsGr_Anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			return 15;
		}
	}

	/// <summary>
	/// Reads the btr field of table entry idx0. The bound check calls keUmsM_keUgr_umsGr_Anz, so a
	/// null sub-record raises InvalidOperationException before the index is even compared.
	/// </summary>
	public decimal Get_keUmsM_keUgr_umsGr_btr(int idx0)
	{
		// The highest accepted index is 14: idx0 = 15 throws IndexOutOfRangeException, while idx0
		// = 14 reads the last entry.
		if (idx0 >= keUmsM_keUgr_umsGr_Anz)
			throw new IndexOutOfRangeException("MemKeR.keUmsM_keUgr_umsGr_Anz");

		// Entries sit back to back with a stride of GetOffsetSize<Offset_BTR_ANZ>(). For example,
		// with a stride of 8 and btr at 0, idx0 = 3 lands 24 positions past the start of umsGr
		// inside keUgr.
		var off = (int)(GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().umsGr)
			+ idx0*GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().btr;
		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
	}

	/// <summary>
	/// Writes btr of entry idx0 with the same position formula as the getter, so both must change
	/// together if the entry layout changes.
	/// </summary>
	public void Set_keUmsM_keUgr_umsGr_btr(int idx0, decimal value)
	{
		if (idx0 >= keUmsM_keUgr_umsGr_Anz)
			throw new IndexOutOfRangeException("MemKeR.keUmsM_keUgr_umsGr_Anz");

		var off = (int)(GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().umsGr)
			+ idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().btr;
		CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
	}

	/// <summary>
	/// Same entry lookup as the btr getter, but it ends at the anz field of the entry; anz is also
	/// returned as a decimal converted with MemFa.nksDruck.
	/// </summary>
	public decimal Get_keUmsM_keUgr_umsGr_anz(int idx0)
	{
		if (idx0 >= keUmsM_keUgr_umsGr_Anz)
			throw new IndexOutOfRangeException("MemKeR.keUmsM_keUgr_umsGr_Anz");

		var off = (int) (GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().umsGr)
			+ idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().anz;
		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
	}

	/// <summary>
	/// Writes anz of entry idx0; the null check and the upper-bound check behave as in the getter.
	/// </summary>
	public void Set_keUmsM_keUgr_umsGr_anz(int idx0, decimal value)
	{
		if (idx0 >= keUmsM_keUgr_umsGr_Anz)
			throw new IndexOutOfRangeException("MemKeR.keUmsM_keUgr_umsGr_Anz");

		var off = (int) (GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().umsGr)
			+ idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().anz;
		CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
	}

	/// <summary>
	/// 16-bit value at the cs field of the keUgr block, the same block that holds the umsGr table.
	/// </summary>
	public ushort keUmsM_keUgr_cs
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			// Only two offsets are needed here, because cs sits directly in keUgr rather than
			// inside a btr/anz entry.
			var off = (int) (GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().cs);
			return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsM_Offset + off, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int)(GetOffset<Offset_KE_UMS>().keUgr + GetOffset<Offset_KE_UGR>().cs);
			CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsM_Offset + off, value, true);
		}
	}

	/// <summary>
	/// The sonder block holds ten btr/anz pairs, from aufschlag to manrech, each laid out like one
	/// Offset_BTR_ANZ entry; this property reads and writes the btr of the aufschlag pair.
	/// </summary>
	public decimal keUmsM_sonder_aufschlag_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			// Three offsets are added before the cast: the sonder block within the sub-record, the
			// pair within sonder, and the field within the pair.
			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// Uses the same aufschlag pair as the property above and differs only in the last offset,
	/// which selects anz instead of btr.
	/// </summary>
	public decimal keUmsM_sonder_aufschlag_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the nachlass pair in sonder; only the middle offset differs from the aufschlag
	/// properties.
	/// </summary>
	public decimal keUmsM_sonder_nachlass_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			// Getter and setter compute the same sum, so a change to the field chosen here must be
			// made in both.
			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the nachlass pair; it is read and written as a decimal with the same MemFa.nksDruck
	/// argument as btr.
	/// </summary>
	public decimal keUmsM_sonder_nachlass_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
			// No write happens when the sub-record is null, so CurrentModified stays as it was.
			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the einzahl pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_einzahl_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the einzahl pair; it shares its pair start with the property above, so the two fields
	/// lie within one Offset_BTR_ANZ entry.
	/// </summary>
	public decimal keUmsM_sonder_einzahl_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the auszahl pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_auszahl_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the auszahl pair.
	/// </summary>
	public decimal keUmsM_sonder_auszahl_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the tiEinzahl pair in sonder; the pair offset comes from Offset_SONDER.tiEinzahl, not
	/// from the einzahl pair.
	/// </summary>
	public decimal keUmsM_sonder_tiEinzahl_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the tiEinzahl pair.
	/// </summary>
	public decimal keUmsM_sonder_tiEinzahl_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the tiAuszahl pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_tiAuszahl_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the tiAuszahl pair.
	/// </summary>
	public decimal keUmsM_sonder_tiAuszahl_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the privat pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_privat_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().privat +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().privat +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the privat pair.
	/// </summary>
	public decimal keUmsM_sonder_privat_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().privat +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().privat +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the ah pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_ah_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().ah +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().ah +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the ah pair.
	/// </summary>
	public decimal keUmsM_sonder_ah_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int)(GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().ah +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().ah +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the tischreakt pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_tischreakt_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");


			// Position is computed only after the null check has passed, as in every other setter
			// here.
			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the tischreakt pair.
	/// </summary>
	public decimal keUmsM_sonder_tischreakt_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// btr of the manrech pair in sonder.
	/// </summary>
	public decimal keUmsM_sonder_manrech_btr
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().manrech +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().manrech +
			                 GetOffset<Offset_BTR_ANZ>().btr);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}

	/// <summary>
	/// anz of the manrech pair, the last of the ten sonder pairs reached by this class.
	/// </summary>
	public decimal keUmsM_sonder_manrech_anz
	{
		get
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().manrech +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, MemFa.nksDruck, true);
		}

		set
		{
			if (keUmsM_IsNull)
				throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

			var off = (int) (GetOffset<Offset_KE_UMS>().sonder + GetOffset<Offset_SONDER>().manrech +
			                 GetOffset<Offset_BTR_ANZ>().anz);
			// As in every setter here, the value goes through DataConverter with MemFa.nksDruck,
			// and the result is handed to CurrentModified.
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + off, value, MemFa.nksDruck, true);
		}
	}
}
}
