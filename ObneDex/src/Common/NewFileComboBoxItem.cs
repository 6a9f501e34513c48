namespace ObneDex.Common
{
    /// <summary>
    /// An entry of the new-file format list: the text shown and the name of the empty template.
    /// </summary>
    public class NewFileComboBoxItem
    {
        public NewFileComboBoxItem(string text, string fileName)
        {
            Text = text;
            FileName = fileName;
        }

        public string Text { get; private set; }
        public string FileName { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
