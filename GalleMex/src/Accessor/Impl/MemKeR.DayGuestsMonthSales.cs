/*
 * Reads and writes monthly and guest turnover figures held in a shared byte Buffer, one record at
 * a time, at CurrentOffset. Each value's position is CurrentOffset, plus a section base
 * (keUmsT_Offset or keUmsM_Offset), plus the sum of nested layout offsets from GetOffset<T>().
 * Both sections use the Offset_KE_UMS layout but sit at different bases. Every accessor first
 * checks its section's IsNull flag and throws when the section is absent. Every setter stores the
 * converter's return value in CurrentModified.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;
using GalleMex.Accessor;

namespace GalleMex.Accessor.Impl {
    public sealed partial class MemKeR: DataAccessor {

		#region direkte Accessor

        #region KE_UMS (keUmsT) Sequence GAST_UMS_ANZ

		#region Field gast.gastAnzTi
		/// <summary>
		/// Guest count in the keUmsT section. It is stored as a 32-bit integer slot and surfaced as
		/// decimal through DataConverter using MemFa.nksDruck. The getter and setter pass identical
		/// arguments, so a value written here reads back through the same conversion.
		/// </summary>
		public decimal keUmsT_gast_gastAnzTi {
			get {
				// Without this guard the offsets below would still resolve, and the read would
				// return bytes from a section the record does not have.
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				// The field position is the start of the gast block inside KE_UMS plus the field's
				// place inside GAST_UMS_ANZ. For instance, gast 24 plus gastAnzTi 0 gives 24, so
				// the read lands at CurrentOffset + keUmsT_Offset + 24.
				int ofGastAnzTi = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
				// The trailing true is passed identically by every accessor in this file, so all
				// slots share one byte interpretation.
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofGastAnzTi, MemFa.nksDruck, true);
			}
			set {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofGastAnzTi = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
				{
					// CurrentModified takes whatever the write returns, replacing its previous
					// value rather than being combined with it.
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofGastAnzTi, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field gast.umsGesAufr
		/// <summary>
		/// Same address scheme as the guest count, one field further into the GAST_UMS_ANZ block.
		/// Its value uses the same Int32-to-decimal conversion.
		/// </summary>
		public decimal keUmsT_gast_umsGesAufr {
			get {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofUmsGesAufr = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofUmsGesAufr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofUmsGesAufr = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofUmsGesAufr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field gast.anzAufr
		/// <summary>
		/// Stored in an Int32 slot and returned as decimal through the same converter and
		/// MemFa.nksDruck argument, even though it is a count-like field.
		/// </summary>
		public decimal keUmsT_gast_anzAufr {
			get {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofAnzAufr = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofAnzAufr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofAnzAufr = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsT_Offset + ofAnzAufr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field gast.cs
		/// <summary>
		/// Raw two-byte value at the end of the gast block. It goes through BufferConverter without
		/// MemFa.nksDruck, so no decimal scaling applies on read or write.
		/// </summary>
		public ushort keUmsT_gast_cs {
			get {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofCs = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().cs);
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsT_Offset + ofCs, true);
			}
			set {
				if (keUmsT_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
				}
				int ofCs = (int)(this.GetOffset<Offset_KE_UMS>().gast + this.GetOffset<Offset_GAST_UMS_ANZ>().cs);
				{
					CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsT_Offset + ofCs, value, true);
				}
			}
		}
		#endregion

		#endregion


        #region KE_UMS (keUmsM) Sequence (Monatsebene)

		/// <summary>
		/// Copies the whole KE_UMS month block of another record into this record's current
		/// position. Both sides use their own CurrentOffset and keUmsM_Offset, so records at
		/// different positions or buffers can be paired.
		/// </summary>
		public void keUmsM_CopyCurrent(MemKeR src) {
			// If either side lacks the month section, nothing is copied and CurrentModified keeps
			// its old value. No exception is thrown, unlike the field accessors.
			if (!keUmsM_IsNull && !src.keUmsM_IsNull) {
				// Both the target and the source sizes are handed to Copy. They come from the same
				// GetOffsetSize<Offset_KE_UMS>() call on each object.
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + keUmsM_Offset, src.Buffer, src.CurrentOffset + src.keUmsM_Offset, keUmsM_Size, src.keUmsM_Size);
			}
		}

		/// <summary>
		/// Gate for every keUmsM accessor: when this is true, each getter and setter below throws
		/// InvalidOperationException and CopyCurrent does nothing.
		/// </summary>
		public bool keUmsM_IsNull {
			get {
				// The flag is looked up in MemFa.softwFo at the index given by the berMonat entry
				// of the VBD_SOFT_FO layout. A false flag means the month section is treated as
				// absent.
				if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat]) {
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Base position of the month block inside a record. It comes from MemFa rather than the
		/// record, so all MemKeR instances sharing that MemFa agree on it.
		/// </summary>
		public int keUmsM_Offset {
			get {
				return MemFa.ofKeUmsM;
			}
		}

		/// <summary>
		/// Block length used by CopyCurrent; it is the full size of the KE_UMS layout.
		/// </summary>
		public int keUmsM_Size {
			get {
				return GetOffsetSize<Offset_KE_UMS>();
			}
		}

		#region umsatz12
		#region Field arbZeit
		/// <summary>
		/// Unsigned 32-bit value read and written as is, with no decimal conversion, at umsatz12
		/// plus arbZeit inside the month block.
		/// </summary>
		public uint keUmsM_umsatz12_arbZeit {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofArbZeit = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().arbZeit);
				return BufferConverter.GetUInt32(Buffer, CurrentOffset + keUmsM_Offset + ofArbZeit, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofArbZeit = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().arbZeit);
				{
					CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + keUmsM_Offset + ofArbZeit, value, true);
				}
			}
		}
		#endregion

		#region Field umsFkt12
		/// <summary>
		/// Fixed element count of the umsFkt12 array. Reading it also runs the month-section check,
		/// so the indexed accessors inherit that check through their bounds test.
		/// </summary>
		public int keUmsM_umsatz12_umsFkt12_Anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				return 4;
			}
		}

		/// <summary>
		/// Reads one element of the four-entry ums array inside umsFkt12 in the umsatz12 block.
		/// </summary>
		public decimal Get_keUmsM_umsatz12_umsFkt12_ums(int idx0) {
			// Comparing against Anz raises InvalidOperationException first when the month section
			// is off. Otherwise an index of 4 or more raises IndexOutOfRangeException.
			if (idx0 >= keUmsM_umsatz12_umsFkt12_Anz) {
				throw new IndexOutOfRangeException("MemKeR.keUmsM_umsatz12_umsFkt12_Anz");
			}
			// Start of element 0, which is the sum of three nested offsets: umsatz12 in KE_UMS,
			// umsFkt12 in KE_UMS_12, and ums in UMSATZ.
			int ofUms = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().umsFkt12 + this.GetOffset<Offset_UMSATZ>().ums);
			// Elements are 4 bytes apart, matching the Int32 slot width. For instance, idx0 = 2
			// reads at ofUms + 8 and idx0 = 3 at ofUms + 12, the last valid element.
			return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofUms + idx0 * 4, MemFa.nksDruck, true);
		}

		/// <summary>
		/// Write counterpart of the indexed getter, with the same bounds test, start offset and
		/// 4-byte stride.
		/// </summary>
		public void Set_keUmsM_umsatz12_umsFkt12_ums(int idx0, decimal value) {
			if (idx0 >= keUmsM_umsatz12_umsFkt12_Anz) {
				throw new IndexOutOfRangeException("MemKeR.keUmsM_umsatz12_umsFkt12_Anz");
			}
			int ofUms = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().umsFkt12 + this.GetOffset<Offset_UMSATZ>().ums);
			CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofUms + idx0 * 4, value, MemFa.nksDruck, true);
		}
		#endregion

		#region Field umsFkt34ges
		/// <summary>
		/// Single decimal total next to the umsFkt12 array in umsatz12. It uses the same Int32 slot
		/// and converter as the array elements.
		/// </summary>
		public decimal keUmsM_umsatz12_umsFkt34ges {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofFkt34ges = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().umsFkt34ges);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofFkt34ges, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofFkt34ges = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().umsFkt34ges);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofFkt34ges, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field cs12
		/// <summary>
		/// Two-byte raw value at the cs position of KE_UMS_12, read without scaling. It is separate
		/// from the gast block's cs, which lives in the keUmsT section.
		/// </summary>
		public ushort keUmsM_umsatz12_cs {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofCs = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().cs);
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + keUmsM_Offset + ofCs, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofCs = (int)(this.GetOffset<Offset_KE_UMS>().umsatz12 + this.GetOffset<Offset_KE_UMS_12>().cs);
				{
					CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + keUmsM_Offset + ofCs, value, true);
				}
			}
		}
		#endregion

		#endregion

		#region fiWeg
		#region bar12
		#region Field btr
		/// <summary>
		/// Payment-way amounts follow a three-level path: fiWeg in KE_UMS, then the payment slot in
		/// FI_WEG, then btr or anz in BTR_ANZ. For instance, with fiWeg 40, bar 0 and btr 0, the
		/// amount sits at CurrentOffset + keUmsM_Offset + 40.
		/// </summary>
		public decimal keUmsM_fiWeg_bar_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().bar + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().bar + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// The count beside the cash amount is also stored in an Int32 slot and returned as decimal
		/// through MemFa.nksDruck.
		/// </summary>
		public decimal keUmsM_fiWeg_bar_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().bar + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().bar + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region scheck12
		#region Field btr
		/// <summary>
		/// Same BTR_ANZ pair as the cash entry, reached through the scheck slot of FI_WEG instead
		/// of bar.
		/// </summary>
		public decimal keUmsM_fiWeg_scheck_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().scheck + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().scheck + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// Count half of the scheck pair, at the anz position of its BTR_ANZ block.
		/// </summary>
		public decimal keUmsM_fiWeg_scheck_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().scheck + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().scheck + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit1
		#region Field btr
		/// <summary>
		/// kredit1 through kredit6 repeat the bar/scheck pattern. Only the FI_WEG slot offset
		/// differs, so each pair's position depends solely on that layout entry.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit1_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit1 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit1 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// Count half of the kredit1 pair, sharing the month-section check and converter with its
		/// amount.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit1_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit1 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit1 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit2
		#region Field btr
		/// <summary>
		/// kredit2 amount, located through the kredit2 entry of FI_WEG.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit2_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit2 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit2 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// kredit2 count. It is read and written with the same decimal conversion as the amount.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit2_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit2 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit2 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit3
		#region Field btr
		/// <summary>
		/// kredit3 amount, located through the kredit3 entry of FI_WEG.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit3_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit3 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit3 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// kredit3 count, at anz inside the kredit3 BTR_ANZ block.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit3_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit3 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit3 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit4
		#region Field btr
		/// <summary>
		/// kredit4 amount, located through the kredit4 entry of FI_WEG.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit4_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit4 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit4 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// kredit4 count, at anz inside the kredit4 BTR_ANZ block.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit4_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit4 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit4 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit5
		#region Field btr
		/// <summary>
		/// kredit5 amount, located through the kredit5 entry of FI_WEG.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit5_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit5 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit5 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// kredit5 count, at anz inside the kredit5 BTR_ANZ block.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit5_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit5 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit5 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#region kredit6
		#region Field btr
		/// <summary>
		/// kredit6 amount, located through the kredit6 entry of FI_WEG. It is the last payment slot
		/// this class exposes.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit6_btr {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit6 + this.GetOffset<Offset_BTR_ANZ>().btr);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofBtr = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit6 + this.GetOffset<Offset_BTR_ANZ>().btr);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofBtr, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion

		#region Field anz
		/// <summary>
		/// kredit6 count. Like every month accessor, it throws when the berMonat flag in
		/// MemFa.softwFo is off.
		/// </summary>
		public decimal keUmsM_fiWeg_kredit6_anz {
			get {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit6 + this.GetOffset<Offset_BTR_ANZ>().anz);
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, MemFa.nksDruck, true);
			}
			set {
				if (keUmsM_IsNull) {
					throw new InvalidOperationException("MemKeR.keUmsM_IsNull");
				}
				int ofAnz = (int)(this.GetOffset<Offset_KE_UMS>().fiWeg + this.GetOffset<Offset_FI_WEG>().kredit6 + this.GetOffset<Offset_BTR_ANZ>().anz);
				{
					CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + keUmsM_Offset + ofAnz, value, MemFa.nksDruck, true);
				}
			}
		}
		#endregion
		#endregion

		#endregion

		#endregion

		#endregion
	}
}
