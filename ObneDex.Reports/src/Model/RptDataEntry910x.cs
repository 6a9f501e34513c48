using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
	public class RptDataEntry910x : ReportDataEntry {
		private PluTexts pluTextsField;
		private PluAllg[] pluAllgItemsField;
		private bool hasPluExField;
		private string txtPreisebeneField;

		public RptDataEntry910x() {
			this.PluTexts = new PluTexts();
		}

		public override Boolean HasData {
			get {
				return ReportArray.Count(PluAllgItems) > 0;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
		public PluTexts PluTexts {
			get {
				return this.pluTextsField;
			}
			set {
				this.pluTextsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PluAllg[] PluAllgItems {
			get {
				return this.pluAllgItemsField;
			}
			set {
				this.pluAllgItemsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
		public bool hasPluEx {
			get {
				return this.hasPluExField;
			}
			set {
				this.hasPluExField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
		public string TxtPreisebene {
			get {
				return this.txtPreisebeneField;
			}
			set {
				this.txtPreisebeneField = value;
			}
		}

		public override Type GetReportViewType() {
			return typeof(RptViewEntry910x);
		}

		private RptViewEntry910x CreateViewEntry() {
			return new RptViewEntry910x {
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
				TxtRptDate = PluTexts.TxtRptDate,
				TxtNummer = PluTexts.TxtNummer,
				TxtTexte = PluTexts.TxtTexte,
				TxtPreisebene = txtPreisebeneField,
				TxtPreis1 = PluTexts.TxtPreis1,
				TxtPreis2 = PluTexts.TxtPreis2,
				TxtPreis3Ah = PluTexts.TxtPreis3Ah,
				TxtPreis4 = PluTexts.TxtPreis4,
				TxtPreis5 = PluTexts.TxtPreis5,
				TxtPreis6 = PluTexts.TxtPreis6,
				TxtPreis7 = PluTexts.TxtPreis7,
				TxtPreis8 = PluTexts.TxtPreis8,
				TxtPreis9 = PluTexts.TxtPreis9,
				TxtGesamt = PluTexts.TxtGesamt,
				TxtLager = PluTexts.TxtLager,
				TxtUmsatz = PluTexts.TxtUmsatz,
				TxtAnzahl = PluTexts.TxtAnzahl,
				hasPluEx = hasPluEx,
			};
		}

		public override List<ReportViewEntry> GetViewEntries() {
			var res = new List<ReportViewEntry>();
			res.Add(CreateViewEntry());
			for(int i = 0; i < ReportArray.Count(PluAllgItems); i++) {
				var viewEntry = CreateViewEntry();
				viewEntry.PluNr = PluAllgItems[i].PluNr;
				viewEntry.PluTxt = PluAllgItems[i].PluTxt;
				viewEntry.PluGrSum = PluAllgItems[i].PluGrSum;
				viewEntry.Preis1Ums = PluAllgItems[i].Preis1Ums;
				viewEntry.Preis1Anz = PluAllgItems[i].Preis1Anz;
				viewEntry.Preis2Ums = PluAllgItems[i].Preis2Ums;
				viewEntry.Preis2Anz = PluAllgItems[i].Preis2Anz;
				viewEntry.Preis3Ums = PluAllgItems[i].Preis3Ums;
				viewEntry.Preis3Anz = PluAllgItems[i].Preis3Anz;
				viewEntry.Preis4Ums = PluAllgItems[i].Preis4Ums;
				viewEntry.Preis4Anz = PluAllgItems[i].Preis4Anz;
				viewEntry.Preis5Ums = PluAllgItems[i].Preis5Ums;
				viewEntry.Preis5Anz = PluAllgItems[i].Preis5Anz;
				viewEntry.Preis6Ums = PluAllgItems[i].Preis6Ums;
				viewEntry.Preis6Anz = PluAllgItems[i].Preis6Anz;
				viewEntry.Preis7Ums = PluAllgItems[i].Preis7Ums;
				viewEntry.Preis7Anz = PluAllgItems[i].Preis7Anz;
				viewEntry.Preis8Ums = PluAllgItems[i].Preis8Ums;
				viewEntry.Preis8Anz = PluAllgItems[i].Preis8Anz;
				viewEntry.Preis9Ums = PluAllgItems[i].Preis9Ums;
				viewEntry.Preis9Anz = PluAllgItems[i].Preis9Anz;
				viewEntry.GesamtUms = PluAllgItems[i].GesamtUms;
				viewEntry.GesamtAnz = PluAllgItems[i].GesamtAnz;
				viewEntry.LagerAnz = PluAllgItems[i].LagerAnz;
				res.Add(viewEntry);
			}
			return res;
		}

		private void OnNextSummarizePluAllg(int dst, RptDataEntry910x entry, int src) {
			PluAllgItems[dst].PluNr = entry.PluAllgItems[src].PluNr;
			if(PluAllgItems[dst].PluTxt == null)
				PluAllgItems[dst].PluTxt = entry.PluAllgItems[src].PluTxt;
			else if(PluAllgItems[dst].PluTxt != entry.PluAllgItems[src].PluTxt)
				PluAllgItems[dst].PluTxt = PluAllgItems[dst].PluTxt + "\n( " + entry.PluAllgItems[src].PluTxt + " )";
			PluAllgItems[dst].PluGrSum = entry.PluAllgItems[src].PluGrSum;
			PluAllgItems[dst].Preis1Ums  += entry.PluAllgItems[src].Preis1Ums;
			PluAllgItems[dst].Preis1Anz  += entry.PluAllgItems[src].Preis1Anz;
			PluAllgItems[dst].Preis2Ums  += entry.PluAllgItems[src].Preis2Ums;
			PluAllgItems[dst].Preis2Anz  += entry.PluAllgItems[src].Preis2Anz;
			PluAllgItems[dst].Preis3Ums  += entry.PluAllgItems[src].Preis3Ums;
			PluAllgItems[dst].Preis3Anz  += entry.PluAllgItems[src].Preis3Anz;
			PluAllgItems[dst].Preis4Ums  += entry.PluAllgItems[src].Preis4Ums;
			PluAllgItems[dst].Preis4Anz  += entry.PluAllgItems[src].Preis4Anz;
			PluAllgItems[dst].Preis5Ums  += entry.PluAllgItems[src].Preis5Ums;
			PluAllgItems[dst].Preis5Anz  += entry.PluAllgItems[src].Preis5Anz;
			PluAllgItems[dst].Preis6Ums  += entry.PluAllgItems[src].Preis6Ums;
			PluAllgItems[dst].Preis6Anz  += entry.PluAllgItems[src].Preis6Anz;
			PluAllgItems[dst].Preis7Ums  += entry.PluAllgItems[src].Preis7Ums;
			PluAllgItems[dst].Preis7Anz  += entry.PluAllgItems[src].Preis7Anz;
			PluAllgItems[dst].Preis8Ums  += entry.PluAllgItems[src].Preis8Ums;
			PluAllgItems[dst].Preis8Anz  += entry.PluAllgItems[src].Preis8Anz;
			PluAllgItems[dst].Preis9Ums  += entry.PluAllgItems[src].Preis9Ums;
			PluAllgItems[dst].Preis9Anz  += entry.PluAllgItems[src].Preis9Anz;
			PluAllgItems[dst].GesamtUms  += entry.PluAllgItems[src].GesamtUms;
			PluAllgItems[dst].GesamtAnz  += entry.PluAllgItems[src].GesamtAnz;
			PluAllgItems[dst].LagerAnz   += entry.PluAllgItems[src].LagerAnz;
		}

		public override void NextSummarize(ReportDataEntry entry) {
			var other = (RptDataEntry910x)entry;
			int src = 0, dst = 0;
			while(src < ReportArray.Count(other.PluAllgItems)) {
				if(dst < ReportArray.Count(PluAllgItems)) {
					int _srcKey = other.PluAllgItems[src].PluNr;
					int _dstKey = PluAllgItems[dst].PluNr;
					if(_dstKey > _srcKey) {
						if(!other.PluAllgItems[src].PluGrSum) {
							PluAllgItems = (PluAllg[])ReportArray.Insert(PluAllgItems, dst, new PluAllg());
							OnNextSummarizePluAllg(dst, other, src);
						}
						++src;
					} else if(_dstKey < _srcKey) {
						++dst;
					} else {
						if(!other.PluAllgItems[src].PluGrSum) {
							OnNextSummarizePluAllg(dst, other, src);
						}
						++src;
						++dst;
					}
				} else {
					if(!other.PluAllgItems[src].PluGrSum) {
						PluAllgItems = (PluAllg[])ReportArray.Add(PluAllgItems, new PluAllg());
						OnNextSummarizePluAllg(dst, other, src);
						++dst;
					}
					++src;
				}
			}
		}

		public override void EndSummarize() { }

	}
}
