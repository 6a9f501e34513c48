/*
 * Assigns fixed numbers to table, customer and guest-receipt settings, from 1 to 42 without gaps.
 * Two runs follow a pattern: Startplu1 to Startplu3 are 30 to 32, and PEbenen1Drucken to
 * PEbenen9Drucken are 33 to 41. Since every value is explicit, the source order can change without
 * renumbering anything.
 */
namespace ObneDex.Reports.Fiscal.ChangeTypes
{
    public enum TableCustomerReceiptDetail
    {
        ShowBalance = 1,
        ShowBbalanceWithoutOrders = 2,
        Gastanzahl = 3,
        Gastrechnungstext = 4,
        Automatiktische = 5,
        AutoTiMitRevierschutz = 6,
        AutoTiSaldoObergrenze = 7,
        UmbuchennachSeparieren = 8,
        UmbuchenMitZwischenrech = 9,
        AutomTischAbrechnenInZ = 10,    
        TischabschlussZwang = 11,
        TischeMitPlatznummern = 12,
        FremdwährungenAnRechnung = 13,
        FremdwährungenanZwRech = 14,
        GastrchngSortiergrText = 15,
        GastrchngNormalschrift = 16,
        GastrchngBonNrDrucken = 17,
        Text2AufGastrechnung = 18,
        RechnungsNummerPrucken = 19,
        RechnungsNummer = 20,
        RechDatUmschaltzeit = 21,
        offenTiOhneRevierAnzeigen = 22,
        offenTiOrderMitDurchgang = 23,
        NullArtikelaufGastrechnung = 24,
        MwstAufHotelrechnung = 25,
        GasttextdruckAbZeile2 = 26,
        GastrchngTäglSortiert = 27,
        GasttextMitKundennummer = 28,
        Steuernummer = 29,
        /// <summary>
        /// StartpluN equals N plus 29. For example, Startplu3 is 32.
        /// </summary>
        Startplu1 = 30,
        Startplu2 = 31,
        Startplu3 = 32,
        /// <summary>
        /// PEbenenNDrucken equals N plus 32. For example, PEbenen9Drucken is 41, just before the
        /// last member, 42.
        /// </summary>
        PEbenen1Drucken = 33,
        PEbenen2Drucken = 34,
        PEbenen3Drucken = 35,
        PEbenen4Drucken = 36,
        PEbenen5Drucken = 37,
        PEbenen6Drucken = 38,
        PEbenen7Drucken = 39,
        PEbenen8Drucken = 40,
        PEbenen9Drucken = 41,
        ReArchivOhneTextKopieDrucken = 42
    }
}
