/*
 * Builds the room report, which is allowed only as an X report. Generate walks every MemTiR record
 * and keeps only occupied rooms, recording the room number, an optional guest text, the current
 * waiter from MemKeR and the summed turnover, then sorts rows by room number. Guest text is built
 * only when the firm's tischBerichtMitGasttext bit is set. Its lines come either from the database
 * tables of the PosDBProvider held in accessors.Tag or, when there is none, from the matching
 * MemKndR customer, and the room's own guest text lines follow in both cases. All lines are joined
 * with newlines. ClearTotals only checks permission.
 */
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.I4DB;
using GalleMex.I4DB.PosDataBases;
using GalleMex.Offset.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using System;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator2600 : ReportGenerator
	{
		#region Construction/Destruction

		public RptGenerator2600()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(2600, Resources.TxtRpt2600Desc, ReportDataType.X));
		}

		#endregion // Construction/Destruction

		#region Helpers

		private RptDataEntry2x00 CreateDataEntry(ReportGeneratorParams parameters)
		{
			var e = new RptDataEntry2x00();
			InitDataEntry(e, parameters);
			e.ZimmerTexts.TxtRptDate = String.Format(Resources.TxtRptDate, e.RptDate);
			e.ZimmerTexts.TxtNummer = Resources.TxtNummer;
			e.ZimmerTexts.TxtZimmer = Resources.TxtZimmer;
			e.ZimmerTexts.TxtGesamt = Resources.TxtGesamt;
			e.ZimmerTexts.TxtGasttext = Resources.TxtGasttext;
			e.ZimmerTexts.TxtBediener = Resources.TxtBediener;
			e.ZimmerTexts.TxtSaldo = Resources.TxtUmsatz;
			return e;
		}

		#endregion // Helpers

		#region ReportGenerator

		public override bool CanGenerate(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters)
		{
			if (!base.CanGenerate(accessors, parameters))
				return false;
			if (parameters.RptDataType == ReportDataType.Z)
				return false;
			return true;
		}

		public override ReportDataEntry Generate(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);

			var e = CreateDataEntry(parameters);

			// Tag is cast directly rather than tested with as, so a Tag of another type throws,
			// while a null Tag selects the in-memory customer path.
			var pos = (PosDBProvider)accessors.Tag;
			bool printXZ = false;
			if (pos != null)
				foreach (var opt in pos.KvFmtTable.Records)
					if (opt.CanRead)
					{
						// Only the first readable format record counts, and its DrkBer decides
						// whether database guest texts are printed at all.
						printXZ = (opt.DrkBer != 0);
						break;
					}

			var memFa = accessors.MemFa;
			bool hausGastTxt = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_DAW_BER>().tischBerichtMitGasttext];
			// When this bit is set, the first guest text line is left out.
			bool firstLine = memFa.bitSp3[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP3>().gastTextDruckAbZeile2];

			var memTiR = accessors.MemTiR;
			var memKeR = accessors.MemKeR;
			var memKndR = accessors.MemKndR;
			memTiR.Reset();

			while (memTiR.MoveNext())
			{
				int zimmerNr = memTiR.tiNr;
				// Unoccupied rooms are skipped entirely, so the turnover below needs no occupancy
				// check.
				if (zimmerNr != 0 && memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer] && memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
				{
					var z = new ZimmerAllg();
					z.ZimmerNr = zimmerNr;

					// extra gast text
					if (hausGastTxt)
					{
						if (pos != null)
						{
							// With a provider present but printXZ false, no database text is added
							// and the customer records are not consulted either.
							if (printXZ)
								foreach (var tiga in pos.KvPrgTable.Records)
									if (tiga.CanRead && (long)tiga.Nr == zimmerNr)
									{
										foreach (var opt in pos.KvOptTable.Records)
											if (opt.CanRead)
											{
												int gastNr = opt.Nr;
												bool printThis = (opt.PrintXZ != 0);
												if (gastNr > 0 && printThis)
												{
													// GastTxt starts null and becomes empty before the
													// first append, so newlines go only between lines
													// and texts A and B give A\nB.
													if (z.GastTxt == null) z.GastTxt = String.Empty;
													if (z.GastTxt.Length > 0)
														z.GastTxt += "\n";
													// Each readable option record with a positive Nr and
													// PrintXZ set picks a column of the matching room
													// record, so Nr 2 reads Text2.
													var gastTxt = (string)tiga.GetValue(String.Format("Text{0}", gastNr));
													z.GastTxt += ReportText.Normalize(gastTxt);
												}
											}
									}
						}
						else if (memKndR.Anz > 0)
						{
							memKndR.Reset();
							while (memKndR.MoveNext())
							{
								// Only the first customer whose number equals the room number is
								// used, and the break ends the search.
								if ((long)memKndR.kndNr == zimmerNr)
								{
									// This loop reads the customer's address lines, bounded by the
									// customer's kndAdr_Anz. The room's own guest text lines are
									// appended by the loop below.
									for (int i = (firstLine ? 1 : 0); i < memKndR.kndAdr_Anz; i++)
									{
										string gastTxt = ReportText.Normalize(memKndR.Get_kndAdr_str(i));
										if (!String.IsNullOrEmpty(gastTxt))
										{
											if (z.GastTxt == null) z.GastTxt = String.Empty;
											if (z.GastTxt.Length > 0)
												z.GastTxt += "\n";
											z.GastTxt += gastTxt;
										}
									}
									break;
								}
							}
						}
						// Index 0 is skipped here only when there are at least two lines. With
						// firstLine set, a single line still prints, while three lines print
						// indexes 1 and 2. The customer loop above skips index 0 whenever
						// firstLine is set.
						for (int i = (firstLine && memTiR.gastText_Anz > 1) ? 1 : 0; i < memTiR.gastText_Anz; i++)
						{
							string gastTxt = ReportText.Normalize(memTiR.Get_gastText_str(i));
							if (!String.IsNullOrEmpty(gastTxt))
							{
								if (z.GastTxt == null) z.GastTxt = String.Empty;
								if (z.GastTxt.Length > 0)
									z.GastTxt += "\n";
								z.GastTxt += gastTxt;
							}
						}
					}

					// bediener
					int kellNr = memTiR.aktKe;
					// Waiter numbers are 1-based while the waiter records are 0-based, so waiter 3
					// is record 2. A waiter above Anz is shown with no waiter text.
					if (0<kellNr && kellNr<=memKeR.Anz)
					{
						memKeR.CurrentRecord = kellNr - 1;
						z.KellnerNr = kellNr;
						z.KellnerTxt = String.Format("({0}) {1}", kellNr, ReportText.Normalize(memKeR.kePrg_name_str));
					}

					// umsatz
					decimal umsatz = 0.0m;
					// The same fields are summed as in the table report; with umsFkt12 values of
					// 10 and 5 and umsFkt34ges of 2, the turnover is 17.
					for (int i=0;i<memTiR.umsFkt12_Anz;++i)
						umsatz += memTiR.Get_umsFkt12(i);
					umsatz += memTiR.umsFkt34ges;
					umsatz += memTiR.einAusDM_bar;
					umsatz += memTiR.einAusDM_scheck;
					umsatz += memTiR.einAusDM_kredit1;
					umsatz += memTiR.einAusDM_kredit2;
					umsatz += memTiR.einAusDM_kredit3;
					umsatz += memTiR.einAusDM_kredit4;
					umsatz += memTiR.einAusDM_kredit5;
					umsatz += memTiR.einAusDM_kredit6;
					for (int i = 0; i < memTiR.fiwegWh_Anz;++i )
					{
						umsatz += memTiR.Get_fiwegWh_bar(i);
						umsatz += memTiR.Get_fiwegWh_scheck(i);
					}
					z.SaldoUms = umsatz;

					e.ZimmerAllgItems = ReportArray.Add(e.ZimmerAllgItems, z);
				}
			}
			// The array stays null when no room qualifies, so the sort is skipped.
			if (e.ZimmerAllgItems != null)
				Array.Sort(e.ZimmerAllgItems, (x, y) => { return x.ZimmerNr.CompareTo(y.ZimmerNr); });
			return e;
		}

		public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors,
			ReportGeneratorParams parameters)
		{
			if (!CanClearTotals(accessors, parameters))
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
		}

		#endregion // ReportGenerator
	}
}
