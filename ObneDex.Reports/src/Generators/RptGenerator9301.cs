/*
 * Builds a per-PLU sales report for one target goods group, selected by comparing RptFrom with
 * each PLU's target group field, and can also zero that group's counters. Generate first checks
 * permission and sets the header texts. It then reads the price-level switches from bit arrays in
 * memFa and walks the memPluF and memPluR records in lockstep, pairing one record from each per
 * step. For every PLU that matches and is not skipped it adds one row and adds that row's values
 * to running totals. When a PLU carries the group-sum bit, a sum row is added and the totals
 * restart. ClearTotals walks the same records with the same filter and zeroes their counters.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using Offset = GalleMex.Offset;
namespace ObneDex.Reports.Generators {
	public class RptGenerator9301 : ReportGenerator {
		public RptGenerator9301() {
			// Registers generator number 9301 for both the X and Z report data types.
			InitGeneratorDesc(new ReportGeneratorDesc(9301, Properties.Resources.TxtRpt9301Desc, Model.ReportDataType.X | Model.ReportDataType.Z, 1, 0));
		}

		/// <summary>
		/// Fills the header texts from resources. Generate later overwrites TxtTexte and
		/// TxtPreis3Ah, and it replaces TxtGesamt with the text stored in memFa.
		/// </summary>
		private Model.RptDataEntry910x CreateDataEntry(ReportGeneratorParams parameters) {
			var dataEntry = new Model.RptDataEntry910x();
			InitDataEntry(dataEntry, parameters);
			dataEntry.PluTexts.TxtRptDate = FormatTxtRptDate(dataEntry);
			dataEntry.PluTexts.TxtNummer = Properties.Resources.TxtNummer;
			dataEntry.PluTexts.TxtTexte = Properties.Resources.TxtPluTexte;
			dataEntry.PluTexts.TxtPreis1 = Properties.Resources.TxtPreis1;
			dataEntry.PluTexts.TxtPreis2 = Properties.Resources.TxtPreis2;
			dataEntry.PluTexts.TxtPreis3Ah = Properties.Resources.TxtPreis3;
			dataEntry.PluTexts.TxtPreis4 = Properties.Resources.TxtPreis4;
			dataEntry.PluTexts.TxtPreis5 = Properties.Resources.TxtPreis5;
			dataEntry.PluTexts.TxtPreis6 = Properties.Resources.TxtPreis6;
			dataEntry.PluTexts.TxtPreis7 = Properties.Resources.TxtPreis7;
			dataEntry.PluTexts.TxtPreis8 = Properties.Resources.TxtPreis8;
			dataEntry.PluTexts.TxtPreis9 = Properties.Resources.TxtPreis9;
			dataEntry.TxtPreisebene = Properties.Resources.TxtPreisebene;
			dataEntry.PluTexts.TxtGesamt = Properties.Resources.TxtGesamt;
			dataEntry.PluTexts.TxtLager = Properties.Resources.TxtLager;
			dataEntry.PluTexts.TxtUmsatz = Properties.Resources.TxtUmsatz;
			dataEntry.PluTexts.TxtAnzahl = Properties.Resources.TxtAnzahl;
			return dataEntry;
		}

		public override Model.ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params Object[] optional) {
			if(!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Properties.Resources.ErrRptNotAllowed);

			var dataEntry = CreateDataEntry(parameters);

			// Appends the goods-group caption and the group number, padded to three digits. For
			// example, RptFrom 7 gives "... 007", while 1234 keeps all four digits.
			dataEntry.PluTexts.TxtTexte = String.Format("{0} {1} {2:000}", dataEntry.PluTexts.TxtTexte,
				Properties.Resources.TxtZielWarengruppen, dataEntry.RptFrom);

			var memFa = accessors.MemFa;
			// Each flag is a bit array indexed by an offset that OffsetManager resolves. This bit
			// only chooses which label the level-3 column shows.
			var prEb3AH = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_BIT_SP>().prEb3AH];
			dataEntry.PluTexts.TxtPreis3Ah = prEb3AH ? Properties.Resources.TxtPreisAH : Properties.Resources.TxtPreis3;
			dataEntry.PluTexts.TxtGesamt = Model.ReportText.Normalize(memFa.gesamt_str);

			// These switches are read once before the loop and apply to every row. Stock is shown
			// only when both of its bits are set.
			var zeroSkipWgPluBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_DAW_BER>().zeroSkipWgPluBer];
			var wgPreis2 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().preis2];
			var wgPreis3 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().preis3];
			var wgPreis4 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis4];
			var wgPreis5 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis5];
			var wgPreis6 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis6];
			var wgPreis7 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis7];
			var wgPreis8 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis8];
			var wgPreis9 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis9];
			var wgLager = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().lager] &&
				memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_DAW_BER>().lagerPluBer];

			// The view's extra-price flag follows the level-4 switch and no other.
			dataEntry.hasPluEx = wgPreis4;

			var memPluF = accessors.MemPluF;
			var memPluR = accessors.MemPluR;
			// MoveNext is called on both accessors together, so memPluF record i is paired with
			// memPluR record i. The loop ends as soon as either accessor runs out.
			memPluF.Reset();
			memPluR.Reset();
			memPluF.Reset();
			memPluR.Reset();

			// These totals hold the rows added since the start or since the last group-sum row.
			var totalPreis1Ums = 0.0M;
			var totalPreis1Anz = 0.0M;
			var totalPreis2Ums = 0.0M;
			var totalPreis2Anz = 0.0M;
			var totalPreis3Ums = 0.0M;
			var totalPreis3Anz = 0.0M;
			var totalPreis4Ums = 0.0M;
			var totalPreis4Anz = 0.0M;
			var totalPreis5Ums = 0.0M;
			var totalPreis5Anz = 0.0M;
			var totalPreis6Ums = 0.0M;
			var totalPreis6Anz = 0.0M;
			var totalPreis7Ums = 0.0M;
			var totalPreis7Anz = 0.0M;
			var totalPreis8Ums = 0.0M;
			var totalPreis8Anz = 0.0M;
			var totalPreis9Ums = 0.0M;
			var totalPreis9Anz = 0.0M;

			while(memPluF.MoveNext() && memPluR.MoveNext()) {
				uint pluNr = memPluF.pluNr;
				// PLU number 0 is skipped, as is any PLU whose target group differs from RptFrom.
				if(pluNr != 0 && dataEntry.RptFrom == memPluF.pluZielWg) {
					// Read before the zero-skip test, so a sum row can still follow a PLU whose
					// own row was skipped.
					bool pluGrSum = memPluF.bits[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_PLU_BITS>().grSumme];
					// Only levels 1 to 3 count here, and levels 2 and 3 only when switched on. For
					// example, ums1 10 and ums2 5 with level 2 off gives 10.
					decimal gesamtUms = memPluR.ums1T_btr + (wgPreis2 ? memPluR.ums2T_btr : 0.0M) + (wgPreis3 ? memPluR.ums3T_btr : 0.0M);
					decimal gesamtAnz = memPluR.ums1T_anz + (wgPreis2 ? memPluR.ums2T_anz : 0.0M) + (wgPreis3 ? memPluR.ums3T_anz : 0.0M);
					// A row is dropped only when the report asks for zero skipping, the setting
					// allows it, and both level 1–3 sums are zero. Sales on levels 4 to 9 are not
					// looked at in this test.
					if(dataEntry.RptZeroSkip && zeroSkipWgPluBer && gesamtUms == 0.0M && gesamtAnz == 0.0M) { } else {
						var ra = new Model.PluAllg();
						ra.PluNr = (int)pluNr;
						ra.PluTxt = Model.ReportText.Normalize(memPluR.text1_str);
						ra.PluGrSum = false;
						ra.Preis1Ums = memPluR.ums1T_btr;
						ra.Preis1Anz = memPluR.ums1T_anz;
						if(wgPreis2) {
							ra.Preis2Ums = memPluR.ums2T_btr;
							ra.Preis2Anz = memPluR.ums2T_anz;
						}
						if(wgPreis3) {
							ra.Preis3Ums = memPluR.ums3T_btr;
							ra.Preis3Anz = memPluR.ums3T_anz;
						}
						// The total is set from levels 1 to 3 when any level above 1 is on, so
						// with only level 1 and level 4 active the total shows both.
						if(wgPreis2 || wgPreis3 || wgPreis4 || wgPreis5 || wgPreis6 || wgPreis7 || wgPreis8 || wgPreis9) {
							ra.GesamtUms = gesamtUms;
							ra.GesamtAnz = gesamtAnz;
						}
						// Each enabled level from 4 to 9 copies its counters and adds them to the
						// row total. For example, with levels 1 and 4 on, ums1 10 and ums4 3 give
						// GesamtUms 13. Levels that are switched off keep whatever value PluAllg
						// starts with.
						if(wgPreis4) {
							ra.Preis4Ums = memPluR.ums4T_btr;
							ra.Preis4Anz = memPluR.ums4T_anz;
							ra.GesamtUms += memPluR.ums4T_btr;
							ra.GesamtAnz += memPluR.ums4T_anz;
						}
						if(wgPreis5) {
							ra.Preis5Ums = memPluR.ums5T_btr;
							ra.Preis5Anz = memPluR.ums5T_anz;
							ra.GesamtUms += memPluR.ums5T_btr;
							ra.GesamtAnz += memPluR.ums5T_anz;
						}
						if(wgPreis6) {
							ra.Preis6Ums = memPluR.ums6T_btr;
							ra.Preis6Anz = memPluR.ums6T_anz;
							ra.GesamtUms += memPluR.ums6T_btr;
							ra.GesamtAnz += memPluR.ums6T_anz;
						}
						if(wgPreis7) {
							ra.Preis7Ums = memPluR.ums7T_btr;
							ra.Preis7Anz = memPluR.ums7T_anz;
							ra.GesamtUms += memPluR.ums7T_btr;
							ra.GesamtAnz += memPluR.ums7T_anz;
						}
						if(wgPreis8) {
							ra.Preis8Ums = memPluR.ums8T_btr;
							ra.Preis8Anz = memPluR.ums8T_anz;
							ra.GesamtUms += memPluR.ums8T_btr;
							ra.GesamtAnz += memPluR.ums8T_anz;
						}
						if(wgPreis9) {
							ra.Preis9Ums = memPluR.ums9T_btr;
							ra.Preis9Anz = memPluR.ums9T_anz;
							ra.GesamtUms += memPluR.ums9T_btr;
							ra.GesamtAnz += memPluR.ums9T_anz;
						}
						if(wgLager) {
							ra.LagerAnz = memPluR.lager;
						}
						// Totals are built from the row fields, not from memPluR directly, so
						// switched-off levels add only the row's unset values. Skipped rows add
						// nothing.
						totalPreis1Ums += ra.Preis1Ums;
						totalPreis1Anz += ra.Preis1Anz;
						totalPreis2Ums += ra.Preis2Ums;
						totalPreis2Anz += ra.Preis2Anz;
						totalPreis3Ums += ra.Preis3Ums;
						totalPreis3Anz += ra.Preis3Anz;
						totalPreis4Ums += ra.Preis4Ums;
						totalPreis4Anz += ra.Preis4Anz;
						totalPreis5Ums += ra.Preis5Ums;
						totalPreis5Anz += ra.Preis5Anz;
						totalPreis6Ums += ra.Preis6Ums;
						totalPreis6Anz += ra.Preis6Anz;
						totalPreis7Ums += ra.Preis7Ums;
						totalPreis7Anz += ra.Preis7Anz;
						totalPreis8Ums += ra.Preis8Ums;
						totalPreis8Anz += ra.Preis8Anz;
						totalPreis9Ums += ra.Preis9Ums;
						totalPreis9Anz += ra.Preis9Anz;
						dataEntry.PluAllgItems = Model.ReportArray.Add(dataEntry.PluAllgItems, ra);
					}
					// The sum row takes the PLU number of the PLU that closes the group. It covers
					// that PLU's own row if the row was added.
					if(pluGrSum) {
						var rs = new Model.PluAllg();
						rs.PluNr = (int)pluNr;
						rs.PluTxt = Properties.Resources.TxtGruppensumme;
						rs.PluGrSum = true;
						rs.Preis1Ums = totalPreis1Ums;
						rs.Preis1Anz = totalPreis1Anz;
						rs.Preis2Ums = totalPreis2Ums;
						rs.Preis2Anz = totalPreis2Anz;
						rs.Preis3Ums = totalPreis3Ums;
						rs.Preis3Anz = totalPreis3Anz;
						rs.Preis4Ums = totalPreis4Ums;
						rs.Preis4Anz = totalPreis4Anz;
						rs.Preis5Ums = totalPreis5Ums;
						rs.Preis5Anz = totalPreis5Anz;
						rs.Preis6Ums = totalPreis6Ums;
						rs.Preis6Anz = totalPreis6Anz;
						rs.Preis7Ums = totalPreis7Ums;
						rs.Preis7Anz = totalPreis7Anz;
						rs.Preis8Ums = totalPreis8Ums;
						rs.Preis8Anz = totalPreis8Anz;
						rs.Preis9Ums = totalPreis9Ums;
						rs.Preis9Anz = totalPreis9Anz;
						// Unlike a PLU row, the sum total adds all nine level totals. For example,
						// totals of 10 on level 1 and 3 on level 4 give 13.
						rs.GesamtUms = totalPreis1Ums + totalPreis2Ums + totalPreis3Ums + totalPreis4Ums + totalPreis5Ums + totalPreis6Ums + totalPreis7Ums + totalPreis8Ums + totalPreis9Ums;
						rs.GesamtAnz = totalPreis1Anz + totalPreis2Anz + totalPreis3Anz + totalPreis4Anz + totalPreis5Anz + totalPreis6Anz + totalPreis7Anz + totalPreis8Anz + totalPreis9Anz;
						// Stock is not summed, so sum rows carry zero stock.
						rs.LagerAnz = 0.0M;
						dataEntry.PluAllgItems = Model.ReportArray.Add(dataEntry.PluAllgItems, rs);
						// Resetting here starts the next group from zero. Rows after the last PLU
						// with the group-sum bit appear in no sum row.
						totalPreis1Ums = 0.0M;
						totalPreis1Anz = 0.0M;
						totalPreis2Ums = 0.0M;
						totalPreis2Anz = 0.0M;
						totalPreis3Ums = 0.0M;
						totalPreis3Anz = 0.0M;
						totalPreis4Ums = 0.0M;
						totalPreis4Anz = 0.0M;
						totalPreis5Ums = 0.0M;
						totalPreis5Anz = 0.0M;
						totalPreis6Ums = 0.0M;
						totalPreis6Anz = 0.0M;
						totalPreis7Ums = 0.0M;
						totalPreis7Anz = 0.0M;
						totalPreis8Ums = 0.0M;
						totalPreis8Anz = 0.0M;
						totalPreis9Ums = 0.0M;
						totalPreis9Anz = 0.0M;
					}
				}
			}
			return dataEntry;
		}

		/// <summary>
		/// Uses the same record walk and group filter as Generate, but it ignores the price-level
		/// switches and writes into memPluR.
		/// </summary>
		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters) {
			if(!CanClearTotals(accessors, parameters))
				throw new InvalidOperationException(Properties.Resources.ErrRptClearTotalsNotAllowed);

			var memPluF = accessors.MemPluF;
			var memPluR = accessors.MemPluR;
			memPluF.Reset();
			memPluR.Reset();
			while(memPluF.MoveNext() && memPluR.MoveNext()) {
				uint pluNr = memPluF.pluNr;
				if(pluNr != 0 && parameters.RptFrom == memPluF.pluZielWg) {
					// A level whose IsNull flag is set is left untouched; every other level has
					// its amount and count set to zero.
					if(!memPluR.ums1T_IsNull) {
						memPluR.ums1T_btr = 0.0M;
						memPluR.ums1T_anz = 0.0M;
					}
					if(!memPluR.ums2T_IsNull) {
						memPluR.ums2T_btr = 0.0M;
						memPluR.ums2T_anz = 0.0M;
					}
					if(!memPluR.ums3T_IsNull) {
						memPluR.ums3T_btr = 0.0M;
						memPluR.ums3T_anz = 0.0M;
					}
					if(!memPluR.ums4T_IsNull) {
						memPluR.ums4T_btr = 0.0M;
						memPluR.ums4T_anz = 0.0M;
					}
					if(!memPluR.ums5T_IsNull) {
						memPluR.ums5T_btr = 0.0M;
						memPluR.ums5T_anz = 0.0M;
					}
					if(!memPluR.ums6T_IsNull) {
						memPluR.ums6T_btr = 0.0M;
						memPluR.ums6T_anz = 0.0M;
					}
					if(!memPluR.ums7T_IsNull) {
						memPluR.ums7T_btr = 0.0M;
						memPluR.ums7T_anz = 0.0M;
					}
					if(!memPluR.ums8T_IsNull) {
						memPluR.ums8T_btr = 0.0M;
						memPluR.ums8T_anz = 0.0M;
					}
					if(!memPluR.ums9T_IsNull) {
						memPluR.ums9T_btr = 0.0M;
						memPluR.ums9T_anz = 0.0M;
					}
					// Runs once for each matching record after all nine levels are handled, even
					// when no level was changed.
					memPluR.UpdateCs();
				}
			}
		}
	}
}
