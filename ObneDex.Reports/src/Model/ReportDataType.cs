namespace ObneDex.Reports.Model
{


    /// <summary>
    /// <para>Defines the Report Types.</para>
    /// </summary>
    /// <remarks>
    /// <para>The Number represents the Type of a Report.</para>
    /// <para>A report with the Type X (2) is a report which can be printed multiple times and can
    /// be read without changes being made to the data.</para>
    /// </remarks>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    [System.FlagsAttribute()]
    public enum ReportDataType {
        
        None = 1,

        X = 2,

        Z = 4,

        XK = 8,

        ZK = 16,

        /// <summary>
        /// Names of the Reports pane. ReportGeneratorParams.RptDataType accepts only the single
        /// modes above, so the names it is set to are aliases of them: single reports (MOD) and
        /// interim series (ReceiptInter) are X, end-of-day series (ReceiptEod) and the reports of
        /// the fiscal archive (FiscalCompactReport) are Z; no data type (NotSpecific, and Receipt
        /// while no series is chosen) is None.
        /// </summary>
        MOD = X,

        ReceiptInter = X,

        ReceiptEod = Z,

        FiscalCompactReport = Z,

        NotSpecific = None,

        Receipt = None,

        /// <summary>
        /// Compared by the Reports pane, never set as a mode: appended values.
        /// </summary>
        Transaction = 32,

        Payment = 64,

    }


}
