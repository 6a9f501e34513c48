// Stand-in for the maker's Cis framework (file, text, date and crypto helpers), written from the program's calls.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Cis
{
    /// <summary>Folder and file name helpers.</summary>
    public static class IoNames
    {
        /// <summary>Creates the folder (with its parents) and returns the path as given.</summary>
        public static string EnsureFolderExistsForPathname(string path)
        {
            if (!string.IsNullOrEmpty(path)) Directory.CreateDirectory(Native(path));
            return path;
        }

        /// <summary>Creates the folder the file lies in (a path ending with a separator is a folder) and returns the file name as given.</summary>
        public static string EnsureFolderExistsForFilename(string file)
        {
            if (!string.IsNullOrEmpty(file))
            {
                string dir = Path.GetDirectoryName(Native(file));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            }
            return file;
        }

        public static bool IsInvalidFileName(string name)
        {
            return string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0;
        }

        /// <summary>The program writes Windows paths; on other systems a backslash is a separator too.</summary>
        static string Native(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    public static class DateTimeUtil
    {
        /// <summary>The date with its time of day set to zero.</summary>
        public static DateTime StrokeZero(this DateTime d) { return d.Date; }

        /// <summary>DBNull for a date without ticks (DateTime.MinValue), else the date.</summary>
        public static object NullIfNoTicks(DateTime d) { return d.Ticks == 0 ? (object)DBNull.Value : d; }
    }

    public static class StringUtil
    {
        /// <summary>True for a non-empty text of the digits 0-9 only.</summary>
        public static bool IsNumeric(this string s)
        {
            return !string.IsNullOrEmpty(s) && s.All(c => c >= '0' && c <= '9');
        }
    }

    /// <summary>XML files of serializable objects.</summary>
    public static class XmlFileSerializer
    {
        public static void Serialize(object o, Type t, string file)
        {
            string tmp = file + ".tmp";
            using (var w = new StreamWriter(tmp, false, Encoding.UTF8))
                new XmlSerializer(t).Serialize(w, o);
            if (File.Exists(file)) File.Delete(file);
            File.Move(tmp, file);
        }

        public static object Deserialize(Type t, string file)
        {
            using (var r = File.OpenRead(file))
                return new XmlSerializer(t).Deserialize(r);
        }
    }

    /// <summary>A string encrypted with a key (AES, key and IV derived from the key text), as base64 text.</summary>
    public static class Base64CryptoString
    {
        static readonly byte[] salt = Encoding.ASCII.GetBytes("Cis.Base64CryptoString");

        static SymmetricAlgorithm Aes(string key)
        {
            var aes = System.Security.Cryptography.Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(key ?? "", salt, 1000))
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = kdf.GetBytes(16);
            }
            return aes;
        }

        public static string Encrypt(Encoding encoding, string plain, string key)
        {
            byte[] data = (encoding ?? Encoding.UTF8).GetBytes(plain ?? "");
            using (var aes = Aes(key))
            using (var enc = aes.CreateEncryptor())
            {
                // The encoding is kept with the text so that Decrypt needs only the key.
                byte[] name = Encoding.ASCII.GetBytes((encoding ?? Encoding.UTF8).WebName + "|");
                byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(name.Concat(cipher).ToArray());
            }
        }

        /// <summary>The plain text; throws a CryptographicException or FormatException for a wrong key or text.</summary>
        public static string Decrypt(string cipher, string key)
        {
            byte[] all = Convert.FromBase64String(cipher ?? "");
            int bar = Array.IndexOf(all, (byte)'|');
            if (bar < 0) throw new FormatException("Not an encrypted text.");
            Encoding encoding = Encoding.GetEncoding(Encoding.ASCII.GetString(all, 0, bar));
            using (var aes = Aes(key))
            using (var dec = aes.CreateDecryptor())
                return encoding.GetString(dec.TransformFinalBlock(all, bar + 1, all.Length - bar - 1));
        }
    }

    /// <summary>An object that tells bindings about changed properties.</summary>
    public abstract class DataItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }
    }
}

namespace Cis.Text
{
    /// <summary>Texts joined by a separator (", " unless given).</summary>
    public class JoinedText
    {
        readonly StringBuilder text = new StringBuilder();
        readonly string separator;
        int count;

        public JoinedText() : this(", ") { }
        public JoinedText(string separator) { this.separator = separator ?? ""; }

        public void Append(string s)
        {
            if (count++ > 0) text.Append(separator);
            text.Append(s);
        }

        public override string ToString() { return text.ToString(); }
    }
}
