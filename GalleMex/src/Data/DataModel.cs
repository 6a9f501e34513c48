/*
 * Keeps an ordered list of DataArchive objects and gives quick access to the most recent one.
 */
using System;
using System.Collections.Generic;

namespace GalleMex.Data
{
	public class DataModel
	{
		public DataModel()
		{
		}

		public List<DataArchive> DataArchives
		{
			get { return _dataArchives; }
		}

		public DataArchive LastDataArchive
		{
			get
			{
				// Returns null for an empty list; otherwise it returns the element added last.
				if(_dataArchives.Count <= 0)
					return null;
				return _dataArchives[_dataArchives.Count - 1];
			}
		}

		private List<DataArchive> _dataArchives = new List<DataArchive>();
	}
}
