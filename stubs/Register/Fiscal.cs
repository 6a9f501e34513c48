// Stand-in for the cash register's fiscal memory and USB archive (part of the register stand-in): the
// register records every Z run and every received data update in its fiscal store (<files folder>/fiscal),
// copies the store to the USB stick (<files folder>/usb) on the USB archive request and serves the stick's
// files to the fiscal backup. Files named *.ecr are encrypted with the cipher that 003's FiscalCrypter reads.
// Change lines (changes.ecr, inoFormat_*.ecr, inoDump_*.ecr, log.ecr) read
// "yyyyMMdd_HHmmss|code|id|detail1|detail2|detail3|type|old value|new value|file type|version|revision|info;"
// with the codes of 003's Fiscal/ChangeTypes; "--- null ---" stands for no value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.InoCovert;

namespace Register
{
	public partial class Register
	{
		const string StickId = "M 000001_20240101-000001;";

		string FiscalStore { get { return Path.Combine(_filesFolder ?? Path.GetDirectoryName(_imageFile), "fiscal"); } }

		string UsbStick { get { return Path.Combine(_filesFolder ?? Path.GetDirectoryName(_imageFile), "usb"); } }

		static string Stamp(DateTime time) { return time.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture); }

		/// <summary>Before a Z delete list clears the totals: the report data and the list in a new fs folder, and the Z in the month's journal.</summary>
		void RecordZ(string[] lines)
		{
			DateTime now = DateTime.Now + _clock;
			string folder = Path.Combine(FiscalStore, "fs" + Stamp(now));
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, Stamp(now) + "_reports.tar.gz"), Archive(true, dir => File.Copy(_imageFile, Path.Combine(dir, "cmos.raw"))));
			List<string> reports = lines.Skip(1).Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Where(n => n.Length == 3)
				.Select(n => string.Format("{0}|{1}|{2}|{3};", Stamp(now), n[0], n[1], n[2])).ToList();
			WriteEncrypted(Path.Combine(folder, Stamp(now) + "_reportInfo.ecr"), string.Join("\r\n", reports) + "\r\n");

			// the journal of the month: the Z with its reports and the register's daily totals
			string journal = Path.Combine(FiscalStore, string.Format("journal_{0:MMyy}.ecr", now));
			StringBuilder text = new StringBuilder(File.Exists(journal) ? ReadEncrypted(journal) : "");
			text.AppendFormat("Z-Abschluss {0:dd.MM.yyyy HH:mm:ss}\r\n", now);
			foreach (string report in reports)
				text.AppendLine("  Bericht " + string.Join(" ", report.TrimEnd(';').Split('|').Skip(1)));
			DataAccessors data = Load();
			data.MemAplR.CurrentRecord = 0;
			foreach (var p in data.MemAplR.GetType().GetProperties().Where(p => p.Name.StartsWith("umsT_") && p.Name.EndsWith("_btr") && p.PropertyType == typeof(decimal) && p.GetIndexParameters().Length == 0))
			{
				decimal value = (decimal)p.GetValue(data.MemAplR, null);
				if (value != 0)
					text.AppendFormat(CultureInfo.GetCultureInfo("de-DE"), "  {0,-32}{1,14:N2}\r\n", p.Name, value);
			}
			WriteEncrypted(journal, text.ToString());
		}

		/// <summary>
		/// A received data update: the INO in backupino, a log line (System / INO received) and the programming
		/// before (the image's; the first time also as the initial programming) and after (the INO's), each as
		/// definitions (inoFormat: sizes of the tables) and data (inoDump: names and prices).
		/// </summary>
		void RecordDataUpdate(string dbName, byte[] ino)
		{
			DateTime now = DateTime.Now + _clock;
			Directory.CreateDirectory(Path.Combine(FiscalStore, "backupino"));
			File.WriteAllBytes(Path.Combine(FiscalStore, "backupino", "fiscal" + Stamp(now) + ".ino"), ino);
			string folder = Path.Combine(FiscalStore, "fs" + Stamp(now));
			Directory.CreateDirectory(folder);
			WriteEncrypted(Path.Combine(folder, "log.ecr"), string.Format("{0}|110|0|2|0|0|INO|--- null ---|{1}|0|{2}|0|Daten empfangen;\r\n", Stamp(now), dbName, Revision()));

			string dir = Path.Combine(Path.GetTempPath(), "register-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				File.WriteAllBytes(dir + ".ino", ino);
				new Packager.Package(true).Decompress(dir + ".ino", dir);
				DataArchiveEntry entry = new DataArchiveEntry(null, null) { Header = new HeaderAnalyser().AnalyseHeader(Path.Combine(dir, "cmos.bin")) };
				entry.BuildOffsets(entry.Header);
				entry.LoadAccessors(Path.Combine(dir, "cmos.bin"));
				bool first = !Directory.GetFiles(FiscalStore, "*inoDump_*", SearchOption.AllDirectories).Any();
				foreach (bool dump in new[] { false, true })
				{
					string kind = dump ? "inoDump_" : "inoFormat_";
					if (first)
						WriteEncrypted(Path.Combine(folder, kind + "init.ecr"), Programming(Load(), now, dump));
					WriteEncrypted(Path.Combine(folder, Stamp(now) + "_" + kind + "before.ecr"), Programming(Load(), now, dump));
					WriteEncrypted(Path.Combine(folder, Stamp(now) + "_" + kind + "after.ecr"), Programming(entry.Accessors, now, dump));
				}
			}
			catch (Exception ex)	// the update is kept all the same
			{
				Log("  programming not recorded: {0}", ex.Message);
			}
			finally
			{
				Directory.Delete(dir, true);
				File.Delete(dir + ".ino");
			}
		}

		/// <summary>
		/// The programming of a memory image as change lines: the definitions (POS format 200: workstations 2,
		/// waiters 16, product groups 7, articles 17) or the data (waiter 300 / product group 400 / article 500
		/// names, detail 1, and article prices, detail 12); the file type is 1 for definitions, 5 for data.
		/// </summary>
		string Programming(DataAccessors data, DateTime time, bool dump)
		{
			StringBuilder text = new StringBuilder();
			Action<int, ulong, int, string, object> line = (code, id, detail, type, value) => text.AppendFormat(CultureInfo.InvariantCulture,
				"{0}|{1}|{2}|{3}|0|0|{4}|--- null ---|{5}|{6}|{7}.{8}|{9}|INO;\r\n", Stamp(time), code, id, detail, type, value, dump ? 5 : 1,
				data.OffsetManager.Header.SoftVerMajor, data.OffsetManager.Header.SoftVerMinor, data.OffsetManager.Header.DataRev);
			if (!dump)
			{
				data.MemFa.CurrentRecord = 0;
				line(200, 0, 2, "INT", data.MemFa.aplAnz);
				line(200, 0, 16, "INT", data.MemFa.keAnz);
				line(200, 0, 7, "INT", data.MemFa.wgAnz);
				line(200, 0, 17, "INT", data.MemFa.pluAnz);
				return text.ToString();
			}
			for (int i = 0; i < data.MemKeR.Anz; i++)
			{
				data.MemKeR.CurrentRecord = i;
				if (data.MemKeR.kePrg_name_str.Trim().Length > 0)
					line(300, data.MemKeR.Key, 1, "STR", data.MemKeR.kePrg_name_str.Trim());
			}
			for (int i = 0; i < data.MemWgR.Anz; i++)
			{
				data.MemWgR.CurrentRecord = i;
				if (data.MemWgR.text1_str.Trim().Length > 0)
					line(400, data.MemWgR.Key, 1, "STR", data.MemWgR.text1_str.Trim());
			}
			for (int i = 0; i < data.MemPluF.Anz && i < data.MemPluR.Anz; i++)
			{
				data.MemPluF.CurrentRecord = data.MemPluR.CurrentRecord = i;
				if (data.MemPluF.pluNr == 0)
					continue;
				line(500, data.MemPluF.pluNr, 1, "STR", data.MemPluR.text1_str.Trim());
				line(500, data.MemPluF.pluNr, 12, "DEC", data.MemPluR.preis1);
			}
			return text.ToString();
		}

		/// <summary>The register's clock set: a change line (General 701, time 1 and date 2) in the changes of a new fs folder.</summary>
		void RecordClockChange(DateTime before, DateTime after)
		{
			string folder = Path.Combine(FiscalStore, "fs" + Stamp(after));
			Directory.CreateDirectory(folder);
			Func<int, string, string> line = (detail, format) => string.Format("{0}|701|0|{1}|0|0|STR|{2}|{3}|4|0|0|ObneDex;\r\n", Stamp(after), detail,
				before.ToString(format, CultureInfo.InvariantCulture), after.ToString(format, CultureInfo.InvariantCulture));
			WriteEncrypted(Path.Combine(folder, "changes.ecr"), line(1, "HH:mm:ss") + line(2, "dd.MM.yyyy"));
		}

		/// <summary>The USB archive: the fiscal store copied to the stick, with the stick's id file.</summary>
		string UsbArchive()
		{
			Directory.CreateDirectory(UsbStick);
			File.WriteAllText(Path.Combine(UsbStick, "journal_usb_stick.txt"), StickId + "\r\n");
			if (Directory.Exists(FiscalStore))
				foreach (string file in Directory.GetFiles(FiscalStore, "*", SearchOption.AllDirectories))
				{
					string target = Path.Combine(UsbStick, file.Substring(FiscalStore.Length + 1));
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.Copy(file, target, true);
				}
			return "0 Ok";
		}

		/// <summary>The stick's files as "/path" lines, or 106 (no list) without a stick.</summary>
		object FiscalFileList()
		{
			if (!File.Exists(Path.Combine(UsbStick, "journal_usb_stick.txt")))
				return "106";
			return Ansi.GetBytes(string.Concat(Directory.GetFiles(UsbStick, "*", SearchOption.AllDirectories)
				.Select(f => f.Substring(UsbStick.Length).Replace('\\', '/') + "\n")));
		}

		/// <summary>One file of the stick, or 111 (not there).</summary>
		object FiscalFile(string name)
		{
			string file = Path.GetFullPath(Path.Combine(UsbStick, name.Trim().TrimStart('/')));
			if (!file.StartsWith(UsbStick + Path.DirectorySeparatorChar) || !File.Exists(file))
				return "111";
			return File.ReadAllBytes(file);
		}

		#region The fiscal files' cipher (as 003's FiscalCrypter reads it)

		static Aes CreateAes()
		{
			Aes aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("ObneDex.Fiscal", Encoding.ASCII.GetBytes("FiscalUsbArchive"), 1000))
				aes.Key = kdf.GetBytes(32);
			return aes;
		}

		/// <summary>16-byte IV, then the AES-256-CBC cipher text of the text in code page 1252.</summary>
		static void WriteEncrypted(string file, string text)
		{
			using (Aes aes = CreateAes())
			{
				aes.GenerateIV();
				byte[] clear = Ansi.GetBytes(text);
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
					File.WriteAllBytes(file, aes.IV.Concat(encryptor.TransformFinalBlock(clear, 0, clear.Length)).ToArray());
			}
		}

		static string ReadEncrypted(string file)
		{
			byte[] data = File.ReadAllBytes(file);
			using (Aes aes = CreateAes())
			using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, data.Take(16).ToArray()))
				return Ansi.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
		}

		#endregion
	}
}
