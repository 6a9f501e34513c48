/*
 * Gives typed read and write access to one journal record inside the shared Buffer. The record
 * starts at CurrentOffset, and its payload starts at the daten offset of Offset_JOUR_FRAME. zCode
 * decides how the payload bytes are laid out: the values 3, 4, 5 and 6 each select a different set
 * of fields over the same bytes. A field can be used only while zCode matches its layout;
 * otherwise its IsNull is true and both get and set throw. Each field has an Offset and a Size,
 * which both its accessors and its CopyCurrent method use to move raw bytes between two records.
 * Each setter stores the converter's return value in CurrentModified.
 */
using System;

using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemJouR : DataAccessor
	{
		/// <summary>
		/// A four-byte amount that uses the same Int32-to-decimal conversion as the other amount
		/// fields. Its IsNull check and Offset are used the same way as those of the z03 fields
		/// below. The decimal it yields depends on the owning MemFa's nksDruck at the moment of the
		/// call.
		/// </summary>
		public decimal z03_gesamtSaldoTi
		{
		    get
		    {
		        if (z03_gesamtSaldoTi_IsNull) throw new InvalidOperationException("MemJouR.z03_gesamtSaldoTi_IsNull");
		        // The four bytes are read as an Int32 and converted to a decimal using
		        // MemFa.nksDruck and the trailing flag. Reading the same bytes after nksDruck
		        // changes therefore gives a different decimal.
		        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z03_gesamtSaldoTi_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z03_gesamtSaldoTi_IsNull) throw new InvalidOperationException("MemJouR.z03_gesamtSaldoTi_IsNull");
		        // The value is converted back with the same nksDruck and flag that the getter
		        // uses. A set followed by a get returns the same value only while nksDruck stays
		        // unchanged.
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z03_gesamtSaldoTi_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		/// <summary>
		/// Copies this field's raw bytes from src's current record into this record, using each
		/// record's own Offset and Size. If either record's zCode is not 3, nothing is copied and
		/// CurrentModified keeps its previous value, so the caller gets no sign that the copy was
		/// skipped. The bytes are not converted, so nksDruck plays no part in the copy.
		/// </summary>
		public void z03_eurobtr_CopyCurrent(MemJouR src)
		{
		    if (!this.z03_eurobtr_IsNull && !src.z03_eurobtr_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z03_eurobtr_Offset, src.Buffer, src.CurrentOffset + src.z03_eurobtr_Offset, this.z03_eurobtr_Size, src.z03_eurobtr_Size);
		}

		/// <summary>
		/// Every z03 field uses this same test, so changing zCode away from 3 makes all of them
		/// null at once. The bytes stay in Buffer and are then read through whichever layout the
		/// new zCode selects.
		/// </summary>
		public bool z03_eurobtr_IsNull
		{
		    get { return zCode != 3; }
		}

		public int z03_eurobtr_Offset
		{
		    // The offset is computed again on each access from the frame's daten offset. For zCode
		    // 3 the fields shown here are eurobtr (+10, 4 bytes), drNr (+14), frei (+15, 12 bytes)
		    // and cs (+27). For example, with daten at 6 and CurrentOffset at 100, eurobtr
		    // occupies Buffer[116..119].
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 10; }
		}

		public int z03_eurobtr_Size
		{
		    get { return 4; }
		}

		public decimal z03_eurobtr
		{
		    get
		    {
		        if (z03_eurobtr_IsNull) throw new InvalidOperationException("MemJouR.z03_eurobtr_IsNull");
		        // Uses the same conversion as z03_gesamtSaldoTi: the four bytes at daten+10 are
		        // read as an Int32 and turned into a decimal with MemFa.nksDruck.
		        return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z03_eurobtr_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z03_eurobtr_IsNull) throw new InvalidOperationException("MemJouR.z03_eurobtr_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z03_eurobtr_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z03_drNr_CopyCurrent(MemJouR src)
		{
		    // Copies one byte, and only when both records are in the zCode 3 layout.
		    if (!this.z03_drNr_IsNull && !src.z03_drNr_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z03_drNr_Offset, src.Buffer, src.CurrentOffset + src.z03_drNr_Offset, this.z03_drNr_Size, src.z03_drNr_Size);
		}

		public bool z03_drNr_IsNull
		{
		    get { return zCode != 3; }
		}

		public int z03_drNr_Offset
		{
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 14; }
		}

		public int z03_drNr_Size
		{
		    get { return 1; }
		}

		public byte z03_drNr
		{
		    get
		    {
		        if (z03_drNr_IsNull) throw new InvalidOperationException("MemJouR.z03_drNr_IsNull");
		        // Returns a single raw byte with no conversion; the only check made is IsNull.
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z03_drNr_Offset);
		    }
		    set
		    {
		        if (z03_drNr_IsNull) throw new InvalidOperationException("MemJouR.z03_drNr_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z03_drNr_Offset, value);
		    }
		}

		public void z03_frei_CopyCurrent(MemJouR src)
		{
		    // Copies the whole 12-byte block at once when both records have zCode 3.
		    if (!this.z03_frei_IsNull && !src.z03_frei_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z03_frei_Offset, src.Buffer, src.CurrentOffset + src.z03_frei_Offset, this.z03_frei_Size, src.z03_frei_Size);
		}

		public bool z03_frei_IsNull
		{
		    get { return zCode != 3; }
		}

		public int z03_frei_Offset
		{
		    // Starts right after drNr (14 + 1 = 15). Being 12 bytes long, it ends at +26, just
		    // before cs at +27.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 15; }
		}

		public int z03_frei_Size
		{
		    get { return 12; }
		}

		public byte[] z03_frei
		{
		    get
		    {
		        if (z03_frei_IsNull) throw new InvalidOperationException("MemJouR.z03_frei_IsNull");
		        // Returns a new copy of the 12 bytes, so changing the returned array leaves Buffer
		        // untouched. To write the bytes, assign an array back through this property.
		        return BufferConverter.Clone(Buffer, CurrentOffset + z03_frei_Offset, z03_frei_Size);
		    }
		    set
		    {
		        if (z03_frei_IsNull) throw new InvalidOperationException("MemJouR.z03_frei_IsNull");
		        // Copies z03_frei_Size bytes from value, starting at index 0, into the record.
		        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z03_frei_Offset, value, 0, z03_frei_Size);
		    }
		}

		public void z03_cs_CopyCurrent(MemJouR src)
		{
		    if (!this.z03_cs_IsNull && !src.z03_cs_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z03_cs_Offset, src.Buffer, src.CurrentOffset + src.z03_cs_Offset, this.z03_cs_Size, src.z03_cs_Size);
		}

		public bool z03_cs_IsNull
		{
		    get { return zCode != 3; }
		}

		public int z03_cs_Offset
		{
		    // cs is at daten+27 in the z03, z04 and z05 layouts. The same byte is therefore read
		    // as z03_cs, z04_cs or z05_cs, depending on zCode.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 27; }
		}

		public int z03_cs_Size
		{
		    get { return 1; }
		}

		public byte z03_cs
		{
		    get
		    {
		        if (z03_cs_IsNull) throw new InvalidOperationException("MemJouR.z03_cs_IsNull");
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z03_cs_Offset);
		    }
		    set
		    {
		        if (z03_cs_IsNull) throw new InvalidOperationException("MemJouR.z03_cs_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z03_cs_Offset, value);
		    }
		}

		public void z04_btr0_CopyCurrent(MemJouR src)
		{
		    // Copies only when both records have zCode 4. Because the layouts share byte
		    // positions, a source record in another layout is skipped rather than reinterpreted.
		    if (!this.z04_btr0_IsNull && !src.z04_btr0_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_btr0_Offset, src.Buffer, src.CurrentOffset + src.z04_btr0_Offset, this.z04_btr0_Size, src.z04_btr0_Size);
		}

		public bool z04_btr0_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_btr0_Offset
		{
		    // For zCode 4 the payload is packed from daten+0 with no gaps, 28 bytes in all: btr0,
		    // btr1 and btr2 (4 bytes each, up to +11), bits (+12, 2 bytes), whNr (+14), frei (+15,
		    // 12 bytes) and cs (+27). These positions overlap the z03 fields; for example,
		    // z04_whNr and z03_drNr are the same byte at +14.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int z04_btr0_Size
		{
		    get { return 4; }
		}

		public decimal z04_btr0
		{
		    get
		    {
		        if (z04_btr0_IsNull) throw new InvalidOperationException("MemJouR.z04_btr0_IsNull");
				// Converted the same way as the other amounts, so btr0, btr1 and btr2 all depend
				// on the current MemFa.nksDruck.
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z04_btr0_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z04_btr0_IsNull) throw new InvalidOperationException("MemJouR.z04_btr0_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z04_btr0_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z04_btr1_CopyCurrent(MemJouR src)
		{
		    if (!this.z04_btr1_IsNull && !src.z04_btr1_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_btr1_Offset, src.Buffer, src.CurrentOffset + src.z04_btr1_Offset, this.z04_btr1_Size, src.z04_btr1_Size);
		}

		public bool z04_btr1_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_btr1_Offset
		{
		    // Follows btr0 directly: 0 + 4 = 4.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 4; }
		}

		public int z04_btr1_Size
		{
		    get { return 4; }
		}

		public decimal z04_btr1
		{
		    get
		    {
		        if (z04_btr1_IsNull) throw new InvalidOperationException("MemJouR.z04_btr1_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z04_btr1_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z04_btr1_IsNull) throw new InvalidOperationException("MemJouR.z04_btr1_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z04_btr1_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z04_btr2_CopyCurrent(MemJouR src)
		{
		    if (!this.z04_btr2_IsNull && !src.z04_btr2_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_btr2_Offset, src.Buffer, src.CurrentOffset + src.z04_btr2_Offset, this.z04_btr2_Size, src.z04_btr2_Size);
		}

		public bool z04_btr2_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_btr2_Offset
		{
		    // Follows btr1 directly: 4 + 4 = 8. The last amount ends at +11, and bits begins at
		    // +12.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 8; }
		}

		public int z04_btr2_Size
		{
		    get { return 4; }
		}

		public decimal z04_btr2
		{
		    get
		    {
		        if (z04_btr2_IsNull) throw new InvalidOperationException("MemJouR.z04_btr2_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z04_btr2_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z04_btr2_IsNull) throw new InvalidOperationException("MemJouR.z04_btr2_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z04_btr2_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z04_bits_CopyCurrent(MemJouR src)
		{
		    // Copies both bytes of the 16-bit field unchanged, with no masking.
		    if (!this.z04_bits_IsNull && !src.z04_bits_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_bits_Offset, src.Buffer, src.CurrentOffset + src.z04_bits_Offset, this.z04_bits_Size, src.z04_bits_Size);
		}

		public void z04_bits_CopyCurrent(MemJouR src, int mask)
		{
		    // This overload passes mask to BufferConverter.CopyBits, together with this record's
		    // z04_bits_Size, in place of a plain byte copy. The same zCode 4 check on both records
		    // decides whether anything happens.
		    if (!this.z04_bits_IsNull && !src.z04_bits_IsNull) CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + this.z04_bits_Offset, src.Buffer, src.CurrentOffset + src.z04_bits_Offset, mask, this.z04_bits_Size);
		}

		public bool z04_bits_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_bits_Offset
		{
		    // Two bytes at +12 and +13. These are also the first two bytes that z05_btr3 covers in
		    // the zCode 5 layout.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 12; }
		}

		public int z04_bits_Size
		{
		    get { return 2; }
		}

		public bits16<Offset_JOUR_Z04_BITS> z04_bits
		{
		    get
		    {
		        if (z04_bits_IsNull) throw new InvalidOperationException("MemJouR.z04_bits_IsNull");
		        // The two bytes are read as a UInt16, with the same flag the setter uses, and
		        // wrapped in a new bits16. The wrapper is built from that value alone, so changes
		        // made to it reach Buffer only when it is assigned back through this property.
		        return new bits16<Offset_JOUR_Z04_BITS>(BufferConverter.GetUInt16(Buffer, CurrentOffset + z04_bits_Offset, true));
		    }
		    set
		    {
		        if (z04_bits_IsNull) throw new InvalidOperationException("MemJouR.z04_bits_IsNull");
		        // Writes value.Data, replacing all 16 bits at once. To take over only selected
		        // bits from another record, use the mask overload of z04_bits_CopyCurrent.
		        CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + z04_bits_Offset, value.Data, true);
		    }
		}

		public void z04_whNr_CopyCurrent(MemJouR src)
		{
		    if (!this.z04_whNr_IsNull && !src.z04_whNr_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_whNr_Offset, src.Buffer, src.CurrentOffset + src.z04_whNr_Offset, this.z04_whNr_Size, src.z04_whNr_Size);
		}

		public bool z04_whNr_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_whNr_Offset
		{
		    // At +14, directly after the two bytes of bits, and in the same position as z03_drNr.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 14; }
		}

		public int z04_whNr_Size
		{
		    get { return 1; }
		}

		public byte z04_whNr
		{
		    get
		    {
		        if (z04_whNr_IsNull) throw new InvalidOperationException("MemJouR.z04_whNr_IsNull");
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z04_whNr_Offset);
		    }
		    set
		    {
		        if (z04_whNr_IsNull) throw new InvalidOperationException("MemJouR.z04_whNr_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z04_whNr_Offset, value);
		    }
		}

		public void z04_frei_CopyCurrent(MemJouR src)
		{
		    if (!this.z04_frei_IsNull && !src.z04_frei_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_frei_Offset, src.Buffer, src.CurrentOffset + src.z04_frei_Offset, this.z04_frei_Size, src.z04_frei_Size);
		}

		public bool z04_frei_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_frei_Offset
		{
		    // Same position and size as z03_frei. These 12 bytes therefore keep their content when
		    // zCode switches between 3 and 4.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 15; }
		}

		public int z04_frei_Size
		{
		    get { return 12; }
		}

		public byte[] z04_frei
		{
		    get
		    {
		        if (z04_frei_IsNull) throw new InvalidOperationException("MemJouR.z04_frei_IsNull");
		        // Like z03_frei, this returns a copy, so the array must be assigned back to change
		        // the record.
		        return BufferConverter.Clone(Buffer, CurrentOffset + z04_frei_Offset, z04_frei_Size);
		    }
		    set
		    {
		        if (z04_frei_IsNull) throw new InvalidOperationException("MemJouR.z04_frei_IsNull");
		        // Copies z04_frei_Size bytes from value, starting at index 0.
		        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z04_frei_Offset, value, 0, z04_frei_Size);
		    }
		}

		public void z04_cs_CopyCurrent(MemJouR src)
		{
		    if (!this.z04_cs_IsNull && !src.z04_cs_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z04_cs_Offset, src.Buffer, src.CurrentOffset + src.z04_cs_Offset, this.z04_cs_Size, src.z04_cs_Size);
		}

		public bool z04_cs_IsNull
		{
		    get { return zCode != 4; }
		}

		public int z04_cs_Offset
		{
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 27; }
		}

		public int z04_cs_Size
		{
		    get { return 1; }
		}

		public byte z04_cs
		{
		    get
		    {
		        if (z04_cs_IsNull) throw new InvalidOperationException("MemJouR.z04_cs_IsNull");
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z04_cs_Offset);
		    }
		    set
		    {
		        if (z04_cs_IsNull) throw new InvalidOperationException("MemJouR.z04_cs_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z04_cs_Offset, value);
		    }
		}

		public void z05_btr0_CopyCurrent(MemJouR src)
		{
		    // Copies only when both records have zCode 5. A record in the zCode 4 layout is not a
		    // valid source, even though its btr0 sits at the same position.
		    if (!this.z05_btr0_IsNull && !src.z05_btr0_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_btr0_Offset, src.Buffer, src.CurrentOffset + src.z05_btr0_Offset, this.z05_btr0_Size, src.z05_btr0_Size);
		}

		public bool z05_btr0_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_btr0_Offset
		{
		    // For zCode 5 the layout is four 4-byte amounts from +0 to +15, then whNr at +16,
		    // sonderFunktion at +17, a 9-byte frei at +18 and cs at +27. whNr sits at a different
		    // position than in zCode 4 (+14). Changing zCode between 4 and 5 therefore does not
		    // carry whNr over; its byte has to be moved.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int z05_btr0_Size
		{
		    get { return 4; }
		}

		public decimal z05_btr0
		{
		    get
		    {
		        if (z05_btr0_IsNull) throw new InvalidOperationException("MemJouR.z05_btr0_IsNull");
				// Converted with MemFa.nksDruck, like every amount in this class.
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z05_btr0_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z05_btr0_IsNull) throw new InvalidOperationException("MemJouR.z05_btr0_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z05_btr0_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z05_btr1_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_btr1_IsNull && !src.z05_btr1_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_btr1_Offset, src.Buffer, src.CurrentOffset + src.z05_btr1_Offset, this.z05_btr1_Size, src.z05_btr1_Size);
		}

		public bool z05_btr1_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_btr1_Offset
		{
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 4; }
		}

		public int z05_btr1_Size
		{
		    get { return 4; }
		}

		public decimal z05_btr1
		{
		    get
		    {
		        if (z05_btr1_IsNull) throw new InvalidOperationException("MemJouR.z05_btr1_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z05_btr1_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z05_btr1_IsNull) throw new InvalidOperationException("MemJouR.z05_btr1_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z05_btr1_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z05_btr2_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_btr2_IsNull && !src.z05_btr2_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_btr2_Offset, src.Buffer, src.CurrentOffset + src.z05_btr2_Offset, this.z05_btr2_Size, src.z05_btr2_Size);
		}

		public bool z05_btr2_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_btr2_Offset
		{
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 8; }
		}

		public int z05_btr2_Size
		{
		    get { return 4; }
		}

		public decimal z05_btr2
		{
		    get
		    {
		        if (z05_btr2_IsNull) throw new InvalidOperationException("MemJouR.z05_btr2_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z05_btr2_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z05_btr2_IsNull) throw new InvalidOperationException("MemJouR.z05_btr2_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z05_btr2_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z05_btr3_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_btr3_IsNull && !src.z05_btr3_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_btr3_Offset, src.Buffer, src.CurrentOffset + src.z05_btr3_Offset, this.z05_btr3_Size, src.z05_btr3_Size);
		}

		public bool z05_btr3_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_btr3_Offset
		{
		    // btr3 covers +12 to +15. In the zCode 4 layout those same bytes hold bits, whNr and
		    // the first byte of frei.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 12; }
		}

		public int z05_btr3_Size
		{
		    get { return 4; }
		}

		public decimal z05_btr3
		{
		    get
		    {
		        if (z05_btr3_IsNull) throw new InvalidOperationException("MemJouR.z05_btr3_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z05_btr3_Offset, this.MemFa.nksDruck, true);
		    }
		    set
		    {
		        if (z05_btr3_IsNull) throw new InvalidOperationException("MemJouR.z05_btr3_IsNull");
		        CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z05_btr3_Offset, value, this.MemFa.nksDruck, true);
		    }
		}

		public void z05_whNr_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_whNr_IsNull && !src.z05_whNr_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_whNr_Offset, src.Buffer, src.CurrentOffset + src.z05_whNr_Offset, this.z05_whNr_Size, src.z05_whNr_Size);
		}

		public bool z05_whNr_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_whNr_Offset
		{
		    // At +16, after the four amounts (4 × 4 = 16). This is two bytes further on than
		    // z04_whNr.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 16; }
		}

		public int z05_whNr_Size
		{
		    get { return 1; }
		}

		public byte z05_whNr
		{
		    get
		    {
		        if (z05_whNr_IsNull) throw new InvalidOperationException("MemJouR.z05_whNr_IsNull");
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z05_whNr_Offset);
		    }
		    set
		    {
		        if (z05_whNr_IsNull) throw new InvalidOperationException("MemJouR.z05_whNr_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z05_whNr_Offset, value);
		    }
		}

		public void z05_sonderFunktion_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_sonderFunktion_IsNull && !src.z05_sonderFunktion_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_sonderFunktion_Offset, src.Buffer, src.CurrentOffset + src.z05_sonderFunktion_Offset, this.z05_sonderFunktion_Size, src.z05_sonderFunktion_Size);
		}

		public bool z05_sonderFunktion_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_sonderFunktion_Offset
		{
		    // The byte right after whNr. It exists only in the zCode 5 layout.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 17; }
		}

		public int z05_sonderFunktion_Size
		{
		    get { return 1; }
		}

		public byte z05_sonderFunktion
		{
		    get
		    {
		        if (z05_sonderFunktion_IsNull) throw new InvalidOperationException("MemJouR.z05_sonderFunktion_IsNull");
		        // Returned as a raw byte. No meaning is given to its values here.
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z05_sonderFunktion_Offset);
		    }
		    set
		    {
		        if (z05_sonderFunktion_IsNull) throw new InvalidOperationException("MemJouR.z05_sonderFunktion_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z05_sonderFunktion_Offset, value);
		    }
		}

		public void z05_frei_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_frei_IsNull && !src.z05_frei_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_frei_Offset, src.Buffer, src.CurrentOffset + src.z05_frei_Offset, this.z05_frei_Size, src.z05_frei_Size);
		}

		public bool z05_frei_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_frei_Offset
		{
		    // Starts at +18 and is 9 bytes long (+18 to +26), which leaves cs at +27 just as in
		    // the other layouts.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 18; }
		}

		public int z05_frei_Size
		{
		    get { return 9; }
		}

		public byte[] z05_frei
		{
		    get
		    {
		        if (z05_frei_IsNull) throw new InvalidOperationException("MemJouR.z05_frei_IsNull");
		        // Returns a copy of the 9 bytes. To write them, assign an array to this property.
		        return BufferConverter.Clone(Buffer, CurrentOffset + z05_frei_Offset, z05_frei_Size);
		    }
		    set
		    {
		        if (z05_frei_IsNull) throw new InvalidOperationException("MemJouR.z05_frei_IsNull");
		        // Copies z05_frei_Size, that is 9, bytes from value, starting at index 0.
		        CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z05_frei_Offset, value, 0, z05_frei_Size);
		    }
		}

		public void z05_cs_CopyCurrent(MemJouR src)
		{
		    if (!this.z05_cs_IsNull && !src.z05_cs_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z05_cs_Offset, src.Buffer, src.CurrentOffset + src.z05_cs_Offset, this.z05_cs_Size, src.z05_cs_Size);
		}

		public bool z05_cs_IsNull
		{
		    get { return zCode != 5; }
		}

		public int z05_cs_Offset
		{
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten + 27; }
		}

		public int z05_cs_Size
		{
		    get { return 1; }
		}

		public byte z05_cs
		{
		    get
		    {
		        if (z05_cs_IsNull) throw new InvalidOperationException("MemJouR.z05_cs_IsNull");
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z05_cs_Offset);
		    }
		    set
		    {
		        if (z05_cs_IsNull) throw new InvalidOperationException("MemJouR.z05_cs_IsNull");
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z05_cs_Offset, value);
		    }
		}

		public void z06_taste_CopyCurrent(MemJouR src)
		{
		    // Copies the whole entry as one block. Its length comes from z06_taste_Size, so it
		    // always matches the current Offset_EINTRAG layout.
		    if (!this.z06_taste_IsNull && !src.z06_taste_IsNull) CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.z06_taste_Offset, src.Buffer, src.CurrentOffset + src.z06_taste_Offset, this.z06_taste_Size, src.z06_taste_Size);
		}

		public bool z06_taste_IsNull
		{
		    get { return zCode != 6; }
		}

		public int z06_taste_Offset
		{
		    // The zCode 6 entry starts at daten+0. Its size and the positions of its subfields all
		    // come from the Offset_EINTRAG layout, not from fixed numbers.
		    get { return (int)this.GetOffset<Offset_JOUR_FRAME>().daten; }
		}

		public int z06_taste_Size
		{
		    // The entry's length is taken from the Offset_EINTRAG layout at run time, not
		    // hard-coded like the other sizes.
		    get { return this.GetOffsetSize<Offset_EINTRAG>(); }
		}

		/// <summary>
		/// Has no IsNull of its own. The zCode 6 check of z06_taste guards it, and the nr1 and nr2
		/// accessors below work the same way.
		/// </summary>
		public byte z06_taste_tc
		{
		    get
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        // The byte's position is CurrentOffset + daten + tc. For example, with
		        // CurrentOffset at 100, daten at 6 and tc at 0, it reads Buffer[106].
		        int n2 = (int)this.GetOffset<Offset_EINTRAG>().tc;
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z06_taste_Offset + n2);
		    }
		    set
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        // Recomputes the same position as the getter, so reading and writing always
		        // address the same byte.
		        int n2 = (int)this.GetOffset<Offset_EINTRAG>().tc;
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_taste_Offset + n2, value);
		    }
		}

		public byte z06_taste_nr1
		{
		    get
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        // Same method as for tc; only the position inside the entry comes from nr1.
		        int n3 = (int)this.GetOffset<Offset_EINTRAG>().nr1;
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z06_taste_Offset + n3);
		    }
		    set
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        int n3 = (int)this.GetOffset<Offset_EINTRAG>().nr1;
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_taste_Offset + n3, value);
		    }
		}

		public byte z06_taste_nr2
		{
		    get
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        // Same method as for nr1, using the nr2 position in the Offset_EINTRAG layout.
		        int n3 = (int)this.GetOffset<Offset_EINTRAG>().nr2;
		        return BufferConverter.GetByte(Buffer, CurrentOffset + z06_taste_Offset + n3);
		    }
		    set
		    {
		        if (z06_taste_IsNull) throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
		        int n3 = (int)this.GetOffset<Offset_EINTRAG>().nr2;
		        CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_taste_Offset + n3, value);
		    }
		}
	}
}
