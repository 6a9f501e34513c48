/*
 * Exposes a single hardware-status record as typed properties that read and write a byte buffer
 * owned by the DataAccessor base. Every field uses the same set of members. The _Offset member
 * looks up the field's position in the Offset_HWSTATUS layout. The _Size member gives a fixed
 * width. The _IsNull flag returns false for every field here. The property reads or writes at
 * CurrentOffset plus that offset. The _CopyCurrent method copies the same bytes from another
 * StatHw. Each setter and copy stores the BufferConverter result in CurrentModified. OnMerge uses
 * that same per-record copy when the merge type carries the eStatSp flag.
 */
using System;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	/// <summary>
	/// Accessor for exactly one record whose byte size comes from the Offset_HWSTATUS layout
	/// registered in the offset manager. It has no movable pointer.
	/// </summary>
	public sealed class StatHw : DataAccessor
	{
		public StatHw(DataAccessors data) : base(data) { }

		/// <summary>
		/// The record has no origin of its own, so Org is Data.OrgNone, and the Ptr getter below
		/// returns the same value.
		/// </summary>
		public override int Org { get { return Data.OrgNone; } }
		/// <summary>
		/// With one record, the only valid record index is 0, and the total length is just Size.
		/// </summary>
		public override int Anz { get { return 1; } }
		/// <summary>
		/// The size is taken from the layout at each access rather than cached, so it follows
		/// whatever the offset manager reports for Offset_HWSTATUS.
		/// </summary>
		public override int Size { get { return (int)Data.OffsetManager.GetOffsetSize<Offset_HWSTATUS>(); } }

		// pointer
		public override int Ptr { get { return Org; } internal set { throw new NotImplementedException("Keine Pointeränderung möglich, der zurückgegebene Pointer ist Org.None = 0;"); } }

		/// <summary>
		/// Returns the total byte length the base reserves for this accessor, as Anz times Size.
		/// With Anz fixed at 1, a layout size of 40 gives 1 * 40 = 40.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			return Anz * Size;
		}

		/// <summary>
		/// Left empty because Ptr always returns Org and its setter throws, so the address handed
		/// in has nowhere to be stored.
		/// </summary>
		protected override void OnInit_Ptr(int address) { }

		/// <summary>
		/// Returns a one-element array, so the base sees exactly one data block for this accessor.
		/// </summary>
		protected override DataBlockInfo[] OnInit_Cs()
		{
			// The constructor arguments are passed literally as true, 0 and 0, with no dependence
			// on Size or Anz.
			DataBlockInfo[] ret = {
				new DataBlockInfo(true, 0, 0)
			};

			return ret;
		}

		/// <summary>
		/// Intentionally empty: resetting a record to defaults leaves its bytes unchanged.
		/// </summary>
		internal override void OnDefault(int record) 
		{
		}

		/// <summary>
		/// DataMergeType is tested as a bit set, so any merge type combined with other flags still
		/// triggers the copy if eStatSp is among them.
		/// </summary>
		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// Only the eStatSp bit matters; every other merge flag leaves this record untouched.
			if ((type & DataMergeType.eStatSp) != 0)
				CopyCurrent(accessor);
		}
		#region xbKasseLauftImFlash
		///<summary>IF HW Status die Kasse läuft im Flash</summary>
		public void xbKasseLauftImFlash_CopyCurrent(StatHw src)
		{
			// Both guards are constant false, so the copy always runs. Source and destination
			// sizes are passed separately, letting BufferConverter.Copy deal with any difference
			// between the two.
			if (!xbKasseLauftImFlash_IsNull && !src.xbKasseLauftImFlash_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)xbKasseLauftImFlash_Offset,
									  src.Buffer, src.CurrentOffset + (int)src.xbKasseLauftImFlash_Offset,
									  xbKasseLauftImFlash_Size, src.xbKasseLauftImFlash_Size);
		}
		///<summary>xbKasseLauftImFlash == null == fail</summary>
		public bool xbKasseLauftImFlash_IsNull { get { return false; } }

		///<summary>IF HW Status die Kasse läuft im Flash</summary>
		public int xbKasseLauftImFlash_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().xbKasseLauftImFlash; } }

		///<summary>IF HW Status die Kasse läuft im Flash</summary>
		public int xbKasseLauftImFlash_Size { get { return sizeof(byte); } }

		///<summary>IF HW Status die Kasse läuft im Flash</summary>
		public byte xbKasseLauftImFlash
		{
			// Both accessors check _IsNull first so that a field turned optional would fail loudly
			// instead of reading unrelated bytes.
			get
			{
				// xbKasseLauftImFlash_IsNull returns false, so this exception cannot occur with
				// the current layout.
				if (xbKasseLauftImFlash_IsNull)
					throw new InvalidOperationException("StatHw.xbKasseLauftImFlash_IsNull");

				// The absolute position is recomputed on every read as CurrentOffset plus the
				// field offset, so it follows the base's current record.
				return BufferConverter.GetByte(Buffer, CurrentOffset + (int)xbKasseLauftImFlash_Offset);
			}

			set
			{
				if (xbKasseLauftImFlash_IsNull)
					throw new InvalidOperationException("StatHw.xbKasseLauftImFlash_IsNull");

				// CurrentModified takes the return value of SetByte, so this assignment both
				// writes the byte and updates the record's modified state.
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + (int)xbKasseLauftImFlash_Offset, value);
			}
		}
		#endregion


		#region hw_bits
		///<summary>IF HW Status Bits</summary>
		public void hw_bits_CopyCurrent(StatHw src)
		{
			// Copies the whole 2-byte hw_bits field from src, whatever mask the bits use.
			if (!hw_bits_IsNull && !src.hw_bits_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)hw_bits_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.hw_bits_Offset,
								  hw_bits_Size, src.hw_bits_Size);
		}
		///<summary>IF HW Status Bits</summary>
		public void hw_bits_CopyCurrent(StatHw src, int mask)
		{
			// Only bits selected by mask are copied. Unlike the full copy, just the destination
			// size is passed. With mask 0x0001, only bit 0 of the destination changes.
			if (!hw_bits_IsNull && !src.hw_bits_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + (int)hw_bits_Offset,
									   src.Buffer, src.CurrentOffset + (int)src.hw_bits_Offset,
									   mask, hw_bits_Size);
		}
		///<summary>hw_bits == null == fail</summary>
		public bool hw_bits_IsNull { get { return false; } }

		///<summary>IF HW Status Bits</summary>
		public int hw_bits_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().hw_bits; } }

		///<summary>IF HW Status Bits</summary>
		public int hw_bits_Size { get { return 2; } }

		///<summary>IF HW Status Bits</summary>
		public bits16<Offset_HW_BITS> hw_bits
		{
			// The raw 16-bit value is wrapped in bits16 typed by Offset_HW_BITS, which matches the
			// literal size of 2 bytes.
			get
			{
				if (hw_bits_IsNull)
					throw new InvalidOperationException("StatHw.hw_bits_IsNull");

				// Reads with the same true flag that the setter passes to SetUInt16, so values
				// round-trip through the buffer unchanged.
				return new bits16<Offset_HW_BITS>(BufferConverter.GetUInt16(Buffer, CurrentOffset + (int)hw_bits_Offset, true));
			}

			set
			{
				if (hw_bits_IsNull)
					throw new InvalidOperationException("StatHw.hw_bits_IsNull");

				// Only value.Data, the raw 16-bit payload, is stored. The wrapper itself keeps no
				// link to the buffer, so changing a bits16 after reading has no effect until it is
				// assigned back.
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + (int)hw_bits_Offset, value.Data, true);
			}
		}
		#endregion


		#region hw_kasseTyp
		///<summary>IF HW Status Kassentyp</summary>
		public void hw_kasseTyp_CopyCurrent(StatHw src)
		{
			// Copies the 2 bytes of hw_kasseTyp; both _IsNull guards are constant false.
			if (!hw_kasseTyp_IsNull && !src.hw_kasseTyp_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)hw_kasseTyp_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.hw_kasseTyp_Offset,
								  hw_kasseTyp_Size, src.hw_kasseTyp_Size);
		}
		///<summary>hw_kasseTyp == null == fail</summary>
		public bool hw_kasseTyp_IsNull { get { return false; } }

		///<summary>IF HW Status Kassentyp</summary>
		public int hw_kasseTyp_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().hw_kasseTyp; } }

		///<summary>IF HW Status Kassentyp</summary>
		public int hw_kasseTyp_Size { get { return sizeof(ushort); } }

		///<summary>IF HW Status Kassentyp</summary>
		public ushort hw_kasseTyp
		{
			// Two-byte value read and written with the same true flag, so getter and setter agree
			// on the byte layout.
			get
			{
				if (hw_kasseTyp_IsNull)
					throw new InvalidOperationException("StatHw.hw_kasseTyp_IsNull");

				return BufferConverter.GetUInt16(Buffer, CurrentOffset + (int)hw_kasseTyp_Offset, true);
			}

			set
			{
				if (hw_kasseTyp_IsNull)
					throw new InvalidOperationException("StatHw.hw_kasseTyp_IsNull");

				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + (int)hw_kasseTyp_Offset, value, true);
			}
		}
		#endregion


		#region hw_platineTyp
		///<summary>IF HW Status Platinentyp</summary>
		public void hw_platineTyp_CopyCurrent(StatHw src)
		{
			// Copies the 2 bytes of hw_platineTyp from the same field of src.
			if (!hw_platineTyp_IsNull && !src.hw_platineTyp_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)hw_platineTyp_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.hw_platineTyp_Offset,
								  hw_platineTyp_Size, src.hw_platineTyp_Size);
		}
		///<summary>hw_platineTyp == null == fail</summary>
		public bool hw_platineTyp_IsNull { get { return false; } }

		///<summary>IF HW Status Platinentyp</summary>
		public int hw_platineTyp_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().hw_platineTyp; } }

		///<summary>IF HW Status Platinentyp</summary>
		public int hw_platineTyp_Size { get { return sizeof(ushort); } }

		///<summary>IF HW Status Platinentyp</summary>
		public ushort hw_platineTyp
		{
			// Same 16-bit pattern as hw_kasseTyp, at the hw_platineTyp offset.
			get
			{
				if (hw_platineTyp_IsNull)
					throw new InvalidOperationException("StatHw.hw_platineTyp_IsNull");

				return BufferConverter.GetUInt16(Buffer, CurrentOffset + (int)hw_platineTyp_Offset, true);
			}

			set
			{
				if (hw_platineTyp_IsNull)
					throw new InvalidOperationException("StatHw.hw_platineTyp_IsNull");

				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + (int)hw_platineTyp_Offset, value, true);
			}
		}
		#endregion


		#region dwStatusFlashAdresse
		///<summary>Adresse von Status im Flash</summary>
		public void dwStatusFlashAdresse_CopyCurrent(StatHw src)
		{
			// Copies the 4 bytes of dwStatusFlashAdresse; the sizes passed are sizeof(uint) on
			// both sides.
			if (!dwStatusFlashAdresse_IsNull && !src.dwStatusFlashAdresse_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)dwStatusFlashAdresse_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.dwStatusFlashAdresse_Offset,
								  dwStatusFlashAdresse_Size, src.dwStatusFlashAdresse_Size);
		}
		///<summary>dwStatusFlashAdresse == null == fail</summary>
		public bool dwStatusFlashAdresse_IsNull { get { return false; } }

		///<summary>Adresse von Status im Flash</summary>
		public int dwStatusFlashAdresse_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().dwStatusFlashAdresse; } }

		///<summary>Adresse von Status im Flash</summary>
		public int dwStatusFlashAdresse_Size { get { return sizeof(uint); } }

		///<summary>Adresse von Status im Flash</summary>
		public uint dwStatusFlashAdresse
		{
			// Read and written as a 32-bit unsigned value with the true flag, matching
			// sizeof(uint) in dwStatusFlashAdresse_Size.
			get
			{
				if (dwStatusFlashAdresse_IsNull)
					throw new InvalidOperationException("StatHw.dwStatusFlashAdresse_IsNull");

				return BufferConverter.GetUInt32(Buffer, CurrentOffset + (int)dwStatusFlashAdresse_Offset, true);
			}

			set
			{
				if (dwStatusFlashAdresse_IsNull)
					throw new InvalidOperationException("StatHw.dwStatusFlashAdresse_IsNull");

				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + (int)dwStatusFlashAdresse_Offset, value, true);
			}
		}
		#endregion


		#region bMaster
		///<summary>IF FS Mastercounter</summary>
		public void bMaster_CopyCurrent(StatHw src)
		{
			// Copies the single byte of bMaster from src.
			if (!bMaster_IsNull && !src.bMaster_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)bMaster_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.bMaster_Offset,
								  bMaster_Size, src.bMaster_Size);
		}
		///<summary>bMaster == null == fail</summary>
		public bool bMaster_IsNull { get { return false; } }

		///<summary>IF FS Mastercounter</summary>
		public int bMaster_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().bMaster; } }

		///<summary>IF FS Mastercounter</summary>
		public int bMaster_Size { get { return sizeof(byte); } }

		///<summary>IF FS Mastercounter</summary>
		public byte bMaster
		{
			// Single byte, so no flag is passed to GetByte or SetByte, unlike the 16- and 32-bit
			// fields.
			get
			{
				if (bMaster_IsNull)
					throw new InvalidOperationException("StatHw.bMaster_IsNull");

				return BufferConverter.GetByte(Buffer, CurrentOffset + (int)bMaster_Offset);
			}

			set
			{
				if (bMaster_IsNull)
					throw new InvalidOperationException("StatHw.bMaster_IsNull");

				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + (int)bMaster_Offset, value);
			}
		}
		#endregion


		#region vbdKaAus
		///<summary>IF HW Status Ausgänge</summary>
		public void vbdKaAus_CopyCurrent(StatHw src)
		{
			// Copies the 2 bytes of vbdKaAus from src.
			if (!vbdKaAus_IsNull && !src.vbdKaAus_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)vbdKaAus_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.vbdKaAus_Offset,
								  vbdKaAus_Size, src.vbdKaAus_Size);
		}
		///<summary>vbdKaAus == null == fail</summary>
		public bool vbdKaAus_IsNull { get { return false; } }

		///<summary>IF HW Status Ausgänge</summary>
		public int vbdKaAus_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().vbdKaAus; } }

		///<summary>IF HW Status Ausgänge</summary>
		public int vbdKaAus_Size { get { return sizeof(ushort); } }

		///<summary>IF HW Status Ausgänge</summary>
		public ushort vbdKaAus
		{
			// 16-bit field read and written with the same true flag as the other ushort fields.
			get
			{
				if (vbdKaAus_IsNull)
					throw new InvalidOperationException("StatHw.vbdKaAus_IsNull");

				return BufferConverter.GetUInt16(Buffer, CurrentOffset + (int)vbdKaAus_Offset, true);
			}

			set
			{
				if (vbdKaAus_IsNull)
					throw new InvalidOperationException("StatHw.vbdKaAus_IsNull");

				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + (int)vbdKaAus_Offset, value, true);
			}
		}
		#endregion


		#region vbdKaElim
		///<summary>Kasseneingänge gelesen zuletzt</summary>
		public void vbdKaElim_CopyCurrent(StatHw src)
		{
			// Copies the 2 bytes of vbdKaElim from src.
			if (!vbdKaElim_IsNull && !src.vbdKaElim_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)vbdKaElim_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.vbdKaElim_Offset,
								  vbdKaElim_Size, src.vbdKaElim_Size);
		}
		///<summary>vbdKaElim == null == fail</summary>
		public bool vbdKaElim_IsNull { get { return false; } }

		///<summary>Kasseneingänge gelesen zuletzt</summary>
		public int vbdKaElim_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().vbdKaElim; } }

		///<summary>Kasseneingänge gelesen zuletzt</summary>
		public int vbdKaElim_Size { get { return sizeof(ushort); } }

		///<summary>Kasseneingänge gelesen zuletzt</summary>
		public ushort vbdKaElim
		{
			// Getter and setter use the vbdKaElim offset with the same true flag, so a written
			// value reads back unchanged.
			get
			{
				if (vbdKaElim_IsNull)
					throw new InvalidOperationException("StatHw.vbdKaElim_IsNull");

				return BufferConverter.GetUInt16(Buffer, CurrentOffset + (int)vbdKaElim_Offset, true);
			}

			set
			{
				if (vbdKaElim_IsNull)
					throw new InvalidOperationException("StatHw.vbdKaElim_IsNull");

				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + (int)vbdKaElim_Offset, value, true);
			}
		}
		#endregion


		#region vbdStatus0
		/// <summary>
		/// Copies the 4 bytes of vbdStatus0 from the same field of src.
		/// </summary>
		public void vbdStatus0_CopyCurrent(StatHw src)
		{
			if (!vbdStatus0_IsNull && !src.vbdStatus0_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)vbdStatus0_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.vbdStatus0_Offset,
								  vbdStatus0_Size, src.vbdStatus0_Size);
		}
		///<summary>vbdStatus0 == null == fail</summary>
		public bool vbdStatus0_IsNull { get { return false; } }

		/// <summary>
		/// Position of vbdStatus0 inside the record, taken from the Offset_HWSTATUS layout.
		/// </summary>
		public int vbdStatus0_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().vbdStatus0; } }

		/// <summary>
		/// Fixed at 4 bytes, matching the 32-bit reads and writes below.
		/// </summary>
		public int vbdStatus0_Size { get { return sizeof(uint); } }

		/// <summary>
		/// 32-bit status word stored at CurrentOffset plus vbdStatus0_Offset.
		/// </summary>
		public uint vbdStatus0
		{
			// vbdStatus0_IsNull is constant false, so the guard never throws with the current
			// layout.
			get
			{
				if (vbdStatus0_IsNull)
					throw new InvalidOperationException("StatHw.vbdStatus0_IsNull");

				return BufferConverter.GetUInt32(Buffer, CurrentOffset + (int)vbdStatus0_Offset, true);
			}

			set
			{
				if (vbdStatus0_IsNull)
					throw new InvalidOperationException("StatHw.vbdStatus0_IsNull");

				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + (int)vbdStatus0_Offset, value, true);
			}
		}
		#endregion


		#region vbdStatus1
		/// <summary>
		/// Copies the 4 bytes of vbdStatus1 from the same field of src.
		/// </summary>
		public void vbdStatus1_CopyCurrent(StatHw src)
		{
			if (!vbdStatus1_IsNull && !src.vbdStatus1_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + (int)vbdStatus1_Offset,
								  src.Buffer, src.CurrentOffset + (int)src.vbdStatus1_Offset,
								  vbdStatus1_Size, src.vbdStatus1_Size);
		}
		///<summary>vbdStatus1 == null == fail</summary>
		public bool vbdStatus1_IsNull { get { return false; } }

		/// <summary>
		/// Position of vbdStatus1 inside the record, taken from the Offset_HWSTATUS layout.
		/// </summary>
		public int vbdStatus1_Offset { get { return (int)GetOffset<Offset_HWSTATUS>().vbdStatus1; } }

		/// <summary>
		/// Fixed at 4 bytes, matching the 32-bit reads and writes below.
		/// </summary>
		public int vbdStatus1_Size { get { return sizeof(uint); } }

		/// <summary>
		/// Second 32-bit status word. Its accessors mirror vbdStatus0 except for the offset.
		/// </summary>
		public uint vbdStatus1
		{
			get
			{
				if (vbdStatus1_IsNull)
					throw new InvalidOperationException("StatHw.vbdStatus1_IsNull");

				return BufferConverter.GetUInt32(Buffer, CurrentOffset + (int)vbdStatus1_Offset, true);
			}

			// The write goes through SetUInt32, and its result becomes CurrentModified, like every
			// other setter in this class.
			set
			{
				if (vbdStatus1_IsNull)
					throw new InvalidOperationException("StatHw.vbdStatus1_IsNull");

				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + (int)vbdStatus1_Offset, value, true);
			}
		}
		#endregion
	}
}
