// Stand-in for the cash register (a device reached over HTTP, not rebuilt): a small HTTP server on
// 127.0.0.1 that answers the /xfer.cmd?<command> requests of 002's WksWebClient from and into a
// register memory image (cmos.raw, the layout of 001's StreamFormatter).
//   mono Register.exe <port> <image file> [<files folder>]
// The files folder (default: none) holds what the register keeps beside its memory: POS tables (*.DBF)
// and fiscal files, sent along with the report data and the data backup. Its subfolders "fiscal" (the
// fiscal store) and "usb" (the USB stick) are kept by Fiscal.cs (beside the image without a files folder).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.Helper;
using GalleMex.InoCovert;
using GalleMex.Offset;

namespace Register
{
	public partial class Register
	{
		static readonly Encoding Ansi = Encoding.GetEncoding(1252);

		readonly string _imageFile, _filesFolder;
		readonly List<string> _log = new List<string>();
		TimeSpan _clock = TimeSpan.Zero;

		public Register(string imageFile, string filesFolder)
		{
			_imageFile = Path.GetFullPath(imageFile);
			_filesFolder = filesFolder == null ? null : Path.GetFullPath(filesFolder).TrimEnd('/', '\\');
		}

		public static int Main(string[] args)
		{
			int port;
			if (args.Length < 2 || !int.TryParse(args[0], out port) || !File.Exists(args[1]))
			{
				Console.Error.WriteLine("usage: mono Register.exe <port> <image file (cmos.raw)> [<files folder>]");
				return 2;
			}
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			listener.Start();
			Console.WriteLine("Register stand-in on http://127.0.0.1:{0}/ with {1}", port, args[1]);
			Register register = new Register(args[1], args.Length > 2 ? args[2] : null);
			while (true)
				register.Handle(listener.GetContext());
		}

		#region Requests

		void Handle(HttpListenerContext ctx)
		{
			string command = ctx.Request.Url.Query.TrimStart('?');
			byte[] body;
			using (MemoryStream ms = new MemoryStream())
			{
				ctx.Request.InputStream.CopyTo(ms);
				body = ms.ToArray();
			}
			Log("{0} {1} ({2} bytes)", ctx.Request.HttpMethod, command, body.Length);
			object answer;
			try
			{
				answer = Answer(command, body);
			}
			catch (Exception ex)
			{
				Log("  failed: {0}", ex);
				answer = "-1 " + ex.Message;
			}
			if (answer == null)
			{
				ctx.Response.StatusCode = 404;
				answer = "unknown command " + command;
			}
			byte[] data = answer as byte[] ?? Ansi.GetBytes((string)answer);
			ctx.Response.ContentType = answer is byte[] ? "application/octet-stream" : "text/plain; charset=windows-1252";
			ctx.Response.ContentLength64 = data.Length;
			ctx.Response.OutputStream.Write(data, 0, data.Length);
			ctx.Response.Close();
			Log("  -> {0}", answer is byte[] ? data.Length + " bytes" : ((string)answer).Replace("\n", "|"));
		}

		/// <summary>The answer to one command: a string (sent as text) or bytes (sent as data); null for an unknown command.</summary>
		object Answer(string command, byte[] body)
		{
			string[] lines = Ansi.GetString(body).Replace("\r", "").Split('\n');
			Func<string, string> param = key => lines.Where(l => l.StartsWith(key + " ")).Select(l => l.Substring(key.Length + 1).Trim()).FirstOrDefault();
			switch (command)
			{
				case "version":
					return string.Format("software {0}\r\n", Revision());
				case "status":
					return Status(30);
				case "lock":	// one program at a time: the lock always succeeds
					return Status(30);
				case "unlock":
					return Status(40);
				case "getdatetime":
					return (DateTime.Now + _clock).ToString("yyyy-MM-dd\nHH:mm:ss", CultureInfo.InvariantCulture);
				case "setdatetime":
					DateTime before = DateTime.Now + _clock;
					_clock = DateTime.ParseExact(lines[1] + " " + lines[2], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) - DateTime.Now;
					RecordClockChange(before, DateTime.Now + _clock);
					return "0 Ok";
				case "cashup":	// cashing up the waiters' open amounts; the image keeps no separate open amounts
					return ReportList(lines, 50, (n, from, to) => true);
				case "zlist":
					if (lines.Skip(1).Any(l => l.Trim().Length > 0))
						RecordZ(lines);
					return ReportList(lines, 60, ClearTotals);
				case "reports":
					return param("version") == "simple" ? File.ReadAllBytes(_imageFile) : ReportArchive();
				case "business":
					return "0 Ok";
				case "putcmosraw":
					File.WriteAllBytes(_imageFile, body);
					return "200 OK";
				case "dasi":
					return DataBackup();
				case "daup":
				case "soup":	// kept beside the image, as the register keeps an update until it installs it
					int start = Ansi.GetString(body).IndexOf("\n\n", StringComparison.Ordinal) + 2;
					byte[] update = body.Skip(start).ToArray();
					File.WriteAllBytes(_imageFile + "." + command + (param("dbname") != null ? "." + param("dbname") + ".ino" : ".bin"), update);
					if (command == "daup")
						RecordDataUpdate(param("dbname"), update);
					return "0 Ok";
				case "savelog":
					return Ansi.GetBytes(string.Join("\r\n", _log) + "\r\n");
				case "assignkey":
					return "90 Ok";
				case "usb":
					return UsbArchive();
				case "fiscalFileList":
					return FiscalFileList();
				case "fiscalFile":
					return FiscalFile(Ansi.GetString(body));
			}
			return null;
		}

		void Log(string format, params object[] args)
		{
			string line = DateTime.Now.ToString("HH:mm:ss ") + string.Format(format, args);
			_log.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>The data revision in the image's first four bytes (big-endian), the version the program asks for.</summary>
		uint Revision()
		{
			byte[] head = new byte[4];
			using (FileStream fs = File.OpenRead(_imageFile))
				fs.Read(head, 0, 4);
			return BufferConverter.GetUInt32(head, 0, true);
		}

		/// <summary>"&lt;code&gt;,aplanz,open tables,...;kanr,key,state;..." with one group per workstation of the image.</summary>
		string Status(int code)
		{
			DataAccessors data = Load();
			data.MemFa.CurrentRecord = 0;
			int workstations = Math.Max(1, (int)data.MemFa.aplAnz);
			StringBuilder sb = new StringBuilder(string.Format("{0},{1},0,0,0,0,0,0", code, workstations));
			for (int i = 1; i <= workstations; i++)
				sb.AppendFormat(";{0},1,0", i);
			return sb.ToString();
		}

		/// <summary>Answers each "number from to" line of a cash-up or delete list with its status.</summary>
		string ReportList(string[] lines, int okStatus, Func<int, int, int, bool> action)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string line in lines.Skip(1))
			{
				int[] n = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
				if (n.Length != 3)
					continue;
				bool ok;
				try
				{
					ok = action(n[0], n[1], n[2]);
				}
				catch (Exception ex)
				{
					Log("  {0}: {1}", line, ex.InnerException ?? ex);
					ok = false;
				}
				sb.AppendFormat("{0} {1} {2} {3}\n", n[0], n[1], n[2], ok ? okStatus : okStatus + 2);
			}
			return sb.ToString();
		}

		#endregion

		#region Memory image

		DataAccessors Load()
		{
			byte[] image = File.ReadAllBytes(_imageFile);
			CmosHeader header = new CmosHeader
			{
				DataRev = BufferConverter.GetUInt32(image, 0, true),
				SoftVerMajor = image[4] < 2 ? 1u : image[4],
				SoftVerMinor = image[5],
			};
			OffsetManager manager = new OffsetManager(header);
			manager.BuildOffsets();
			DataAccessors data = new DataAccessors(manager);
			new StreamFormatter(new MemoryStream(image)).Deserialize(data);
			return data;
		}

		void Save(DataAccessors data)
		{
			foreach (DataAccessor accessor in data)
			{
				if (!accessor.IsInitialized())
					continue;
				accessor.Reset();
				while (accessor.MoveNext())
					accessor.UpdateCs();
			}
			using (MemoryStream ms = new MemoryStream())
			{
				new StreamFormatter(ms).Serialize(data);
				File.WriteAllBytes(_imageFile, ms.ToArray());
			}
		}

		static Assembly _reports;

		/// <summary>
		/// Clears the totals of report <paramref name="number"/> for records from..to, as the register does on
		/// its Z delete list. The clearing rules per report are those of the reports module (ObneDex.Reports.dll
		/// beside this program, its ReportGenerators.ClearTotals), applied to the image; 815 (business day) has none.
		/// </summary>
		bool ClearTotals(int number, int from, int to)
		{
			if (number == 815)
				return true;
			if (_reports == null)
				_reports = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObneDex.Reports.dll"));
			Type typeEnum = _reports.GetType("ObneDex.Reports.Generators.ReportGeneratorType", true);
			if (!Enum.IsDefined(typeEnum, "Rpt" + number))
				return false;
			object parameters = Activator.CreateInstance(_reports.GetType("ObneDex.Reports.Generators.ReportGeneratorParams", true));
			Action<string, object> set = (name, value) => parameters.GetType().GetProperty(name).SetValue(parameters, value, null);
			set("RptGeneratorType", Enum.Parse(typeEnum, "Rpt" + number));
			set("RptDataType", Enum.Parse(_reports.GetType("ObneDex.Reports.Model.ReportDataType", true), "Z"));
			set("RptFrom", from);
			set("RptTo", to);
			object generators = Activator.CreateInstance(_reports.GetType("ObneDex.Reports.Generators.ReportGenerators", true), true);
			DataAccessors data = Load();
			if (!(bool)generators.GetType().GetMethod("CanClearTotals").Invoke(generators, new[] { data, parameters }))
				return false;
			generators.GetType().GetMethod("ClearTotals").Invoke(generators, new[] { data, parameters });
			Save(data);
			return true;
		}

		#endregion

		#region Archives

		/// <summary>The report data: a tar of cmos.raw and the files folder's files.</summary>
		byte[] ReportArchive()
		{
			return Archive(false, dir => File.Copy(_imageFile, Path.Combine(dir, "cmos.raw")));
		}

		/// <summary>The data backup (INO): a gzip tar of cmos.bin (512-byte header, flash, RAM), inkadb.def and the files folder's files.</summary>
		byte[] DataBackup()
		{
			return Archive(true, dir =>
			{
				DataAccessors data = Load();
				CmosHeader header = new CmosHeader { HdrVersion = 4, Length = 512, DataRev = Revision(), SoftVerMajor = data.OffsetManager.Header.SoftVerMajor, SoftVerMinor = data.OffsetManager.Header.SoftVerMinor };
				DataArchiveEntry writer = new DataArchiveEntry(null, null) { Header = header, Accessors = data };
				writer.BuildOffsets(header);
				writer.SaveAccessors(Path.Combine(dir, "cmos.bin"));
				File.WriteAllText(Path.Combine(dir, "inkadb.def"), "Database " + Path.GetFileNameWithoutExtension(_imageFile) + "\r\n", Ansi);
			});
		}

		byte[] Archive(bool compressed, Action<string> fill)
		{
			string dir = Path.Combine(Path.GetTempPath(), "register-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				if (_filesFolder != null && Directory.Exists(_filesFolder))
					foreach (string file in Directory.GetFiles(_filesFolder))
						File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
				fill(dir);
				string archive = dir + ".tar";
				new Packager.Package(compressed).Compress(archive, dir);
				byte[] data = File.ReadAllBytes(archive);
				File.Delete(archive);
				return data;
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		#endregion
	}
}
