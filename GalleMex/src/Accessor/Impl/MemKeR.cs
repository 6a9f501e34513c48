/*
 * Reads and writes the fields of one record held in a shared byte buffer. Each field sits at
 * CurrentOffset plus a field offset taken from the Offset_KE_ALLG layout. Scalar fields convert
 * through BufferConverter or DataConverter, and every setter stores the converter's return value
 * in CurrentModified. Two fixed arrays, park_mplu with 15 entries and boLi with 11, share the
 * Offset_KE_MPLU record layout. Their element fields are located by index times record size plus
 * nested offsets from Offset_KE_MPLU and Offset_EINTRAG. The CopyCurrent methods move a field's
 * bytes from another MemKeR's record into this one, and every IsNull property declared here
 * returns false, so the guards on those fields never throw and their copies always run.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl {
	public sealed partial class MemKeR : DataAccessor {
		#region MemKeR.park_mpluAnz: data, function definitions
	    /// <summary>
	    /// The indexed park_mplu accessors bound-check against the constant park_mplu_Anz, not
	    /// against this stored unsigned 16-bit value, so this value can differ from the number of
	    /// entries those accessors allow.
	    /// </summary>
	    public ushort park_mpluAnz {
	      get {
	        // The getter and setter share this guard, so a field flagged null can be neither read
	        // nor written; both throw InvalidOperationException instead.
	        if (park_mpluAnz_IsNull) {
	          throw new InvalidOperationException("MemKeR.park_mpluAnz_IsNull");
	        }
	        // Reads two bytes at the record base CurrentOffset plus the field offset. The trailing
	        // true goes straight to the converter and is the same flag passed by every integer and
	        // decimal conversion in this class.
	        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + park_mpluAnz_Offset, true);
	        
	      }
	      set {
	        if (park_mpluAnz_IsNull) {
	          throw new InvalidOperationException("MemKeR.park_mpluAnz_IsNull");
	        }
	        // CurrentModified is assigned the converter's result, not combined with it, so each
	        // write replaces whatever an earlier write left there; read it right after the write
	        // it should describe.
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + park_mpluAnz_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.park_mplu: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the whole park_mplu block, all entries at once, from src's record into this
	    /// record's buffer. Nothing happens when either side flags the field null.
	    /// </summary>
	    public void park_mplu_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(park_mplu_IsNull || src.park_mplu_IsNull)) {
	        // The destination and source positions each come from their own accessor's
	        // CurrentOffset and field offset. Both sizes are handed to Copy, so the converter sees
	        // the target and source extents separately.
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + park_mplu_Offset, src.Buffer, src.CurrentOffset + src.park_mplu_Offset, park_mplu_Size, src.park_mplu_Size);
	      }
	    }
	    #endregion
		#region MemKeR.park_mplu: data, function definitions
	    /// <summary>
	    /// Constant false: the block is always present, so the null checks in park_mplu_CopyCurrent
	    /// and park_mplu_Anz always pass through.
	    /// </summary>
	    public bool park_mplu_IsNull { get { return false; } }

	    /// <summary>
	    /// Byte position of the block's first entry relative to CurrentOffset, read from the
	    /// Offset_KE_ALLG layout on each call rather than cached.
	    /// </summary>
	    public int park_mplu_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().park_mplu; } }

	    /// <summary>
	    /// Total bytes of the block: one Offset_KE_MPLU record per entry times 15 entries. With a
	    /// record size of 10, for example, the block spans 150 bytes.
	    /// </summary>
	    public int park_mplu_Size { get { return GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>()*15; } }

	    /// <summary>
	    /// Number of usable entries, 15, matching the multiplier in park_mplu_Size; every indexed
	    /// accessor below rejects an index at or above this count with IndexOutOfRangeException.
	    /// </summary>
	    public int park_mplu_Anz { get { if (park_mplu_IsNull) {return 0;}
	      return 15; } }

	    /// <summary>
	    /// Reads the tc byte of entry idx0's taste sub-record. For example, with a record size of
	    /// 10, taste at 2 within the record and tc at 0 within Offset_EINTRAG, idx0 = 3 reads the
	    /// byte at CurrentOffset + park_mplu_Offset + 32.
	    /// </summary>
	    public byte Get_park_mplu_taste_tc(int idx0) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      // The position within the block is built in three layers: the entry's start (index times
	      // record size), the taste sub-record within Offset_KE_MPLU, and the tc byte within
	      // Offset_EINTRAG. The leading 0 only starts the sum.
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
	      // Adding the record base and the block offset turns the relative position into an
	      // absolute index into Buffer.
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + park_mplu_Offset + i);
	    }

	    /// <summary>
	    /// Writes a single byte at the same position Get_park_mplu_taste_tc reads, after the same
	    /// bound check, and records the converter's result in CurrentModified.
	    /// </summary>
	    public void Set_park_mplu_taste_tc(int idx0, byte value) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + park_mplu_Offset + i, value);
	    }

	    /// <summary>
	    /// Uses the same three-layer position as the tc accessor, differing only in the last term,
	    /// which selects nr1 inside Offset_EINTRAG.
	    /// </summary>
	    public byte Get_park_mplu_taste_nr1(int idx0) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + park_mplu_Offset + i);
	    }

	    /// <summary>
	    /// Writes nr1 at the position Get_park_mplu_taste_nr1 reads; the byte itself is not
	    /// validated, only the entry index.
	    /// </summary>
	    public void Set_park_mplu_taste_nr1(int idx0, byte value) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + park_mplu_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads nr2 of entry idx0; only the final Offset_EINTRAG term differs from the tc and nr1
	    /// readers.
	    /// </summary>
	    public byte Get_park_mplu_taste_nr2(int idx0) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + park_mplu_Offset + i);
	    }

	    /// <summary>
	    /// Mirror of Get_park_mplu_taste_nr2: same bound check and position, writing instead of
	    /// reading.
	    /// </summary>
	    public void Set_park_mplu_taste_nr2(int idx0, byte value) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + park_mplu_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads nr3, the last of the four taste bytes exposed here; its position differs from the
	    /// other three only by the Offset_EINTRAG.nr3 term.
	    /// </summary>
	    public byte Get_park_mplu_taste_nr3(int idx0) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + park_mplu_Offset + i);
	    }

	    /// <summary>
	    /// Writes nr3 at the position Get_park_mplu_taste_nr3 reads.
	    /// </summary>
	    public void Set_park_mplu_taste_nr3(int idx0, byte value) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + park_mplu_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads the preis field of entry idx0. It sits directly in the Offset_KE_MPLU record
	    /// rather than inside the taste sub-record, so its position has only two terms: index times
	    /// record size plus the preis offset.
	    /// </summary>
	    public decimal Get_park_mplu_preis(int idx0) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().preis;
	      // DataConverter turns the stored 32-bit field into a decimal and receives MemFa.nksDruck
	      // on every call, so the returned value depends on that shared setting at the time of the
	      // read.
	      return GalleMex.Helper.DataConverter.GetInt32Decimal(Buffer, CurrentOffset + park_mplu_Offset + i, MemFa.nksDruck, true);
	    }

	    /// <summary>
	    /// Stores value as a 32-bit field through DataConverter with the same MemFa.nksDruck
	    /// argument the getter uses. If that setting changes between a write and a read, the two
	    /// calls pass different arguments for the same bytes.
	    /// </summary>
	    public void Set_park_mplu_preis(int idx0, decimal value) {
	      if (idx0>=park_mplu_Anz) { throw new IndexOutOfRangeException("MemKeR.park_mplu_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().preis;
	      CurrentModified=GalleMex.Helper.DataConverter.SetInt32Decimal(Buffer, CurrentOffset + park_mplu_Offset + i, value, MemFa.nksDruck, true);
	    }

	    #endregion
		#region MemKeR.park_nummer: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the four park_nummer bytes from src's record into this one when neither side
	    /// flags the field null, which, given the constant false below, is every call.
	    /// </summary>
	    public void park_nummer_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(park_nummer_IsNull || src.park_nummer_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + park_nummer_Offset, src.Buffer, src.CurrentOffset + src.park_nummer_Offset, park_nummer_Size, src.park_nummer_Size);
	      }
	    }
	    #endregion
		#region MemKeR.park_nummer: data, function definitions
	    public bool park_nummer_IsNull { get { return false; } }

	    public int park_nummer_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().park_nummer; } }

	    /// <summary>
	    /// Fixed at 4, matching the uint read and written by park_nummer, unlike the block sizes,
	    /// which come from the layout.
	    /// </summary>
	    public int park_nummer_Size { get { return 4; } }

	    /// <summary>
	    /// Unsigned 32-bit number read and written at its Offset_KE_ALLG position with the same
	    /// flag as the 16-bit fields.
	    /// </summary>
	    public uint park_nummer {
	      get {
	        if (park_nummer_IsNull) {
	          throw new InvalidOperationException("MemKeR.park_nummer_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + park_nummer_Offset, true);
	        
	      }
	      set {
	        if (park_nummer_IsNull) {
	          throw new InvalidOperationException("MemKeR.park_nummer_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + park_nummer_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.boLiAnz: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the two boLiAnz bytes from src's record, each side at its own offset.
	    /// </summary>
	    public void boLiAnz_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(boLiAnz_IsNull || src.boLiAnz_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + boLiAnz_Offset, src.Buffer, src.CurrentOffset + src.boLiAnz_Offset, boLiAnz_Size, src.boLiAnz_Size);
	      }
	    }
	    #endregion
		#region MemKeR.boLiAnz: data, function definitions
	    public bool boLiAnz_IsNull { get { return false; } }

	    public int boLiAnz_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().boLiAnz; } }

	    /// <summary>
	    /// Two bytes, the width of the ushort handled by boLiAnz.
	    /// </summary>
	    public int boLiAnz_Size { get { return 2; } }

	    /// <summary>
	    /// Unsigned 16-bit field. The indexed boLi accessors bound-check against the constant
	    /// boLi_Anz, not against this stored value.
	    /// </summary>
	    public ushort boLiAnz {
	      get {
	        if (boLiAnz_IsNull) {
	          throw new InvalidOperationException("MemKeR.boLiAnz_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + boLiAnz_Offset, true);
	        
	      }
	      set {
	        if (boLiAnz_IsNull) {
	          throw new InvalidOperationException("MemKeR.boLiAnz_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + boLiAnz_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.boLi: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the whole boLi block, all 11 entries, in one call, with each side's offset and
	    /// size taken from its own accessor.
	    /// </summary>
	    public void boLi_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(boLi_IsNull || src.boLi_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + boLi_Offset, src.Buffer, src.CurrentOffset + src.boLi_Offset, boLi_Size, src.boLi_Size);
	      }
	    }
	    #endregion
		#region MemKeR.boLi: data, function definitions
	    public bool boLi_IsNull { get { return false; } }

	    /// <summary>
	    /// boLi has its own start position in Offset_KE_ALLG but reuses the Offset_KE_MPLU entry
	    /// layout. Every element accessor below therefore computes positions exactly as the
	    /// park_mplu ones do, relative to this different base.
	    /// </summary>
	    public int boLi_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().boLi; } }

	    /// <summary>
	    /// One Offset_KE_MPLU record per entry times 11. With a record size of 10, the block spans
	    /// 110 bytes, 40 fewer than park_mplu.
	    /// </summary>
	    public int boLi_Size { get { return GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>()*11; } }

	    /// <summary>
	    /// Entry count 11, matching boLi_Size: indexes up to 10 are accepted, and 11 or more throw
	    /// IndexOutOfRangeException.
	    /// </summary>
	    public int boLi_Anz { get { if (boLi_IsNull) {return 0;}
	      return 11; } }

	    /// <summary>
	    /// Reads the tc byte of entry idx0's taste sub-record within boLi. With the illustrative
	    /// sizes used above (record 10, taste at 2, tc at 0), idx0 = 10, the last accepted entry,
	    /// reads CurrentOffset + boLi_Offset + 102.
	    /// </summary>
	    public byte Get_boLi_taste_tc(int idx0) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + boLi_Offset + i);
	    }

	    /// <summary>
	    /// Writes the tc byte at the position Get_boLi_taste_tc reads, after the same bound check.
	    /// </summary>
	    public void Set_boLi_taste_tc(int idx0, byte value) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().tc;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + boLi_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads nr1; only the Offset_EINTRAG term differs from the tc reader.
	    /// </summary>
	    public byte Get_boLi_taste_nr1(int idx0) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + boLi_Offset + i);
	    }

	    /// <summary>
	    /// Writes nr1 at the position Get_boLi_taste_nr1 reads.
	    /// </summary>
	    public void Set_boLi_taste_nr1(int idx0, byte value) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr1;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + boLi_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads nr2 with the same entry and taste terms as the other boLi taste readers.
	    /// </summary>
	    public byte Get_boLi_taste_nr2(int idx0) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + boLi_Offset + i);
	    }

	    /// <summary>
	    /// Writes nr2 at the position Get_boLi_taste_nr2 reads.
	    /// </summary>
	    public void Set_boLi_taste_nr2(int idx0, byte value) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr2;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + boLi_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads nr3 of entry idx0 through the Offset_EINTRAG.nr3 term.
	    /// </summary>
	    public byte Get_boLi_taste_nr3(int idx0) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
	      return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + boLi_Offset + i);
	    }

	    /// <summary>
	    /// Writes nr3 at the position Get_boLi_taste_nr3 reads.
	    /// </summary>
	    public void Set_boLi_taste_nr3(int idx0, byte value) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().taste + (int)GetOffset<GalleMex.Offset.Impl.Offset_EINTRAG>().nr3;
	      CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + boLi_Offset + i, value);
	    }

	    /// <summary>
	    /// Reads the boLi entry's preis directly from the Offset_KE_MPLU record, converted through
	    /// DataConverter with MemFa.nksDruck, as for park_mplu.
	    /// </summary>
	    public decimal Get_boLi_preis(int idx0) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().preis;
	      return GalleMex.Helper.DataConverter.GetInt32Decimal(Buffer, CurrentOffset + boLi_Offset + i, MemFa.nksDruck, true);
	    }

	    /// <summary>
	    /// Writes preis through DataConverter with the same MemFa.nksDruck argument and flag the
	    /// getter passes.
	    /// </summary>
	    public void Set_boLi_preis(int idx0, decimal value) {
	      if (idx0>=boLi_Anz) { throw new IndexOutOfRangeException("MemKeR.boLi_Anz"); };
	      int i=0
	        + (idx0)*GetOffsetSize<GalleMex.Offset.Impl.Offset_KE_MPLU>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_MPLU>().preis;
	      CurrentModified=GalleMex.Helper.DataConverter.SetInt32Decimal(Buffer, CurrentOffset + boLi_Offset + i, value, MemFa.nksDruck, true);
	    }

	    #endregion
		#region MemKeR.anmeldezeit: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the anmeldezeit bytes, whose length comes from the Offset_ZEIT record size rather
	    /// than a fixed constant.
	    /// </summary>
	    public void anmeldezeit_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(anmeldezeit_IsNull || src.anmeldezeit_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + anmeldezeit_Offset, src.Buffer, src.CurrentOffset + src.anmeldezeit_Offset, anmeldezeit_Size, src.anmeldezeit_Size);
	      }
	    }
	    #endregion
		#region MemKeR.anmeldezeit: data, function definitions
	    public bool anmeldezeit_IsNull { get { return false; } }

	    public int anmeldezeit_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().anmeldezeit; } }

	    /// <summary>
	    /// Size is taken from the Offset_ZEIT layout, so the copy length follows that record's
	    /// definition.
	    /// </summary>
	    public int anmeldezeit_Size { get { return GetOffsetSize<GalleMex.Offset.Impl.Offset_ZEIT>(); } }

	    /// <summary>
	    /// Date and time converted to and from the buffer by DataConverter; unlike the integer
	    /// fields, no flag argument is passed.
	    /// </summary>
	    public System.DateTime anmeldezeit {
	      get {
	        if (anmeldezeit_IsNull) {
	          throw new InvalidOperationException("MemKeR.anmeldezeit_IsNull");
	        }
	        return GalleMex.Helper.DataConverter.GetDateTime(Buffer, CurrentOffset + anmeldezeit_Offset);
	        
	      }
	      set {
	        if (anmeldezeit_IsNull) {
	          throw new InvalidOperationException("MemKeR.anmeldezeit_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.DataConverter.SetDateTime(Buffer, CurrentOffset + anmeldezeit_Offset, value);

	      }
	    }
	    #endregion
		#region MemKeR.astat: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies both astat bytes in full.
	    /// </summary>
	    public void astat_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(astat_IsNull || src.astat_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + astat_Offset, src.Buffer, src.CurrentOffset + src.astat_Offset, astat_Size, src.astat_Size);
	      }
	    }
	    /// <summary>
	    /// This overload passes mask to CopyBits. Only the target's astat_Size is passed here,
	    /// while the full-field copy passes both sizes.
	    /// </summary>
	    public void astat_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src, int mask) {
	      if (!(astat_IsNull || src.astat_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.CopyBits(Buffer, CurrentOffset + astat_Offset, src.Buffer, src.CurrentOffset + src.astat_Offset, mask, astat_Size);
	      }
	    }
	    #endregion
		#region MemKeR.astat: data, function definitions
	    public bool astat_IsNull { get { return false; } }

	    public int astat_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().astat; } }

	    public int astat_Size { get { return 2; } }

	    /// <summary>
	    /// Status bits exposed as a bits16 keyed to the Offset_ASTAT layout; the stored form is the
	    /// plain two-byte value.
	    /// </summary>
	    public GalleMex.DataTypes.bits16<GalleMex.Offset.Impl.Offset_ASTAT> astat {
	      get {
	        if (astat_IsNull) {
	          throw new InvalidOperationException("MemKeR.astat_IsNull");
	        }
	        // Each read builds a new bits16 from a ushort read out of the buffer, so changing the
	        // returned value does not touch the buffer. Assign it back through this setter to
	        // store it.
	        return new GalleMex.DataTypes.bits16<GalleMex.Offset.Impl.Offset_ASTAT>(GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + astat_Offset, true));
	        
	      }
	      set {
	        if (astat_IsNull) {
	          throw new InvalidOperationException("MemKeR.astat_IsNull");
	        }
	        // Only value.Data, the raw 16 bits, is written.
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + astat_Offset, value.Data, true);

	      }
	    }
	    #endregion
		#region MemKeR.fiWegTaste: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the single fiWegTaste byte from src's record.
	    /// </summary>
	    public void fiWegTaste_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(fiWegTaste_IsNull || src.fiWegTaste_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + fiWegTaste_Offset, src.Buffer, src.CurrentOffset + src.fiWegTaste_Offset, fiWegTaste_Size, src.fiWegTaste_Size);
	      }
	    }
	    #endregion
		#region MemKeR.fiWegTaste: data, function definitions
	    public bool fiWegTaste_IsNull { get { return false; } }

	    public int fiWegTaste_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().fiWegTaste; } }

	    public int fiWegTaste_Size { get { return 1; } }

	    /// <summary>
	    /// One raw byte, read and written with no conversion flag.
	    /// </summary>
	    public byte fiWegTaste {
	      get {
	        if (fiWegTaste_IsNull) {
	          throw new InvalidOperationException("MemKeR.fiWegTaste_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + fiWegTaste_Offset);
	        
	      }
	      set {
	        if (fiWegTaste_IsNull) {
	          throw new InvalidOperationException("MemKeR.fiWegTaste_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + fiWegTaste_Offset, value);
	      }
	    }
	    #endregion
		#region MemKeR.fehlercode: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the single fehlercode byte from src's record.
	    /// </summary>
	    public void fehlercode_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(fehlercode_IsNull || src.fehlercode_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + fehlercode_Offset, src.Buffer, src.CurrentOffset + src.fehlercode_Offset, fehlercode_Size, src.fehlercode_Size);
	      }
	    }
	    #endregion
		#region MemKeR.fehlercode: data, function definitions
	    public bool fehlercode_IsNull { get { return false; } }

	    public int fehlercode_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().fehlercode; } }

	    public int fehlercode_Size { get { return 1; } }

	    /// <summary>
	    /// One raw byte, handled exactly like fiWegTaste but at its own Offset_KE_ALLG position.
	    /// </summary>
	    public byte fehlercode {
	      get {
	        if (fehlercode_IsNull) {
	          throw new InvalidOperationException("MemKeR.fehlercode_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + fehlercode_Offset);
	        
	      }
	      set {
	        if (fehlercode_IsNull) {
	          throw new InvalidOperationException("MemKeR.fehlercode_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + fehlercode_Offset, value);
	      }
	    }
	    #endregion
		#region MemKeR.bits1: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies both bits1 bytes in full.
	    /// </summary>
	    public void bits1_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(bits1_IsNull || src.bits1_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bits1_Offset, src.Buffer, src.CurrentOffset + src.bits1_Offset, bits1_Size, src.bits1_Size);
	      }
	    }
	    /// <summary>
	    /// Mask-based overload that hands mask and the target size to CopyBits, as
	    /// astat_CopyCurrent does.
	    /// </summary>
	    public void bits1_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src, int mask) {
	      if (!(bits1_IsNull || src.bits1_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.CopyBits(Buffer, CurrentOffset + bits1_Offset, src.Buffer, src.CurrentOffset + src.bits1_Offset, mask, bits1_Size);
	      }
	    }
	    #endregion
		#region MemKeR.bits1: data, function definitions
	    public bool bits1_IsNull { get { return false; } }

	    public int bits1_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().bits1; } }

	    public int bits1_Size { get { return 2; } }

	    /// <summary>
	    /// Flag bits exposed as a bits16 keyed to Offset_KE_BITS1. As with astat, the getter
	    /// returns a fresh value detached from the buffer, and only the setter writes value.Data
	    /// back.
	    /// </summary>
	    public GalleMex.DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_BITS1> bits1 {
	      get {
	        if (bits1_IsNull) {
	          throw new InvalidOperationException("MemKeR.bits1_IsNull");
	        }
	        return new GalleMex.DataTypes.bits16<GalleMex.Offset.Impl.Offset_KE_BITS1>(GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + bits1_Offset, true));
	        
	      }
	      set {
	        if (bits1_IsNull) {
	          throw new InvalidOperationException("MemKeR.bits1_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + bits1_Offset, value.Data, true);

	      }
	    }
	    #endregion
		#region MemKeR.bonNr: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the two bonNr bytes from src's record.
	    /// </summary>
	    public void bonNr_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(bonNr_IsNull || src.bonNr_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bonNr_Offset, src.Buffer, src.CurrentOffset + src.bonNr_Offset, bonNr_Size, src.bonNr_Size);
	      }
	    }
	    #endregion
		#region MemKeR.bonNr: data, function definitions
	    public bool bonNr_IsNull { get { return false; } }

	    public int bonNr_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().bonNr; } }

	    public int bonNr_Size { get { return 2; } }

	    /// <summary>
	    /// Unsigned 16-bit field at its Offset_KE_ALLG position.
	    /// </summary>
	    public ushort bonNr {
	      get {
	        if (bonNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.bonNr_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + bonNr_Offset, true);
	        
	      }
	      set {
	        if (bonNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.bonNr_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + bonNr_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.bonNrAufr: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the two bonNrAufr bytes from src's record.
	    /// </summary>
	    public void bonNrAufr_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(bonNrAufr_IsNull || src.bonNrAufr_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + bonNrAufr_Offset, src.Buffer, src.CurrentOffset + src.bonNrAufr_Offset, bonNrAufr_Size, src.bonNrAufr_Size);
	      }
	    }
	    #endregion
		#region MemKeR.bonNrAufr: data, function definitions
	    public bool bonNrAufr_IsNull { get { return false; } }

	    public int bonNrAufr_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().bonNrAufr; } }

	    public int bonNrAufr_Size { get { return 2; } }

	    /// <summary>
	    /// Unsigned 16-bit field, handled like bonNr at its own offset.
	    /// </summary>
	    public ushort bonNrAufr {
	      get {
	        if (bonNrAufr_IsNull) {
	          throw new InvalidOperationException("MemKeR.bonNrAufr_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + bonNrAufr_Offset, true);
	        
	      }
	      set {
	        if (bonNrAufr_IsNull) {
	          throw new InvalidOperationException("MemKeR.bonNrAufr_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + bonNrAufr_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.lfdBonNr: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the two lfdBonNr bytes from src's record.
	    /// </summary>
	    public void lfdBonNr_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(lfdBonNr_IsNull || src.lfdBonNr_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + lfdBonNr_Offset, src.Buffer, src.CurrentOffset + src.lfdBonNr_Offset, lfdBonNr_Size, src.lfdBonNr_Size);
	      }
	    }
	    #endregion
		#region MemKeR.lfdBonNr: data, function definitions
	    public bool lfdBonNr_IsNull { get { return false; } }

	    public int lfdBonNr_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().lfdBonNr; } }

	    public int lfdBonNr_Size { get { return 2; } }

	    /// <summary>
	    /// Unsigned 16-bit field at its Offset_KE_ALLG position.
	    /// </summary>
	    public ushort lfdBonNr {
	      get {
	        if (lfdBonNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.lfdBonNr_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt16(Buffer, CurrentOffset + lfdBonNr_Offset, true);
	        
	      }
	      set {
	        if (lfdBonNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.lfdBonNr_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt16(Buffer, CurrentOffset + lfdBonNr_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.lfdRechNr: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the four lfdRechNr bytes from src's record.
	    /// </summary>
	    public void lfdRechNr_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(lfdRechNr_IsNull || src.lfdRechNr_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + lfdRechNr_Offset, src.Buffer, src.CurrentOffset + src.lfdRechNr_Offset, lfdRechNr_Size, src.lfdRechNr_Size);
	      }
	    }
	    #endregion
		#region MemKeR.lfdRechNr: data, function definitions
	    public bool lfdRechNr_IsNull { get { return false; } }

	    public int lfdRechNr_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().lfdRechNr; } }

	    public int lfdRechNr_Size { get { return 4; } }

	    /// <summary>
	    /// Unsigned 32-bit field, four bytes like park_nummer, written with the same flag.
	    /// </summary>
	    public uint lfdRechNr {
	      get {
	        if (lfdRechNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.lfdRechNr_IsNull");
	        }
	        return GalleMex.Helper.BufferConverter.GetUInt32(Buffer, CurrentOffset + lfdRechNr_Offset, true);
	        
	      }
	      set {
	        if (lfdRechNr_IsNull) {
	          throw new InvalidOperationException("MemKeR.lfdRechNr_IsNull");
	        }
	        CurrentModified=GalleMex.Helper.BufferConverter.SetUInt32(Buffer, CurrentOffset + lfdRechNr_Offset, value, true);

	      }
	    }
	    #endregion
		#region MemKeR.tiNr: copy current/function, changedby definitions
	    /// <summary>
	    /// Copies the four tiNr bytes from src's record, each side at its own offset.
	    /// </summary>
	    public void tiNr_CopyCurrent(GalleMex.Accessor.Impl.MemKeR src) {
	      if (!(tiNr_IsNull || src.tiNr_IsNull)) {
	        CurrentModified=GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + tiNr_Offset, src.Buffer, src.CurrentOffset + src.tiNr_Offset, tiNr_Size, src.tiNr_Size);
	      }
	    }
	    #endregion
		#region MemKeR.tiNr: data, function definitions
	    public bool tiNr_IsNull { get { return false; } }

	    public int tiNr_Offset { get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_KE_ALLG>().tiNr; } }

	    /// <summary>
	    /// Fixed at 4 bytes, so tiNr_CopyCurrent always moves four bytes.
	    /// </summary>
	    public int tiNr_Size { get { return 4; } }
	    #endregion

	}
}
