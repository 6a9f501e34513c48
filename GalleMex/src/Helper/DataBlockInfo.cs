/*
 * Immutable descriptor of a data block: a null flag, an offset and a count, all fixed by the only
 * constructor and exposed read-only.
 */
namespace GalleMex.Helper
{
	/// <summary>
	/// Beschreibt einen Block der Datenbank
	/// </summary>
	public sealed class DataBlockInfo
	{
		int _offset;
		int _count;
		bool _isNull = true;

		public DataBlockInfo( bool isNull, int offset, int count )
		{
			_isNull = isNull;
			_offset = offset;
			_count = count;
		}

		public bool IsNull
		{
			get
			{
				return _isNull;
			}
		}

		public int Offset
		{
			get
			{
				return _offset;
			}
		}

		public int Count
		{
			get
			{
				return _count;
			}
		}
	}
}
