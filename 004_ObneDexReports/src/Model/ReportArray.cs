using System;
using System.Collections;


namespace ObneDex.Reports.Model
{
	public static class ReportArray
	{
		/// <summary>
		/// A null array counts as empty.
		/// </summary>
		public static int Count(Array array)
		{
			if (array == null)
			{
				return 0;
			}
			return array.Length;
		}

		/// <summary>
		/// Returns a new array; the input is never changed. A null array starts a new list. The
		/// element type is taken from value's runtime type, so value must not be null.
		/// </summary>
		public static Array Add(Array array, object value)
		{
			ArrayList vals = array == null ? new ArrayList() : new ArrayList(array);
			vals.Add(value);
			return vals.ToArray(value.GetType());
		}

		/// <summary>
		/// array must not be null; ArrayList throws for null.
		/// </summary>
		public static Array Insert(Array array, int index, object value)
		{
			ArrayList vals = new ArrayList(array);
			vals.Insert(index, value);
			return vals.ToArray(value.GetType());
		}
	}
}
