/*
 * Gives each record field of MemTpluR its IsNull, Offset, Size and value members plus a
 * CopyCurrent method, all working on the record selected by CurrentOffset within Buffer. Offsets
 * come from the MemFa fields that OnInit_Offsets fills, and OnInit_Offsets computes that layout
 * from these same IsNull getters. The MemFa flags those getters read therefore shape both the
 * record length and which fields may be touched. Value getters read at CurrentOffset plus the
 * field offset; setters write there and store the converter's result in CurrentModified. Both
 * throw InvalidOperationException for a null field, and OnMerge in MemTpluR calls every
 * CopyCurrent in turn.
 */
using GalleMex.Helper;

// ReSharper disable once CheckNamespace
namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemTpluR
	{
		/// <summary>
		/// Copies the field's bytes from the source accessor's current record into this accessor's
		/// current record, passing both sizes to BufferConverter.Copy; when either side reports the
		/// field null, nothing is copied and CurrentModified keeps its value.
		/// </summary>
		public void preis1_CopyCurrent(MemTpluR src)
		{
			if (!preis1_IsNull && !src.preis1_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis1_Offset, src.Buffer, src.CurrentOffset + src.preis1_Offset, preis1_Size, src.preis1_Size);
		}

		#region				preis1
		/// <summary>
		/// preis1 is always present, which is why OnInit_Offsets places it at offset 0 without a
		/// null check.
		/// </summary>
		public bool				preis1_IsNull					{ get { return false; } }
		/// <summary>
		/// Read from MemFa on each call, so it reflects the latest OnInit_Offsets run.
		/// </summary>
		public int				preis1_Offset					{ get { return MemFa.ofTpluPreis1; } }
		public int				preis1_Size						{ get { return 4; } }

		/// <summary>
		/// Stored as four bytes and turned into a decimal by DataConverter; MemFa.nksDruck is read
		/// on each get and set and passed to the conversion.
		/// </summary>
		public decimal			preis1							{ get
																	{
																		if (preis1_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis1_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis1_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis1_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis1_IsNull");
																		// CurrentModified is assigned, not combined, from
																		// the converter's return value.
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis1_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis2_CopyCurrent(MemTpluR src)
		{
			if (!preis2_IsNull && !src.preis2_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis2_Offset, src.Buffer, src.CurrentOffset + src.preis2_Offset, preis2_Size, src.preis2_Size);
		}

		#region				preis2
		/// <summary>
		/// Null when the MemFa.softwFo entry at the index given by the preis2 member of
		/// Offset_VBD_SOFT_FO is false; the same test decides whether OnInit_Offsets reserves four
		/// bytes for the field.
		/// </summary>
		public bool				preis2_IsNull					{ get
																	{
																		if (!MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().preis2])
																			return true;
																		return false;
																	} }
		/// <summary>
		/// When preis2 is null, this equals preis3's offset, since OnInit_Offsets adds no width for
		/// it.
		/// </summary>
		public int				preis2_Offset					{ get { return MemFa.ofTpluPreis2; } }
		public int				preis2_Size						{ get { return 4; } }

		public decimal			preis2							{ get
																	{
																		if (preis2_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis2_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis2_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis2_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis2_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis2_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis3_CopyCurrent(MemTpluR src)
		{
			// The null test is made on both sides, since src reads the flag through its own
			// Data.MemFa, which need not be the same object as this accessor's.
			if (!preis3_IsNull && !src.preis3_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis3_Offset, src.Buffer, src.CurrentOffset + src.preis3_Offset, preis3_Size, src.preis3_Size);
		}

		#region				preis3
		/// <summary>
		/// Follows the same softwFo rule as preis2, using the preis3 index of Offset_VBD_SOFT_FO.
		/// </summary>
		public bool				preis3_IsNull					{ get
																	{
																		if (!MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().preis3])
																			return true;
																		return false;
																	} }
		public int				preis3_Offset					{ get { return MemFa.ofTpluPreis3; } }
		public int				preis3_Size						{ get { return 4; } }

		/// <summary>
		/// The getter and setter throw before touching Buffer when the field is null, since its
		/// offset then equals the next field's and a write would land on that field's bytes.
		/// </summary>
		public decimal			preis3							{ get
																	{
																		if (preis3_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis3_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis3_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis3_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis3_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis3_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis4_CopyCurrent(MemTpluR src)
		{
			if (!preis4_IsNull && !src.preis4_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis4_Offset, src.Buffer, src.CurrentOffset + src.preis4_Offset, preis4_Size, src.preis4_Size);
		}

		#region				preis4
		/// <summary>
		/// From preis4 on, presence depends on MemFa.newPriceBit at indices taken from
		/// Offset_NEW_PRICE_BIT rather than on softwFo.
		/// </summary>
		public bool				preis4_IsNull					{ get
																	{
																		// GetOffset is called on every access, so the index
																		// is looked up afresh each time.
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis4])
																			return true;
																		return false;
																	} }
		public int				preis4_Offset					{ get { return MemFa.ofTpluPreis4; } }
		public int				preis4_Size						{ get { return 4; } }

		public decimal			preis4							{ get
																	{
																		if (preis4_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis4_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis4_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis4_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis4_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis4_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis5_CopyCurrent(MemTpluR src)
		{
			if (!preis5_IsNull && !src.preis5_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis5_Offset, src.Buffer, src.CurrentOffset + src.preis5_Offset, preis5_Size, src.preis5_Size);
		}

		#region				preis5
		/// <summary>
		/// Same newPriceBit test as preis4, using the preis5 index.
		/// </summary>
		public bool				preis5_IsNull					{ get
																	{
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis5])
																			return true;
																		return false;
																	} }
		public int				preis5_Offset					{ get { return MemFa.ofTpluPreis5; } }
		public int				preis5_Size						{ get { return 4; } }

		public decimal			preis5							{ get
																	{
																		if (preis5_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis5_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis5_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis5_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis5_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis5_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis6_CopyCurrent(MemTpluR src)
		{
			if (!preis6_IsNull && !src.preis6_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis6_Offset, src.Buffer, src.CurrentOffset + src.preis6_Offset, preis6_Size, src.preis6_Size);
		}

		#region				preis6
		/// <summary>
		/// Same newPriceBit test, using the preis6 index.
		/// </summary>
		public bool				preis6_IsNull					{ get
																	{
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis6])
																			return true;
																		return false;
																	} }
		public int				preis6_Offset					{ get { return MemFa.ofTpluPreis6; } }
		public int				preis6_Size						{ get { return 4; } }

		public decimal			preis6							{ get
																	{
																		if (preis6_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis6_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis6_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis6_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis6_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis6_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis7_CopyCurrent(MemTpluR src)
		{
			if (!preis7_IsNull && !src.preis7_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis7_Offset, src.Buffer, src.CurrentOffset + src.preis7_Offset, preis7_Size, src.preis7_Size);
		}

		#region				preis7
		/// <summary>
		/// Same newPriceBit test, using the preis7 index.
		/// </summary>
		public bool				preis7_IsNull					{ get
																	{
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis7])
																			return true;
																		return false;
																	} }
		public int				preis7_Offset					{ get { return MemFa.ofTpluPreis7; } }
		public int				preis7_Size						{ get { return 4; } }

		public decimal			preis7							{ get
																	{
																		if (preis7_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis7_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis7_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis7_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis7_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis7_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis8_CopyCurrent(MemTpluR src)
		{
			if (!preis8_IsNull && !src.preis8_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis8_Offset, src.Buffer, src.CurrentOffset + src.preis8_Offset, preis8_Size, src.preis8_Size);
		}

		#region				preis8
		/// <summary>
		/// Same newPriceBit test, using the preis8 index.
		/// </summary>
		public bool				preis8_IsNull					{ get
																	{
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis8])
																			return true;
																		return false;
																	} }
		public int				preis8_Offset					{ get { return MemFa.ofTpluPreis8; } }
		public int				preis8_Size						{ get { return 4; } }

		public decimal			preis8							{ get
																	{
																		if (preis8_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis8_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis8_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis8_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis8_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis8_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		public void preis9_CopyCurrent(MemTpluR src)
		{
			if (!preis9_IsNull && !src.preis9_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis9_Offset, src.Buffer, src.CurrentOffset + src.preis9_Offset, preis9_Size, src.preis9_Size);
		}

		#region				preis9
		/// <summary>
		/// preis9 is the last field before cs, so when it is present, cs starts four bytes after
		/// its offset.
		/// </summary>
		public bool				preis9_IsNull					{ get
																	{
																		if (!MemFa.newPriceBit[GetOffset<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis9])
																			return true;
																		return false;
																	} }
		public int				preis9_Offset					{ get { return MemFa.ofTpluPreis9; } }
		public int				preis9_Size						{ get { return 4; } }

		/// <summary>
		/// Four bytes at CurrentOffset plus preis9_Offset, converted with MemFa.nksDruck like the
		/// other preis values.
		/// </summary>
		public decimal			preis9							{ get
																	{
																		if (preis9_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis9_IsNull");
																		return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + preis9_Offset, MemFa.nksDruck, true);
																	}
																	set
																	{
																		if (preis9_IsNull)	throw new System.InvalidOperationException("MemTpluR.preis9_IsNull");
																		CurrentModified		= DataConverter.SetInt32Decimal(Buffer, CurrentOffset + preis9_Offset, value, MemFa.nksDruck, true);
																	} }
		#endregion

		/// <summary>
		/// cs is never null, so this copy always runs; it moves the two cs bytes as they stand,
		/// without recomputing them from the copied preis fields.
		/// </summary>
		public void cs_CopyCurrent(MemTpluR src)
		{
			if (!cs_IsNull && !src.cs_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
		}

		#region				cs
		/// <summary>
		/// Always present; OnInit_Offsets reserves its two bytes unconditionally after the last
		/// present preis field, and OnInit_Cs builds its block descriptor from this offset.
		/// </summary>
		public bool				cs_IsNull						{ get { return false; } }
		public int				cs_Offset						{ get { return MemFa.ofTpluCs; } }
		/// <summary>
		/// Two bytes, matching the 16-bit value read and written below.
		/// </summary>
		public int				cs_Size							{ get { return 2; } }

		/// <summary>
		/// Read and written directly as a ushort through BufferConverter, with no decimal
		/// conversion or MemFa.nksDruck involved.
		/// </summary>
		public ushort			cs								{ get
																	{
																		if (cs_IsNull)		throw new System.InvalidOperationException("MemTpluR.cs_IsNull");
																		// Reads the two bytes at the cs offset of the
																		// current record.
																		return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
																	}
																	set
																	{
																		if (cs_IsNull)		throw new System.InvalidOperationException("MemTpluR.cs_IsNull");
																		// Like the decimal setters, assigns CurrentModified
																		// from the converter's result.
																		CurrentModified		= BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
																	} }
		#endregion
	}
}
