/*
 * Computes the byte position of every member of one large record and exposes each position as a
 * UInt32 property. Initialize runs the base setup and then records the structure type that this
 * class stands for. SetOffsetsVersion13 walks one OffsetCalculator through the members in layout
 * order and passes it each member's width. A width is either a primitive size from OffsetHelper or
 * the size of a nested record obtained through the OffsetManager in _manager. The method stores
 * each position the calculator hands back in the matching property, and at the end stores the
 * calculator's total in SizeOf. The properties carry computed positions only after that protected
 * override has been invoked through the OffsetBase hierarchy.
 */
using System;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Layout descriptor for the record tagged ComplexStructure_Grad_2. Every public UInt32
    /// property below is the position of one member inside that record, not the member's value. The
    /// property type is always UInt32 whatever the member's real width: a one-byte member, a
    /// ten-byte string block and a 94-entry table are all addressed the same way. OffsetBase
    /// supplies _manager, _offsetStructureType and SizeOf, all of which this class writes or reads.
    /// </summary>
    public class Offset_FA : OffsetBase
    {
        /// <summary>
        /// Builds the descriptor without handing a manager to the base class. SetOffsetsVersion13
        /// reads _manager for every nested-record width (hardwFo, the KSTR texts, the DAW blocks,
        /// touch tables and more). An instance made this way therefore relies on whatever the base
        /// class provides for _manager before that method runs.
        /// </summary>
        public Offset_FA()
        {
        }

        public Offset_FA(OffsetManager manager, UInt32 revision) :
            base(manager)
        {
        }

        /// <summary>
        /// Forwards the manager to OffsetBase. The base keeps it as _manager, which
        /// SetOffsetsVersion13 later asks for the sizes of nested record types such as
        /// Offset_KSTR10, Offset_DAW_BON or Offset_EINTRAG. Positions of members that follow a
        /// nested record depend on the sizes this manager reports, so the same descriptor can yield
        /// different offsets under managers that size those types differently.
        /// </summary>
        public Offset_FA(OffsetManager manager) :
            base(manager)
        {
        }

        /// <summary>
        /// Sets up the instance in two steps, and their order matters. The base initialization runs
        /// first. Only afterwards is _offsetStructureType written from the static OffsetStructure
        /// field. Whatever the base may have put into _offsetStructureType during its own setup is
        /// therefore overwritten, and this class's tag is the value left in place.
        /// </summary>
        public override void Initialize()
        {
            // Must come before the assignment below. If the two lines were swapped, any value the
            // base writes into _offsetStructureType would replace this subclass's tag instead of
            // being replaced by it.
            base.Initialize();
            //get the offset structure for subclasses
            _offsetStructureType = Offset_FA.OffsetStructure;
        }

        /// <summary>
        /// Tag copied into _offsetStructureType on each Initialize call. The field is static and
        /// writable, so its current value at the moment Initialize runs is what an instance
        /// records. A change to it affects only instances initialized after the change; instances
        /// already initialized keep the tag they copied.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
        // Offsets
        public UInt32 dataRevision { get; set; }
        /// <summary>
        /// A two-byte member sitting between four-byte members. Its width, not its name, decides
        /// where endFPtr lands. No padding is added by this class itself; any alignment would have
        /// to come from the calculator.
        /// </summary>
        public UInt32 notused { get; set; }
        public UInt32 endFPtr { get; set; }
        public UInt32 fsPtr { get; set; }
        /// <summary>
        /// Starts an alternation of two-byte counts and four-byte pointers that recurs through the
        /// record. The pattern is kprAnz, gcpAnz, two pointers, jprAnz, fiprAnz, hgrPtr. Each
        /// member's position is the sum of the widths of everything before it, so a wrong width
        /// here moves every later property.
        /// </summary>
        public UInt32 kprAnz { get; set; }
        public UInt32 gcpAnz { get; set; }
        public UInt32 gcpAlPtr { get; set; }
        public UInt32 gcpSlPtr { get; set; }
        public UInt32 jprAnz { get; set; }
        public UInt32 fiprAnz { get; set; }
        public UInt32 hgrPtr { get; set; }
        /// <summary>
        /// Start of the wg block. It has a two-byte count, then a pointer/size pair twice
        /// (wgFPtr/wgFSize and wgRPtr/wgRSize, four and two bytes each), then seventeen two-byte
        /// members from ofWgText1 to ofWgCs. Taken alone, those widths add up to 2 + 6 + 6 + 34 =
        /// 48 bytes.
        /// </summary>
        public UInt32 wgAnz { get; set; }
        public UInt32 wgFPtr { get; set; }
        public UInt32 wgFSize { get; set; }
        public UInt32 wgRPtr { get; set; }
        public UInt32 wgRSize { get; set; }
        /// <summary>
        /// These ofWg members are each two bytes wide in this record. Their further price and
        /// turnover counterparts (ofWgPreis4 to 9, ofWgUmsAnz4T to 9M) are not placed next to them.
        /// They come much later, after frei2.
        /// </summary>
        public UInt32 ofWgText1 { get; set; }
        public UInt32 ofWgText2 { get; set; }
        public UInt32 ofWgPreis1 { get; set; }
        public UInt32 ofWgPreis2 { get; set; }
        public UInt32 ofWgPreis3 { get; set; }
        public UInt32 ofWgAuswFenster { get; set; }
        public UInt32 ofWgSperr { get; set; }
        public UInt32 ofWgBestell { get; set; }
        public UInt32 ofWgLager { get; set; }
        public UInt32 ofWgBme { get; set; }
        public UInt32 ofWgUmsAnz1T { get; set; }
        public UInt32 ofWgUmsAnz2T { get; set; }
        public UInt32 ofWgUmsAnz3T { get; set; }
        public UInt32 ofWgUmsAnz1M { get; set; }
        public UInt32 ofWgUmsAnz2M { get; set; }
        public UInt32 ofWgUmsAnz3M { get; set; }
        public UInt32 ofWgCs { get; set; }
        /// <summary>
        /// A two-byte count followed by a four-byte pointer, the same count-then-pointer pairing
        /// used for kpr/gcp, ean, knd, af and makro further down.
        /// </summary>
        public UInt32 zusTextAnz { get; set; }
        public UInt32 zusTextPtr { get; set; }
        /// <summary>
        /// The plu block mirrors the wg block. It has a count, two pointer/size pairs, then
        /// two-byte members from ofPluKaBer to ofPluCs. It has one member more than the wg block
        /// (ofPluKaBer) and one fewer (no Sperr counterpart). Its later price and turnover members
        /// 4 to 9 likewise sit after frei2.
        /// </summary>
        public UInt32 pluAnz { get; set; }
        public UInt32 pluFPtr { get; set; }
        public UInt32 pluFSize { get; set; }
        public UInt32 pluRPtr { get; set; }
        public UInt32 pluRSize { get; set; }
        public UInt32 ofPluKaBer { get; set; }
        public UInt32 ofPluText1 { get; set; }
        public UInt32 ofPluText2 { get; set; }
        public UInt32 ofPluPreis1 { get; set; }
        public UInt32 ofPluPreis2 { get; set; }
        public UInt32 ofPluPreis3 { get; set; }
        public UInt32 ofPluAuswFenster { get; set; }
        public UInt32 ofPluBestell { get; set; }
        public UInt32 ofPluLager { get; set; }
        public UInt32 ofPluBme { get; set; }
        public UInt32 ofPluUmsAnz1T { get; set; }
        public UInt32 ofPluUmsAnz2T { get; set; }
        public UInt32 ofPluUmsAnz3T { get; set; }
        public UInt32 ofPluUmsAnz1M { get; set; }
        public UInt32 ofPluUmsAnz2M { get; set; }
        public UInt32 ofPluUmsAnz3M { get; set; }
        public UInt32 ofPluCs { get; set; }
        /// <summary>
        /// The tplu block: a count, two pointer/size pairs, then eight two-byte members from
        /// ofHauptPluNr to ofTpluCs. ofTpluPreis4 to 9 continue it much later in the record.
        /// </summary>
        public UInt32 tpluAnz { get; set; }
        public UInt32 tpluFPtr { get; set; }
        public UInt32 tpluFSize { get; set; }
        public UInt32 tpluRPtr { get; set; }
        public UInt32 tpluRSize { get; set; }
        public UInt32 ofHauptPluNr { get; set; }
        public UInt32 ofTpluNr { get; set; }
        public UInt32 ofTpluPreis1 { get; set; }
        public UInt32 ofTpluPreis2 { get; set; }
        public UInt32 ofTpluPreis3 { get; set; }
        public UInt32 ofTpluBme { get; set; }
        public UInt32 ofTpluBit { get; set; }
        public UInt32 ofTpluCs { get; set; }
        /// <summary>
        /// The fpm block mixes widths. fpmAnz and fpmArtikelAnz are two bytes, the three pointers
        /// fpmOffsetPtr, fpmArtikelPtr and fpmAuswahlPtr are four, fpmArtikelSize sits between them
        /// at two, and then come the gang and fpm pointer/size pairs and four two-byte members.
        /// </summary>
        public UInt32 fpmAnz { get; set; }
        public UInt32 fpmArtikelAnz { get; set; }
        public UInt32 fpmOffsetPtr { get; set; }
        public UInt32 fpmArtikelPtr { get; set; }
        public UInt32 fpmArtikelSize { get; set; }
        public UInt32 fpmAuswahlPtr { get; set; }
        public UInt32 gangPtr { get; set; }
        public UInt32 gangSize { get; set; }
        public UInt32 fpmPtr { get; set; }
        public UInt32 fpmSize { get; set; }
        public UInt32 ofFpmArtikelM { get; set; }
        public UInt32 ofFpmArtikelUmsCs { get; set; }
        public UInt32 ofTiFpmGangKont { get; set; }
        public UInt32 ofKeFpmGangKont { get; set; }
        /// <summary>
        /// The ean, ppk and ke blocks follow the same count, pointer and size scheme. ppk has two
        /// counts before its pointer, and ke ends with seven two-byte members from ofKeAllg to
        /// ofKeUmsM.
        /// </summary>
        public UInt32 eanAnz { get; set; }
        public UInt32 eanPtr { get; set; }
        public UInt32 ppkPluAnz { get; set; }
        public UInt32 ppkKellnerAnz { get; set; }
        public UInt32 ppkRPtr { get; set; }
        public UInt32 ppkRSize { get; set; }
        public UInt32 keAnz { get; set; }
        public UInt32 keRPtr { get; set; }
        public UInt32 keRSize { get; set; }
        public UInt32 ofKeAllg { get; set; }
        public UInt32 ofKeWh { get; set; }
        public UInt32 ofKeWhCs { get; set; }
        public UInt32 ofKeBprListe { get; set; }
        public UInt32 ofKeKprListe { get; set; }
        public UInt32 ofKeUmsT { get; set; }
        public UInt32 ofKeUmsM { get; set; }
        /// <summary>
        /// The ti block: a two-byte count, a four-byte pointer, a two-byte record size, then seven
        /// two-byte members from ofTiEinAusDM to ofTiGastText.
        /// </summary>
        public UInt32 tiAnz { get; set; }
        public UInt32 tiPtr { get; set; }
        public UInt32 tiRSize { get; set; }
        public UInt32 ofTiEinAusDM { get; set; }
        public UInt32 ofTiEinAusEuro { get; set; }
        public UInt32 ofTiEinAusWh { get; set; }
        public UInt32 ofTiUmsT { get; set; }
        public UInt32 ofTiUmsM { get; set; }
        public UInt32 ofTiCs { get; set; }
        public UInt32 ofTiGastText { get; set; }
        public UInt32 kndAnz { get; set; }
        public UInt32 kndPtr { get; set; }
        public UInt32 afAnz { get; set; }
        public UInt32 afPtr { get; set; }
        public UInt32 makroAnz { get; set; }
        public UInt32 makroPtr { get; set; }
        /// <summary>
        /// zeitFrqPtr is a four-byte pointer that stands alone between the makro pair and the wh
        /// block. whAnz is followed by two pointers and no size member.
        /// </summary>
        public UInt32 zeitFrqPtr { get; set; }
        public UInt32 whAnz { get; set; }
        public UInt32 whFPtr { get; set; }
        public UInt32 whRPtr { get; set; }
        /// <summary>
        /// The apl block repeats the ke pattern at a smaller scale: a count, a pointer, a size,
        /// then five two-byte members.
        /// </summary>
        public UInt32 aplAnz { get; set; }
        public UInt32 aplPtr { get; set; }
        public UInt32 aplSize { get; set; }
        public UInt32 ofAplUmsAllg { get; set; }
        public UInt32 ofAplWh { get; set; }
        public UInt32 ofAplWhCs { get; set; }
        public UInt32 ofAplUmsT { get; set; }
        public UInt32 ofAplUmsM { get; set; }
        /// <summary>
        /// From faxMinAnz to jourEndPtr the record holds only counts, pointers and one size, each
        /// two or four bytes wide.
        /// </summary>
        public UInt32 faxMinAnz { get; set; }
        public UInt32 faxPtr { get; set; }
        public UInt32 faxMaxSize { get; set; }
        public UInt32 stoeLiPtr { get; set; }
        public UInt32 logBuPtr { get; set; }
        public UInt32 logLiAnz { get; set; }
        public UInt32 logLiPtr { get; set; }
        public UInt32 jourAnfPtr { get; set; }
        public UInt32 jourEndPtr { get; set; }
        /// <summary>
        /// Unlike the members above, this one is laid out as a run of single bytes (four of them).
        /// subNetMask_frei after it is a two-byte member.
        /// </summary>
        public UInt32 subNetMask_nr { get; set; }
        public UInt32 subNetMask_frei { get; set; }
        /// <summary>
        /// hardwFo and softwFo are nested records. Both are sized by the manager from
        /// Offset_VBD_HARD_FO, so each occupies that type's span.
        /// </summary>
        public UInt32 hardwFo { get; set; }
        public UInt32 softwFo { get; set; }
        /// <summary>
        /// From here the record holds text blocks built from the nested string record types
        /// Offset_KSTR10, KSTR20, KSTR26 and KSTR34. Several of them are arrays of such records
        /// rather than single instances.
        /// </summary>
        public UInt32 tasText { get; set; }
        public UInt32 mwstText { get; set; }
        public UInt32 servText { get; set; }
        public UInt32 keUmsText { get; set; }
        public UInt32 waHgrText { get; set; }
        public UInt32 sortGruppen { get; set; }
        public UInt32 pEText { get; set; }
        public UInt32 ebenenText { get; set; }
        /// <summary>
        /// Single KSTR10 strings from restbetrag to fpmText, then single KSTR20 strings from
        /// gesTotal to rechTeilText, then two KSTR34 strings.
        /// </summary>
        public UInt32 restbetrag { get; set; }
        public UInt32 umsatz { get; set; }
        public UInt32 ums34 { get; set; }
        public UInt32 saldo { get; set; }
        public UInt32 rueckgeld { get; set; }
        public UInt32 total { get; set; }
        public UInt32 gesamt { get; set; }
        public UInt32 zimmer { get; set; }
        public UInt32 seite { get; set; }
        public UInt32 einAus { get; set; }
        public UInt32 platz { get; set; }
        public UInt32 rechnung { get; set; }
        public UInt32 netto { get; set; }
        public UInt32 fpmText { get; set; }
        public UInt32 gesTotal { get; set; }
        public UInt32 talon { get; set; }
        public UInt32 keineBonier { get; set; }
        public UInt32 keineRech { get; set; }
        public UInt32 rechnungsNr { get; set; }
        public UInt32 gesRechBtr { get; set; }
        public UInt32 nachBon { get; set; }
        public UInt32 reaktTi { get; set; }
        public UInt32 kette { get; set; }
        public UInt32 kopie { get; set; }
        public UInt32 druckort { get; set; }
        public UInt32 rechTeilText { get; set; }
        public UInt32 trennZeile1 { get; set; }
        public UInt32 steuerNumTxt { get; set; }
        /// <summary>
        /// Three nested flag records, each sized by its own type (Offset_BIT_SP, BIT_SP2, BIT_SP3).
        /// bitSp4 joins them much later.
        /// </summary>
        public UInt32 bitSp { get; set; }
        public UInt32 bitSp2 { get; set; }
        public UInt32 bitSp3 { get; set; }
        /// <summary>
        /// Four one-byte members, two four-byte members, one two-byte member and two one-byte
        /// members follow in that order.
        /// </summary>
        public UInt32 bonAnz { get; set; }
        public UInt32 nksDruck { get; set; }
        public UInt32 nksIntern { get; set; }
        public UInt32 sleepModZeit { get; set; }
        public UInt32 saldoGrenze { get; set; }
        public UInt32 obergrenzeAutoTi { get; set; }
        public UInt32 gcpZeitUmsch { get; set; }
        public UInt32 bewLogoZeiBon { get; set; }
        public UInt32 bewLogoZeiGCP { get; set; }
        /// <summary>
        /// Nested DAW records. dawBon and dawAufrechnung are both sized from Offset_DAW_BON; the
        /// other five each use their own DAW type.
        /// </summary>
        public UInt32 dawBon { get; set; }
        public UInt32 dawAufrechnung { get; set; }
        public UInt32 dawTiBon { get; set; }
        public UInt32 dawTiGcp { get; set; }
        public UInt32 dawFiBer { get; set; }
        public UInt32 dawAllgBer { get; set; }
        public UInt32 dawJour { get; set; }
        /// <summary>
        /// Arrays of nested records and primitives begin here. Each is located by a single
        /// position, the start of its first element.
        /// </summary>
        public UInt32 pEZeiten { get; set; }
        public UInt32 berGr { get; set; }
        public UInt32 steuServ { get; set; }
        public UInt32 zeitZone { get; set; }
        public UInt32 passwort { get; set; }
        public UInt32 zeitgrenze { get; set; }
        public UInt32 passwortZeitgrenze { get; set; }
        public UInt32 passwortModem { get; set; }
        public UInt32 kbdLayout { get; set; }
        /// <summary>
        /// Four 64-byte blocks, followed by six 20-byte blocks for pMakroSpeicher1 to 6.
        /// </summary>
        public UInt32 tasTab_TextMod1 { get; set; }
        public UInt32 tasTab_TextMod2 { get; set; }
        public UInt32 tasTab_TextMod3 { get; set; }
        public UInt32 tasTab_TextMod4 { get; set; }
        public UInt32 pMakroSpeicher1 { get; set; }
        public UInt32 pMakroSpeicher2 { get; set; }
        public UInt32 pMakroSpeicher3 { get; set; }
        public UInt32 pMakroSpeicher4 { get; set; }
        public UInt32 pMakroSpeicher5 { get; set; }
        public UInt32 pMakroSpeicher6 { get; set; }
        public UInt32 steuerNummer { get; set; }
        public UInt32 startPlu1 { get; set; }
        public UInt32 startPlu2 { get; set; }
        public UInt32 startPlu3 { get; set; }
        public UInt32 mindestVerzehrPlu { get; set; }
        /// <summary>
        /// Twenty tables, each holding 94 Offset_EINTRAG records. Each property marks where its
        /// table starts.
        /// </summary>
        public UInt32 touchTabR1 { get; set; }
        public UInt32 touchTabR2 { get; set; }
        public UInt32 touchTabR3 { get; set; }
        public UInt32 touchTabR4 { get; set; }
        public UInt32 touchTabR5 { get; set; }
        public UInt32 touchTabR6 { get; set; }
        public UInt32 touchTabR7 { get; set; }
        public UInt32 touchTabR8 { get; set; }
        public UInt32 touchTabR9 { get; set; }
        public UInt32 touchTabR10 { get; set; }
        public UInt32 touchTabR11 { get; set; }
        public UInt32 touchTabR12 { get; set; }
        public UInt32 touchTabR13 { get; set; }
        public UInt32 touchTabR14 { get; set; }
        public UInt32 touchTabR15 { get; set; }
        public UInt32 touchTabR16 { get; set; }
        public UInt32 touchTabR17 { get; set; }
        public UInt32 touchTabR18 { get; set; }
        public UInt32 touchTabR19 { get; set; }
        public UInt32 touchTabR20 { get; set; }
        /// <summary>
        /// Four bytes, then gatewayIPAdr_nr as four bytes and gatewayIPAdr_frei as a two-byte
        /// member, the same split used for subNetMask.
        /// </summary>
        public UInt32 dbtimestamp { get; set; }
        public UInt32 gatewayIPAdr_nr { get; set; }
        public UInt32 gatewayIPAdr_frei { get; set; }
        public UInt32 wgLayoutSK { get; set; }
        public UInt32 begrtextKundenanzeige1 { get; set; }
        public UInt32 begrtextKundenanzeige2 { get; set; }
        public UInt32 rechArchivAutoLoesch { get; set; }
        public UInt32 bedBerechtigReArchiv { get; set; }
        /// <summary>
        /// Occupies 435 bytes. Its position is recorded like any other member, and its span is what
        /// places ofWgPreis4 and everything after it.
        /// </summary>
        public UInt32 frei2 { get; set; }
        /// <summary>
        /// Members from here to frei3 follow frei2 in the record. They continue several earlier
        /// groups: prices and turnover 4 to 9 for wg, tplu and plu, then printer, interface and
        /// payment settings.
        /// </summary>
        public UInt32 ofWgPreis4 { get; set; }
        public UInt32 ofWgPreis5 { get; set; }
        public UInt32 ofWgPreis6 { get; set; }
        public UInt32 ofWgPreis7 { get; set; }
        public UInt32 ofWgPreis8 { get; set; }
        public UInt32 ofWgPreis9 { get; set; }
        public UInt32 ofWgUmsAnz4T { get; set; }
        public UInt32 ofWgUmsAnz5T { get; set; }
        public UInt32 ofWgUmsAnz6T { get; set; }
        public UInt32 ofWgUmsAnz7T { get; set; }
        public UInt32 ofWgUmsAnz8T { get; set; }
        public UInt32 ofWgUmsAnz9T { get; set; }
        public UInt32 ofWgUmsAnz4M { get; set; }
        public UInt32 ofWgUmsAnz5M { get; set; }
        public UInt32 ofWgUmsAnz6M { get; set; }
        public UInt32 ofWgUmsAnz7M { get; set; }
        public UInt32 ofWgUmsAnz8M { get; set; }
        public UInt32 ofWgUmsAnz9M { get; set; }
        public UInt32 ofTpluPreis4 { get; set; }
        public UInt32 ofTpluPreis5 { get; set; }
        public UInt32 ofTpluPreis6 { get; set; }
        public UInt32 ofTpluPreis7 { get; set; }
        public UInt32 ofTpluPreis8 { get; set; }
        public UInt32 ofTpluPreis9 { get; set; }
        public UInt32 preisebenenTexteEx { get; set; }
        public UInt32 ofPluPreis4 { get; set; }
        public UInt32 ofPluPreis5 { get; set; }
        public UInt32 ofPluPreis6 { get; set; }
        public UInt32 ofPluPreis7 { get; set; }
        public UInt32 ofPluPreis8 { get; set; }
        public UInt32 ofPluPreis9 { get; set; }
        public UInt32 ofPluUmsAnz4T { get; set; }
        public UInt32 ofPluUmsAnz5T { get; set; }
        public UInt32 ofPluUmsAnz6T { get; set; }
        public UInt32 ofPluUmsAnz7T { get; set; }
        public UInt32 ofPluUmsAnz8T { get; set; }
        public UInt32 ofPluUmsAnz9T { get; set; }
        public UInt32 ofPluUmsAnz4M { get; set; }
        public UInt32 ofPluUmsAnz5M { get; set; }
        public UInt32 ofPluUmsAnz6M { get; set; }
        public UInt32 ofPluUmsAnz7M { get; set; }
        public UInt32 ofPluUmsAnz8M { get; set; }
        public UInt32 ofPluUmsAnz9M { get; set; }
        public UInt32 newPriceBit { get; set; }
        public UInt32 finanzLoeschen { get; set; }
        public UInt32 forceChangesBelgien { get; set; }
        public UInt32 belgienConnect { get; set; }
        /// <summary>
        /// A lone four-byte pointer placed among the later settings.
        /// </summary>
        public UInt32 faExPtr { get; set; }
        public UInt32 erwAusweichDruckerText { get; set; }
        public UInt32 ofWgAusweichDrucker { get; set; }
        public UInt32 ofPluAusweichDrucker { get; set; }
        public UInt32 erwAuswRechDrucker { get; set; }
        public UInt32 ofZTexteAusweichDrucker { get; set; }
        public UInt32 kbdLayoutSchalter { get; set; }
        public UInt32 bitSp4 { get; set; }
        public UInt32 berichtDruckerXZ { get; set; }
        public UInt32 hotelInterfaceAuswahl { get; set; }
        public UInt32 saldoAutoKopieBeiBwl { get; set; }
        public UInt32 tiplanText { get; set; }
        /// <summary>
        /// drParamListe is an array of 80 Offset_DRUCKERPARAMETER records. The three lists after it
        /// are plain byte runs of 80, 80 and 16 bytes.
        /// </summary>
        public UInt32 drParamListe { get; set; }
        public UInt32 drUmleitListe { get; set; }
        public UInt32 drTextauswahlListe { get; set; }
        public UInt32 drZuordListe { get; set; }
        public UInt32 inhouseKennung { get; set; }
        public UInt32 inhouseTyp { get; set; }
        public UInt32 wkzEft { get; set; }
        public UInt32 pwEft { get; set; }
        public UInt32 wkzGkt { get; set; }
        /// <summary>
        /// The last member of the record. SetOffsetsVersion13 assigns it just before SizeOf is
        /// taken, so its span counts toward the total.
        /// </summary>
        public UInt32 frei3 { get; set; }

        /// <summary>
        /// Lays out the whole record with one calculator used as a running cursor. Each call hands
        /// the calculator a member width, optionally with an element count, and stores the position
        /// it returns in the property. Because every call builds on the previous ones, the call
        /// order is the record layout. Moving, removing or inserting a line shifts the position of
        /// every member after it and changes SizeOf.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            // A fresh calculator each time the method runs, so repeated calls recompute from the
            // same starting point instead of continuing from an earlier run.
            OffsetCalculator calc = new OffsetCalculator();
            // Worked trace, assuming the calculator starts at zero, adds exactly each width, and
            // that OffsetHelper reports 4 for UInt32 and 2 for UInt16. dataRevision = 0, notused =
            // 4, endFPtr = 6, fsPtr = 10, kprAnz = 14, gcpAnz = 16, gcpAlPtr = 18.
            dataRevision = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            // Passes the UInt16 width even though the property is UInt32. The width argument, not
            // the property's type, decides how far the next member lies.
            notused = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            endFPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            fsPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            kprAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            gcpAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            gcpAlPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            gcpSlPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            jprAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fiprAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            hgrPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            wgAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            wgFPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            wgFSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            wgRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            wgRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // Under the same assumptions as the trace above, the seventeen two-byte members from
            // here to ofWgCs take 34 bytes in total. Adding one more two-byte member in this run
            // would move zusTextAnz and every later position by 2.
            ofWgText1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgText2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgAuswFenster = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgSperr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgBestell = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgLager = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgBme = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz1T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz2T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz3T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz1M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz2M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz3M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            zusTextAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            zusTextPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            pluAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            pluFPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            pluFSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            pluRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            pluRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluKaBer = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluText1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluText2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluAuswFenster = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluBestell = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluLager = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluBme = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz1T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz2T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz3T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz1M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz2M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz3M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // The tplu block is laid out with the same count, pointer/size pairs and two-byte
            // members seen in the wg and plu blocks above.
            tpluAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            tpluFPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            tpluFSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            tpluRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            tpluRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofHauptPluNr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluNr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluBme = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluBit = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fpmAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fpmArtikelAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fpmOffsetPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            fpmArtikelPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            fpmArtikelSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fpmAuswahlPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            gangPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            gangSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            fpmPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            fpmSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofFpmArtikelM = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofFpmArtikelUmsCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiFpmGangKont = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeFpmGangKont = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // Counts are passed the UInt16 width and pointers the UInt32 width, repeating the two
            // widths chosen in the property block for ean, ppk and ke.
            eanAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            eanPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            ppkPluAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ppkKellnerAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ppkRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            ppkRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            keAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            keRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            keRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeAllg = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeWh = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeWhCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeBprListe = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeKprListe = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeUmsT = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofKeUmsM = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            tiAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            tiPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            tiRSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiEinAusDM = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiEinAusEuro = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiEinAusWh = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiUmsT = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiUmsM = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTiGastText = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            kndAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            kndPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            afAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            afPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            makroAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            makroPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            zeitFrqPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            whAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            whFPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            whRPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            aplAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            aplPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            aplSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofAplUmsAllg = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofAplWh = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofAplWhCs = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofAplUmsT = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofAplUmsM = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            faxMinAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            faxPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            faxMaxSize = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            stoeLiPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            logBuPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            logLiAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            logLiPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            jourAnfPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            jourEndPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            // Passes a count of 4 together with the byte size instead of one wider primitive, so
            // the member is laid out as four separate byte elements.
            subNetMask_nr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 4);
            subNetMask_frei = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // From here on many widths come from _manager.GetOffsetSize for a nested record type
            // instead of from OffsetHelper. These positions therefore also depend on the sizes the
            // manager reports for those types.
            hardwFo = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_VBD_HARD_FO>());
            softwFo = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_VBD_HARD_FO>());
            // Count 128 with the KSTR10 size: tasText is the start of 128 consecutive KSTR10
            // records, and mwstText begins right after the last one.
            tasText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>(), 128);
            mwstText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>(), 3);
            servText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>(), 3);
            // Two runs of 15 KSTR20 records, then 9 Offset_SORTGR records, 3 KSTR20 and 20 KSTR20
            // for ebenenText.
            keUmsText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 15);
            waHgrText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 15);
            sortGruppen = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_SORTGR>(), 9);
            pEText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 3);
            ebenenText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 20);
            // Single records carry no count argument. The count-taking calls above and the
            // single-record calls here are mixed freely, and only the resulting span matters for
            // the next member.
            restbetrag = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            umsatz = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            ums34 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            saldo = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            rueckgeld = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            total = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            gesamt = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            zimmer = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            seite = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            einAus = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            platz = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            rechnung = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            netto = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            fpmText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR10>());
            gesTotal = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            talon = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            keineBonier = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            keineRech = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            rechnungsNr = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            gesRechBtr = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            nachBon = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            reaktTi = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            kette = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            kopie = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            druckort = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            rechTeilText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            trennZeile1 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR34>());
            steuerNumTxt = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR34>());
            // Each flag record is sized by its own type, so a change in any one of the three
            // shifts bonAnz and the rest of the record.
            bitSp = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_BIT_SP>());
            bitSp2 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_BIT_SP2>());
            bitSp3 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_BIT_SP3>());
            // Byte-wide members: four of them, then two four-byte members, a two-byte member and
            // two more bytes.
            bonAnz = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            nksDruck = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            nksIntern = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            sleepModZeit = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            saldoGrenze = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            obergrenzeAutoTi = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            gcpZeitUmsch = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            bewLogoZeiBon = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            bewLogoZeiGCP = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            // Both dawBon and dawAufrechnung use the Offset_DAW_BON size, so they occupy equal
            // spans, one after the other.
            dawBon = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_BON>());
            dawAufrechnung = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_BON>());
            dawTiBon = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_TI_BON>());
            dawTiGcp = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_TI_GCP>());
            dawFiBer = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_FI_BER>());
            dawAllgBer = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_BER>());
            dawJour = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DAW_JOUR>());
            // Arrays of nested records: 7 Offset_PE_ZEIT, 100 Offset_BER_GR and 3
            // Offset_STEU_SERV.
            pEZeiten = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_PE_ZEIT>(), 7);
            berGr = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_BER_GR>(), 100);
            steuServ = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_STEU_SERV>(), 3);
            // 24 elements of UInt16 width; with a two-byte UInt16 that is 48 bytes before
            // passwort.
            zeitZone = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16(), 24);
            // Three 10-byte runs (passwort, passwortZeitgrenze, passwortModem) with a single
            // Offset_ZEIT record between the first and second.
            passwort = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 10);
            zeitgrenze = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_ZEIT>());
            passwortZeitgrenze = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 10);
            passwortModem = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 10);
            kbdLayout = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR26>());
            // Four runs of 64 bytes, 256 bytes in all, then six runs of 20 bytes, 120 bytes in
            // all, before steuerNummer.
            tasTab_TextMod1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 64);
            tasTab_TextMod2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 64);
            tasTab_TextMod3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 64);
            tasTab_TextMod4 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 64);
            pMakroSpeicher1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            pMakroSpeicher2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            pMakroSpeicher3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            pMakroSpeicher4 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            pMakroSpeicher5 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            pMakroSpeicher6 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 20);
            steuerNummer = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            // Four members of UInt32 width, sixteen bytes in total with a four-byte UInt32,
            // between steuerNummer and the first touch table.
            startPlu1 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            startPlu2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            startPlu3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            mindestVerzehrPlu = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            // Twenty tables of 94 Offset_EINTRAG records each, 1880 records in all. Each property
            // holds only its table's first position; a table's entry i lies i record sizes past
            // that position, if the calculator packs elements back to back.
            touchTabR1 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR2 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR3 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR4 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR5 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR6 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR7 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR8 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR9 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR10 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR11 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR12 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR13 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR14 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR15 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR16 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR17 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR18 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR19 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            touchTabR20 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<GalleMex.Offset.Impl.Offset_EINTRAG>(), 94);
            // Two four-byte runs and a two-byte member: dbtimestamp, then the two gateway members.
            dbtimestamp = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 4);
            gatewayIPAdr_nr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 4);
            gatewayIPAdr_frei = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // A 200-byte run, followed by two KSTR20 strings.
            wgLayoutSK = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 200);
            begrtextKundenanzeige1 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            begrtextKundenanzeige2 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>());
            rechArchivAutoLoesch = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            // A single byte, then a run of 255 bytes for bedBerechtigReArchiv.
            bedBerechtigReArchiv = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 255);
            // 435 bytes with no reader in this class. Its span still pushes ofWgPreis4 and all
            // later positions back by that amount.
            frei2 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 435);
            // The later wg, tplu and plu price and turnover members are each laid out at UInt16
            // width, like their earlier counterparts.
            ofWgPreis4 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis5 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis6 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis7 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis8 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgPreis9 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz4T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz5T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz6T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz7T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz8T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz9T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz4M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz5M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz6M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz7M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz8M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofWgUmsAnz9M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis4 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis5 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis6 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis7 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis8 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofTpluPreis9 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // Six KSTR20 records, placed between the tplu prices 4 to 9 and the plu prices 4 to 9.
            preisebenenTexteEx = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 6);
            ofPluPreis4 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis5 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis6 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis7 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis8 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluPreis9 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz4T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz5T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz6T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz7T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz8T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz9T = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz4M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz5M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz6M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz7M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz8M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            ofPluUmsAnz9M = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            newPriceBit = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            // A second member sized from Offset_ZEIT, like zeitgrenze above.
            finanzLoeschen = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_ZEIT>());
            forceChangesBelgien = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte());
            belgienConnect = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            faExPtr = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            // Seven KSTR20 records, then two 2-byte runs, one Offset_AUSWEICH_DRUCKER record and
            // another 2-byte run.
            erwAusweichDruckerText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR20>(), 7);
            ofWgAusweichDrucker = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 2);
            ofPluAusweichDrucker = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 2);
            erwAuswRechDrucker = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_AUSWEICH_DRUCKER>());
            ofZTexteAusweichDrucker = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 2);
            // Passes an explicit count of 1 with the byte size. hotelInterfaceAuswahl below does
            // the same.
            kbdLayoutSchalter = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 1);
            bitSp4 = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_BIT_SP4>());
            // Nested printer record sized from Offset_DRUCK, following the bitSp4 flag record
            // sized from Offset_BIT_SP4.
            berichtDruckerXZ = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DRUCK>());
            hotelInterfaceAuswahl = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 1);
            saldoAutoKopieBeiBwl = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt32());
            tiplanText = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_KSTR34>(), 5);
            // 80 Offset_DRUCKERPARAMETER records, then 80, 80 and 16 single bytes for the
            // redirect, text-choice and assignment lists.
            drParamListe = calc.GetCurrentAndCalcNext((UInt32)_manager.GetOffsetSize<Offset_DRUCKERPARAMETER>(), 80);
            drUmleitListe = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 80);
            drTextauswahlListe = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 80);
            drZuordListe = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 16);
            // A two-byte run, two UInt16 members, a four-byte run, and two more UInt16 members
            // closing the record with wkzGkt and frei3.
            inhouseKennung = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 2);
            inhouseTyp = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            wkzEft = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            pwEft = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfByte(), 4);
            wkzGkt = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            frei3 = calc.GetCurrentAndCalcNext((UInt32)OffsetHelper.SizeOfUInt16());
            // Must stay the last statement. SizeOf takes whatever total the calculator reports
            // after frei3, so a member laid out after this line would fall outside the recorded
            // size.
            SizeOf = calc.GetSize();
        }
    }
}
