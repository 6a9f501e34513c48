/*
 * Holds a growable list of FiscalClearViewData entries that callers add one at a time, in batches,
 * or straight from strings, each string being wrapped in a new entry. Count is a separate stored
 * value that none of the add methods change.
 */
using System.Collections.Generic;

namespace ObneDex.Reports.Fiscal.Data
{
	public class FiscalClearViewSource
	{
		private List<FiscalClearViewData> data;
		private int count;

		public List<FiscalClearViewData> Data
		{
			get { return data; }
			set { data = value; }
		}

		public int Count
		{
			get { return count; }
			set { count = value; }
		}

		public FiscalClearViewSource()
		{
			data = new List<FiscalClearViewData>();
		}

		public void Add(FiscalClearViewData data)
		{
			Data.Add(data);
		}

		public void Add(string text)
		{
			Data.Add(new FiscalClearViewData(text));
		}

		public void AddRange(FiscalClearViewData[] datas)
		{
			Data.AddRange(datas);
		}

		public void AddRange(string[] texts)
		{
			// Strings are wrapped first and then appended in one AddRange call, which keeps their
			// order.
			FiscalClearViewData[] datas = new FiscalClearViewData[texts.Length];
			for (int i = 0; i < texts.Length; i++)
			{
				datas[i] = new FiscalClearViewData(texts[i]);
			}
			Data.AddRange(datas);
		}
	}
}
