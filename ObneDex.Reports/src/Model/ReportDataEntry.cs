using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	public class RptDataEntry310x : ReportDataEntry
	{
		private TiUmsTexts tiUmsTextsField;

		private TiUmsAllg[] tiUmsAllgItemsField;

		public RptDataEntry310x()
		{
			TiUmsTexts = new TiUmsTexts();
		}

		public override bool HasData
		{
			get
			{
				return ReportArray.Count(TiUmsAllgItems) > 0;
			}
		}

		// View-Daten

		public override Type GetReportViewType()
		{
			return typeof(RptViewEntry310x);
		}

		private RptViewEntry310x CreateViewEntry()
		{
			return new RptViewEntry310x
			{
				RptVersion = RptVersion,
				RptStoreName = RptStoreName,
				RptWksName = RptWksName,
				RptWksDataName = RptWksDataName,
				RptDate = RptDate,
				RptType = RptType,
				RptNumber = RptNumber,
				RptFrom = RptFrom,
				RptTo = RptTo,
				RptZeroSkip = RptZeroSkip,
				RptDesc = RptDesc,
				RptRem = RptRem,
				TxtRptDate = TiUmsTexts.TxtRptDate,
				TxtNummer = TiUmsTexts.TxtNummer,
				TxtPlatz = TiUmsTexts.TxtPlatz,
				TxtTisch = TiUmsTexts.TxtTisch,
				TxtGesamt = TiUmsTexts.TxtGesamt,
				TxtGast = TiUmsTexts.TxtGast,
				TxtAnzahl = TiUmsTexts.TxtAnzahl,
				TxtUmsatz = TiUmsTexts.TxtUmsatz
			};
		}

		public override List<ReportViewEntry> GetViewEntries()
		{
			List<ReportViewEntry> reportViewEntryList = new List<ReportViewEntry>();
			reportViewEntryList.Add(CreateViewEntry());

			for (int i = 0; i < ReportArray.Count(TiUmsAllgItems); ++i)
			{
				RptViewEntry310x reportViewEntry = CreateViewEntry();

				reportViewEntry.TischNr = TiUmsAllgItems[i].TischNr;
				reportViewEntry.TischPlatz = TiUmsAllgItems[i].TischPlatz;
				reportViewEntry.GastAnz = TiUmsAllgItems[i].GastAnz;
				reportViewEntry.GastUms = TiUmsAllgItems[i].GastUms;

				reportViewEntryList.Add(reportViewEntry);
			}

			return reportViewEntryList;
		}

		public override void NextSummarize(ReportDataEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void EndSummarize()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public TiUmsTexts TiUmsTexts
		{
			get
			{
				return tiUmsTextsField;
			}
			set
			{
				tiUmsTextsField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified, Order = 1)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public TiUmsAllg[] TiUmsAllgItems
		{
			get
			{
				return tiUmsAllgItemsField;
			}
			set
			{
				tiUmsAllgItemsField = value;
			}
		}
	}

	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	public class RptDataEntry2x00 : ReportDataEntry
	{
		private ZimmerTexts zimmerTextsField;

		private ZimmerAllg[] zimmerAllgItemsField;

		public RptDataEntry2x00()
		{
			ZimmerTexts = new ZimmerTexts();
		}

		public override bool HasData
		{
			get
			{
				return ReportArray.Count(ZimmerAllgItems) > 0;
			}
		}

		// View-Daten

		public override Type GetReportViewType()
		{
			return typeof(RptViewEntry2x00);
		}

		private RptViewEntry2x00 CreateViewEntry()
		{
			return new RptViewEntry2x00
			{
				RptVersion = RptVersion,
				RptStoreName = RptStoreName,
				RptWksName = RptWksName,
				RptWksDataName = RptWksDataName,
				RptDate = RptDate,
				RptType = RptType,
				RptNumber = RptNumber,
				RptFrom = RptFrom,
				RptTo = RptTo,
				RptZeroSkip = RptZeroSkip,
				RptDesc = RptDesc,
				RptRem = RptRem,
				TxtRptDate = ZimmerTexts.TxtRptDate,
				TxtNummer = ZimmerTexts.TxtNummer,
				TxtZimmer = ZimmerTexts.TxtZimmer,
				TxtGesamt = ZimmerTexts.TxtGesamt,
				TxtGasttext = ZimmerTexts.TxtGasttext,
				TxtBediener = ZimmerTexts.TxtBediener,
				TxtSaldo = ZimmerTexts.TxtSaldo
			};
		}

		public override List<ReportViewEntry> GetViewEntries()
		{
			List<ReportViewEntry> reportViewEntryList = new List<ReportViewEntry>();
			reportViewEntryList.Add(CreateViewEntry());

			for (int i = 0; i < ReportArray.Count(ZimmerAllgItems); ++i)
			{
				RptViewEntry2x00 reportViewEntry = CreateViewEntry();

				reportViewEntry.ZimmerNr = ZimmerAllgItems[i].ZimmerNr;
				reportViewEntry.GastTxt = ZimmerAllgItems[i].GastTxt;
				reportViewEntry.KellnerNr = ZimmerAllgItems[i].KellnerNr;
				reportViewEntry.KellnerTxt = ZimmerAllgItems[i].KellnerTxt;
				reportViewEntry.SaldoUms = ZimmerAllgItems[i].SaldoUms;

				reportViewEntryList.Add(reportViewEntry);
			}

			return reportViewEntryList;
		}

		public override void NextSummarize(ReportDataEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void EndSummarize()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public ZimmerTexts ZimmerTexts
		{
			get
			{
				return zimmerTextsField;
			}
			set
			{
				zimmerTextsField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified, Order = 1)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public ZimmerAllg[] ZimmerAllgItems
		{
			get
			{
				return zimmerAllgItemsField;
			}
			set
			{
				zimmerAllgItemsField = value;
			}
		}
	}

	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class RptDataEntry1200x : ReportDataEntry
	{
		private HgTexts hgTextsField;

		private HgAllg[] hgAllgItemsField;

		public RptDataEntry1200x()
		{
			HgTexts = new HgTexts();
		}

		public override bool HasData
		{
			get
			{
				return ReportArray.Count(HgAllgItems) > 0;
			}
		}

		// View-Daten

		public override Type GetReportViewType()
		{
			return typeof(RptViewEntry1200x);
		}

		private RptViewEntry1200x CreateViewEntry()
		{
			return new RptViewEntry1200x
			{
				RptVersion = RptVersion,
				RptStoreName = RptStoreName,
				RptWksName = RptWksName,
				RptWksDataName = RptWksDataName,
				RptDate = RptDate,
				RptType = RptType,
				RptNumber = RptNumber,
				RptFrom = RptFrom,
				RptTo = RptTo,
				RptZeroSkip = RptZeroSkip,
				RptDesc = RptDesc,
				RptRem = RptRem,
				TxtRptDate = HgTexts.TxtRptDate,
				TxtNummer = HgTexts.TxtNummer,
				TxtTexte = HgTexts.TxtTexte,
				TxtHg = HgTexts.TxtHg,
				TxtAnteil = HgTexts.TxtAnteil,
				TxtAnzahl = HgTexts.TxtAnzahl,
				TxtUmsatz = HgTexts.TxtUmsatz
			};
		}

		public override List<ReportViewEntry> GetViewEntries()
		{
			List<ReportViewEntry> reportViewEntryList = new List<ReportViewEntry>();
			reportViewEntryList.Add(CreateViewEntry());

			for (int i = 0; i < ReportArray.Count(HgAllgItems); ++i)
			{
				RptViewEntry1200x reportViewEntry = CreateViewEntry();

				reportViewEntry.HgNr = HgAllgItems[i].HgNr;
				reportViewEntry.HgTxt = HgAllgItems[i].HgTxt;
				reportViewEntry.HgAnzahl = HgAllgItems[i].HgAnzahl;
				reportViewEntry.HgAnteil = HgAllgItems[i].HgAnteil;
				reportViewEntry.HgUmsatz = HgAllgItems[i].HgUmsatz;

				reportViewEntryList.Add(reportViewEntry);
			}

			return reportViewEntryList;
		}

		public override void NextSummarize(ReportDataEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void EndSummarize()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public HgTexts HgTexts
		{
			get
			{
				return hgTextsField;
			}
			set
			{
				hgTextsField = value;
			}
		}

		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		[XmlArray(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public HgAllg[] HgAllgItems
		{
			get
			{
				return hgAllgItemsField;
			}
			set
			{
				hgAllgItemsField = value;
			}
		}
	}
}
