/*
 * Builds an X-only report of occupied tables. Each memTiR record with a nonzero number that is not
 * flagged zimmer but is flagged belegt becomes one TischAllg2 row, holding an optional place,
 * guest text and turnover sums. Guest text can come from the KvPrg and KvOpt tables of the
 * PosDBProvider held in accessors.Tag, and from the text slots in memTiR, with memFa flags
 * deciding which sources are used. Rows are sorted by table number at the end. CreateDataEntry
 * only fills in the column captions, and ClearTotals only enforces CanClearTotals.
 */
using System;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;
using GalleMex.I4DB;
using GalleMex.I4DB.PosDataBases;
using ObneDex.Reports.Common;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
	/// <summary>
	/// Erzeugt einen Kassenbericht der offenen Tische.
	/// </summary>
	public class RptGenerator1900 : ReportGenerator
	{
		#region Methods

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse RptGenerator1900.
		/// </summary>
		public RptGenerator1900()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(
				1900,
				Resources.TxtRpt1900Desc,
				ReportDataType.X));
		}

		// ---------------------------------------------------------------------
		#region Create...

		/// <summary>
		/// Erzeugt einen Kassenbericht der offenen Tische.
		/// </summary>
		private RptDataEntry1900 CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry1900 entry = new RptDataEntry1900();
			InitDataEntry(entry, parameters);

			// The report date is formatted into the TxtRptDate resource pattern; the other
			// captions are copied from resources unchanged.
			entry.TischTexts.TxtRptDate = string.Format(Resources.TxtRptDate, entry.RptDate);
			entry.TischTexts.TxtNummer = Resources.TxtNummer;
			entry.TischTexts.TxtPlatz = Resources.TxtPlatz;
			entry.TischTexts.TxtTisch = Resources.TxtTisch;
			entry.TischTexts.TxtGesamt = Resources.TxtGesamt;
			entry.TischTexts.TxtGasttext = Resources.TxtGasttext;
			entry.TischTexts.TxtFkt12 = Resources.TxtUmsatz;
			entry.TischTexts.TxtFkt34 = Resources.TxtWagrEinAus;
			entry.TischTexts.TxtFkt5 = Resources.TxtDurchgangPosten;
			entry.TischTexts.TxtEinAus = Resources.TxtEinAus;
			entry.TischTexts.TxtSaldo = Resources.TxtSaldo;

			return entry;
		}

		#endregion

		// ---------------------------------------------------------------------

		public override bool CanGenerate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
		{
			if (!base.CanGenerate(accessors, parameters))
				return false;

			if (parameters.RptDataType == ReportDataType.Z)
				return false;	// Der Liste der offenen Tische ist nur ein X-Bericht

			return true;
		}

		public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			RptDataEntry1900 entry = CreateDataEntry(parameters);

			// The cast throws if Tag holds another type. A null Tag is allowed and simply turns
			// off all database-driven guest text.
			PosDBProvider dbProvider = (PosDBProvider)accessors.Tag;
			bool isDrkBer1 = false;
			if (dbProvider != null)
			{
				KvFmtDBTable table = dbProvider.KvFmtTable;
				// Only the first readable KvFmt record decides isDrkBer1; later records are never
				// examined.
				for (int recordIndex = 0; recordIndex < table.Records.Count; recordIndex++)
				{
					KvFmtDBRecord record = table.Records[recordIndex];
					if (record.CanRead)
					{
						isDrkBer1 = (record.DrkBer != 0x00);
						break;
					}
				}
			}

			MemFa memFa = accessors.MemFa;
			// Each flag is a bit in a memFa bit array, and its position is looked up through the
			// OffsetManager rather than fixed in code.
			bool platzAktiv = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];
			bool showGasttextFkt6 = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tischBerichtMitGasttext];
			bool showGasttextAb2 = memFa.bitSp3[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP3>().gastTextDruckAbZeile2];
			MemTiR memTiR = accessors.MemTiR;
			MemKeR memKeR = accessors.MemKeR;
			MemKndR memKndR = accessors.MemKndR;

			memTiR.Reset();
			while (memTiR.MoveNext())
			{
				int tiNr = memTiR.tiNr;
				// Number 0 is skipped, as are records flagged zimmer or not flagged belegt, so
				// only occupied ordinary tables are listed.
				if (tiNr == 0)
					continue;

				if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
					continue;

				if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
					continue;

				TischAllg2 tiAllg = new TischAllg2();
				tiAllg.TischNr = tiNr;

				if (platzAktiv)
					tiAllg.TischPlatz = memTiR.tiNr_platz;

				if (showGasttextFkt6)
				{
					if (dbProvider != null)
					{
						if (isDrkBer1)
						{
							KvPrgDBTable tablePrg = dbProvider.KvPrgTable;
							// Every readable KvPrg record whose Nr equals the table number
							// contributes text. For each such record, every readable KvOpt record
							// with Nr above 0 and a nonzero PrintXZ selects the field TextN (N
							// being that Nr) to append. A newline is inserted before each appended
							// text once GastTxt is nonempty.
							for (int prgIndex = 0; prgIndex < tablePrg.Records.Count; prgIndex++)
							{
								KvPrgDBRecord recordPrg = tablePrg.Records[prgIndex];
								if (recordPrg.CanRead && recordPrg.Nr == tiNr)
								{
									KvOptDBTable tableOpt = dbProvider.KvOptTable;
									for (int optIndex = 0; optIndex < tableOpt.Records.Count; optIndex++)
									{
										KvOptDBRecord recordOpt = tableOpt.Records[optIndex];
										if (recordOpt.CanRead)
										{
											int gastTxtIndex = recordOpt.Nr;
											bool gastTxtPrint = (recordOpt.PrintXZ != 0x00);

											if (gastTxtIndex > 0)
											{
												if (gastTxtPrint)
												{
													if (tiAllg.GastTxt == null)
														tiAllg.GastTxt = string.Empty;
													if (tiAllg.GastTxt.Length > 0)
														tiAllg.GastTxt += "\n";
													string value = (string)recordPrg.GetValue(string.Format("Text{0}", gastTxtIndex));
													tiAllg.GastTxt += ReportText.Normalize(value);
												}
											}
										}
									}
								}
							}
						}
					}

					int gastTextZahl = memTiR.gastText_Anz;
					// When showGasttextAb2 is set, the first slot is skipped, but only if there is
					// more than one slot. For example, 3 slots print indices 1 and 2, while a
					// single slot still prints index 0. Values that are empty after normalizing
					// are dropped.
					int loopFrom = showGasttextAb2 && gastTextZahl > 1 ? 1 : 0;
					for (int loop = loopFrom; loop < gastTextZahl; loop++)
					{
						string value = ReportText.Normalize(memTiR.Get_gastText_str(loop));
						if (!string.IsNullOrEmpty(value))
						{
							if (tiAllg.GastTxt == null)
								tiAllg.GastTxt = string.Empty;
							if (tiAllg.GastTxt.Length > 0)
								tiAllg.GastTxt += "\n";
							tiAllg.GastTxt += value;
						}
					}
				}

				// Saldo is the sum of the four groups below. For example, Fkt12 100, Fkt34 -20,
				// Fkt5 5 and EinAus 10 give a saldo of 95.
				decimal umsFkt12 = 0.0m;
				decimal umsFkt34 = 0.0m;
				decimal umsFkt5 = 0.0m;
				decimal umsEinAus = 0.0m;
				decimal umsSaldo = 0.0m;

				for (int loop = 0; loop < memTiR.umsFkt12_Anz; loop++)
					umsFkt12 += memTiR.Get_umsFkt12(loop);
				umsSaldo += umsFkt12;

				umsFkt34 += memTiR.umsFkt34ges;
				umsSaldo += umsFkt34;

				for (int loop = 0; loop < memTiR.umsFkt5_Anz; loop++)
					umsFkt5 += memTiR.Get_umsFkt5(loop);
				umsSaldo += umsFkt5;

				// EinAus adds the bar, scheck and six kredit amounts, plus the bar and scheck
				// amounts of every fiwegWh slot.
				umsEinAus += memTiR.einAusDM_bar;
				umsEinAus += memTiR.einAusDM_scheck;
				umsEinAus += memTiR.einAusDM_kredit1;
				umsEinAus += memTiR.einAusDM_kredit2;
				umsEinAus += memTiR.einAusDM_kredit3;
				umsEinAus += memTiR.einAusDM_kredit4;
				umsEinAus += memTiR.einAusDM_kredit5;
				umsEinAus += memTiR.einAusDM_kredit6;
				for (int fiwegIndex = 0; fiwegIndex < memTiR.fiwegWh_Anz; fiwegIndex++)
				{
					umsEinAus += memTiR.Get_fiwegWh_bar(fiwegIndex);
					umsEinAus += memTiR.Get_fiwegWh_scheck(fiwegIndex);
				}
				umsSaldo += umsEinAus;

				tiAllg.UmsFkt12 = umsFkt12;
				tiAllg.UmsFkt34 = umsFkt34;
				tiAllg.UmsFkt5 = umsFkt5;
				tiAllg.UmsEinAus = umsEinAus;
				tiAllg.SaldoUms = umsSaldo;

				entry.TischAllgItems = ReportArray.Add(entry.TischAllgItems, tiAllg);
			}

			// Rows arrive in memTiR order; sorting makes the report list them by ascending
			// TischNr.
			if (entry.TischAllgItems != null)
			{
				Array.Sort<TischAllg2>(
					entry.TischAllgItems, delegate(TischAllg2 x, TischAllg2 y) { return x.TischNr.CompareTo(y.TischNr); }
				);
			}

			return entry;
		}

		public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// When clearing is allowed, the method returns without changing any totals.
			if (!CanClearTotals(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
		}

		#endregion
	}
}
