using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObneDex.Reports.Fiscal.Business.Helper
{
	/// <summary>
	/// Reads the encrypted files of the fiscal USB archive. The register's own cipher is not
	/// known, so the project uses its own: AES-256 in CBC mode with PKCS7 padding, the key derived
	/// from a fixed passphrase (PBKDF2), the 16-byte IV at the start of each file, and the clear
	/// text in code page 1252.
	/// </summary>
	public static class FiscalCrypter
	{
		const string Passphrase = "ObneDex.Fiscal";
		static readonly byte[] Salt = Encoding.ASCII.GetBytes("FiscalUsbArchive");

		/// <summary>
		/// The clear text of the files, one after the other. Throws if a file cannot be read or
		/// decrypted.
		/// </summary>
		public static string DecryptInRam(string[] files)
		{
			StringBuilder text = new StringBuilder();
			using (Aes aes = CreateAes())
			{
				foreach (string file in files)
				{
					byte[] data = File.ReadAllBytes(file);
					byte[] iv = new byte[16];
					System.Array.Copy(data, iv, iv.Length);
					using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, iv))
					{
						byte[] clear = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
						text.Append(Encoding.GetEncoding(1252).GetString(clear));
					}
				}
			}
			return text.ToString();
		}

		static Aes CreateAes()
		{
			Aes aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Passphrase, Salt, 1000))
				aes.Key = kdf.GetBytes(32);
			return aes;
		}
	}
}
