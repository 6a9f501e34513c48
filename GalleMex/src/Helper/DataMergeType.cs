using System;

namespace GalleMex.Helper
{
	/// <summary>
	/// Memory areas that OnMerge copies from another accessor: program, sales, working,
	/// statistics and journal storage. The values combine as flags.
	/// </summary>
	[Flags]
	public enum DataMergeType
	{
		eNone = 0,
		eProgSp = 0x01,
		eUmsatzSp = 0x02,
		eArbeitSp = 0x04,
		eStatSp = 0x08,
		eJourSp = 0x10,
	}
}
