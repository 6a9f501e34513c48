/*
 * Holds the settings for one report run and is serialized to XML as a "Report" element. A run is
 * identified within a list by ReceiveTime plus SequenceNumber, and the three list helpers search
 * on that key. StatusOk and DataEntry are excluded from XML, so DataEntry stays null after
 * deserialization until it is assigned again. The RptDataType setter accepts only None or one of
 * the four single data types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using ObneDex.Reports.Model;


namespace ObneDex.Reports.Generators
{
	[XmlType("Report")]
	public class ReportGeneratorParams
	{

		#region Public Methods
		/// <summary>
		/// Each of the four single types maps to its short code. Any other value, None included,
		/// falls back to the enum's ToString name.
		/// </summary>
		public string GetReportModeString()
		{
			switch (_rptDataType)
			{
				case ReportDataType.X: return "X";
				case ReportDataType.Z: return "Z";
				case ReportDataType.XK: return "XK";
				case ReportDataType.ZK: return "ZK";
				default: return _rptDataType.ToString();
			}
		}

		/// <summary>
		/// Yields, for example, "X 5" from the mode code and the data entry's report number.
		/// DataEntry must be assigned first, because a null _dataEntry throws
		/// NullReferenceException here.
		/// </summary>
		public string GetShortTitle()
		{
			StringBuilder shortSB = new StringBuilder();
			shortSB.Append(GetReportModeString());
			shortSB.Append(' ');
			shortSB.Append(_dataEntry.RptNumber);
			return shortSB.ToString();
		}
		/// <summary>
		/// Two runs match only when both ReceiveTime and SequenceNumber are equal. Every other
		/// field is ignored.
		/// </summary>
		public bool ExistsInList(List<ReportGeneratorParams> rptParams)
		{
			return rptParams.Exists(delegate(ReportGeneratorParams p)
			{
				return _receiveTime == p.ReceiveTime && _sequenceNumber == p.SequenceNumber;
			});
		}
		/// <summary>
		/// Uses the same two-field match as ExistsInList. It returns the first match, or null when
		/// nothing matches.
		/// </summary>
		public ReportGeneratorParams FindInList(List<ReportGeneratorParams> rptParams)
		{
			return rptParams.Find(delegate(ReportGeneratorParams p)
			{
				return _receiveTime == p.ReceiveTime && _sequenceNumber == p.SequenceNumber;
			});
		}
		/// <summary>
		/// This is a looser match on ReceiveTime alone, so it returns every sequence number
		/// received at that time. The result is an empty list when nothing matches.
		/// </summary>
		public List<ReportGeneratorParams> FindAllInList(List<ReportGeneratorParams> rptParams)
		{
			return rptParams.FindAll(delegate(ReportGeneratorParams p)
			{
				return _receiveTime == p.ReceiveTime;
			});
		}
		#endregion

		#region Private Fields

		/// <summary>
		/// Both headers start as empty strings. The string fields declared further down stay null
		/// until they are set.
		/// </summary>
		private string _header1 = string.Empty;
		private string _header2 = string.Empty;
		#endregion

		#region Field Properties

		public string Header1
		{
			get { return _header1; }
			set { _header1 = value; }
		}
		public string Header2
		{
			get { return _header2; }
			set { _header2 = value; }
		}
		public DateTime BusinessDate
		{
			get { return _businessDate; }
			set { _businessDate = value; }
		}
		public DateTime ReceiveTime
		{
			get { return _receiveTime; }
			set { _receiveTime = value; }
		}
		public DateTime TargetTime
		{
			get { return _targetTime; }
			set { _targetTime = value; }
		}
		public int SequenceNumber
		{
			get { return _sequenceNumber; }
			set { _sequenceNumber = value; }
		}
		public string Status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// This value is computed and never serialized. It is true only when Status is non-null and
		/// begins with "Ok".
		/// </summary>
		[XmlIgnore]
		public bool StatusOk
		{
			get { return _status != null && _status.StartsWith("Ok"); }
		}
		[XmlIgnore]
		public ReportDataEntry DataEntry
		{
			get { return _dataEntry; }
			set { _dataEntry = value; }
		}
		public string RptStoreName
		{
			get { return _rptStoreName; }
			set { _rptStoreName = value; }
		}
		public string RptWksName
		{
			get { return _rptWksName; }
			set { _rptWksName = value; }
		}
		public string RptWksDataName
		{
			get { return _rptWksDataName; }
			set { _rptWksDataName = value; }
		}
		public ReportGeneratorType RptGeneratorType
		{
			get { return _rptGeneratorType; }
			set { _rptGeneratorType = value; }
		}
		public ReportDataType RptDataType
		{
			get { return _rptDataType; }
			// Only None and the four single types are stored. Any other value throws
			// InvalidOperationException and leaves the current value unchanged.
			set
			{
				switch (value)
				{
					case ReportDataType.None:
					case ReportDataType.X:
					case ReportDataType.Z:
					case ReportDataType.XK:
					case ReportDataType.ZK:
						{
							_rptDataType = value;
							break;
						}
					default: throw new InvalidOperationException("RptDataType_MultipleChoiceNotAllowed");
				}
			}
		}

		public int RptFrom
		{
			get { return _rptFrom; }
			set { _rptFrom = value; }
		}
		public int RptTo
		{
			get { return _rptTo; }
			set { _rptTo = value; }
		}
		public bool RptZeroSkip
		{
			get { return _rptZeroSkip; }
			set { _rptZeroSkip = value; }
		}

		private DateTime _businessDate;
		private DateTime _receiveTime;
		private DateTime _targetTime;
		private int _sequenceNumber;
		private string _status;

		private ReportDataEntry _dataEntry;
		
		private string _rptStoreName;
		private string _rptWksName;
		private string _rptWksDataName;

		private ReportGeneratorType _rptGeneratorType;
		private ReportDataType _rptDataType;

		private int _rptFrom;
		private int _rptTo;
		private bool _rptZeroSkip;
		#endregion
	}
}
