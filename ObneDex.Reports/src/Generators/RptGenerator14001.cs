/*
 * Builds bill lines from the journal. Each record that ends a bill and passes the status, time and
 * configuration filters is traced back to the record where the bill began. The records from there
 * to the bill end are then formatted into RechAllg lines. Generate runs the pass twice into one
 * list, tables first and rooms second. Both passes share the journal cursor, which moves backward
 * and forward and is restored to the bill end before the outer loop advances.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

using GalleMex;
using GalleMex.DataTypes;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace ObneDex.Reports.Generators
{
	public class RptGenerator14001 : ReportGenerator
	{
		public RptGenerator14001()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(14001,
				Resources.TxtRpt14001Desc,
				ReportDataType.X | ReportDataType.Z));
		}

		private RptDataEntry1400x CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry1400x entry = new RptDataEntry1400x();

			InitDataEntry(entry, parameters);

			entry.RechTexts.TxtRptDate = FormatTxtRptDate(entry);

			return entry;
		}

		public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
		{
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}

			RptDataEntry1400x entry = CreateDataEntry(parameters);

			List<RechAllg> rechAllgList = new List<RechAllg>();

			GenerateRechAllg(rechAllgList, accessors,
				true); // RechRngTische;

			GenerateRechAllg(rechAllgList, accessors,
				false); // RechRngZimmer;

			// The array is assigned only when at least one line was produced.
			if (rechAllgList.Count > 0)
			{
				entry.RechAllgItems = rechAllgList.ToArray();
			}

			return entry;
		}

		/// <summary>
		/// tischRngBer selects the pass: true keeps table entries and false keeps room entries.
		/// Each pass reads the journal from Reset onward.
		/// </summary>
		private void GenerateRechAllg(List<RechAllg> rechAllgList, DataAccessors accessors, bool tischRngBer)
		{
			JournalHelper jourHlp = new JournalHelper(accessors, true, false);

			MemFa memFa = accessors.MemFa;
			MemRa memRa = accessors.MemRa;
			MemAplR memAplR = accessors.MemAplR;
			MemTiR memTiR = accessors.MemTiR;
			MemJouR memJouR = accessors.MemJouR;

			// Selects memAplR record kaNr - 1, so kaNr 3 gives record 2. That record's jourKontr
			// is the earliest z02_zeit accepted below.
			memAplR.CurrentRecord = memRa.kaNr - 1;

			memJouR.Reset();
			while (memJouR.MoveNext())
			{
				// curRec is the bill end. Every scan below must return the cursor here, or
				// MoveNext would continue from the wrong record.
				int curRec = memJouR.CurrentRecord;

				// ueber alle Journalsaetze

				if (memJouR.zCode != 2)
				{
					// Only zCode 2 records are candidates. They must also carry bonEnd, and
					// without kndEnd they need tisch and abrech set and einaus clear.
					continue;
				}

				// z02_folTisch
				if (memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().bonEnd])
				{
					// z02_folTisch
					if (!memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().kndEnd])
					{
						// z02_pa
						if (!memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().tisch])
						{
							continue;
						}

						// z02_pa
						if (!memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().abrech])
						{
							continue;
						}

						// z02_pa
						if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().einaus])
						{
							continue;
						}
					}

					if (memJouR.z02_zeit.CompareTo(memAplR.jourKontr) >= 0)
					{
						// z02_pa
						if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().separier])
						{
							// z02_pa
							// Bon trennen

							memJouR.CurrentRecord--;

							// For separier records the cursor was stepped back one. A previous
							// record with zCode 13 drops the bill, and either way the position is
							// restored.
							if (memJouR.zCode == 13)
							{
								memJouR.CurrentRecord = curRec; // Position wieder herstellen

								continue; // Ungueltig, Trennen am Zahlungsanfang
							}

							memJouR.CurrentRecord = curRec; // Position wieder herstellen
						}

						// lagerKe records are kept only when lagerTiZiRngBer is enabled.
						if (memJouR.z02_bits[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z02_BITS>().lagerKe])
						{
							// z02_bit
							if (!memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerTiZiRngBer])
							{
								continue;
							}
						}

						// trainingKe records never produce lines. Without manRngTiZi, records that
						// are both privat and separier are dropped too.
						if (!memJouR.z02_bits[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_Z02_BITS>().trainingKe])
						{
							if (!memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().manRngTiZi])
							{
								// z02_pa
								if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().privat])
								{
									// z02_pa
									if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().separier])
									{
										continue;
									}
								}
							}

							int aktTi = memJouR.aktTi;

							// aktTi packs both parts in decimal: 30012 gives tiZi 12 and tiZiKz 3,
							// which are combined into the key searched in memTiR.
							int tiZi = aktTi % 10000;
							int tiZiKz = aktTi / 10000;

							ulong tiZiKeyStart = BufferConverter.MakeUInt64((uint)tiZiKz, (uint)tiZi);

							int tiZiPos = memTiR.Find(0, tiZiKeyStart);
							if (tiZiPos != -1)
							{
								// A found entry belongs to the room pass when its zimmer bit is
								// set and to the table pass otherwise. An entry that is not found
								// counts only as a table.
								if (tischRngBer)
								{
									// z02_bit
									if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
									{
										continue;
									}
								}
								else
								{
									// z02_bit
									if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
									{
										continue;
									}
								}
							}
							else
							{
								if (!tischRngBer)
								{
									continue;
								}
							}

							// bei loeschung und protokolierter Reaktivierung muss Zahlungsanfang in den Details gesucht werden

							// z02_folTisch
							if (!memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().kndEnd])
							{
								// z02_pa
								if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().pstorno])
								{
									// A pstorno record without kndEnd is dropped when z02_lfdNr is
									// 0. With any other value it is kept only if reaktTischeTiZi
									// is enabled.
									if (memJouR.z02_lfdNr == 0) // Hauptrechnung
									{
										continue;
									}
								}
							}

							// z02_folTisch
							if (!memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().kndEnd])
							{
								// z02_pa
								if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().pstorno])
								{
									// z02_bit
									if (!memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().reaktTischeTiZi])
									{
										continue;
									}
								}
							}

							// Zahlungsanfang finden

							bool bonOk = false;

							// Scans backward for the bill start. A zCode 7 record with
							// z07_taste_tc 49 sets bonOk. A separier record stops the scan only
							// when it is a zCode 3 saldo display line and is otherwise passed
							// over. A bonAnf record marks the start.
							while (--memJouR.CurrentRecord >= 0)
							{
								if (memJouR.zCode == 7 && memJouR.z07_taste_tc == 49)
								{
									bonOk = true;
									break;
								}

								if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().separier])
								{
									// z02_displ
									if (memJouR.zCode != 3 || memJouR.z03_textDisp != memFa.saldo_Offset - memFa.restbetrag_Offset)
									{
										continue;
									}

									// Ist es bereits der Abschlusssaldo?
									break;
								}

								// z02_folTisch
								if (memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().bonAnf])
								{
									break; // Zahlungsanfang gefunden
								}
							}

							// Reaching index -1, or stopping on bonOk, drops the bill without
							// lines.
							if (memJouR.CurrentRecord < 0 || bonOk)
							{
								memJouR.CurrentRecord = curRec; // Position wieder herstellen

								continue; // Frueher Abbruch: Anfang nicht gefunden oder durch Zahlung unvollstaendig
							}

							// Evaluated on the start record where the cursor now stands, not on
							// the bill end.
							bool pStornoJouKndEnd = false;
							// z02_folTisch
							if (!memJouR.statBit[accessors.OffsetManager.GetOffsetItem<Offset_JOUR_STATUS>().kndEnd])
							{
								// z02_pa
								if (memJouR.status[accessors.OffsetManager.GetOffsetItem<Offset_ASTAT>().pstorno])
								{
									pStornoJouKndEnd = true;
								}
							}

							// A start at index 41 gives RechNr 42.
							int ackNr = memJouR.CurrentRecord + 1; // Index rückwärts normieren auf vorwaerts

							// Walks forward from the start through curRec inclusive. zCode 0
							// records produce nothing.
							do
							{
								bool gesTotal = false;
								bool gesRechBtr = false;

								if (memJouR.zCode != 0)
								{
									// With tiZiRngKurzBer enabled, only zCode 2 records and zCode
									// 3 saldo or gesRechBtr display lines pass. Otherwise every
									// non-zero record is formatted. Display targets are compared
									// as an offset minus restbetrag_Offset.
									if (!memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tiZiRngKurzBer] || // nur interne Details, Kurzrechnung keine Details
										(memJouR.zCode == 3 && memJouR.z03_textDisp == memFa.saldo_Offset - memFa.restbetrag_Offset) ||
										(memJouR.zCode == 3 && memJouR.z03_textDisp == memFa.gesRechBtr_Offset - memFa.restbetrag_Offset) ||
										(memJouR.zCode == 2))
									{
										if (memJouR.zCode == 3)
										{
											// z02_displ
											if (memJouR.z03_textDisp == memFa.saldo_Offset - memFa.restbetrag_Offset ||
												memJouR.z03_textDisp == memFa.gesTotal_Offset - memFa.restbetrag_Offset)
											{
												gesTotal = true;
											}
											// z02_displ
											if (memJouR.z03_textDisp == memFa.gesRechBtr_Offset - memFa.restbetrag_Offset)
											{
												gesRechBtr = true;
											}
										}

										StringBuilder text = new StringBuilder();
										StringBuilder value = new StringBuilder();

										if (jourHlp.AppendFormat(text, value, memJouR))
										{
											// neuen Eintrag erzeugen

											RechAllg rechAllg = new RechAllg();

											rechAllg.TxtTiZi = tischRngBer ? KeyboardConverter.Get_tasText_str(memFa, 23) : ReportText.Normalize(memFa.zimmer_str);
											rechAllg.TxtWert = Resources.TxtWert;

											rechAllg.RechNr = ackNr;

											// With platzTi set and tiZiKz 3, tiZi 12 prints as
											// 00012/3; otherwise it prints as 00012.
											if (memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi] && tiZiKz != 0)
											{
												rechAllg.RechTiZiNr = string.Format("{0:00000}/{1}", tiZi, tiZiKz);
											}
											else
											{
												rechAllg.RechTiZiNr = string.Format("{0:00000}", tiZi);
											}

											string rechTxt = text.ToString();
											string rechWert = value.ToString();

											// Total lines drop their first text line unless the
											// text has no newline past position 0. The value
											// column is trimmed only in that case, and only if it
											// also has a newline past position 0.
											if (gesTotal || gesRechBtr)
											{
												int recTxtLastCR = rechTxt.IndexOf("\n");
												if (recTxtLastCR > 0)
												{
													// erste Zeile entfernen
													rechTxt = rechTxt.Remove(0, recTxtLastCR + 1);

													// erste Zeile entfernen
													int rechWertLastCR = rechWert.IndexOf("\n");
													if (rechWertLastCR > 0)
													{
														rechWert = rechWert.Remove(0, rechWertLastCR + 1);
													}
												}

												if (gesTotal)
												{
													// When pStornoJouKndEnd is set, the gesTotal line is
													// prefixed with the reaktTi text and a blank line.
													// The value gets two line breaks so the columns stay
													// aligned.
													if (pStornoJouKndEnd)
													{
														rechTxt = rechTxt.Insert(0, string.Format("{0}\r\n\r\n", ReportText.Normalize(memFa.reaktTi_str)));
														rechWert = rechWert.Insert(0, "\r\n\r\n");
													}
												}
											}

											rechAllg.RechTxt = rechTxt;
											rechAllg.RechWert = rechWert;

											rechAllgList.Add(rechAllg);
										}
									}
								}
							} while (++memJouR.CurrentRecord <= curRec);

							// The forward walk ends one past curRec, so the position is restored.
							memJouR.CurrentRecord = curRec; // Position wieder herstellen
						}
					}
				}
			}
		}

		public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// Only the permission check runs; no totals are changed here.
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}
		}
	}
}
