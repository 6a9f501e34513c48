using System;

namespace GalleMex.Offset.Impl
{
    //10654  SPG_BIT_SP - grad 2 - groesse 4
    //errechnen! - Zugriff nur daruber  !!!!!!
    //0

    //kredit6Hotel             0x00000001 Kredit-6 ist Hotelkredit
    //parkDynAnzeige           0x00000002 0=Park dynamisch unterdrücken
    //parkJourAnzeige          0x00000004 0=Parkjournal unterdrücken
    //nummerTiBez              0x00000008 Tischnummer oder -bezeichner
    //nummerBonBez             0x00000010 Bonnummer oder -bezeichner
    //aufrChron                0x00000020 AUFR in Chronoliste anzeigen
    //ke1ChefFkt               0x00000040 KE1 hat Chef-Berechtigung
    //platzTi                  0x00000080 Tisch besetzt aus Platzkasse
    //artZl2Zeilig             0x00000100 Artikelzeile im Text 2-zeilig
    //prEb3AH                  0x00000200 Rabatt EINZELN abziehen
    //prEbUmUhr                0x00000400 Rabatt in Uhrensumme vor MWSt abziehen
    //lfdPosten                0x00000800 laufende AufrechnungsPositionen aktiv
    //schnittSortWechs         0x00001000 Schnitt-/Sortenwechsel-Karten auch in WG-Zaehlung beruecksichtigen
    //aufrSort                 0x00002000 In Aufrechnung alle Preise in der Bonfolge sortieren
    //bonSperre                0x00004000 zeitweilige Bon Sperre aktiv
    //ahExtPrAufBon            0x00008000 AH + Extern-EPR auf den Bon drucken
    //extPrAufBon              0x00010000 Extern-EPR auf den Bon drucken
    //faktorMitNks             0x00020000 Faktor-Artikel mit Warengruppe im Nebenkassensystem
    //tiChronSort              0x00040000 Position in AUFR eines geschlossenen Tisches nach Chronoliste sortieren
    //tiChron                  0x00080000 Tischsortierung in der Aufr. folgt der Chronoliste
    //rechNrDruck              0x00100000 Rechnungsnummer auf den Druck
    //ZwRechVorUmb             0x00200000 Zwischenrechnung vor den Gaeste-Gruppen
    //umbNachSep               0x00400000 Umbuchungen dürfen nicht in Rechnung mitgedruckt werden
    //speiseKZielWg            0x00800000 Ziel-WG fuer Speisenkarten (NICHT mehr verwendet ab V1.11!!!)
    //autoTi                   0x01000000 bei besetztem Tisch nach Namen Automatisch Tischauftrag holen und anzeigen
    //kndText                  0x02000000 Gaestetext im BTR-Rahmen pro Item ausgeben
    //kndAnz                   0x04000000 Gaestedaten vor Belegdruck einlesen
    //saldoAnzeige             0x08000000 soll der Saldo im RP-Ziel angezeigt werden?
    //keParkSp                 0x10000000 KE1-Park-Journal-Spur
    //rueckGeld                0x20000000
    //tiAbschlZwang            0x40000000
    //offeneAufr               0x80000000 AUFR auch moeglich, wenn offene Bons


    //VERSIONEN
    //Variante 13
    //soweit nichts veraendert wurde Version 13
    //2.0    - 4 Bytes
    public class Offset_BIT_SP : BitOffset<UInt32>
    {
        public Offset_BIT_SP() : base() { }
        public Offset_BIT_SP(OffsetManager manager) : base(manager) { }
        public Offset_BIT_SP(OffsetManager manager, uint revision) { }

        /// <summary>
        /// setzt _offsetStructureType auf OffsetStructure (muss in jede abgeleiteten Klasse angelegt werden)
        /// </summary>
        public override void Initialize()
        {
            //ganz wichtig, sonst holt sich die abgeleitete Klasse und nicht die jeweilige statische
            base.Initialize();
            // This runs after base.Initialize() so this class keeps its own BitStucture type.
            _offsetStructureType = OffsetStructure;
        }

        //eigentliche Welt
        public uint kredit6Hotel { get; set; }
        public uint parkDynAnzeige { get; set; }
        public uint parkJourAnzeige { get; set; }
        public uint nummerTiBez { get; set; }
        public uint nummerBonBez { get; set; }
        public uint aufrChron { get; set; }
        public uint ke1ChefFkt { get; set; }
        public uint platzTi { get; set; }
        public uint artZl2Zeilig { get; set; }
        public uint prEb3AH { get; set; }
        public uint prEbUmUhr { get; set; }
        public uint lfdPosten { get; set; }
        public uint schnittSortWechs { get; set; }
        public uint aufrSort { get; set; }
        public uint bonSperre { get; set; }
        public uint ahExtPrAufBon { get; set; }
        public uint extPrAufBon { get; set; }
        public uint faktorMitNks { get; set; }
        public uint tiChronSort { get; set; }
        public uint tiChron { get; set; }
        public uint rechNrDruck { get; set; }
        public uint ZwRechVorUmb { get; set; }
        public uint umbNachSep { get; set; }
        public uint speiseKZielWg { get; set; }
        public uint autoTi { get; set; }
        public uint kndText { get; set; }
        public uint kndAnz { get; set; }
        public uint saldoAnzeige { get; set; }
        public uint keParkSp { get; set; }
        public uint rueckGeld { get; set; }
        public uint tiAbschlZwang { get; set; }
        public uint offeneAufr { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // There are 32 single-bit flags, one per bit from 0x1 to 0x80000000, with no two
            // sharing a bit. Moving a mask changes which stored bit a flag reads.
            kredit6Hotel = 0x00000001;
            parkDynAnzeige = 0x00000002;
            parkJourAnzeige = 0x00000004;
            nummerTiBez = 0x00000008;
            nummerBonBez = 0x00000010;
            aufrChron = 0x00000020;
            ke1ChefFkt = 0x00000040;
            platzTi = 0x00000080;
            artZl2Zeilig = 0x00000100;
            prEb3AH = 0x00000200;
            prEbUmUhr = 0x00000400;
            lfdPosten = 0x00000800;
            schnittSortWechs = 0x00001000;
            aufrSort = 0x00002000;
            bonSperre = 0x00004000;
            ahExtPrAufBon = 0x00008000;
            extPrAufBon = 0x00010000;
            faktorMitNks = 0x00020000;
            tiChronSort = 0x00040000;
            tiChron = 0x00080000;
            rechNrDruck = 0x00100000;
            ZwRechVorUmb = 0x00200000;
            umbNachSep = 0x00400000;
            speiseKZielWg = 0x00800000;
            autoTi = 0x01000000;
            kndText = 0x02000000;
            kndAnz = 0x04000000;
            saldoAnzeige = 0x08000000;
            keParkSp = 0x10000000;
            rueckGeld = 0x20000000;
            tiAbschlZwang = 0x40000000;
            // offeneAufr takes the top bit, so the field must be handled as an unsigned 32-bit
            // value.
            offeneAufr = 0x80000000;

            // Four bytes hold all 32 flags, which matches "groesse 4" in the header.
            SizeOf = 4;
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
