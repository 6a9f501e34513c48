/*
 * Gives typed access to fixed-size journal frames stored in a shared byte buffer, one frame per
 * record at the accessor's current offset. The frame count is the distance between
 * MemRa.jourAktPtr and MemFa.jourAnfPtr divided by the frame size, and initialization writes the
 * start pointer back as Org plus a relative address. Each field gets an offset from
 * Offset_JOUR_FRAME, a byte size, an IsNull check, a typed getter and setter, and a CopyCurrent
 * that copies raw bytes from another MemJouR's current frame. The daten area is read either as raw
 * bytes or, depending on zCode, through the z00 or z01 members that overlay the same bytes.
 */
using System;

using GalleMex.Helper;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
	/// <summary>
	/// JOURNAL-Frame (Einzelne Segment-PUFFER POINT x2-JOUR)
	/// </summary>
	public sealed partial class MemJouR: DataAccessor
	{
		/// <summary>
		/// Hands the shared DataAccessors to the base; MemFa and MemRa below are fetched from it on
		/// every access, not cached here.
		/// </summary>
		public MemJouR(DataAccessors data):
			base(data)
		{
		}

		public MemFa MemFa
		{
			get { return this.Data.MemFa; }
		}

		public MemRa MemRa
		{
			get { return this.Data.MemRa; }
		}

		public override int Org
		{
			// OnInit_Ptr adds this value to a relative address, so jourAnfPtr ends up absolute
			// while the address passed in is relative to OrgRam.
			get { return Data.OrgRam; }
		}

		public override int Anz
		{
			// Counts whole frames between the start pointer and the current pointer: the uint
			// difference is cast to int, and integer division drops any partial frame. Example:
			// jourAnfPtr 1000, jourAktPtr 1130 and a Size of 40 give 130 / 40 = 3.
			get { return (int)(MemRa.jourAktPtr - MemFa.jourAnfPtr) / Size; }
		}

		public override int Size
		{
			// The size comes from the Offset_JOUR_FRAME layout, so Anz, OnInit_Offsets, OnDefault
			// and OnInit_Cs all follow that layout rather than the per-field sizes listed below.
			get { return GetOffsetSize<Offset_JOUR_FRAME>(); }
		}

		public override int Ptr
		{
			// Exposes the start pointer as int. The internal setter writes straight into MemFa, so
			// moving Ptr also changes Anz, which measures from this pointer.
			get { return (int)MemFa.jourAnfPtr; }
			internal set { MemFa.jourAnfPtr = (uint)value; }
		}

		protected override int OnInit_Offsets()
		{
			// Byte length of all stored frames as Anz times Size; in the example above this is 3 *
			// 40 = 120, not the raw 130-byte pointer distance.
			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			// Stores the absolute start: an address of 0x100 with an Org of 0x2000 gives
			// jourAnfPtr 0x2100.
			MemFa.jourAnfPtr = (uint)(Org + address);
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			// A single block covering the whole frame from byte 0 to Size - 1, with the last index
			// included; with a Size of 40 it spans bytes 0 to 39.
			DataBlockInfo[] blocks = new DataBlockInfo[]
			{
				new DataBlockInfo(true, 0, GetOffsetSize<Offset_JOUR_FRAME>() - 1),
			};
			return blocks;
		}

		/// <summary>
		/// Resets the frame at CurrentOffset by overwriting all Size bytes with 0xFF, so the frame
		/// reset is whichever one the current position points at.
		/// </summary>
		internal override void OnDefault(int record)
		{
			// Frame mit 255 initiieren
			byte[] data = new byte[this.Size];
			// A new byte array starts as all zeros, so each byte has to be set to 255 before the
			// copy.
			for (int i = 0; i < data.Length; i++)
				data[i] = 255;

			// Buffer.BlockCopy throws if CurrentOffset + Size runs past the end of Buffer, so the
			// current offset must point at a full frame.
			System.Buffer.BlockCopy(data, 0, base.Buffer, base.CurrentOffset, data.Length);
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// The flag is tested as a bit, so eJourSp may be combined with other merge flags;
			// without it the frame is left as it is.
			if ((type & DataMergeType.eJourSp) != 0)
				base.CopyCurrent(accessor);
		}


		// bonNr:2 (Beleg-Nummer)
		public void bonNr_CopyCurrent(MemJouR src)
		{
			// Copies only when neither side reports the field as null, and passes both the
			// destination and source size to BufferConverter.Copy. CurrentModified takes whatever
			// Copy returns.
			if (!this.bonNr_IsNull && !src.bonNr_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.bonNr_Offset,
					src.Buffer, src.CurrentOffset + src.bonNr_Offset,
					this.bonNr_Size, src.bonNr_Size);
		}

		public bool bonNr_IsNull
		{
			// Always false, so the guards in bonNr and bonNr_CopyCurrent never throw or skip; only
			// the z00 and z01 members further down have a real null condition.
			get { return false; }
		}

		public int bonNr_Offset
		{
			// This is an offset inside one frame; every access adds CurrentOffset, so the same
			// property reaches a different record once the current position moves.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().bonNr; }
		}

		public int bonNr_Size
		{
			get { return 2; }
		}

		public ushort bonNr
		{
			get
			{
				if (this.bonNr_IsNull)
					throw new InvalidOperationException("MemJouR.bonNr_IsNull");
				// Reads 2 bytes as a UInt16; the trailing true is the same byte-order argument
				// passed for statBit and status, so all 16-bit fields of the frame are read the
				// same way.
				return BufferConverter.GetUInt16(
					this.Buffer, this.CurrentOffset + this.bonNr_Offset,
					true);
			}
			set
			{
				if (this.bonNr_IsNull)
					throw new InvalidOperationException("MemJouR.bonNr_IsNull");
				// CurrentModified is assigned the setter's result rather than combined with it, so
				// each write replaces the value left by the previous one.
				base.CurrentModified = BufferConverter.SetUInt16(
					this.Buffer, this.CurrentOffset + this.bonNr_Offset, value,
					true);
			}
		}

		// keNr:1 (Kellner-Nummer)
		public void keNr_CopyCurrent(MemJouR src)
		{
			// Each side uses its own Buffer and CurrentOffset, so source and destination frames
			// may live in different accessors or at different records.
			if (!this.keNr_IsNull && !src.keNr_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.keNr_Offset,
					src.Buffer, src.CurrentOffset + src.keNr_Offset,
					this.keNr_Size, src.keNr_Size);
		}

		public bool keNr_IsNull
		{
			get { return false; }
		}

		public int keNr_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().keNr; }
		}

		public int keNr_Size
		{
			get { return 1; }
		}

		public byte keNr
		{
			get
			{
				if (this.keNr_IsNull)
					throw new InvalidOperationException("MemJouR.keNr_IsNull");
				// A single byte, so unlike bonNr no byte-order argument is passed.
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.keNr_Offset);
			}
			set
			{
				if (this.keNr_IsNull)
					throw new InvalidOperationException("MemJouR.keNr_IsNull");
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.keNr_Offset, value);
			}
		}

		// prNr:1 (Druckerpuffer)
		public void prNr_CopyCurrent(MemJouR src)
		{
			if (!this.prNr_IsNull && !src.prNr_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.prNr_Offset,
					src.Buffer, src.CurrentOffset + src.prNr_Offset,
					this.prNr_Size, src.prNr_Size);
		}

		public bool prNr_IsNull
		{
			get { return false; }
		}

		public int prNr_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().prNr; }
		}

		public int prNr_Size
		{
			get { return 1; }
		}

		public byte prNr
		{
			get
			{
				if (this.prNr_IsNull)
					throw new InvalidOperationException("MemJouR.prNr_IsNull");
				// Same single-byte read as keNr, at the prNr position from Offset_JOUR_FRAME.
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.prNr_Offset);
			}
			set
			{
				if (this.prNr_IsNull)
					throw new InvalidOperationException("MemJouR.prNr_IsNull");
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.prNr_Offset, value);
			}
		}

		// zCode:1 (Satztart, Identifier)
		public void zCode_CopyCurrent(MemJouR src)
		{
			// Copying zCode changes which of the z00 and z01 members work on this frame, because
			// their IsNull checks read zCode.
			if (!this.zCode_IsNull && !src.zCode_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.zCode_Offset,
					src.Buffer, src.CurrentOffset + src.zCode_Offset,
					this.zCode_Size, src.zCode_Size);
		}

		public bool zCode_IsNull
		{
			get { return false; }
		}

		public int zCode_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().zCode; }
		}

		public int zCode_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// Selects the view of daten: 0x00 enables the z00 members and 0x01 the z01 members; with
		/// any other value both groups throw InvalidOperationException.
		/// </summary>
		public byte zCode
		{
			get
			{
				if (this.zCode_IsNull)
					throw new InvalidOperationException("MemJouR.zCode_IsNull");
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.zCode_Offset);
			}
			set
			{
				if (this.zCode_IsNull)
					throw new InvalidOperationException("MemJouR.zCode_IsNull");
				// Writing a new zCode neither clears nor converts daten; the same bytes are simply
				// read through the other view afterwards.
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.zCode_Offset, value);
			}
		}

		// flags:1 (binär8)
		public void flags_CopyCurrent(MemJouR src)
		{
			if (!this.flags_IsNull && !src.flags_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.flags_Offset,
					src.Buffer, src.CurrentOffset + src.flags_Offset,
					this.flags_Size, src.flags_Size);
		}

		public void flags_CopyCurrent(MemJouR src, int mask)
		{
			// Passes mask to CopyBits instead of copying the whole flags byte, so the mask decides
			// what is taken from src.
			if (!this.flags_IsNull && !src.flags_IsNull)
				base.CurrentModified = BufferConverter.CopyBits(
					this.Buffer, this.CurrentOffset + this.flags_Offset,
					src.Buffer, src.CurrentOffset + src.flags_Offset,
					mask, this.flags_Size);
		}

		public bool flags_IsNull
		{
			get { return false; }
		}

		public int flags_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().flags; }
		}

		public int flags_Size
		{
			get { return 1; }
		}

		public bits8<Offset_JOUR_FLAGS> flags
		{
			get
			{
				if (this.flags_IsNull)
					throw new InvalidOperationException("MemJouR.flags_IsNull");
				// Builds a new bits8 from the byte read here; it has no link back to the buffer,
				// so changes only reach the frame when assigned back through the setter.
				return new bits8<Offset_JOUR_FLAGS>(
					BufferConverter.GetByte(
						this.Buffer, this.CurrentOffset + this.flags_Offset));
			}
			set
			{
				if (this.flags_IsNull)
					throw new InvalidOperationException("MemJouR.flags_IsNull");
				// Only value.Data is written, one byte at the flags position.
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.flags_Offset, value.Data);
			}
		}

		// orgTi:4 (org-Tisch || org-TischPlatz)
		public void orgTi_CopyCurrent(MemJouR src)
		{
			if (!this.orgTi_IsNull && !src.orgTi_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.orgTi_Offset,
					src.Buffer, src.CurrentOffset + src.orgTi_Offset,
					this.orgTi_Size, src.orgTi_Size);
		}

		public bool orgTi_IsNull
		{
			get { return false; }
		}

		public int orgTi_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().orgTi; }
		}

		public int orgTi_Size
		{
			get { return 4; }
		}

		public int orgTi
		{
			get
			{
				if (this.orgTi_IsNull)
					throw new InvalidOperationException("MemJouR.orgTi_IsNull");
				// The platzTi bit of MemFa.bitSp is read on every get and set, so the 4 stored
				// bytes are decoded according to the current setting, and changing that bit
				// changes how frames already stored are read.
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				return DataConverter.GetTischNr(
					this.Buffer, this.CurrentOffset + this.orgTi_Offset, isPlatz);
			}
			set
			{
				if (this.orgTi_IsNull)
					throw new InvalidOperationException("MemJouR.orgTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				base.CurrentModified = DataConverter.SetTischNr(
					this.Buffer, this.CurrentOffset + this.orgTi_Offset, value, isPlatz);
			}
		}

		/// <summary>
		/// Uses the same 4 bytes and the same isPlatz flag as orgTi, so writing either property
		/// rewrites bytes the other one decodes.
		/// </summary>
		public short orgTi_platz
		{
			get
			{
				if (this.orgTi_IsNull)
					throw new InvalidOperationException("MemJouR.orgTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				return DataConverter.GetTischPlatzNr(
					this.Buffer, this.CurrentOffset + this.orgTi_Offset, isPlatz);
			}
			set
			{
				if (this.orgTi_IsNull)
					throw new InvalidOperationException("MemJouR.orgTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				base.CurrentModified = DataConverter.SetTischPlatzNr(
					this.Buffer, this.CurrentOffset + this.orgTi_Offset, value, isPlatz);
			}
		}

		// aktTi:4 (akt-Tisch || akt-TischPlatz)
		public void aktTi_CopyCurrent(MemJouR src)
		{
			// Copies all 4 bytes undecoded, regardless of the platzTi bit, so table and place
			// parts move together.
			if (!this.aktTi_IsNull && !src.aktTi_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.aktTi_Offset,
					src.Buffer, src.CurrentOffset + src.aktTi_Offset,
					this.aktTi_Size, src.aktTi_Size);
		}

		public bool aktTi_IsNull
		{
			get { return false; }
		}

		public int aktTi_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().aktTi; }
		}

		public int aktTi_Size
		{
			get { return 4; }
		}

		public int aktTi
		{
			get
			{
				if (this.aktTi_IsNull)
					throw new InvalidOperationException("MemJouR.aktTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				return DataConverter.GetTischNr(
					this.Buffer, this.CurrentOffset + this.aktTi_Offset, isPlatz);
			}
			set
			{
				if (this.aktTi_IsNull)
					throw new InvalidOperationException("MemJouR.aktTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				base.CurrentModified = DataConverter.SetTischNr(
					this.Buffer, this.CurrentOffset + this.aktTi_Offset, value, isPlatz);
			}
		}

		/// <summary>
		/// Shares its 4 bytes with aktTi in the same way orgTi_platz shares them with orgTi.
		/// </summary>
		public short aktTi_platz
		{
			get
			{
				if (this.aktTi_IsNull)
					throw new InvalidOperationException("MemJouR.aktTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				return DataConverter.GetTischPlatzNr(
					this.Buffer, this.CurrentOffset + this.aktTi_Offset, isPlatz);
			}
			set
			{
				if (this.aktTi_IsNull)
					throw new InvalidOperationException("MemJouR.aktTi_IsNull");
				bool isPlatz = this.MemFa.bitSp[
					GetOffset<Offset_BIT_SP>().platzTi];

				base.CurrentModified = DataConverter.SetTischPlatzNr(
					this.Buffer, this.CurrentOffset + this.aktTi_Offset, value, isPlatz);
			}
		}

		// statBit:2 (binär16)
		public void statBit_CopyCurrent(MemJouR src)
		{
			if (!this.statBit_IsNull && !src.statBit_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.statBit_Offset,
					src.Buffer, src.CurrentOffset + src.statBit_Offset,
					this.statBit_Size, src.statBit_Size);
		}

		public void statBit_CopyCurrent(MemJouR src, int mask)
		{
			// The masked copy spans both bytes of statBit, since statBit_Size is 2.
			if (!this.statBit_IsNull && !src.statBit_IsNull)
				base.CurrentModified = BufferConverter.CopyBits(
					this.Buffer, this.CurrentOffset + this.statBit_Offset,
					src.Buffer, src.CurrentOffset + src.statBit_Offset,
					mask, this.statBit_Size);
		}

		public bool statBit_IsNull
		{
			get { return false; }
		}

		public int statBit_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().statBit; }
		}

		public int statBit_Size
		{
			get { return 2; }
		}

		public bits16<Offset_JOUR_STATUS> statBit
		{
			get
			{
				if (this.statBit_IsNull)
					throw new InvalidOperationException("MemJouR.statBit_IsNull");
				// Wraps the 16-bit value in bits16 typed by Offset_JOUR_STATUS, read with the same
				// byte-order argument the setter writes with.
				return new bits16<Offset_JOUR_STATUS>(
					BufferConverter.GetUInt16(
						this.Buffer, this.CurrentOffset + this.statBit_Offset, true));
			}
			set
			{
				if (this.statBit_IsNull)
					throw new InvalidOperationException("MemJouR.statBit_IsNull");
				base.CurrentModified = BufferConverter.SetUInt16(
					this.Buffer, this.CurrentOffset + this.statBit_Offset, value.Data, true);
			}
		}

		// status:2 (binär16/ASTATUS)
		public void status_CopyCurrent(MemJouR src)
		{
			if (!this.status_IsNull && !src.status_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.status_Offset,
					src.Buffer, src.CurrentOffset + src.status_Offset,
					this.status_Size, src.status_Size);
		}

		public void status_CopyCurrent(MemJouR src, int mask)
		{
			if (!this.status_IsNull && !src.status_IsNull)
				base.CurrentModified = BufferConverter.CopyBits(
					this.Buffer, this.CurrentOffset + this.status_Offset,
					src.Buffer, src.CurrentOffset + src.status_Offset,
					mask, this.status_Size);
		}

		public bool status_IsNull
		{
			get { return false; }
		}

		public int status_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().status; }
		}

		public int status_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// Same 16-bit storage as statBit, but the bits are typed by Offset_ASTAT instead of
		/// Offset_JOUR_STATUS.
		/// </summary>
		public bits16<Offset_ASTAT> status
		{
			get
			{
				if (this.status_IsNull)
					throw new InvalidOperationException("MemJouR.status_IsNull");
				return new bits16<Offset_ASTAT>(
					BufferConverter.GetUInt16(
						this.Buffer, this.CurrentOffset + this.status_Offset, true));
			}
			set
			{
				if (this.status_IsNull)
					throw new InvalidOperationException("MemJouR.status_IsNull");
				base.CurrentModified = BufferConverter.SetUInt16(
					this.Buffer, this.CurrentOffset + this.status_Offset, value.Data, true);
			}
		}


		// daten:28 (zCode-Nutzdaten)
		public void daten_CopyCurrent(MemJouR src)
		{
			// Because daten_IsNull is always false, this copies the full 28-byte payload whatever
			// zCode says, carrying every z00 or z01 field at once.
			if (!this.daten_IsNull && !src.daten_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.daten_Offset,
					src.Buffer, src.CurrentOffset + src.daten_Offset,
					this.daten_Size, src.daten_Size);
		}

		public bool daten_IsNull
		{
			get { return false; }
		}

		public int daten_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int daten_Size
		{
			get { return 28; }
		}

		public byte[] daten
		{
			get
			{
				if (this.daten_IsNull)
					throw new InvalidOperationException("MemJouR.daten_IsNull");
				// Returns the payload through BufferConverter.Clone; changes reach the frame only
				// through the setter, which also sets CurrentModified.
				return BufferConverter.Clone(
					this.Buffer, this.CurrentOffset + this.daten_Offset, this.daten_Size);
			}
			set
			{
				if (this.daten_IsNull)
					throw new InvalidOperationException("MemJouR.daten_IsNull");
				// Reads daten_Size bytes from value beginning at index 0 and writes them over the
				// whole payload.
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.daten_Offset, value, 0, this.daten_Size);
			}
		}

		// z00_wert:27 (zCode==0, Storno...)
		public void z00_wert_CopyCurrent(MemJouR src)
		{
			if (!this.z00_wert_IsNull && !src.z00_wert_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z00_wert_Offset,
					src.Buffer, src.CurrentOffset + src.z00_wert_Offset,
					this.z00_wert_Size, src.z00_wert_Size);
		}

		public bool z00_wert_IsNull
		{
			// Null unless zCode is 0x00, so z00_wert throws InvalidOperationException on a frame
			// of any other kind, and z00_wert_CopyCurrent skips if either frame differs.
			get { return (this.zCode != 0x00); }
		}

		public int z00_wert_Offset
		{
			// Starts where daten starts and covers its first 27 bytes; z00_cs holds the 28th, so
			// the two together span exactly daten_Size.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int z00_wert_Size
		{
			get { return 27; }
		}

		public byte[] z00_wert
		{
			get
			{
				if (this.z00_wert_IsNull)
					throw new InvalidOperationException("MemJouR.z00_wert_IsNull");
				return BufferConverter.Clone(
					this.Buffer, this.CurrentOffset + this.z00_wert_Offset, this.z00_wert_Size);
			}
			set
			{
				if (this.z00_wert_IsNull)
					throw new InvalidOperationException("MemJouR.z00_wert_IsNull");
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z00_wert_Offset, value, 0, this.z00_wert_Size);
			}
		}

		// z00_cs:1 (zCode==0, CheckSum)
		public void z00_cs_CopyCurrent(MemJouR src)
		{
			if (!this.z00_cs_IsNull && !src.z00_cs_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z00_cs_Offset,
					src.Buffer, src.CurrentOffset + src.z00_cs_Offset,
					this.z00_cs_Size, src.z00_cs_Size);
		}

		public bool z00_cs_IsNull
		{
			get { return (this.zCode != 0x00); }
		}

		public int z00_cs_Offset
		{
			// With daten at offset d, the checksum sits at d + 27, directly after the 27 bytes of
			// z00_wert.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 27; }
		}

		public int z00_cs_Size
		{
			get { return 1; }
		}

		public byte z00_cs
		{
			get
			{
				if (this.z00_cs_IsNull)
					throw new InvalidOperationException("MemJouR.z00_cs_IsNull");
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.z00_cs_Offset);
			}
			set
			{
				if (this.z00_cs_IsNull)
					throw new InvalidOperationException("MemJouR.z00_cs_IsNull");
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.z00_cs_Offset, value);
			}
		}


		// z01_taste (zCode==1, Sätze/Preise)
		public void z01_taste_CopyCurrent(MemJouR src)
		{
			if (!this.z01_taste_IsNull && !src.z01_taste_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset,
					src.Buffer, src.CurrentOffset + src.z01_taste_Offset,
					this.z01_taste_Size, src.z01_taste_Size);
		}

		public bool z01_taste_IsNull
		{
			// The z01 members work only when zCode is 0x01; on a z00 frame or any other kind they
			// throw.
			get { return (this.zCode != 0x01); }
		}

		public int z01_taste_Offset
		{
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int z01_taste_Size
		{
			// The size comes from the Offset_EINTRAG layout, so z01_taste_CopyCurrent copies as
			// many bytes as that layout defines, starting at daten.
			get { return GetOffsetSize<Offset_EINTRAG>(); }
		}

		public byte z01_taste_tc
		{
			get
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				// The tc offset from Offset_EINTRAG is relative to the start of the taste block,
				// so the byte used is at CurrentOffset + daten + tc.
				int offset = (int)GetOffset<Offset_EINTRAG>().tc;
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset);
			}
			set
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				int offset = (int)GetOffset<Offset_EINTRAG>().tc;
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset, value);
			}
		}

		public byte z01_taste_nr1
		{
			get
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				// Same addressing as z01_taste_tc, using the nr1 offset within Offset_EINTRAG.
				int offset = (int)GetOffset<Offset_EINTRAG>().nr1;
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset);
			}
			set
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				int offset = (int)GetOffset<Offset_EINTRAG>().nr1;
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset, value);
			}
		}

		public byte z01_taste_nr2
		{
			get
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				// Same addressing again, using the nr2 offset.
				int offset = (int)GetOffset<Offset_EINTRAG>().nr2;
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset);
			}
			set
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				int offset = (int)GetOffset<Offset_EINTRAG>().nr2;
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset, value);
			}
		}

		public byte z01_taste_nr3
		{
			get
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				// Same addressing again, using the nr3 offset.
				int offset = (int)GetOffset<Offset_EINTRAG>().nr3;
				return BufferConverter.GetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset);
			}
			set
			{
				if (this.z01_taste_IsNull)
					throw new InvalidOperationException("MemJouR.z01_taste_IsNull");
				int offset = (int)GetOffset<Offset_EINTRAG>().nr3;
				base.CurrentModified = BufferConverter.SetByte(
					this.Buffer, this.CurrentOffset + this.z01_taste_Offset + offset, value);
			}
		}

		// z01_preis:4 (zCode==1)
		public void z01_preis_CopyCurrent(MemJouR src)
		{
			if (!this.z01_preis_IsNull && !src.z01_preis_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_preis_Offset,
					src.Buffer, src.CurrentOffset + src.z01_preis_Offset,
					this.z01_preis_Size, src.z01_preis_Size);
		}

		public bool z01_preis_IsNull
		{
			get { return (this.zCode != 0x01); }
		}

		public int z01_preis_Offset
		{
			// The z01 fields follow at fixed steps inside daten: preis at +4, aktFaktor +8,
			// orgFaktor +12, tischFaktor +16, prE_sortGr +20. With daten at d, preis occupies
			// bytes d + 4 to d + 7.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 4; }
		}

		public int z01_preis_Size
		{
			get { return 4; }
		}

		public decimal z01_preis
		{
			get
			{
				if (this.z01_preis_IsNull)
					throw new InvalidOperationException("MemJouR.z01_preis_IsNull");
				// The stored Int32 is converted with MemFa.nksDruck on both get and set, so
				// changing that setting changes how existing prices read; true is the same
				// byte-order argument as for the 16-bit fields.
				return DataConverter.GetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_preis_Offset, this.MemFa.nksDruck,
					true);
			}
			set
			{
				if (this.z01_preis_IsNull)
					throw new InvalidOperationException("MemJouR.z01_preis_IsNull");
				base.CurrentModified = DataConverter.SetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_preis_Offset, value, this.MemFa.nksDruck,
					true);
			}
		}

		// z01_aktFaktor:4 (aktueller Faktor - Tisch!) (zCode==1)
		public void z01_aktFaktor_CopyCurrent(MemJouR src)
		{
			if (!this.z01_aktFaktor_IsNull && !src.z01_aktFaktor_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_aktFaktor_Offset,
					src.Buffer, src.CurrentOffset + src.z01_aktFaktor_Offset,
					this.z01_aktFaktor_Size, src.z01_aktFaktor_Size);
		}

		public bool z01_aktFaktor_IsNull
		{
			get { return (this.zCode != 0x01); }
		}

		public int z01_aktFaktor_Offset
		{
			// Four bytes at daten + 8, converted exactly like z01_preis, including the
			// MemFa.nksDruck argument.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 8; }
		}

		public int z01_aktFaktor_Size
		{
			get { return 4; }
		}

		public decimal z01_aktFaktor
		{
			get
			{
				if (this.z01_aktFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_aktFaktor_IsNull");
				return DataConverter.GetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_aktFaktor_Offset, this.MemFa.nksDruck,
					true);
			}
			set
			{
				if (this.z01_aktFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_aktFaktor_IsNull");
				base.CurrentModified = DataConverter.SetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_aktFaktor_Offset, value, this.MemFa.nksDruck,
					true);
			}
		}

		// z01_orgFaktor:4 (orignal Faktor - Tisch!) (zCode==1)
		public void z01_orgFaktor_CopyCurrent(MemJouR src)
		{
			if (!this.z01_orgFaktor_IsNull && !src.z01_orgFaktor_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_orgFaktor_Offset,
					src.Buffer, src.CurrentOffset + src.z01_orgFaktor_Offset,
					this.z01_orgFaktor_Size, src.z01_orgFaktor_Size);
		}

		public bool z01_orgFaktor_IsNull
		{
			get { return (this.zCode != 0x01); }
		}

		public int z01_orgFaktor_Offset
		{
			// Four bytes at daten + 12, converted like the other z01 amounts.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 12; }
		}

		public int z01_orgFaktor_Size
		{
			get { return 4; }
		}

		public decimal z01_orgFaktor
		{
			get
			{
				if (this.z01_orgFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_orgFaktor_IsNull");
				return DataConverter.GetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_orgFaktor_Offset, this.MemFa.nksDruck,
					true);
			}
			set
			{
				if (this.z01_orgFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_orgFaktor_IsNull");
				base.CurrentModified = DataConverter.SetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_orgFaktor_Offset, value, this.MemFa.nksDruck,
					true);
			}
		}

		// z01_tischFaktor:4 (Faktor zum PREIS) (zCode==1)
		public void z01_tischFaktor_CopyCurrent(MemJouR src)
		{
			if (!this.z01_tischFaktor_IsNull && !src.z01_tischFaktor_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_tischFaktor_Offset,
					src.Buffer, src.CurrentOffset + src.z01_tischFaktor_Offset,
					this.z01_tischFaktor_Size, src.z01_tischFaktor_Size);
		}

		public bool z01_tischFaktor_IsNull
		{
			get { return (this.zCode != 0x01); }
		}

		public int z01_tischFaktor_Offset
		{
			// Four bytes at daten + 16, the last of the four Int32 amounts in a z01 frame.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 16; }
		}

		public int z01_tischFaktor_Size
		{
			get { return 4; }
		}

		public decimal z01_tischFaktor
		{
			get
			{
				if (this.z01_tischFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_tischFaktor_IsNull");
				return DataConverter.GetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_tischFaktor_Offset, this.MemFa.nksDruck,
					true);
			}
			set
			{
				if (this.z01_tischFaktor_IsNull)
					throw new InvalidOperationException("MemJouR.z01_tischFaktor_IsNull");
				base.CurrentModified = DataConverter.SetInt32Decimal(
					this.Buffer, this.CurrentOffset + this.z01_tischFaktor_Offset, value, this.MemFa.nksDruck,
					true);
			}
		}

		// z01_prE_sortGr:1 (zCode==1)
		public void z01_prE_sortGr_CopyCurrent(MemJouR src)
		{
			if (!this.z01_prE_sortGr_IsNull && !src.z01_prE_sortGr_IsNull)
				base.CurrentModified = BufferConverter.Copy(
					this.Buffer, this.CurrentOffset + this.z01_prE_sortGr_Offset,
					src.Buffer, src.CurrentOffset + src.z01_prE_sortGr_Offset,
					this.z01_prE_sortGr_Size, src.z01_prE_sortGr_Size);
		}

		public bool z01_prE_sortGr_IsNull
		{
			get { return (this.zCode != 0x01); }
		}

		public int z01_prE_sortGr_Offset
		{
			// A single byte at daten + 20, right after the four 4-byte amounts.
			get { return (int)GetOffset<Offset_JOUR_FRAME>().daten + 20; }
		}

		public int z01_prE_sortGr_Size
		{
			get { return 1; }
		}
	}
}
