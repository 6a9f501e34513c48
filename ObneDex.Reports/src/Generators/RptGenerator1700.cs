/*
 * Builds report 1700, a per-table listing. Each table that passes the filters gets its number, an
 * optional seat, guest text, the current waiter and a summed turnover. The rows are then sorted by
 * waiter and table, and a subtotal row is inserted after each waiter's group. Generate relies on
 * CanGenerate to refuse Z data and on CreateDataEntry for captions. Guest text comes from the
 * database provider in accessors.Tag when present, otherwise from customer records, and the
 * table's own guest text lines are always appended.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.I4DB.PosDataBases;
using GalleMex.I4DB;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
	/// <summary>
	/// Tischauswertung mit Gasttext
	/// </summary>
	public class RptGenerator1700 : ReportGenerator
	{
		#region constructors

		public RptGenerator1700()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(
				  1700
				, Resources.TxtRpt1700Desc
				, ReportDataType.X
				));
		}

		#endregion
		#region private helper methodes

		private RptDataEntry1x00 CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry1x00 dataEntry = new RptDataEntry1x00();
			InitDataEntry(dataEntry, parameters);

			// RptDate is read only after InitDataEntry has run on the new entry. The saldo caption
			// is taken from the TxtUmsatz resource.
			dataEntry.TischTexts.TxtRptDate		= string.Format(Resources.TxtRptDate, dataEntry.RptDate);
			dataEntry.TischTexts.TxtNummer		= Resources.TxtNummer;
			dataEntry.TischTexts.TxtPlatz		= Resources.TxtPlatz;
			dataEntry.TischTexts.TxtTisch		= Resources.TxtTisch;
			dataEntry.TischTexts.TxtGesamt		= Resources.TxtGesamt;
			dataEntry.TischTexts.TxtGasttext	= Resources.TxtGasttext;
			dataEntry.TischTexts.TxtBediener	= Resources.TxtBediener;
			dataEntry.TischTexts.TxtSaldo		= Resources.TxtUmsatz;

			return dataEntry;
		}

		#endregion
		#region public/protected methodes

		public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			if (!(base.CanGenerate(accessors, parameters)))
				return false;

			// Beyond the base checks, only Z data is refused, so X and any other data type may be
			// generated.
			if (parameters.RptDataType == ReportDataType.Z)
				return false;

			return true;
		}

		public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			RptDataEntry1x00 dataEntry = CreateDataEntry(parameters);
			// PosDBProvider
			PosDBProvider posDBProvider = (PosDBProvider)(accessors.Tag);
			bool anredeInText = false;
			KvFmtDBTable kvFmtTable;
			kvFmtTable = posDBProvider == null ? null : posDBProvider.KvFmtTable;
			// Only the first readable KvFmt record decides anredeInText. If no record is readable,
			// it stays false.
			if (kvFmtTable != null)
			for (int POS_KV_FMT = 0; POS_KV_FMT < kvFmtTable.Records.Count; POS_KV_FMT++)
			{
				KvFmtDBRecord DRecord = kvFmtTable.Records[POS_KV_FMT];
				if (! DRecord.CanRead)
					continue;
				anredeInText = (DRecord.DrkBer != 0);
				break;
			}
			// ZKDat
			MemFa zkDat = accessors.MemFa;
			// Each flag is a bit looked up by offset: platzTi adds the seat, the second enables
			// guest text, and the third skips the first guest text line.
			bool platzTi                = zkDat.bitSp[                    accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];
			bool tiR_gastText_printMode = zkDat.dawAllgBer[               accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tischBerichtMitGasttext];
			bool tiR_gastText_printMode1= zkDat.bitSp3[                   accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().gastTextDruckAbZeile2];
			// TiR, KeR, KndR
			MemTiR  tiR         = accessors.MemTiR;
			MemKeR  keR         = accessors.MemKeR;
			MemKndR kndR        = accessors.MemKndR;
			tiR.Reset();
			while (tiR.MoveNext())
			{
				int tiNr = tiR.tiNr;
				// Rows are made only for a nonzero table number whose zimmer bit is clear and
				// whose belegt bit is set.
				if (tiNr == 0)
					continue;
				if (tiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
					continue;
				if (! tiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
					continue;
				// tisch
				TischAllg tisch = new TischAllg();
				// TISCH
				tisch.TischNr = tiNr;
				if (platzTi)
					tisch.TischPlatz = tiR.tiNr_platz;
				if (tiR_gastText_printMode) 
				{
					if (posDBProvider != null)
					{
						// With a provider but anredeInText false, this stage adds nothing.
						// Otherwise, each readable KvOpt record with Nr above 0 and PrintXZ set
						// adds field Text{Nr} of each matching KvPrg record; for example, Nr 3
						// reads "Text3".
						if (anredeInText)
						{
						KvPrgDBTable kvPrgTable = posDBProvider.KvPrgTable;
						for (int POS_KVPRG = 0; POS_KVPRG < kvPrgTable.Records.Count; POS_KVPRG++)
						{
							KvPrgDBRecord DRecord = kvPrgTable.Records[POS_KVPRG];
							if (! DRecord.CanRead)
								continue;
							if (DRecord.Nr != tiNr)
								continue;
							// anrede fuer alle sichtbaren kunden
							KvOptDBTable kvOptTable = posDBProvider.KvOptTable;
							for (int POS_KVOPT = 0; POS_KVOPT < kvOptTable.Records.Count; POS_KVOPT++)
							{
								KvOptDBRecord DRecord2 = kvOptTable.Records[POS_KVOPT];
								if (! DRecord2.CanRead)
									continue;
								int fld_nr = DRecord2.Nr;
								bool fld_printXZ = (DRecord2.PrintXZ != 0);
								if (fld_nr <= 0)
									continue;
								if (! fld_printXZ)
									continue;
								if (tisch.GastTxt == null)
									tisch.GastTxt = string.Empty;
								if (tisch.GastTxt.Length > 0)
									tisch.GastTxt += "\n";
								string tmp = (string)(DRecord.GetValue(string.Format("Text{0}", fld_nr)));
								tisch.GastTxt += ReportText.Normalize(tmp);
							}
						}
						}
					}
					else
					{
						// Only the first customer record whose kndNr equals the table number is
						// used. Empty address lines are dropped, and the first line is skipped
						// whenever the skip flag is set.
						if (kndR.Anz > 0)
						{
						kndR.Reset();
						while (kndR.MoveNext())
						{
							if (kndR.kndNr != tiNr)
								continue;
							for (int I = (tiR_gastText_printMode1 ? 1 : 0); I < kndR.kndAdr_Anz; I++)
							{
								string tmp = ReportText.Normalize(kndR.Get_kndAdr_str(I));
								if (!string.IsNullOrEmpty(tmp))
								{
									if (tisch.GastTxt == null)
										tisch.GastTxt = string.Empty;
									if (tisch.GastTxt.Length > 0)
										tisch.GastTxt += "\n";
									tisch.GastTxt += tmp;
								}
							}
							break;
						}
						}
					}
					int gastTextCount = tiR.gastText_Anz;
					int START = 0;
					if (tiR_gastText_printMode1)
					{
						if (gastTextCount > 1)
							START = 1;
					}
					for (int I = START; I < gastTextCount; I++)
					{
						string tmp = ReportText.Normalize(tiR.Get_gastText_str(I));
						if (!string.IsNullOrEmpty(tmp))
						{
							if (tisch.GastTxt == null)
								tisch.GastTxt = string.Empty;
							if (tisch.GastTxt.Length > 0)
								tisch.GastTxt += "\n";
							tisch.GastTxt += tmp;
						}
					}
				}
				// KellnerNr
				int aktKe = tiR.aktKe;
				// Only waiter numbers from 1 to keR.Anz are accepted; the record index is one
				// below the number, so waiter 3 reads record 2.
				if (0 < aktKe && aktKe <= keR.Anz)
				{
					// The waiter record must be selected before kePrg_name_str is read. An
					// out-of-range aktKe leaves KellnerNr and KellnerTxt unset.
					keR.CurrentRecord = aktKe - 1;
					tisch.KellnerNr = aktKe;
					tisch.KellnerTxt = string.Format("({0}) {1}", aktKe, ReportText.Normalize(keR.kePrg_name_str));
				}
				// GesamtUms
				decimal saldo = 0.0M;
				// Turnover adds every umsFkt12 entry, umsFkt34ges, the eight einAusDM amounts, and
				// the bar and scheck values of each fiwegWh entry.
				for (int FIOBJ = 0; FIOBJ < tiR.umsFkt12_Anz; FIOBJ++)
				{
					saldo += tiR.Get_umsFkt12(FIOBJ);
				}
				saldo += tiR.umsFkt34ges;
				saldo += tiR.einAusDM_bar;
				saldo += tiR.einAusDM_scheck;
				saldo += tiR.einAusDM_kredit1;
				saldo += tiR.einAusDM_kredit2;
				saldo += tiR.einAusDM_kredit3;
				saldo += tiR.einAusDM_kredit4;
				saldo += tiR.einAusDM_kredit5;
				saldo += tiR.einAusDM_kredit6;
				for (int FIKRD = 0; FIKRD < tiR.fiwegWh_Anz; FIKRD++)
				{
					saldo += tiR.Get_fiwegWh_bar(FIKRD);
					saldo += tiR.Get_fiwegWh_scheck(FIKRD);
				}
				tisch.SaldoUms = saldo;
				// add tisch to entry
				dataEntry.TischAllgItems = ReportArray.Add(dataEntry.TischAllgItems, tisch);
			}
			// sort
			if (dataEntry.TischAllgItems != null)
			{
				// Sorting by waiter, then by table, makes each waiter's tables adjacent, which the
				// subtotal loop below needs.
				System.Array.Sort<TischAllg>
				(dataEntry.TischAllgItems
				 ,
				 delegate(TischAllg x, TischAllg y)
				 {
					 int ec = x.KellnerNr.CompareTo(y.KellnerNr);
					 if (ec == 0)
						return x.TischNr.CompareTo(y.TischNr);
					 return ec;
				 }
				);
			}
			// signe KE Gesamt
			decimal keGesamt = 0.0M;
			// Count is re-read on each pass because inserting rows grows the array. Example: K1T2,
			// K1T5, K2T1 gives a subtotal of T2+T5 at index 2, then LEVA moves past it to K2T1,
			// and a second subtotal goes at index 4.
			for (int LEVA = 0; LEVA < ReportArray.Count(dataEntry.TischAllgItems); LEVA++)
			{
				TischAllg tisch = dataEntry.TischAllgItems[LEVA];
				TischAllg next = LEVA+1 < ReportArray.Count(dataEntry.TischAllgItems)
					? dataEntry.TischAllgItems[LEVA+1]
					: null;
				keGesamt += tisch.SaldoUms;
				if (next == null || tisch.KellnerNr != next.KellnerNr)
				{
					TischAllg tischKe = new TischAllg();
					tischKe.TischKeGesamt = true;
					// TischNr -1 together with TischKeGesamt marks a waiter subtotal row.
					tischKe.TischNr = -1;
					tischKe.KellnerNr = tisch.KellnerNr;
					tischKe.SaldoUms = keGesamt;
					dataEntry.TischAllgItems = ReportArray.Insert(dataEntry.TischAllgItems, ++LEVA, tischKe);
					keGesamt = 0.0M;
				}
			}
			// return dataEntry
			return dataEntry;
		}

		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// After the permission check, nothing is reset for this report.
			if (!CanClearTotals(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

		}

		#endregion
	}
}
