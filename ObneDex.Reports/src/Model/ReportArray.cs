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

		/// <summary>
		/// Typed form of Add: the new array has the element type of the input array.
		/// </summary>
		public static T[] Add<T>(T[] array, T value)
		{
			T[] result = new T[Count(array) + 1];
			if (array != null)
				array.CopyTo(result, 0);
			result[result.Length - 1] = value;
			return result;
		}

		/// <summary>
		/// Typed form of Insert.
		/// </summary>
		public static T[] Insert<T>(T[] array, int index, T value)
		{
			System.Collections.Generic.List<T> vals = new System.Collections.Generic.List<T>(array);
			vals.Insert(index, value);
			return vals.ToArray();
		}
	}
}
