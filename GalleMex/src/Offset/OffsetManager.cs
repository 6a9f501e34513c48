/*
 * Holds six integer constants and a registry of offset objects for one CmosHeader, with the
 * constant set picked by the header's software version. The constructor picks the constants from
 * the major version, stores the header and chooses EndOfFlash. The version-compare methods all
 * read the stored header. BuildOffsets fills a dictionary keyed by each offset's own type and
 * passes this manager to every offset constructor. GetOffsetItem and GetOffsetSize look entries up
 * by that key, so the manager must be constructed and then built before any lookup can succeed.
 */
using System;
using System.Collections.Generic;
using GalleMex.InoCovert;
using Cis;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;
using GalleMex.Exchange.Offsets.Impl._2_1;
using GalleMex.Exchange.Accessors.Impl._2_1;
using GalleMex.Properties;

namespace GalleMex.Offset
{
	public class OffsetManager
	{
		/// <summary>
		/// Set in the constructor to MemWhF, or to MemNewTouchF when the header is version 2.1 or
		/// later.
		/// </summary>
		public Type EndOfFlash;

		/// <summary>
		/// Assigned only after the major-version check passes, so a manager that exists always has
		/// a header with major version 1 or 2.
		/// </summary>
		public CmosHeader Header { get; internal set; }

		public int INK_ORG_FLASH { get; internal set; }

		public int INK_ORG_RAM { get; internal set; }

		public int INK_ORG_RAM_FIX { get; internal set; }

		public int JOURNAL_SIZE { get; internal set; }

		public int FLASH_MAX { get; internal set; }

        public int RAM_MAX { get; internal set; }

		/// <summary>
		/// A public field, so callers can also change it directly. Dictionary.Add rejects a
		/// duplicate key, so each type can be registered once.
		/// </summary>
		public Dictionary<Type, OffsetBase> offsets = new Dictionary<Type, OffsetBase>();

		/// <summary>
		/// The constants depend only on SoftVerMajor, while EndOfFlash also depends on
		/// SoftVerMinor. Offsets are not built here; BuildOffsets must be called separately.
		/// </summary>
		public OffsetManager(CmosHeader header)
		{
			// Only majors 1 and 2 are accepted. In both branches INK_ORG_RAM equals INK_ORG_FLASH
			// plus FLASH_MAX: 805527552 + 131072 = 805658624 here, and 805527552 + 262144 =
			// 805789696 below.
			if (header.SoftVerMajor == 1)
			{
				INK_ORG_FLASH = 805527552;
				INK_ORG_RAM = 805658624;
				INK_ORG_RAM_FIX = 809525248; 
				JOURNAL_SIZE = 30000;
				FLASH_MAX = 131072;
				RAM_MAX = 3866112;
			}
			else if (header.SoftVerMajor == 2)
			{
				// Same INK_ORG_FLASH as major 1, but JOURNAL_SIZE, FLASH_MAX and RAM_MAX are
				// doubled or larger, so the bases after flash shift too.
				INK_ORG_FLASH = 805527552;
				INK_ORG_RAM = 805789696;
				INK_ORG_RAM_FIX = 813719552;
				JOURNAL_SIZE = 60000;
				FLASH_MAX = 262144;
				RAM_MAX = 7929344;
			}
            else
            {
                // The header text is logged before throwing, because no manager, and so no Header,
                // will exist to inspect afterward.
                Log.Trace("Unknown Memorytype - cMosHeraderText: " + header.HdrText);
                throw new Exception(Resources.strUnknownMemoryType);
            }
			// This must come before the IsEqualOrHigherThanVersion call below, because every
			// version method reads Header.
			Header = header;
			EndOfFlash = typeof(MemWhF);
			// Example: a header with version 2.1 or 2.5 passes and gets MemNewTouchF. A header
			// with version 2.0 fails on the minor check, and 1.x fails on the major check, so both
			// keep MemWhF.
			if (IsEqualOrHigherThanVersion(2, 1))
			{
				EndOfFlash = typeof(MemNewTouchF);
			}
		}

		/// <summary>
		/// Every entry is constructed with this manager, so each offset can read the constants and
		/// header set by the constructor. A second call throws on the first Add, because the keys
		/// already exist.
		/// </summary>
		public void BuildOffsets()
		{
			Log.Trace("Create new Offsets...");
			// Each key is the exact type of its value, which lets GetOffsetItem cast the stored
			// object back to T. If a constructor throws partway, the entries added before it stay
			// in the dictionary.
			offsets.Add(typeof(Offset_ASTAT), new Offset_ASTAT(this));
			offsets.Add(typeof(Offset_AWF_REFERENZ), new Offset_AWF_REFERENZ(this));
			offsets.Add(typeof(Offset_BIT_SP), new Offset_BIT_SP(this));
			offsets.Add(typeof(Offset_BIT_SP2), new Offset_BIT_SP2(this));
			offsets.Add(typeof(Offset_BIT_SP3), new Offset_BIT_SP3(this));
			offsets.Add(typeof(Offset_BIT_SP4), new Offset_BIT_SP4(this));
			offsets.Add(typeof(Offset_CE_TASTEN_INFO_BITS), new Offset_CE_TASTEN_INFO_BITS(this));
			offsets.Add(typeof(Offset_DAW_BER), new Offset_DAW_BER(this));
			offsets.Add(typeof(Offset_DAW_BON), new Offset_DAW_BON(this));
			offsets.Add(typeof(Offset_DAW_FI_BER), new Offset_DAW_FI_BER(this));
			offsets.Add(typeof(Offset_DAW_JOUR), new Offset_DAW_JOUR(this));
			offsets.Add(typeof(Offset_DAW_TI_BON), new Offset_DAW_TI_BON(this));
			offsets.Add(typeof(Offset_DAW_TI_GCP), new Offset_DAW_TI_GCP(this));
			offsets.Add(typeof(Offset_DRUCK), new Offset_DRUCK(this));
			offsets.Add(typeof(Offset_DRUCKERPARAMETER_BITS), new Offset_DRUCKERPARAMETER_BITS(this));
			offsets.Add(typeof(Offset_HW_BITS), new Offset_HW_BITS(this));
			offsets.Add(typeof(Offset_HWINFOMASK), new Offset_HWINFOMASK(this));
			offsets.Add(typeof(Offset_JOUR_FLAGS), new Offset_JOUR_FLAGS(this));
			offsets.Add(typeof(Offset_JOUR_STATUS), new Offset_JOUR_STATUS(this));
			offsets.Add(typeof(Offset_JOUR_Z01_BITS), new Offset_JOUR_Z01_BITS(this));
			offsets.Add(typeof(Offset_JOUR_Z02_BITS), new Offset_JOUR_Z02_BITS(this));
			offsets.Add(typeof(Offset_JOUR_Z04_BITS), new Offset_JOUR_Z04_BITS(this));
			offsets.Add(typeof(Offset_JOUR_Z10_BITS), new Offset_JOUR_Z10_BITS(this));
			offsets.Add(typeof(Offset_KA_BER), new Offset_KA_BER(this));
			offsets.Add(typeof(Offset_KA_HARD_FO_1), new Offset_KA_HARD_FO_1(this));
			offsets.Add(typeof(Offset_KA_HARD_FO_2), new Offset_KA_HARD_FO_2(this));
			offsets.Add(typeof(Offset_KA_HARD_FO_3), new Offset_KA_HARD_FO_3(this));
			offsets.Add(typeof(Offset_KASSENSTATUS_BITS), new Offset_KASSENSTATUS_BITS(this));
			offsets.Add(typeof(Offset_KE_BITS1), new Offset_KE_BITS1(this));
			offsets.Add(typeof(Offset_KE_BITS2), new Offset_KE_BITS2(this));
			offsets.Add(typeof(Offset_KE_BITS3), new Offset_KE_BITS3(this));
			offsets.Add(typeof(Offset_KE_PRG_AF), new Offset_KE_PRG_AF(this));
			offsets.Add(typeof(Offset_KE_PRG_BITS), new Offset_KE_PRG_BITS(this));
			offsets.Add(typeof(Offset_KE_PRG_PEF), new Offset_KE_PRG_PEF(this));
			offsets.Add(typeof(Offset_KE_PRG_PPK), new Offset_KE_PRG_PPK(this));
			offsets.Add(typeof(Offset_KSTR_ATTR), new Offset_KSTR_ATTR(this));
			offsets.Add(typeof(Offset_MAKRO_BIT), new Offset_MAKRO_BIT(this));
			offsets.Add(typeof(Offset_PC_INFO), new Offset_PC_INFO(this));
			offsets.Add(typeof(Offset_PLU_BITS), new Offset_PLU_BITS(this));
			offsets.Add(typeof(Offset_PLU_TYP), new Offset_PLU_TYP(this));
			offsets.Add(typeof(Offset_PR_LISTE_FLAGS), new Offset_PR_LISTE_FLAGS(this));
			offsets.Add(typeof(Offset_SORTGR_FLAGS), new Offset_SORTGR_FLAGS(this));
			offsets.Add(typeof(Offset_STEU_SERV), new Offset_STEU_SERV(this));
			offsets.Add(typeof(Offset_TI_BITS), new Offset_TI_BITS(this));
			offsets.Add(typeof(Offset_TI_OBGRZ), new Offset_TI_OBGRZ(this));
			offsets.Add(typeof(Offset_TPLU_BITS), new Offset_TPLU_BITS(this));
			offsets.Add(typeof(Offset_VBD_HARD_FO), new Offset_VBD_HARD_FO(this));
			offsets.Add(typeof(Offset_VBD_SOFT_FO), new Offset_VBD_SOFT_FO(this));
			offsets.Add(typeof(Offset_WG_BART), new Offset_WG_BART(this));
			offsets.Add(typeof(Offset_WG_PRG_BITS), new Offset_WG_PRG_BITS(this));
			offsets.Add(typeof(Offset_WG_SPERR), new Offset_WG_SPERR(this));
			offsets.Add(typeof(Offset_WH_PRG_BITS), new Offset_WH_PRG_BITS(this));
			offsets.Add(typeof(Offset_REARCHIV_BERECHTG_BITS), new Offset_REARCHIV_BERECHTG_BITS(this));
			offsets.Add(typeof(Offset_NEW_PRICE_BIT), new Offset_NEW_PRICE_BIT(this));
			offsets.Add(typeof(Offset_AUSWEICH_DRUCKER), new Offset_AUSWEICH_DRUCKER(this));
			offsets.Add(typeof(Offset_BER_GR), new Offset_BER_GR(this));
			offsets.Add(typeof(Offset_BTR_ANZ), new Offset_BTR_ANZ(this));
			offsets.Add(typeof(Offset_CE_EBENEN_INFO), new Offset_CE_EBENEN_INFO(this));
			offsets.Add(typeof(Offset_EAN_PLU), new Offset_EAN_PLU(this));
			offsets.Add(typeof(Offset_EINTRAG), new Offset_EINTRAG(this));
			offsets.Add(typeof(Offset_EINZ), new Offset_EINZ(this));
			offsets.Add(typeof(Offset_FARBE), new Offset_FARBE(this));
			offsets.Add(typeof(Offset_FAX_SP), new Offset_FAX_SP(this));
			offsets.Add(typeof(Offset_FI_SP), new Offset_FI_SP(this));
			offsets.Add(typeof(Offset_FI_WEG_EURO), new Offset_FI_WEG_EURO(this));
			offsets.Add(typeof(Offset_FI_WEG_TI), new Offset_FI_WEG_TI(this));
			offsets.Add(typeof(Offset_FI_WEG_WH), new Offset_FI_WEG_WH(this));
			offsets.Add(typeof(Offset_FPM_AUSWAHL), new Offset_FPM_AUSWAHL(this));
			offsets.Add(typeof(Offset_FPM_GANG_KONTROLLE), new Offset_FPM_GANG_KONTROLLE(this));
			offsets.Add(typeof(Offset_FPM_OFFSETS), new Offset_FPM_OFFSETS(this));
			offsets.Add(typeof(Offset_GAST_UMS_ANZ), new Offset_GAST_UMS_ANZ(this));
			offsets.Add(typeof(Offset_Gt31), new Offset_Gt31(this));
			offsets.Add(typeof(Offset_LOG_BU_SP), new Offset_LOG_BU_SP(this));
			offsets.Add(typeof(Offset_LOG_LI), new Offset_LOG_LI(this));
			offsets.Add(typeof(Offset_PE_ZEIT), new Offset_PE_ZEIT(this));
			offsets.Add(typeof(Offset_SONDER_ZEICH), new Offset_SONDER_ZEICH(this));
			offsets.Add(typeof(Offset_STOE_LI), new Offset_STOE_LI(this));
			offsets.Add(typeof(Offset_TPLU_PRG_SP), new Offset_TPLU_PRG_SP(this));
			offsets.Add(typeof(Offset_UMSATZ), new Offset_UMSATZ(this));
			offsets.Add(typeof(Offset_WH_SP), new Offset_WH_SP(this));
			offsets.Add(typeof(Offset_ZEIT), new Offset_ZEIT(this));
			offsets.Add(typeof(Offset_APL_SP), new Offset_APL_SP(this));
			offsets.Add(typeof(Offset_CE_TASTEN_INFO), new Offset_CE_TASTEN_INFO(this));
			offsets.Add(typeof(Offset_FI_WEG), new Offset_FI_WEG(this));
			offsets.Add(typeof(Offset_FKT_34), new Offset_FKT_34(this));
			offsets.Add(typeof(Offset_FPM_ARTIKEL_ZEILE), new Offset_FPM_ARTIKEL_ZEILE(this));
			offsets.Add(typeof(Offset_FPM_UMS), new Offset_FPM_UMS(this));
			offsets.Add(typeof(Offset_HGR), new Offset_HGR(this));
			offsets.Add(typeof(Offset_HWSTATUS), new Offset_HWSTATUS(this));
			offsets.Add(typeof(Offset_INKAZEITEN_KNR), new Offset_INKAZEITEN_KNR(this));
			offsets.Add(typeof(Offset_JOUR_FRAME), new Offset_JOUR_FRAME(this));
			offsets.Add(typeof(Offset_KASSENSTATUS), new Offset_KASSENSTATUS(this));
			offsets.Add(typeof(Offset_KE_GANG_UMS), new Offset_KE_GANG_UMS(this));
			offsets.Add(typeof(Offset_KE_KASS), new Offset_KE_KASS(this));
			offsets.Add(typeof(Offset_KE_MPLU), new Offset_KE_MPLU(this));
			offsets.Add(typeof(Offset_KE_UGR), new Offset_KE_UGR(this));
			offsets.Add(typeof(Offset_KSTR10), new Offset_KSTR10(this));
			offsets.Add(typeof(Offset_KSTR12), new Offset_KSTR12(this));
			offsets.Add(typeof(Offset_KSTR20), new Offset_KSTR20(this));
			offsets.Add(typeof(Offset_KSTR26), new Offset_KSTR26(this));
			offsets.Add(typeof(Offset_KSTR34), new Offset_KSTR34(this));
			offsets.Add(typeof(Offset_KSTR4), new Offset_KSTR4(this));
			offsets.Add(typeof(Offset_KSTR40), new Offset_KSTR40(this));
			offsets.Add(typeof(Offset_KSTR48), new Offset_KSTR48(this));
			offsets.Add(typeof(Offset_PLU_PRG_SP), new Offset_PLU_PRG_SP(this));
			offsets.Add(typeof(Offset_PPK_PLU), new Offset_PPK_PLU(this));
			offsets.Add(typeof(Offset_PR_LISTE), new Offset_PR_LISTE(this));
			offsets.Add(typeof(Offset_SONDER), new Offset_SONDER(this));
			offsets.Add(typeof(Offset_STOE_LI_SP), new Offset_STOE_LI_SP(this));
			offsets.Add(typeof(Offset_STORNO), new Offset_STORNO(this));
			offsets.Add(typeof(Offset_TI), new Offset_TI(this));
			offsets.Add(typeof(Offset_TOUCH_FIWEGAUSWAHL), new Offset_TOUCH_FIWEGAUSWAHL(this));
			offsets.Add(typeof(Offset_UMSATZ_12), new Offset_UMSATZ_12(this));
			offsets.Add(typeof(Offset_VGA), new Offset_VGA(this));
			offsets.Add(typeof(Offset_WG_PRG_SP), new Offset_WG_PRG_SP(this));
			offsets.Add(typeof(Offset_ZEIT_FRQ), new Offset_ZEIT_FRQ(this));
			offsets.Add(typeof(Offset_APL_UMS), new Offset_APL_UMS(this));
			offsets.Add(typeof(Offset_FPM_GANG), new Offset_FPM_GANG(this));
			offsets.Add(typeof(Offset_FREIGABESTATUS), new Offset_FREIGABESTATUS(this));
			offsets.Add(typeof(Offset_GAST), new Offset_GAST(this));
			offsets.Add(typeof(Offset_GCP_AL), new Offset_GCP_AL(this));
			offsets.Add(typeof(Offset_GCP_SL), new Offset_GCP_SL(this));
			offsets.Add(typeof(Offset_KE_ALLG), new Offset_KE_ALLG(this));
			offsets.Add(typeof(Offset_KE_UMS_12), new Offset_KE_UMS_12(this));
			offsets.Add(typeof(Offset_MAKRO_TASTE), new Offset_MAKRO_TASTE(this));
			offsets.Add(typeof(Offset_RA), new Offset_RA(this));
			offsets.Add(typeof(Offset_SORTGR), new Offset_SORTGR(this));
			offsets.Add(typeof(Offset_TOUCH_EBENE), new Offset_TOUCH_EBENE(this));
			offsets.Add(typeof(Offset_TOUCH_FIWEGLISTE), new Offset_TOUCH_FIWEGLISTE(this));
			offsets.Add(typeof(Offset_WH_PRG_SP), new Offset_WH_PRG_SP(this));
			offsets.Add(typeof(Offset_ZUS_TEXT), new Offset_ZUS_TEXT(this));
			offsets.Add(typeof(Offset_AUSWAHLFENSTER), new Offset_AUSWAHLFENSTER(this));
			offsets.Add(typeof(Offset_DRUCKERPARAMETER), new Offset_DRUCKERPARAMETER(this));
			offsets.Add(typeof(Offset_FLASH_SPEZ), new Offset_FLASH_SPEZ(this));
			offsets.Add(typeof(Offset_KE_UMS), new Offset_KE_UMS(this));
			offsets.Add(typeof(Offset_FA), new Offset_FA(this));
			offsets.Add(typeof(Offset_PLU_SP), new Offset_PLU_SP(this));
			offsets.Add(typeof(Offset_TPLU_SP), new Offset_TPLU_SP(this));
			offsets.Add(typeof(Offset_VGA_TAB), new Offset_VGA_TAB(this));
			offsets.Add(typeof(Offset_WG_SP), new Offset_WG_SP(this));
			offsets.Add(typeof(Offset_EX_PRG_SP), new Offset_EX_PRG_SP(this));
			offsets.Add(typeof(Offset_FA_EX), new Offset_FA_EX(this));
			offsets.Add(typeof(Offset_NEW_TOUCHLEVEL), new Offset_NEW_TOUCHLEVEL(this));
			offsets.Add(typeof(Offset_HAPPY_HOUR_PRG_BITS), new Offset_HAPPY_HOUR_PRG_BITS(this));
			offsets.Add(typeof(Offset_HAPPY_HOUR_WOCHENTAGE_BITS), new Offset_HAPPY_HOUR_WOCHENTAGE_BITS(this));
			offsets.Add(typeof(Offset_HAPPY_HOUR_ARTIKEL_BIT), new Offset_HAPPY_HOUR_ARTIKEL_BIT(this));
			offsets.Add(typeof(Offset_HAPPY_HOUR), new Offset_HAPPY_HOUR(this));
			// This is the last registration. Entries for types beyond this list can only come from
			// AddOffset.
			offsets.Add(typeof(Offset_HAPPY_HOUR_ARTIKEL), new Offset_HAPPY_HOUR_ARTIKEL(this));
		}

		/// <summary>
		/// The entry is found in the same way as in GetOffsetItem, but only its SizeOf is returned.
		/// </summary>
		public uint GetOffsetSize<T>() where T : OffsetBase
		{
			OffsetBase value = null;
			// Lookup uses typeof(T) exactly, so asking for a base class finds nothing even when a
			// subclass is registered. On a miss TryGetValue leaves value null, and a null value
			// stored through AddOffset is treated the same way.
			offsets.TryGetValue(typeof(T), out value);
			if (value == null)
			{
				throw new Exception("--- Offset not found !!! --- " + typeof(T).ToString());
			}
			// Reached only with a non-null entry, so any missing or null entry surfaces as the
			// exception above rather than as a null dereference.
			return value.SizeOf;
		}

		/// <summary>
		/// Throws the same not-found exception as GetOffsetSize, so calling it before BuildOffsets
		/// fails for every type not added with AddOffset.
		/// </summary>
		public T GetOffsetItem<T>() where T : OffsetBase
		{
			OffsetBase value = null;
			offsets.TryGetValue(typeof(T), out value);
			if (value == null)
			{
				throw new Exception("--- Offset not found !!! --- " + typeof(T).ToString());
			}
			// Succeeds for entries from BuildOffsets, whose keys match their own types. An object
			// put in through AddOffset under a different type key throws InvalidCastException
			// here.
			return (T)value;
		}

		/// <summary>
		/// Compares the major version first and the minor version only when the majors are equal.
		/// Example with header 2.1: (2,1) gives true, (2,2) gives false, and (1,9) gives true
		/// because the header major is greater.
		/// </summary>
		public bool IsEqualOrHigherThanVersion(byte major, byte minor)
		{
			if (Header.SoftVerMajor < major)
			{
				return false;
			}
			// The casts only widen bytes to int for the compare and do not change the result.
			if ((int)Header.SoftVerMajor == (int)major && (int)Header.SoftVerMinor < (int)minor)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// This is the strict form of IsEqualOrHigherThanVersion. Example with header 2.1: (2,1)
		/// gives false, (2,0) gives true, and (3,0) gives false on the major check.
		/// </summary>
		public bool IsHigherThanVersion(byte major, byte minor)
		{
			if (Header.SoftVerMajor < major)
			{
				return false;
			}
			if ((int)Header.SoftVerMajor == (int)major && (int)Header.SoftVerMinor <= (int)minor)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Both parts must match. Header 2.1 against (2,10) gives false.
		/// </summary>
		public bool IsEqualVersion(byte major, byte minor)
		{
			if ((int)Header.SoftVerMajor == (int)major && (int)Header.SoftVerMinor == (int)minor)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This mirrors IsEqualOrHigherThanVersion in the other direction. Example with header 2.1:
		/// (2,1) gives true, (2,0) gives false, and (3,0) gives true because the header major is
		/// smaller.
		/// </summary>
		public bool IsEqualOrLowerThanVersion(byte major, byte minor)
		{
			if (Header.SoftVerMajor > major)
			{
				return false;
			}
			// The minor version decides only when the majors are equal. A smaller header major
			// already returned true without looking at the minor.
			if ((int)Header.SoftVerMajor == (int)major && (int)Header.SoftVerMinor > (int)minor)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// This is the strict form of IsEqualOrLowerThanVersion. Example with header 2.1: (2,1)
		/// gives false, (2,2) gives true, and (1,9) gives false on the major check.
		/// </summary>
		public bool IsLowerThanVersion(byte major, byte minor)
		{
			if (Header.SoftVerMajor > major)
			{
				return false;
			}
			if ((int)Header.SoftVerMajor == (int)major && (int)Header.SoftVerMinor >= (int)minor)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The range is inclusive at both ends. With header 2.1, (2,0,2,1) gives true and (2,2,3,0)
		/// gives false. If A is later than B, no header satisfies both checks and the result is
		/// false.
		/// </summary>
		public bool IsBetweenOrEqual(byte majorA, byte minorA, byte majorB, byte minorB)
		{
			if (IsEqualOrHigherThanVersion(majorA, minorA) && IsEqualOrLowerThanVersion(majorB, minorB))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This lets callers register offsets beyond those in BuildOffsets. Adding a type that is
		/// already present throws, and the key should be the object's own type for GetOffsetItem's
		/// cast to succeed.
		/// </summary>
		public void AddOffset(Type t, OffsetBase o)
		{
			offsets.Add(t, o);
		}
	}
}
