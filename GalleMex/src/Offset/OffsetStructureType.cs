namespace GalleMex.Offset
{
	/// <summary>
	/// Kind of a layout descriptor: a plain value, a word of bit masks, or a structure that nests
	/// others to the given depth. It is stored per descriptor and not switched on.
	/// </summary>
	public enum OffsetStructureType
	{
		AtomicStructure,
		BitStucture,
		ComplexStructure_Grad_1,
		ComplexStructure_Grad_2,
		ComplexStructure_Grad_3,
	}
}
