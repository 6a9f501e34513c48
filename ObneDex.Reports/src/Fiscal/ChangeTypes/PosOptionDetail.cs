/*
 * Assigns fixed numbers to POS option settings. Values 1 to 21 are continuous, then numbering
 * jumps to 30 and 31.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum PosOptionDetail
    {
        KassenNummer = 1,
        KassenName = 2,
        Subnetzmaske = 3,
        IpAdresse = 4,
        TopdisplayTyp = 5,
        Lade = 6,
        TastaturTonProg = 7,
        BedienerschlossTyp = 8,
        SchlNr = 9,
        GültigkeitTastaturEbene2 = 10,
        SchankTypKasse = 11,
        Baud = 12,
        MitBedienerImKreditsatz = 13,
        Orderman = 14,
        Scanner = 15,
        InhouseKennungMasterKasse = 16,
        AußerHausKasse = 17,
        StartTischplan = 18,
        FiskaldruckAktiv = 19,
        UsbStickJournal = 20,
		ObrotroMobileAnzahl = 21,
        /// <summary>
        /// Numbering skips from 21 to 30 here, so 22 to 29 have no member.
        /// </summary>
        BelgienRcrsPruktionsnummer = 30,
        InhouseKartenleserSlaveKasse = 31
    }
}
