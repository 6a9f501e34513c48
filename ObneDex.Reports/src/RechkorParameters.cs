using System.Collections.Generic;

using GalleMex.Accessor;
using ObneDex.Reports.Generators;

namespace ObneDex.Reports
{
	// === RechkorParameters ======================================================================
	/// <summary>
	/// A saved Z set that can be corrected: its .raw file, the accessors loaded from it and the
	/// reports of the set.
	/// </summary>
	public class RechkorParameters
	{
		readonly string _dataFileName;
		readonly DataAccessors _accessors;
		readonly List<ReportGeneratorParams> _reportParams = new List<ReportGeneratorParams>();

		public RechkorParameters(string dataFileName, DataAccessors accessors)
		{
			_dataFileName = dataFileName;
			_accessors = accessors;
		}

		public string DataFileName
		{
			get { return _dataFileName; }
		}

		public DataAccessors Accessors
		{
			get { return _accessors; }
		}

		/// <summary>
		/// Number of bookings written into the accessors since the set was loaded.
		/// </summary>
		public int DataUpdateCount { get; set; }

		public List<ReportGeneratorParams> ReportParams
		{
			get { return _reportParams; }
		}

		/// <summary>
		/// The first report of the set with the given type, or null.
		/// </summary>
		public ReportGeneratorParams GetReportParams(ReportGeneratorType type)
		{
			foreach (ReportGeneratorParams rp in _reportParams)
				if (rp.RptGeneratorType == type)
					return rp;
			return null;
		}
	}
}
