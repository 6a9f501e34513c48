namespace ObneDex.Reports.Common
{
    /// <summary>
    /// Define the output formats for images
    /// </summary>
    public enum ImageOutputFormat
    {

        /// <summary>
        /// Values are fixed numbers, so stored or passed values keep their meaning if members are
        /// reordered.
        /// </summary>
        BMP = 0,
        EMF = 1,
        Gif = 2,

    }

}
