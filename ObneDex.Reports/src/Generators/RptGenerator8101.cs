/*
 * Builds one report entry from the paired record stores MemWgF and MemWgR, and zeroes the turnover
 * totals in those records. Generate reads configuration bits from MemFa to decide which of the
 * nine price levels, the stock column and zero suppression apply. It then walks both stores twice.
 * The first pass sums a grand total. The second pass emits one row per record in the requested
 * range, plus a group-sum row wherever a record carries the group-sum bit. ClearTotals walks the
 * same range and zeroes every level total that is not null.
 */
using System;
using GalleMex.Accessor;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using Impl = GalleMex.Accessor.Impl;
using Offset = GalleMex.Offset;

namespace ObneDex.Reports.Generators
{
	/// <summary>
	/// 		RptGenerator8101 implementiert die Logik zum Erzeugen des Warengruppen-Reports vom Typ A
	/// </summary>
	/// <remarks>
	/// 		<para>
	///				RptGenerator8101 implementiert den ReportGenerator für den Report 8101. Dieser Report
	///				ist ein X und ein Z Report der selben Form, zu den Zeitpunkten X und Z liefert er
	///				die jeweils unterschiedlichen Daten.
	///			</para>
	/// </remarks>
	public class RptGenerator8101 : ReportGenerator
	{
		/// <summary>
		/// 		Instanziiert und initalisiert eine neue Instanz von RptGenerator8101
		/// </summary>
		public RptGenerator8101()
			: base()
		{
			// The X and Z flags are OR-ed, so one descriptor declares that the same generator
			// serves both report types.
			InitGeneratorDesc(new ReportGeneratorDesc(8101,
				Resources.TxtRpt8101Desc, ReportDataType.X | ReportDataType.Z, 1, 99));
		}

		/// <summary>
		/// The captions set here are defaults only: Generate overwrites TxtPreis3Ah and TxtGesamt
		/// afterwards from configuration. FormatTxtRptDate receives result, so it runs after
		/// InitDataEntry has filled the entry.
		/// </summary>
		private RptDataEntry810x CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry810x result = new RptDataEntry810x();
			InitDataEntry(result, parameters);

			result.WgTexts.TxtRptDate = FormatTxtRptDate(result);
			result.WgTexts.TxtNummer = Resources.TxtNummer;
			result.WgTexts.TxtTexte = Resources.TxtWgTexte;
			result.WgTexts.TxtPreis1 = Resources.TxtPreis1;
			result.WgTexts.TxtPreis2 = Resources.TxtPreis2;
			result.WgTexts.TxtPreis3Ah = Resources.TxtPreis3;
			result.WgTexts.TxtPreis4 = Resources.TxtPreis4;
			result.WgTexts.TxtPreis5 = Resources.TxtPreis5;
			result.WgTexts.TxtPreis6 = Resources.TxtPreis6;
			result.WgTexts.TxtPreis7 = Resources.TxtPreis7;
			result.WgTexts.TxtPreis8 = Resources.TxtPreis8;
			result.WgTexts.TxtPreis9 = Resources.TxtPreis9;
			result.TxtPreisebene = Resources.TxtPreisebene;
			result.WgTexts.TxtGesamt = Resources.TxtGesamt;
			result.WgTexts.TxtAnteil = Resources.TxtAnteil;
			result.WgTexts.TxtLager = Resources.TxtLager;
			result.WgTexts.TxtUmsatz = Resources.TxtUmsatz;
			result.WgTexts.TxtAnzahl = Resources.TxtAnzahl;

			return result;
		}

		/// <summary>
		/// 		Erstellt die für den Report benötigte(n) <i>ReportDataEntry</i>-Instanz(en)
		///			gemäß den übergebenen Parametern
		/// </summary>
		/// <param name="accessors">
		///			Die für die Erstellung benötigten(n) <i>DataAccessor</i><br></br>
		///			Muss von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <param name="parameters">
		///			Die für den Report relevanten Parameter<br></br>
		///			Können von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <param name="optional">
		///			Optionale Parameter um dem Report zusätzlich benötigte Daten zu übergeben
		/// </param>
		/// <returns>Die erstellte ReportDataEntry-Klasse</returns>
		/// <exception cref="InvalidOperationException">
		///			Wenn der Report von der Datenlage her nicht erstellt werden kann
		/// </exception>
		override public ReportDataEntry Generate(DataAccessors accessors,
			ReportGeneratorParams parameters, params object[] optional)
		{
			// This check runs before any accessor is read, so a disallowed report fails without
			// touching the stores.
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}
			RptDataEntry810x result = CreateDataEntry(parameters);

			Impl.MemFa memFa = accessors.MemFa;
			// Each bit index comes from the offset manager rather than a constant. This bit only
			// picks the caption of the third price column.
			bool newPriceEb3 = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_BIT_SP>().prEb3AH];
			result.WgTexts.TxtPreis3Ah = newPriceEb3 ? Resources.TxtPreisAH : Resources.TxtPreis3;

			// Replaces the resource default set in CreateDataEntry with the text stored in
			// configuration.
			result.WgTexts.TxtGesamt = ReportText.Normalize(memFa.gesamt_str);

			// This configuration flag is combined later with the per-report RptZeroSkip; zero rows
			// are dropped only when both are set.
			bool zeroSkip = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_DAW_BER>().zeroSkipWgPluBer];
			// Price level 1 has no flag and is always included. Levels 2 and 3 come from one bit
			// field, and levels 4 to 9 from another.
			bool preis2 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().preis2];
			bool preis3 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().preis3];
			bool preis4 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis4];
			bool preis5 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis5];
			bool preis6 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis6];
			bool preis7 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis7];
			bool preis8 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis8];
			bool preis9 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis9];
			// The stock column is shown only when both configuration bits are set.
			bool lager = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().lager] &&
				memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_DAW_BER>().lagerWgBer];

			// hasPluEx simply mirrors the level-4 flag.
			result.hasPluEx = preis4;

			Impl.MemWgF memWgF = accessors.MemWgF;
			Impl.MemWgR memWgR = accessors.MemWgR;
			// Both cursors are reset together and advanced together, so record n of MemWgF stays
			// paired with record n of MemWgR.
			memWgF.Reset();
			memWgR.Reset();
			decimal umsGesamt = 0.0M;
			// The && short-circuits, so MemWgR is not advanced once MemWgF runs out; the loop ends
			// at the shorter store.
			while ((memWgF.MoveNext()) && (memWgR.MoveNext()))
			{
				// The grand total uses levels 1 to 3 only, and only records with fkt 1. For
				// example, fkt-1 records of 100 and 50 give 150, and a row turning over 30 gets
				// its share computed as 30 against 150.
				decimal Ums123 = memWgR.ums1T_btr +
					(preis2 ? memWgR.ums2T_btr : 0.0M) +
					(preis3 ? memWgR.ums3T_btr : 0.0M);
				if (memWgF.fkt == 1)
				{
					umsGesamt += Ums123;
				}
			}

			// The gs_ accumulators collect emitted rows since the last group-sum record.
			// grSumPrinted records whether any row was emitted in that span.
			bool grSumPrinted = false;
			decimal gs_umsp1 = 0.0M;
			decimal gs_anzp1 = 0.0M;
			decimal gs_umsp2 = 0.0M;
			decimal gs_anzp2 = 0.0M;
			decimal gs_umsp3 = 0.0M;
			decimal gs_anzp3 = 0.0M;
			decimal gs_umsp4 = 0.0M;
			decimal gs_anzp4 = 0.0M;
			decimal gs_umsp5 = 0.0M;
			decimal gs_anzp5 = 0.0M;
			decimal gs_umsp6 = 0.0M;
			decimal gs_anzp6 = 0.0M;
			decimal gs_umsp7 = 0.0M;
			decimal gs_anzp7 = 0.0M;
			decimal gs_umsp8 = 0.0M;
			decimal gs_anzp8 = 0.0M;
			decimal gs_umsp9 = 0.0M;
			decimal gs_anzp9 = 0.0M;
			// RptTo is inclusive and record numbers are 1-based, while CurrentRecord is 0-based.
			for (int i = result.RptFrom; i < result.RptTo + 1; i++)
			{
				// The loop is capped by the record count. With RptTo 99 and Anz 40, it stops after
				// record 40.
				if (i > memWgF.Anz)
				{
					break;
				}
				// Positioning by index overrides where the first pass left the cursors. MemWgR
				// copies the index from MemWgF to stay paired.
				memWgF.CurrentRecord = i - 1;
				memWgR.CurrentRecord = memWgF.CurrentRecord;

				// The group-sum bit is read before the row filter, so a group can still close on a
				// record whose own row is suppressed.
				bool grSum = memWgF.bits[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_WG_PRG_BITS>().grSumme];
				decimal gesUms = memWgR.ums1T_btr +
					(preis2 ? memWgR.ums2T_btr : 0.0M) +
					(preis3 ? memWgR.ums3T_btr : 0.0M);
				decimal gesAnz = memWgR.ums1T_anz +
					(preis2 ? memWgR.ums2T_anz : 0.0M) +
					(preis3 ? memWgR.ums3T_anz : 0.0M);
				// The share is always computed, but it is assigned only to rows with fkt 1 or 2.
				decimal anteilUms = ReportMath.CalcPercent(gesUms, umsGesamt, memFa.nksDruck);

				// A row is dropped only when all three hold: the report asks for zero skipping,
				// configuration allows it, and both turnover and count are zero.
				if ((!result.RptZeroSkip) || (!zeroSkip) || (gesUms != 0.0M) || (gesAnz != 0.0M))
				{
					WgAllg wgAllg = new WgAllg();
					wgAllg.WgNr = i;
					wgAllg.WgTxt = ReportText.Normalize(memWgR.text1_str);
					wgAllg.WgFkt = memWgF.fkt;
					wgAllg.WgGrSum = false;
					wgAllg.Preis1Ums = memWgR.ums1T_btr;
					wgAllg.Preis1Anz = memWgR.ums1T_anz;
					if (preis2)
					{
						wgAllg.Preis2Ums = memWgR.ums2T_btr;
						wgAllg.Preis2Anz = memWgR.ums2T_anz;
					}
					if (preis3)
					{
						wgAllg.Preis3Ums = memWgR.ums3T_btr;
						wgAllg.Preis3Anz = memWgR.ums3T_anz;
					}
					// The total is set from levels 1 to 3 only when any level above 1 is active;
					// otherwise it starts at zero, so with level 1 alone and no higher levels the
					// total stays empty rather than repeating level 1.
					if ((preis2) || (preis3) || (preis4) || (preis5) || (preis6) ||
						(preis7) || (preis8) || (preis9))
					{
						wgAllg.GesamtUms = gesUms;
						wgAllg.GesamtAnz = gesAnz;
					}
					// Each enabled level 4 to 9 adds to the total, so with level 4 on the total is
					// levels 1 to 3 plus level 4.
					if (preis4)
					{
						wgAllg.Preis4Ums = memWgR.ums4T_btr;
						wgAllg.Preis4Anz = memWgR.ums4T_anz;
						wgAllg.GesamtUms += memWgR.ums4T_btr;
						wgAllg.GesamtAnz += memWgR.ums4T_anz;
					}
					if (preis5)
					{
						wgAllg.Preis5Ums = memWgR.ums5T_btr;
						wgAllg.Preis5Anz = memWgR.ums5T_anz;
						wgAllg.GesamtUms += memWgR.ums5T_btr;
						wgAllg.GesamtAnz += memWgR.ums5T_anz;
					}
					if (preis6)
					{
						wgAllg.Preis6Ums = memWgR.ums6T_btr;
						wgAllg.Preis6Anz = memWgR.ums6T_anz;
						wgAllg.GesamtUms += memWgR.ums6T_btr;
						wgAllg.GesamtAnz += memWgR.ums6T_anz;
					}
					if (preis7)
					{
						wgAllg.Preis7Ums = memWgR.ums7T_btr;
						wgAllg.Preis7Anz = memWgR.ums7T_anz;
						wgAllg.GesamtUms += memWgR.ums7T_btr;
						wgAllg.GesamtAnz += memWgR.ums7T_anz;
					}
					if (preis8)
					{
						wgAllg.Preis8Ums = memWgR.ums8T_btr;
						wgAllg.Preis8Anz = memWgR.ums8T_anz;
						wgAllg.GesamtUms += memWgR.ums8T_btr;
						wgAllg.GesamtAnz += memWgR.ums8T_anz;
					}
					if (preis9)
					{
						wgAllg.Preis9Ums = memWgR.ums9T_btr;
						wgAllg.Preis9Anz = memWgR.ums9T_anz;
						wgAllg.GesamtUms += memWgR.ums9T_btr;
						wgAllg.GesamtAnz += memWgR.ums9T_anz;
					}
					// Rows with other fkt values keep whatever AnteilUms the WgAllg instance
					// starts with.
					if ((wgAllg.WgFkt == 1) ||
						(wgAllg.WgFkt == 2))
					{
						wgAllg.AnteilUms = anteilUms;
					}
					// Stock is copied only when the lager flag computed above is set.
					if (lager)
					{
						wgAllg.LagerAnz = memWgR.lager;
					}

					// Only emitted rows feed the group accumulators. Suppressed zero rows neither
					// add to a group nor make a group-sum row appear.
					grSumPrinted = true;
					gs_umsp1 += wgAllg.Preis1Ums;
					gs_anzp1 += wgAllg.Preis1Anz;
					gs_umsp2 += wgAllg.Preis2Ums;
					gs_anzp2 += wgAllg.Preis2Anz;
					gs_umsp3 += wgAllg.Preis3Ums;
					gs_anzp3 += wgAllg.Preis3Anz;
					gs_umsp4 += wgAllg.Preis4Ums;
					gs_anzp4 += wgAllg.Preis4Anz;
					gs_umsp5 += wgAllg.Preis5Ums;
					gs_anzp5 += wgAllg.Preis5Anz;
					gs_umsp6 += wgAllg.Preis6Ums;
					gs_anzp6 += wgAllg.Preis6Anz;
					gs_umsp7 += wgAllg.Preis7Ums;
					gs_anzp7 += wgAllg.Preis7Anz;
					gs_umsp8 += wgAllg.Preis8Ums;
					gs_anzp8 += wgAllg.Preis8Anz;
					gs_umsp9 += wgAllg.Preis9Ums;
					gs_anzp9 += wgAllg.Preis9Anz;

					// ReportArray.Add returns the array to use, so the result is assigned back to
					// WgAllgItems.
					result.WgAllgItems = ReportArray.Add(result.WgAllgItems, wgAllg);
				}
				// The group-sum row takes the number i of the flagged record and is placed after
				// that record's own row, with WgFkt 0 and WgGrSum true.
				if (grSum)
				{
					if (grSumPrinted)
					{
						WgAllg wgAllg = new WgAllg();
						wgAllg.WgNr = i;
						wgAllg.WgTxt = Resources.TxtGruppensumme;
						wgAllg.WgFkt = 0;
						wgAllg.WgGrSum = true;
						wgAllg.Preis1Ums = gs_umsp1;
						wgAllg.Preis1Anz = gs_anzp1;
						wgAllg.Preis2Ums = gs_umsp2;
						wgAllg.Preis2Anz = gs_anzp2;
						wgAllg.Preis3Ums = gs_umsp3;
						wgAllg.Preis3Anz = gs_anzp3;
						wgAllg.Preis4Ums = gs_umsp4;
						wgAllg.Preis4Anz = gs_anzp4;
						wgAllg.Preis5Ums = gs_umsp5;
						wgAllg.Preis5Anz = gs_anzp5;
						wgAllg.Preis6Ums = gs_umsp6;
						wgAllg.Preis6Anz = gs_anzp6;
						wgAllg.Preis7Ums = gs_umsp7;
						wgAllg.Preis7Anz = gs_anzp7;
						wgAllg.Preis8Ums = gs_umsp8;
						wgAllg.Preis8Anz = gs_anzp8;
						wgAllg.Preis9Ums = gs_umsp9;
						wgAllg.Preis9Anz = gs_anzp9;
						// This total adds all nine accumulated levels without consulting the level
						// flags.
						wgAllg.GesamtUms = (gs_umsp1 + gs_umsp2 + gs_umsp3 + gs_umsp4 + gs_umsp5 +
							gs_umsp6 + gs_umsp7 + gs_umsp8 + gs_umsp9);
						wgAllg.GesamtAnz = (gs_anzp1 + gs_anzp2 + gs_anzp3 + gs_anzp4 + gs_anzp5 +
							gs_anzp6 + gs_anzp7 + gs_anzp8 + gs_anzp9);
						// The group share uses the same grand total as the single rows, so shares
						// of rows and group sums are comparable.
						wgAllg.AnteilUms = ReportMath.CalcPercent(wgAllg.GesamtUms, umsGesamt, memFa.nksDruck);
						wgAllg.LagerAnz = 0.0M;

						result.WgAllgItems = ReportArray.Add(result.WgAllgItems, wgAllg);
					}
					// The reset runs on every flagged record, even when no group-sum row was
					// added, so each flagged record starts a new group.
					grSumPrinted = false;
					gs_umsp1 = 0.0M;
					gs_anzp1 = 0.0M;
					gs_umsp2 = 0.0M;
					gs_anzp2 = 0.0M;
					gs_umsp3 = 0.0M;
					gs_anzp3 = 0.0M;
					gs_umsp4 = 0.0M;
					gs_anzp4 = 0.0M;
					gs_umsp5 = 0.0M;
					gs_anzp5 = 0.0M;
					gs_umsp6 = 0.0M;
					gs_anzp6 = 0.0M;
					gs_umsp7 = 0.0M;
					gs_anzp7 = 0.0M;
					gs_umsp8 = 0.0M;
					gs_anzp8 = 0.0M;
					gs_umsp9 = 0.0M;
					gs_anzp9 = 0.0M;
				}
			}

			return result;
		}

		/// <summary>
		/// 		Löscht die für den Report relevanten Summendaten
		/// </summary>
		/// <param name="accessors">
		///			Die für die Erstellung benötigten(n) <i>DataAccessor</i> für die Datenbank
		///			Muss von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <param name="parameters">
		///			Die für den Report relevanten Parameter<br></br>
		///			Können von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <exception cref="T:System.InvalidOperationException">
		///			Wenn die Summen von der Datenlage her nicht gelöscht werden können
		/// </exception>
		override public void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// The permission check runs before any record is changed.
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}
			Impl.MemWgR memWgR = accessors.MemWgR;
			// The range comes straight from parameters and is inclusive and 1-based, as in
			// Generate.
			for (int i = parameters.RptFrom; i < parameters.RptTo + 1; i++)
			{
				// Bounded by the MemWgR record count, so a range past the end simply stops.
				if (i > memWgR.Anz)
				{
					break;
				}
				memWgR.CurrentRecord = i - 1;
				// Each level's amount and count are zeroed only when that level is not null; null
				// levels are left untouched.
				if (!memWgR.ums1T_IsNull)
				{
					memWgR.ums1T_btr = 0.0M;
					memWgR.ums1T_anz = 0.0M;
				}
				if (!memWgR.ums2T_IsNull)
				{
					memWgR.ums2T_btr = 0.0M;
					memWgR.ums2T_anz = 0.0M;
				}
				if (!memWgR.ums3T_IsNull)
				{
					memWgR.ums3T_btr = 0.0M;
					memWgR.ums3T_anz = 0.0M;
				}
				if (!memWgR.ums4T_IsNull)
				{
					memWgR.ums4T_btr = 0.0M;
					memWgR.ums4T_anz = 0.0M;
				}
				if (!memWgR.ums5T_IsNull)
				{
					memWgR.ums5T_btr = 0.0M;
					memWgR.ums5T_anz = 0.0M;
				}
				if (!memWgR.ums6T_IsNull)
				{
					memWgR.ums6T_btr = 0.0M;
					memWgR.ums6T_anz = 0.0M;
				}
				if (!memWgR.ums7T_IsNull)
				{
					memWgR.ums7T_btr = 0.0M;
					memWgR.ums7T_anz = 0.0M;
				}
				if (!memWgR.ums8T_IsNull)
				{
					memWgR.ums8T_btr = 0.0M;
					memWgR.ums8T_anz = 0.0M;
				}
				if (!memWgR.ums9T_IsNull)
				{
					memWgR.ums9T_btr = 0.0M;
					memWgR.ums9T_anz = 0.0M;
				}
				// Called once per record, after all of that record's levels have been zeroed.
				memWgR.UpdateCs();
			}
		}
	}
}
