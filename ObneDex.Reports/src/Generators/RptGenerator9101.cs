/*
 * Builds the report data for report number 9101 from the record pairs of MemPluF and MemPluR, and
 * can zero the ums slot values of the same records. Generate reads the slot flags from MemFa once,
 * then walks both cursors in step, keeps records inside the requested number range, writes one
 * PluAllg detail row per kept record and appends a group-sum row after each record whose grSumme
 * bit is set. ClearTotals walks the same cursors over the same range and zeroes every non-null
 * slot before calling UpdateCs per record. Both methods reset the cursors first, and each loop
 * stops as soon as either cursor runs out.
 */
using System;

using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
	/// <summary>
	/// PLU売上レポート(9101)を生成します。
	/// </summary>
	public class RptGenerator9101 : ReportGenerator
	{
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RptGenerator9101()
		{
			// Registers the report number 9101, its description text and the combined X and Z data
			// types.
			InitGeneratorDesc(new ReportGeneratorDesc(
				9101,
				Resources.TxtRpt9101Desc,
				ReportDataType.X | ReportDataType.Z,
				1,
				999999));
		}

		/// <summary>
		/// データエントリを作成します。
		/// </summary>
		/// <param name="parameters">生成パラメータ</param>
		/// <returns>データエントリ</returns>
		private RptDataEntry910x CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry910x entry = new RptDataEntry910x();
			// InitDataEntry must run first because FormatTxtRptDate reads from the initialized
			// entry.
			InitDataEntry(entry, parameters);
			entry.PluTexts.TxtRptDate = FormatTxtRptDate(entry);
			entry.PluTexts.TxtNummer = Resources.TxtNummer;
			entry.PluTexts.TxtTexte = Resources.TxtPluTexte;
			entry.TxtPreisebene = Resources.TxtPreisebene;
			entry.PluTexts.TxtPreis1 = Resources.TxtPreis1;
			entry.PluTexts.TxtPreis2 = Resources.TxtPreis2;
			// A default only: Generate replaces this label from the bitSp flag, and TxtGesamt from
			// MemFa.
			entry.PluTexts.TxtPreis3Ah = Resources.TxtPreis3;
			entry.PluTexts.TxtPreis4 = Resources.TxtPreis4;
			entry.PluTexts.TxtPreis5 = Resources.TxtPreis5;
			entry.PluTexts.TxtPreis6 = Resources.TxtPreis6;
			entry.PluTexts.TxtPreis7 = Resources.TxtPreis7;
			entry.PluTexts.TxtPreis8 = Resources.TxtPreis8;
			entry.PluTexts.TxtPreis9 = Resources.TxtPreis9;
			entry.PluTexts.TxtGesamt = Resources.TxtGesamt;
			entry.PluTexts.TxtLager = Resources.TxtLager;
			entry.PluTexts.TxtUmsatz = Resources.TxtUmsatz;
			entry.PluTexts.TxtAnzahl = Resources.TxtAnzahl;
			return entry;
		}

		/// <summary>
		/// レポートデータを生成します。
		/// </summary>
		public override ReportDataEntry Generate(
			DataAccessors accessors,
			ReportGeneratorParams parameters,
			params object[] optional)
		{
			// Throws before either cursor is reset or read.
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}

			RptDataEntry910x entry = CreateDataEntry(parameters);
			MemFa memFa = accessors.MemFa;

			bool preis3IsAh = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH];
			entry.PluTexts.TxtPreis3Ah = preis3IsAh ? Resources.TxtPreisAH : Resources.TxtPreis3;
			entry.PluTexts.TxtGesamt = ReportText.Normalize(memFa.gesamt_str);

			// 設定の取得
			Offset_DAW_BER dawBer = accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>();
			Offset_VBD_SOFT_FO softFo = accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>();
			Offset_NEW_PRICE_BIT newPriceBit = accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>();

			// These flags are read once and apply to every record in the loop.
			bool zeroSkip = memFa.dawAllgBer[dawBer.zeroSkipWgPluBer];
			bool hasPreis2 = memFa.softwFo[softFo.preis2];
			bool hasPreis3 = memFa.softwFo[softFo.preis3];
			bool hasPreis4 = memFa.newPriceBit[newPriceBit.preis4];
			bool hasPreis5 = memFa.newPriceBit[newPriceBit.preis5];
			bool hasPreis6 = memFa.newPriceBit[newPriceBit.preis6];
			bool hasPreis7 = memFa.newPriceBit[newPriceBit.preis7];
			bool hasPreis8 = memFa.newPriceBit[newPriceBit.preis8];
			bool hasPreis9 = memFa.newPriceBit[newPriceBit.preis9];
			// The Lager column is filled only when both the softwFo flag and the dawAllgBer flag
			// are set.
			bool hasLager = memFa.softwFo[softFo.lager] && memFa.dawAllgBer[dawBer.lagerPluBer];

			entry.hasPluEx = hasPreis4;

			MemPluF memPluF = accessors.MemPluF;
			MemPluR memPluR = accessors.MemPluR;
			// Resetting both cursors makes each call start at the first record; advancing them
			// together pairs the nth MemPluF record with the nth MemPluR record.
			memPluF.Reset();
			memPluR.Reset();

			// グループ合計
			PluAllg groupSum = null;

			while (memPluF.MoveNext() && memPluR.MoveNext())
			{
				uint pluNr = memPluF.pluNr;
				// Keeps numbers from RptFrom to RptTo inclusive and always drops number 0; a
				// skipped record also skips the group-end check below, so it cannot close a group.
				if (!(entry.RptFrom <= pluNr && pluNr <= entry.RptTo && pluNr != 0u))
				{
					continue;
				}

				// Read before the zero-skip decision, so a group still closes on a record whose
				// own row is skipped.
				bool isGroupEnd = memPluF.bits[accessors.OffsetManager.GetOffsetItem<Offset_PLU_BITS>().grSumme];
				// Only slots 1 to 3 feed these sums, which drive the zero-skip test and seed the
				// row total.
				decimal umsatz = memPluR.ums1T_btr
					+ (hasPreis2 ? memPluR.ums2T_btr : 0.0m)
					+ (hasPreis3 ? memPluR.ums3T_btr : 0.0m);
				decimal anzahl = memPluR.ums1T_anz
					+ (hasPreis2 ? memPluR.ums2T_anz : 0.0m)
					+ (hasPreis3 ? memPluR.ums3T_anz : 0.0m);

				// A record is dropped only when both zero-skip flags are on and both sums are
				// zero; with both flags on, umsatz 0 and anzahl 2 still keep the row.
				if (!entry.RptZeroSkip || !zeroSkip || umsatz != 0.0m || anzahl != 0.0m)
				{
					PluAllg item = new PluAllg();
					item.PluNr = (int)pluNr;
					item.PluTxt = ReportText.Normalize(memPluR.text1_str);
					// False marks a detail row; CreateGroupSum sets true for sum rows.
					item.PluGrSum = false;
					item.Preis1Ums = memPluR.ums1T_btr;
					item.Preis1Anz = memPluR.ums1T_anz;
					if (hasPreis2)
					{
						item.Preis2Ums = memPluR.ums2T_btr;
						item.Preis2Anz = memPluR.ums2T_anz;
					}
					if (hasPreis3)
					{
						item.Preis3Ums = memPluR.ums3T_btr;
						item.Preis3Anz = memPluR.ums3T_anz;
					}
					// With level 1 alone, the total stays unset; otherwise it starts from
					// levels 1 to 3 and levels 4 to 9 add to it.
					if (hasPreis2 || hasPreis3 || hasPreis4 || hasPreis5 || hasPreis6
						|| hasPreis7 || hasPreis8 || hasPreis9)
					{
						item.GesamtUms = umsatz;
						item.GesamtAnz = anzahl;
					}
					// Example with slots 2 and 4 enabled: ums1T_btr 10, ums2T_btr 5 and ums4T_btr
					// 3 give a total of 15, then 18.
					if (hasPreis4)
					{
						item.Preis4Ums = memPluR.ums4T_btr;
						item.Preis4Anz = memPluR.ums4T_anz;
						item.GesamtUms += memPluR.ums4T_btr;
						item.GesamtAnz += memPluR.ums4T_anz;
					}
					if (hasPreis5)
					{
						item.Preis5Ums = memPluR.ums5T_btr;
						item.Preis5Anz = memPluR.ums5T_anz;
						item.GesamtUms += memPluR.ums5T_btr;
						item.GesamtAnz += memPluR.ums5T_anz;
					}
					if (hasPreis6)
					{
						item.Preis6Ums = memPluR.ums6T_btr;
						item.Preis6Anz = memPluR.ums6T_anz;
						item.GesamtUms += memPluR.ums6T_btr;
						item.GesamtAnz += memPluR.ums6T_anz;
					}
					if (hasPreis7)
					{
						item.Preis7Ums = memPluR.ums7T_btr;
						item.Preis7Anz = memPluR.ums7T_anz;
						item.GesamtUms += memPluR.ums7T_btr;
						item.GesamtAnz += memPluR.ums7T_anz;
					}
					if (hasPreis8)
					{
						item.Preis8Ums = memPluR.ums8T_btr;
						item.Preis8Anz = memPluR.ums8T_anz;
						item.GesamtUms += memPluR.ums8T_btr;
						item.GesamtAnz += memPluR.ums8T_anz;
					}
					if (hasPreis9)
					{
						item.Preis9Ums = memPluR.ums9T_btr;
						item.Preis9Anz = memPluR.ums9T_anz;
						item.GesamtUms += memPluR.ums9T_btr;
						item.GesamtAnz += memPluR.ums9T_anz;
					}
					if (hasLager)
					{
						item.LagerAnz = memPluR.lager;
					}

					// Created lazily on the first kept row, so a group whose rows were all skipped
					// produces no sum row.
					if (groupSum == null)
					{
						groupSum = CreateGroupSum();
					}
					// Only slot values are accumulated; the sum row's LagerAnz stays at the zero
					// set by CreateGroupSum.
					AddToGroupSum(groupSum, item);

					// ReportArray.Add's result replaces the list, so rows keep record order, with
					// sum rows interleaved.
					entry.PluAllgItems = ReportArray.Add(entry.PluAllgItems, item);
				}

				if (isGroupEnd && groupSum != null)
				{
					// The sum row takes the closing record's number, even when that record's own
					// row was zero-skipped.
					groupSum.PluNr = (int)pluNr;
					// Totals are rebuilt from the nine slot sums because AddToGroupSum never
					// touches GesamtUms or GesamtAnz.
					groupSum.GesamtUms = groupSum.Preis1Ums + groupSum.Preis2Ums + groupSum.Preis3Ums
						+ groupSum.Preis4Ums + groupSum.Preis5Ums + groupSum.Preis6Ums
						+ groupSum.Preis7Ums + groupSum.Preis8Ums + groupSum.Preis9Ums;
					groupSum.GesamtAnz = groupSum.Preis1Anz + groupSum.Preis2Anz + groupSum.Preis3Anz
						+ groupSum.Preis4Anz + groupSum.Preis5Anz + groupSum.Preis6Anz
						+ groupSum.Preis7Anz + groupSum.Preis8Anz + groupSum.Preis9Anz;
					entry.PluAllgItems = ReportArray.Add(entry.PluAllgItems, groupSum);
					// Cleared so the next kept row starts a new group; rows after the last closing
					// record get no sum row.
					groupSum = null;
				}
			}
			return entry;
		}

		/// <summary>
		/// 空のグループ合計行を作成します。
		/// </summary>
		/// <returns>グループ合計行</returns>
		private static PluAllg CreateGroupSum()
		{
			// Every accumulated field starts at zero so the += steps in AddToGroupSum begin from a
			// defined value; PluNr is set when the group closes.
			PluAllg groupSum = new PluAllg();
			groupSum.PluTxt = Resources.TxtGruppensumme;
			groupSum.PluGrSum = true;
			groupSum.Preis1Ums = 0.0m;
			groupSum.Preis1Anz = 0.0m;
			groupSum.Preis2Ums = 0.0m;
			groupSum.Preis2Anz = 0.0m;
			groupSum.Preis3Ums = 0.0m;
			groupSum.Preis3Anz = 0.0m;
			groupSum.Preis4Ums = 0.0m;
			groupSum.Preis4Anz = 0.0m;
			groupSum.Preis5Ums = 0.0m;
			groupSum.Preis5Anz = 0.0m;
			groupSum.Preis6Ums = 0.0m;
			groupSum.Preis6Anz = 0.0m;
			groupSum.Preis7Ums = 0.0m;
			groupSum.Preis7Anz = 0.0m;
			groupSum.Preis8Ums = 0.0m;
			groupSum.Preis8Anz = 0.0m;
			groupSum.Preis9Ums = 0.0m;
			groupSum.Preis9Anz = 0.0m;
			groupSum.LagerAnz = 0.0m;
			return groupSum;
		}

		/// <summary>
		/// 明細行の値をグループ合計に加算します。
		/// </summary>
		/// <param name="groupSum">グループ合計行</param>
		/// <param name="item">明細行</param>
		private static void AddToGroupSum(PluAllg groupSum, PluAllg item)
		{
			// Adds all nine slot pairs regardless of which slots are enabled.
			groupSum.Preis1Ums += item.Preis1Ums;
			groupSum.Preis1Anz += item.Preis1Anz;
			groupSum.Preis2Ums += item.Preis2Ums;
			groupSum.Preis2Anz += item.Preis2Anz;
			groupSum.Preis3Ums += item.Preis3Ums;
			groupSum.Preis3Anz += item.Preis3Anz;
			groupSum.Preis4Ums += item.Preis4Ums;
			groupSum.Preis4Anz += item.Preis4Anz;
			groupSum.Preis5Ums += item.Preis5Ums;
			groupSum.Preis5Anz += item.Preis5Anz;
			groupSum.Preis6Ums += item.Preis6Ums;
			groupSum.Preis6Anz += item.Preis6Anz;
			groupSum.Preis7Ums += item.Preis7Ums;
			groupSum.Preis7Anz += item.Preis7Anz;
			groupSum.Preis8Ums += item.Preis8Ums;
			groupSum.Preis8Anz += item.Preis8Anz;
			groupSum.Preis9Ums += item.Preis9Ums;
			groupSum.Preis9Anz += item.Preis9Anz;
		}

		/// <summary>
		/// 合計をクリアします。
		/// </summary>
		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Throws before any record is changed.
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}

			MemPluF memPluF = accessors.MemPluF;
			MemPluR memPluR = accessors.MemPluR;
			memPluF.Reset();
			memPluR.Reset();
			while (memPluF.MoveNext() && memPluR.MoveNext())
			{
				uint pluNr = memPluF.pluNr;
				// Uses the same inclusive range and the same exclusion of number 0 as Generate,
				// but applies no zero-skip.
				if (!(parameters.RptFrom <= pluNr && pluNr <= parameters.RptTo && pluNr != 0u))
				{
					continue;
				}

				// A slot whose IsNull flag is set is left as is; otherwise its btr and anz are
				// zeroed together.
				if (!memPluR.ums1T_IsNull)
				{
					memPluR.ums1T_btr = 0.0m;
					memPluR.ums1T_anz = 0.0m;
				}
				if (!memPluR.ums2T_IsNull)
				{
					memPluR.ums2T_btr = 0.0m;
					memPluR.ums2T_anz = 0.0m;
				}
				if (!memPluR.ums3T_IsNull)
				{
					memPluR.ums3T_btr = 0.0m;
					memPluR.ums3T_anz = 0.0m;
				}
				if (!memPluR.ums4T_IsNull)
				{
					memPluR.ums4T_btr = 0.0m;
					memPluR.ums4T_anz = 0.0m;
				}
				if (!memPluR.ums5T_IsNull)
				{
					memPluR.ums5T_btr = 0.0m;
					memPluR.ums5T_anz = 0.0m;
				}
				if (!memPluR.ums6T_IsNull)
				{
					memPluR.ums6T_btr = 0.0m;
					memPluR.ums6T_anz = 0.0m;
				}
				if (!memPluR.ums7T_IsNull)
				{
					memPluR.ums7T_btr = 0.0m;
					memPluR.ums7T_anz = 0.0m;
				}
				if (!memPluR.ums8T_IsNull)
				{
					memPluR.ums8T_btr = 0.0m;
					memPluR.ums8T_anz = 0.0m;
				}
				if (!memPluR.ums9T_IsNull)
				{
					memPluR.ums9T_btr = 0.0m;
					memPluR.ums9T_anz = 0.0m;
				}
				// Called after all slot writes of the record, so it sees the zeroed values.
				memPluR.UpdateCs();
			}
		}
	}
}
