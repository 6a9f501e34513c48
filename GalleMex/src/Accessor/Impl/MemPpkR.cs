/*
 * Gives access to a RAM table of ppkPluAnz × ppkKellnerAnz fixed-size records. Each record holds a
 * umsT btr/anz pair, then a umsM pair that exists only while the berMonat bit of MemFa.softwFo is
 * set, then a 2-byte cs. OnInit_Offsets writes the record size to MemFa.ppkRSize and OnInit_Ptr
 * writes the table address to MemFa.ppkRPtr, and Size and Ptr read both values back from there.
 * The same class also numbers the ppk-flagged records of MemKeR and MemPluF: Update*PpkPos leaves
 * one start record at position 0 and gives each other record at position 0 the lowest free
 * position. Get*PpkRef caches the resulting number/position pairs until the next update clears the
 * cache, and every scan saves and restores the scanned accessor's CurrentRecord.
 */
using System;
using System.Collections.Generic;

using Cis;

using GalleMex;
using GalleMex.Helper;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemPpkR : DataAccessor
	{
		/// <summary>
		/// Caches for GetKePpkRef and GetPluPpkRef; null means the list must be rebuilt from the
		/// records, and the Update methods reset them to null after renumbering.
		/// </summary>
		private List<KE_PPK_REF> _kePpkList;
		private List<PLU_PPK_REF> _pluPpkList;

		public MemPpkR(DataAccessors data)
			: base(data)
		{
		}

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

		#region DataAccessor
		public override int Org
		{
			get { return Data.OrgRam; }
		}

		/// <summary>
		/// There is one record for each combination of the two MemFa counts, so counts of 50 and 4
		/// give 200 records.
		/// </summary>
		public override int Anz
		{
			get { return MemFa.ppkPluAnz * MemFa.ppkKellnerAnz; }
		}

		public override int Size
		{
			get { return MemFa.ppkRSize; }
		}

		public override int Ptr
		{
			get { return (int)MemFa.ppkRPtr; }
			internal set { MemFa.ppkRPtr = (uint)value; }
		}

		/// <summary>
		/// The record size is the sum of the blocks present: with an 8-byte BTR_ANZ block it is 8 +
		/// 8 + 2 = 18 when berMonat is set and 8 + 2 = 10 otherwise. The return value is the whole
		/// table, Anz × Size.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			int size = 0;

			size += umsT_Size;
			size += umsM_IsNull ? 0 : umsM_Size;
			size += cs_Size;

			// This must be written before the return, because Size reads its value back from
			// MemFa.ppkRSize.
			MemFa.ppkRSize = (ushort)size;

			return Anz * Size;
		}

		/// <summary>
		/// Stores the absolute address, Org plus the table's offset, which the Ptr getter then
		/// returns.
		/// </summary>
		protected override void OnInit_Ptr(int address)
		{
			MemFa.ppkRPtr = (uint)(Org + address);
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] blocks = new DataBlockInfo[]
			{
				new DataBlockInfo(false, 0, cs_Offset)
			};

			return blocks;
		}

		internal override void OnDefault(int record)
		{
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other accessor type. Only merges whose
		/// flags include eUmsatzSp copy anything; they copy a's current record into this accessor's
		/// current record block by block. The umsM copy is skipped when either side has no umsM
		/// block.
		/// </summary>
		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			MemPpkR a = (MemPpkR)accessor;

			if ((type & DataMergeType.eUmsatzSp) != 0)
			{
				umsT_CopyCurrent(a);
				umsM_CopyCurrent(a);
				cs_CopyCurrent(a);
			}
		}
		#endregion

		#region KE PPK
		/// <summary>
		/// Returns the Key of the first MemKeR record whose ppk flag is set and whose ppkPos field
		/// is 0, or -1 when there is none. The MemKeR cursor is restored afterwards.
		/// </summary>
		internal int GetStartKePpkNr()
		{
			int result = -1;
			MemKeR m = Data.MemKeR;

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				if (m.kePrg_af[GetOffset<Offset_KE_PRG_AF>().ppk])
				{
					bits16<Offset_KE_PRG_PPK> kePrg_ppk = m.kePrg_ppk;
					int ppkPos = kePrg_ppk.GetInt((ushort)GetOffset<Offset_KE_PRG_PPK>().ppkPos);

					if (ppkPos == 0)
					{
						result = (int)m.Key;
						break;
					}
				}
			}

			m.CurrentRecord = curRecord;
			return result;
		}

		/// <summary>
		/// Counts how many ppk-flagged KE records use each position, in an array with one slot per
		/// MemKeR record, and returns the lowest unused position or -1 when every slot is taken.
		/// For example, used positions 0, 1 and 3 give 2.
		/// </summary>
		internal int FindFreeKePpkPos()
		{
			MemKeR m = Data.MemKeR;
			int[] list = new int[m.Anz];

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				if (m.kePrg_af[GetOffset<Offset_KE_PRG_AF>().ppk])
				{
					bits16<Offset_KE_PRG_PPK> kePrg_ppk = m.kePrg_ppk;
					int ppkPos = kePrg_ppk.GetInt((ushort)GetOffset<Offset_KE_PRG_PPK>().ppkPos);

					list[ppkPos]++;
				}
			}

			m.CurrentRecord = curRecord;

			for (int ppkPos = 0; ppkPos < list.Length; ppkPos++)
				if (list[ppkPos] == 0)
					return ppkPos;

			return -1;
		}

		/// <summary>
		/// Flagged records at position 0, other than the start record, receive the lowest free
		/// position; records without the flag are set to 0; records that already have a number keep
		/// it. Passing -1 makes the first flagged record at position 0 the start record. When no
		/// position is free the loop stops, and later records stay as they were.
		/// </summary>
		internal void UpdateKePpkPos(int startKePpkNr)
		{
			MemKeR m = Data.MemKeR;

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				bits16<Offset_KE_PRG_PPK> kePrg_ppk = m.kePrg_ppk;
				int ppkPos;

				if (m.kePrg_af[GetOffset<Offset_KE_PRG_AF>().ppk])
				{
					ppkPos = kePrg_ppk.GetInt((ushort)GetOffset<Offset_KE_PRG_PPK>().ppkPos);

					if (ppkPos == 0)
					{
						if (startKePpkNr == -1)
							startKePpkNr = (int)m.Key;

						if (startKePpkNr != (int)m.Key)
						{
							// FindFreeKePpkPos moves the MemKeR cursor but restores CurrentRecord,
							// so MoveNext continues from this record. Records already renumbered
							// in this pass count as used.
							ppkPos = FindFreeKePpkPos();

							if (ppkPos == -1)
								break;

							kePrg_ppk.SetInt((ushort)GetOffset<Offset_KE_PRG_PPK>().ppkPos, ppkPos);
						}
					}

					Log.Trace("KE", m.Key, ppkPos);
				}
				else
				{
					kePrg_ppk.SetInt((ushort)GetOffset<Offset_KE_PRG_PPK>().ppkPos, 0);
				}

				// bits16 is a struct, so kePrg_ppk is a copy, and this assignment writes the
				// changed field back to the record.
				m.kePrg_ppk = kePrg_ppk;
			}

			m.CurrentRecord = curRecord;
			_kePpkList = null;
		}

		/// <summary>
		/// The list is built once from MemKeR and reused until UpdateKePpkPos clears it. ToArray
		/// hands each caller a new array, so callers cannot alter the cached list.
		/// </summary>
		public KE_PPK_REF[] GetKePpkRef()
		{
			if (_kePpkList == null)
			{
				_kePpkList = new List<KE_PPK_REF>();

				MemKeR m = Data.MemKeR;

				int curRecord = m.CurrentRecord;
				m.Reset();

				while (m.MoveNext())
				{
					if (m.kePrg_af[GetOffset<Offset_KE_PRG_AF>().ppk])
					{
						ushort kePrg_ppk = (ushort)(m.kePrg_ppk.Data & GetOffset<Offset_KE_PRG_PPK>().ppkPos);
						_kePpkList.Add(new KE_PPK_REF(m.Key, kePrg_ppk));
					}
				}

				m.CurrentRecord = curRecord;
			}

			return _kePpkList.ToArray();
		}
		#endregion

		#region PLU PPK
		/// <summary>
		/// Works like GetStartKePpkNr but skips empty slots with pluNr 0 and returns the pluNr of
		/// the first ppk-flagged PLU at position 0.
		/// </summary>
		internal int GetStartPluPpkNr()
		{
			int result = -1;
			MemPluF m = Data.MemPluF;

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				if (m.pluNr > 0)
				{
					if (m.bits[GetOffset<Offset_PLU_BITS>().ppk] && m.ppkPos == 0)
					{
						result = (int)m.pluNr;
						break;
					}
				}
			}

			m.CurrentRecord = curRecord;
			return result;
		}

		/// <summary>
		/// Counts position use over non-empty, ppk-flagged PLUs and returns the lowest unused
		/// position, or -1 when none is free.
		/// </summary>
		internal int FindFreePluPpkPos()
		{
			MemPluF m = Data.MemPluF;
			int[] list = new int[m.Anz];

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				if (m.pluNr > 0)
				{
					if (m.bits[GetOffset<Offset_PLU_BITS>().ppk])
					{
						list[m.ppkPos]++;
					}
				}
			}

			m.CurrentRecord = curRecord;

			for (int ppkPos = 0; ppkPos < list.Length; ppkPos++)
				if (list[ppkPos] == 0)
					return ppkPos;

			return -1;
		}

		/// <summary>
		/// Renumbers PLUs by the same rules as UpdateKePpkPos, skipping empty slots. ppkPos is
		/// written through the record's own property, so no write-back step is needed.
		/// </summary>
		internal void UpdatePluPpkPos(int startPluPpkNr)
		{
			MemPluF m = Data.MemPluF;

			int curRecord = m.CurrentRecord;
			m.Reset();

			while (m.MoveNext())
			{
				if (m.pluNr > 0)
				{
					int ppkPos;

					if (m.bits[GetOffset<Offset_PLU_BITS>().ppk])
					{
						ppkPos = m.ppkPos;

						if (ppkPos == 0)
						{
							if (startPluPpkNr == -1)
								startPluPpkNr = (int)m.pluNr;

							if (startPluPpkNr != (int)m.pluNr)
							{
								ppkPos = FindFreePluPpkPos();

								if (ppkPos == -1)
									break;

								m.ppkPos = (ushort)ppkPos;
							}
						}

						Log.Trace("PLU", m.pluNr, ppkPos);
					}
					else
					{
						m.ppkPos = 0;
					}
				}
			}

			m.CurrentRecord = curRecord;
			_pluPpkList = null;
		}

		/// <summary>
		/// Cached like GetKePpkRef; only non-empty, ppk-flagged PLUs are listed.
		/// </summary>
		public PLU_PPK_REF[] GetPluPpkRef()
		{
			if (_pluPpkList == null)
			{
				_pluPpkList = new List<PLU_PPK_REF>();

				MemPluF m = Data.MemPluF;

				int curRecord = m.CurrentRecord;
				m.Reset();

				while (m.MoveNext())
				{
					uint pluNr = m.pluNr;

					if (pluNr > 0)
					{
						if (m.bits[GetOffset<Offset_PLU_BITS>().ppk])
						{
							ushort ppkPos = m.ppkPos;
							_pluPpkList.Add(new PLU_PPK_REF(pluNr, ppkPos));
						}
					}
				}

				m.CurrentRecord = curRecord;
			}

			return _pluPpkList.ToArray();
		}
		#endregion

		#region UmsT
		/// <summary>
		/// Copies src's umsT block into this accessor's current record, passing both sizes to
		/// BufferConverter.Copy; CurrentModified takes the result of the copy.
		/// </summary>
		public void umsT_CopyCurrent(MemPpkR src)
		{
			if (!umsT_IsNull && !src.umsT_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset, this.umsT_Size, src.umsT_Size);
		}

		public bool umsT_IsNull
		{
			get
			{
				return false;
			}
		}

		public int umsT_Offset
		{
			get
			{
				return (int)GetOffset<Offset_PPK_PLU>().umsT;
			}
		}

		public int umsT_Size
		{
			get
			{
				return GetOffsetSize<Offset_BTR_ANZ>();
			}
		}

		/// <summary>
		/// The value is stored as a 32-bit field and converted to and from decimal using
		/// MemFa.nksDruck.
		/// </summary>
		public decimal umsT_btr
		{
			get
			{
				if (umsT_IsNull) throw new InvalidOperationException("MemPpkR.umsT_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
			}
			set
			{
				if (umsT_IsNull) throw new InvalidOperationException("MemPpkR.umsT_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
			}
		}

		public decimal umsT_anz
		{
			get
			{
				if (umsT_IsNull) throw new InvalidOperationException("MemPpkR.umsT_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
			}
			set
			{
				if (umsT_IsNull) throw new InvalidOperationException("MemPpkR.umsT_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region UmsM
		public void umsM_CopyCurrent(MemPpkR src)
		{
			if (!umsM_IsNull && !src.umsM_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset, this.umsM_Size, src.umsM_Size);
		}

		/// <summary>
		/// Changing the berMonat bit changes this flag and cs_Offset at once, and changes the
		/// record size at the next OnInit_Offsets.
		/// </summary>
		public bool umsM_IsNull
		{
			get
			{
				if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
					return true;

				return false;
			}
		}

		/// <summary>
		/// The umsM block follows directly after the umsT block.
		/// </summary>
		public int umsM_Offset
		{
			get
			{
				return (int)GetOffset<Offset_PPK_PLU>().umsT + GetOffsetSize<Offset_BTR_ANZ>();
			}
		}

		public int umsM_Size
		{
			get
			{
				return GetOffsetSize<Offset_BTR_ANZ>();
			}
		}

		public decimal umsM_btr
		{
			get
			{
				if (umsM_IsNull) throw new InvalidOperationException("MemPpkR.umsM_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
			}
			set
			{
				if (umsM_IsNull) throw new InvalidOperationException("MemPpkR.umsM_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
			}
		}

		public decimal umsM_anz
		{
			get
			{
				if (umsM_IsNull) throw new InvalidOperationException("MemPpkR.umsM_IsNull");
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
			}
			set
			{
				if (umsM_IsNull) throw new InvalidOperationException("MemPpkR.umsM_IsNull");
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
			}
		}
		#endregion

		#region CS
		public void cs_CopyCurrent(MemPpkR src)
		{
			if (!cs_IsNull && !src.cs_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, this.cs_Size, src.cs_Size);
		}

		public bool cs_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// cs lies after umsT, and also after umsM when berMonat is set, matching the order summed
		/// in OnInit_Offsets.
		/// </summary>
		public int cs_Offset
		{
			get
			{
				return (int)GetOffset<Offset_PPK_PLU>().umsT + GetOffsetSize<Offset_BTR_ANZ>() + (MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ? 1 : 0) * GetOffsetSize<Offset_BTR_ANZ>();
			}
		}

		public int cs_Size
		{
			get
			{
				return 2;
			}
		}

		public ushort cs
		{
			get
			{
				if (cs_IsNull) throw new InvalidOperationException("MemPpkR.cs_IsNull");
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
			}
			set
			{
				if (cs_IsNull) throw new InvalidOperationException("MemPpkR.cs_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
			}
		}
		#endregion

		#region helper class
		/// <summary>
		/// Immutable pair of a KE Key and its ppk position, as collected by GetKePpkRef.
		/// </summary>
		public class KE_PPK_REF
		{
			public readonly ulong KeNr;
			public readonly ushort KePpkPos;

			public KE_PPK_REF(ulong nr, ushort pos)
			{
				KeNr = nr;
				KePpkPos = pos;
			}
		}

		public class PLU_PPK_REF
		{
			public readonly uint PluNr;
			public readonly ushort PluPpkPos;

			public PLU_PPK_REF(uint nr, ushort pos)
			{
				PluNr = nr;
				PluPpkPos = pos;
			}
		}
		#endregion
	}
}
