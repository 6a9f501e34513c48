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
        
    }


}
