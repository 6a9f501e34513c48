// Stand-in for the vendor's Packager library (outside code that no registry serves): Package packs a
// directory into a tar archive and unpacks one, gzip-compressed through the framework's GZipStream.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Packager
{
	/// <summary>tar archives (ustar), gzip-compressed when the flag is set. Decompress detects gzip by its magic.</summary>
	public class Package
	{
		bool _compressed;

		public Package(bool compressed)
		{
			_compressed = compressed;
		}

		/// <summary>Unpacks every file of the archive into targetDir (created when missing).</summary>
		public void Decompress(string archiveFile, string targetDir)
		{
			Directory.CreateDirectory(targetDir);
			using (Stream file = File.OpenRead(archiveFile))
			{
				int b1 = file.ReadByte(), b2 = file.ReadByte();
				file.Position = 0;
				Stream tar = (b1 == 0x1f && b2 == 0x8b) ? new GZipStream(file, CompressionMode.Decompress) : file;
				ReadTar(tar, targetDir);
			}
		}

		/// <summary>Packs every file below sourceDir (paths relative to it) into archiveFile.</summary>
		public void Compress(string archiveFile, string sourceDir)
		{
			string root = Path.GetFullPath(sourceDir).TrimEnd(Path.DirectorySeparatorChar, '/', '\\');
			using (Stream file = File.Create(archiveFile))
			using (Stream tar = _compressed ? new GZipStream(file, CompressionMode.Compress) : file)
			{
				foreach (string path in Directory.GetFileSystemEntries(root, "*", SearchOption.AllDirectories))
				{
					string name = path.Substring(root.Length + 1).Replace('\\', '/');
					if (Directory.Exists(path))
						WriteHeader(tar, name + "/", 0, '5', Directory.GetLastWriteTimeUtc(path));
					else
					{
						byte[] data = File.ReadAllBytes(path);
						WriteHeader(tar, name, data.Length, '0', File.GetLastWriteTimeUtc(path));
						tar.Write(data, 0, data.Length);
						tar.Write(new byte[Pad(data.Length)], 0, Pad(data.Length));
					}
				}
				tar.Write(new byte[1024], 0, 1024);
			}
		}

		static int Pad(long size) { return (int)((512 - size % 512) % 512); }

		static void ReadTar(Stream tar, string root)
		{
			byte[] h = new byte[512];
			string longName = null;
			while (ReadFull(tar, h, 512) == 512 && h[0] != 0)
			{
				long size = ReadOctal(h, 124, 12);
				char type = (char)h[156];
				string name = ReadString(h, 0, 100);
				if (ReadString(h, 257, 6) == "ustar" && h[345] != 0)
					name = ReadString(h, 345, 155) + "/" + name;
				byte[] data = new byte[size];
				if (ReadFull(tar, data, (int)size) != size)
					throw new EndOfStreamException("truncated tar archive");
				ReadFull(tar, new byte[Pad(size)], Pad(size));
				if (type == 'L')	// GNU long name: the next entry's name
				{
					longName = Encoding.UTF8.GetString(data).TrimEnd('\0');
					continue;
				}
				if (type == 'x')	// pax header: records "<len> key=value\n", only path is used
				{
					foreach (string rec in Encoding.UTF8.GetString(data).Split('\n'))
						if (rec.Contains(" path="))
							longName = rec.Substring(rec.IndexOf(" path=") + 6);
					continue;
				}
				if (longName != null)
				{
					name = longName;
					longName = null;
				}
				if (type != '0' && type != '\0' && type != '5' && type != '7')
					continue;	// links, pax headers and the like carry no file of their own
				string target = Path.Combine(root, name.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
				if (type == '5')
					Directory.CreateDirectory(target);
				else
				{
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.WriteAllBytes(target, data);
				}
			}
		}

		static int ReadFull(Stream s, byte[] buf, int count)
		{
			int done = 0, n;
			while (done < count && (n = s.Read(buf, done, count - done)) > 0)
				done += n;
			return done;
		}

		static string ReadString(byte[] h, int offset, int length)
		{
			int end = Array.IndexOf(h, (byte)0, offset, length);
			return Encoding.UTF8.GetString(h, offset, (end < 0 ? offset + length : end) - offset);
		}

		static long ReadOctal(byte[] h, int offset, int length)
		{
			string s = ReadString(h, offset, length).Trim(' ', '\0');
			return s.Length == 0 ? 0 : Convert.ToInt64(s, 8);
		}

		static void WriteHeader(Stream tar, string name, long size, char type, DateTime mtime)
		{
			byte[] h = new byte[512];
			byte[] full = Encoding.UTF8.GetBytes(name);
			string prefix = "";
			if (full.Length > 100)	// ustar: split at a '/' into prefix (155) and name (100)
			{
				int cut = name.LastIndexOf('/', name.Length - 2);
				while (cut > 0 && Encoding.UTF8.GetByteCount(name.Substring(cut + 1)) > 100)
					cut = name.LastIndexOf('/', cut - 1);
				if (cut <= 0 || cut > 155)
					throw new PathTooLongException("name too long for a tar entry: " + name);
				prefix = name.Substring(0, cut);
				name = name.Substring(cut + 1);
			}
			WriteString(h, 0, name);
			WriteString(h, 100, type == '5' ? "0000755" : "0000644");
			WriteString(h, 108, "0000000");
			WriteString(h, 116, "0000000");
			WriteString(h, 124, Convert.ToString(size, 8).PadLeft(11, '0'));
			long seconds = (long)(mtime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			WriteString(h, 136, Convert.ToString(Math.Max(0, seconds), 8).PadLeft(11, '0'));
			h[156] = (byte)type;
			WriteString(h, 257, "ustar");
			WriteString(h, 263, "00");
			WriteString(h, 345, prefix);
			for (int i = 148; i < 156; i++)
				h[i] = (byte)' ';
			int sum = 0;
			foreach (byte b in h)
				sum += b;
			WriteString(h, 148, Convert.ToString(sum, 8).PadLeft(6, '0'));
			h[154] = 0;
			tar.Write(h, 0, 512);
		}

		static void WriteString(byte[] h, int offset, string s)
		{
			Encoding.UTF8.GetBytes(s, 0, s.Length, h, offset);
		}
	}
}
