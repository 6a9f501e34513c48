namespace ObneDex.Reports.Common
{
    /// <summary>
    /// special class to hold some bediener data specially needed for belgien.
    /// </summary>
    public class BelgienBedienerData
    {

        /// <summary>
        /// Parameterless constructor leaves all values at their defaults for callers that set
        /// properties afterwards.
        /// </summary>
        public BelgienBedienerData() 
        {
        }


        /// <summary>
        /// Dates are kept as strings and stored as given, with no parsing or checking.
        /// </summary>
        public BelgienBedienerData(int number, string taxNumber, string firstReceiptDate, string lastReceiptDate) {
            Number = number;
            TaxNumber = taxNumber;
            FirstReceiptDate = firstReceiptDate;
            LastReceiptDate = lastReceiptDate;
        }


        /// <summary>
        /// number of bediener as in database
        /// </summary>
        public int Number { get; set; }


        /// <summary>
        /// taxnumber of bediener which will be printed on receipt
        /// </summary>
        public string TaxNumber { get; set; }


        /// <summary>
        /// holds the date of the first receipt in the current financial day
        /// </summary>
        public string FirstReceiptDate { get; set; }


        /// <summary>
        /// holds the date of the last receipt in the current financial day
        /// </summary>
        public string LastReceiptDate { get; set; }

    }

}
