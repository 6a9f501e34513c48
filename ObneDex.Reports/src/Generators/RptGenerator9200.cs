using System;
using System.Collections.Generic;
using GalleMex.Accessor;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using Impl = GalleMex.Accessor.Impl;
using Offset = GalleMex.Offset;

namespace ObneDex.Reports.Generators
{
	/// <summary>
	/// 		RptGenerator9200 implementiert die Logik zum Erzeugen des Bestell-Vorschlags-Reports vom Typ X
	/// </summary>
	/// <remarks>
	/// 		<para>
	///				RptGenerator9200 implementiert den ReportGenerator für den Report 9200. Dieser ist ein X-Report
	///				und braucht als solcher keine Behandlung für Tages- bzw. Start der Summen-Logik.
	///			</para>
	/// </remarks>
	public class RptGenerator9200 : ReportGenerator
	{
		/// <summary>
		/// 		Instanziiert und initalisiert eine neue Instanz von RptGenerator9200
		/// </summary>
		public RptGenerator9200() : base()
		{
			InitGeneratorDesc(new ReportGeneratorDesc(9200,
				Resources.TxtRpt9200Desc, ReportDataType.X, 1, 999999));
		}

		private RptDataEntry0x200 CreateDataEntry(ReportGeneratorParams parameters)
		{
			RptDataEntry0x200 result = new RptDataEntry0x200();
			InitDataEntry(result, parameters);

			result.BestellTexts.TxtRptDate = FormatTxtRptDate(result);
			result.BestellTexts.TxtNummer = Resources.TxtNummer;
			result.BestellTexts.TxtTexte = Resources.TxtText;
			result.BestellTexts.TxtWgPlu = Resources.TxtPluTexte;
			result.BestellTexts.TxtBestell = Resources.TxtBestellbestand;
			result.BestellTexts.TxtLager = Resources.TxtLager;

			return result;
		}

		/// <summary>
		/// 		Prüft, ob der Report mit der vorhandenen Datenlage im aktuellen Datenzustand geliefert werden kann
		/// </summary>
		/// <param name="accessors">
		///			Alle evtl. (und optionell) benötigten(n) <i>DataAccessor</i>
		///			Muss von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <param name="parameters">
		///			Die für den Report relevanten Parameter<br></br>
		///			Können von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <returns>
		///		true, wenn die Datenlage gemäß den Parametern einen Report zulässig macht,
		///		ansonsten false
		///	</returns>
		override public bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// The base checks run first; the report additionally requires the stock feature, since
			// without stock there is nothing to compare order levels against.
			if (!(base.CanGenerate(accessors, parameters)))
			{
				return false;
			}
			Impl.MemFa memFa = accessors.MemFa;
			if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_VBD_SOFT_FO>().lager])
			{
				return false;
			}
			return true;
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
			if (!CanGenerate(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptNotAllowed);
			}
			RptDataEntry0x200 result = CreateDataEntry(parameters);
			List<BestellAllg> bestellUebers = new List<BestellAllg>();

			Impl.MemFa memFa = accessors.MemFa;
			bool zeroSkip = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset.Impl.Offset_DAW_BER>().zeroSkipWgPluBer];

			Impl.MemPluF memPluF = accessors.MemPluF;
			Impl.MemPluR memPluR = accessors.MemPluR;
			memPluF.Reset();
			memPluR.Reset();
			// Item master and register records are walked in lockstep; the loop ends as soon as
			// either runs out, so both are assumed to be in the same order and length.
			while ((memPluF.MoveNext()) && (memPluR.MoveNext()))
			{
				int iPlu = (int)memPluF.pluNr;
				// The requested range is inclusive on both ends and item number 0 is never
				// reported.
				if ((result.RptFrom <= iPlu) && (iPlu <= result.RptTo) && (iPlu != 0))
				{
					decimal bme = memPluF.bme;
					decimal lager = memPluR.lager;
					decimal bestell = memPluR.bestell;

					// Records with unit, stock and order level all zero are skipped unless both
					// the request and the register setting disable zero suppression. Rows still
					// need the reorder condition below to appear.
					if (((!result.RptZeroSkip) && (!zeroSkip)) ||
						((bme != 0.0M) || (lager != 0.0M) || (bestell != 0.0M)))
					{
						// An item is listed only if it has an order level and that level exceeds
						// stock, e.g. order level 10 with stock 4; stock equal to the order level
						// is not listed.
						if ((bestell != 0.0M) && (bestell > lager))
						{
							BestellAllg rec = new BestellAllg();
							rec.Nr = iPlu;
							rec.Txt = ReportText.Normalize(memPluR.text1_str);
							rec.Bestell = bestell;
							rec.Lager = lager;

							bestellUebers.Add(rec);
						}
					}
				}
			}

			// The item array is left unset when nothing qualifies, so an empty report carries no
			// array rather than an empty one.
			if (bestellUebers.Count > 0)
			{
				result.BestellAllgItems = bestellUebers.ToArray();
			}

			return result;
		}

		/// <summary>
		/// 		Löscht die für den Report relevanten Summendaten
		/// </summary>
		/// <param name="accessors">
		///			Die für die Erstellung benötigten(n) <i>DataAccessor</i> für die Datenbank<br></br>
		///			Muss von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <param name="parameters">
		///			Die für den Report relevanten Parameter<br></br>
		///			Können von der Generator-Klasse auf Null (Nothing) überprüft werden
		/// </param>
		/// <exception cref="InvalidOperationException">
		///			Wenn die Summen von der Datenlage her nicht gelöscht werden können
		/// </exception>
		override public void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
		{
			// This X report keeps no totals of its own, so after the permission check there is
			// nothing to reset.
			if (!CanClearTotals(accessors, parameters))
			{
				throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
			}
		}
	}
}
