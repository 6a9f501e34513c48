/*
 * Describes one report generator by its number, description, the data types it serves as combined
 * ReportDataType flags, and an optional from/to number range. Validate compares a
 * ReportGeneratorParams request against these values and returns false at the first check it
 * fails.
 */
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Describes a report generator: number, description, supported types and number range.
    /// </summary>
    public class ReportGeneratorDesc
    {

        private int _rptNumber;

        private string _rptDesc;

        private ReportDataType _rptType;

        private int _rptFrom;

        private int _rptTo;


        /// <summary>
        /// See <see cref="ReportGeneratorDesc"/>.
        /// </summary>
        public ReportGeneratorDesc(int rptNumber, string rptDesc, ReportDataType rptType)
        { 
            _rptNumber = rptNumber;
            _rptDesc = rptDesc;
            _rptType = rptType;
            // A zero range means Validate accepts only requests whose RptFrom and RptTo are both
            // 0.
            _rptFrom = 0;
            _rptTo = 0;
        }


        /// <summary>
        /// See <see cref="ReportGeneratorDesc"/>.
        /// </summary>
        public ReportGeneratorDesc(int rptNumber, string rptDesc, ReportDataType rptType, int rptFrom, int rptTo)
        {
            _rptNumber = rptNumber;
            _rptDesc = rptDesc;
            _rptType = rptType;
            _rptFrom = rptFrom;
            _rptTo = rptTo;
        }


        public int RptNumber { get { return _rptNumber; } }


        public string RptDesc { get { return _rptDesc; } }


        public ReportDataType RptType { get { return _rptType; } set { _rptType = value; } }


        public int RptFrom { get { return _rptFrom; } }


        public int RptTo { get { return _rptTo; } }

        /// <summary>
        /// Example: a generator with type X | Z and range 1..10 accepts an X request for 3..7,
        /// rejects 7..3 at the last check, and rejects 0..5 because the start lies below 1.
        /// </summary>
        public bool Validate(ReportGeneratorParams parameters)
        {
            // Variante 1
            if ((RptType & parameters.RptDataType) == 0)
                return false;

            // Without a lower bound, a request must not give a start number.
            if ((RptFrom == 0) && (parameters.RptFrom != 0))
                return false;

            // Variante 2
            if (RptTo == 0)
            {
                // With an open upper end, the request end must stay 0 and the request start must
                // be at least RptFrom.
                if (parameters.RptTo != 0)
                    return false;

                if (RptFrom > parameters.RptFrom)
                    return false;
            } 
            else {
                // Both request bounds must lie within RptFrom..RptTo, inclusive.
                if (RptFrom > parameters.RptFrom || parameters.RptFrom > RptTo)
                    return false;

                if (RptFrom > parameters.RptTo || parameters.RptTo > RptTo)
                    return false;

                if (parameters.RptFrom > parameters.RptTo)
                    return false;
            }

            // all tests passed
            return true;
        }

    }

}
