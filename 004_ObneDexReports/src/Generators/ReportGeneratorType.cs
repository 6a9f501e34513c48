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

        Rpt15002 = 53

    }

}
