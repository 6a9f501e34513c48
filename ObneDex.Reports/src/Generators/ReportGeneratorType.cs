namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Members carry explicit consecutive numbers, so new types should be appended at the end to
    /// keep existing values stable.
    /// </summary>
    public enum ReportGeneratorType
    {

        RptChain1 = 0,

        RptChain2 = 1,

        RptChain3 = 2,

        RptChain4 = 3,

        RptChain5 = 4,

        RptChain6 = 5,

        RptChain7 = 6,

        RptChain8 = 7,

        RptChain9 = 8,

        RptChain10 = 9,

        /// <summary>
        /// Values 0 to 9 are chain entries; the report members that follow continue the count from
        /// 10.
        /// </summary>
        Dasi100 = 10,

        Rpt1500 = 11,

        Rpt1600 = 12,

        Rpt1700 = 13,

        Rpt1800 = 14,

        Rpt1900 = 15,

        Rpt2500 = 16,

        Rpt2600 = 17,

        Rpt2700 = 18,

        Rpt2800 = 19,

        Rpt2900 = 20,

        Rpt3101 = 21,

        Rpt3102 = 22,

        Rpt4101 = 23,

        Rpt4102 = 24,

        Rpt5101 = 25,

        Rpt5102 = 26,

        Rpt6101 = 27,

        Rpt6102 = 28,

        Rpt7101 = 29,

        Rpt7102 = 30,

        Rpt8101 = 31,

        Rpt8102 = 32,

        Rpt8200 = 33,

        Rpt9101 = 34,

        Rpt9102 = 35,

        Rpt9200 = 36,

        Rpt9301 = 37,

        Rpt9302 = 38,

        Rpt9401 = 39,

        Rpt9402 = 40,

        Rpt10001 = 41,

        Rpt10002 = 42,

        Rpt10041 = 43,

        Rpt10042 = 44,

        Rpt10401 = 45,

        Rpt10402 = 46,

        /// <summary>
        /// The member name holds the report number, such as 11001, while the value is only its
        /// position in this list.
        /// </summary>
        Rpt11001 = 47,

        Rpt11002 = 48,

        Rpt12001 = 49,
     
        Rpt12002 = 50,

        Rpt13003 = 51,

        Rpt14001 = 52,

        Rpt15002 = 53,

        /// <summary>
        /// Names of the Reports pane for the reports above (Reporter.ConvertRptTypeToNumber maps each
        /// to its report number). Aliases, so the registry positions stay.
        /// </summary>
        X_Personal1 = Rpt1500,

        X_Personal2 = Rpt1600,

        X_Personal3 = Rpt1700,

        X_Personal4 = Rpt1800,

        X_Personal5 = Rpt1900,

        Z_Personal1 = Rpt2500,

        Z_Personal2 = Rpt2600,

        Z_Personal3 = Rpt2700,

        Z_Personal4 = Rpt2800,

        Z_Personal5 = Rpt2900,

        X_Articel = Rpt3101,

        X_ArticelSummary = Rpt3102,

        X_Warengruppe = Rpt4101,

        X_WarengruppeSummary = Rpt4102,

        X_Bediener = Rpt5101,

        X_BedienerSummary = Rpt5102,

        X_Betreiber = Rpt6101,

        X_BetreiberSummary = Rpt6102,

        X_Store = Rpt7101,

        X_StoreSummary = Rpt7102,

        X_Zahlung = Rpt8101,

        X_ZahlungSummary = Rpt8102,

        X_ZahlungBedienerSummary = Rpt8200,

        X_Sonderkanal = Rpt9101,

        X_SonderkanalSummary = Rpt9102,

        X_SonderkanalBedienerSummary = Rpt9200,

        X_MwStSaetze = Rpt9301,

        X_MwSt = Rpt9302,

        X_GetraenkeSaetze = Rpt9401,

        X_Getraenke = Rpt9402,

        Z_MwStSaetze = Rpt10001,

        Z_MwSt = Rpt10002,

        Z_MehrwertStSaetze = Rpt10041,

        Z_MehrwertSt = Rpt10042,

        Z_GetraenkeSaetze = Rpt10401,

        Z_Getraenke = Rpt10402,

        Z_ArticelSummary = Rpt11001,

        Z_Article = Rpt11002,

        Z_Warengruppe = Rpt12001,

        Z_WarengruppeSummary = Rpt12002,

        Z_Stornos = Rpt13003,

        Z_Tables = Rpt14001,

        Z_Bonus = Rpt15002,


        /// <summary>
        /// Stock export (Exporter.ObrotroStockExport, LagerExport): day and month product group and PLU
        /// reports.
        /// </summary>
        EodTypeEod = Rpt8101,

        EodTypeEodFi = Rpt8102,

        EodTypeEodEuro = Rpt9101,

        EodTypeEodFiEuro = Rpt9102,


        /// <summary>
        /// Belgian fiscal reports: the financial report reads BelgienBerichtWerte (RptGenerator10001),
        /// the waiter report BelgienWaiterLog and BelgienBedienerData (RptGenerator5101).
        /// </summary>
        IssReportImage = Rpt10001,

        BelgienBericht = Rpt10001,

        FiscalBeleg = Rpt10001,

        FiscalBelgiumReport_C_1_001_002 = Rpt10001,

        FinishReportImage = Rpt5101,

        Bedienerdata = Rpt5101,

        FiscalBedienerabrechnung = Rpt5101,

        FiscalBelgiumReport_W_001_003 = Rpt5101,


        /// <summary>
        /// The report that a Z run hands to the Topas export (gross revenue of the workstation).
        /// </summary>
        TopasExport = Rpt10001,

        Topas = Rpt10001,

        WORKSTATION_BRUTTOUMSATZ = Rpt10001,

        FsreportZ0FiscalData = Rpt10001,


        /// <summary>
        /// Reports of a correctable Z set (ReportExplorer.GetRechkorParameters, RechkorPresenter). The
        /// presenter names them by position (reportParams25, 27, 29, 34): waiters, cashiers, stock
        /// waiters, PLU sales. The set's names follow the order in which GetRechkorParameters lists
        /// them (5101, 6101, [7101], 8101, 9101, 10001/10401); Depots1, the optional one, is the stock.
        /// </summary>
        ProkeReport_WithKeyboardKeys = Rpt5101,

        ProKassenReport = Rpt6101,

        ProKellnerReport = Rpt7101,

        PluVerkaufsReport = Rpt9101,

        Pos1Abschluss = Rpt5101,

        Pos1InHaus = Rpt6101,

        Pos1Entnahme = Rpt8101,

        Diverse1 = Rpt9101,

        Depots1 = Rpt7101,

        Gib = Rpt10401,


        /// <summary>
        /// Report numbers the Reports pane knows but no generator here produces. Appended, so they are
        /// never in the registry.
        /// </summary>
        Rpt5131 = 54,

        Rpt5151 = 55,

        Rpt5161 = 56,

        Rpt6131 = 57,

        Rpt6161 = 58,

        Rpt7131 = 59,

        Rpt7161 = 60,

        Rpt8100 = 61,

        Rpt8120 = 62,

        Rpt8121 = 63,

        Rpt8130 = 64,

        Rpt8131 = 65,

        Rpt8140 = 66,

        Rpt8141 = 67,

        Rpt8150 = 68,

        Rpt8151 = 69,

        Rpt8160 = 70,

        Rpt8161 = 71,

        Rpt8170 = 72,

        Rpt8171 = 73,

        Rpt8180 = 74,

        Rpt8181 = 75,

        Rpt8190 = 76,

        Rpt8191 = 77,

        Rpt8201 = 78,

        Rpt8210 = 79,

        Rpt8220 = 80,

        Rpt8221 = 81,

        Rpt8230 = 82,

        Rpt8231 = 83,

        Rpt8240 = 84,

        Rpt8241 = 85,

        Rpt8250 = 86,

        Rpt8251 = 87,

        Rpt8260 = 88,

        Rpt8261 = 89,

        Rpt8300 = 90,

        Rpt8301 = 91,

        Rpt8310 = 92,

        Rpt8311 = 93

    }

}
