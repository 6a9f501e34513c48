namespace ObneDex.Programm.Tools
{
    /// <summary>
    /// The string helpers under the name the SQLite queries use.
    /// </summary>
    public class StringProcessing : StringBuilderProcessing
    {
    }
}
