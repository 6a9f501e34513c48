namespace GalleMex.InoCovert
{
	/// <summary>
	/// Data revisions that a memory image without a header starts with (the first word of MemFa).
	/// CmosHeader reads any other first word as the start of a header.
	/// </summary>
	public enum DataVersions : uint
	{
		Rev1739 = 1739,
		Rev2187 = 2187,
		Rev3553 = 3553,
		Rev5420 = 5420,
		Rev5438 = 5438,
		Rev5483 = 5483,
		Rev5510 = 5510,
		Rev5630 = 5630,
	}

	/// <summary>
	/// Version of the 512-byte header in front of saved register data (CmosHeader.HdrVersion).
	/// </summary>
	public enum DaltedorObrotroHeaderVariant : uint
	{
		/// <summary>Text header; revision and version are taken from the text or the data.</summary>
		L606 = 3,
		/// <summary>Text header with the Windows information block (revision and version words).</summary>
		L606_WindowsInformation = 4,
	}
}
