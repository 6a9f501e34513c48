using GalleMex.Accessor;

namespace GalleMex.Helper
{
	/// <summary>
	/// Writes all accessors of a memory image to a medium and reads them back.
	/// </summary>
	public interface IFormatter
	{
		void Serialize(DataAccessors data);
		void Deserialize(DataAccessors data);
	}
}
