/*
 * Holds a name and an untyped value as a pair, both settable after construction.
 */
namespace ObneDex.Reports.Generators
{
    public class ReportOptionalInfo
    {
        #region Properties

        public string Name { get; set; }

        public object Value { get; set; }
        #endregion
        #region Constructor

        public ReportOptionalInfo(string name, object value)
        {
            Name = name;
            Value = value;
        }
        #endregion
    }
}
