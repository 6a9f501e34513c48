using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Helper;
using GalleMex.InoCovert;
using GalleMex.Offset;

namespace Tests
{
	/// <summary>
	/// Builds a register memory image (cmos.raw) through 001's own code: the offsets and accessors
	/// of a software version, every structure with its defaults, the values a test sets through
	/// the accessors, and StreamFormatter's layout.
	/// </summary>
	public static class RegisterImage
	{
		/// <summary>
		/// The accessors of an empty image of version major.minor. layout may change the record
		/// counts and options in MemFa (pluAnz, tiAnz, softwFo...) before the other structures are
		/// sized; MemFa's defaults give 1 workstation, 6 waiters, 48 product groups, 2 currencies.
		/// </summary>
		public static DataAccessors Create(byte major, byte minor, Action<MemFa> layout = null)
		{
			CmosHeader header = new CmosHeader { DataRev = 5630, SoftVerMajor = major, SoftVerMinor = minor };
			OffsetManager manager = new OffsetManager(header);
			manager.BuildOffsets();
			DataAccessors data = new DataAccessors(manager);
			foreach (DataAccessor accessor in data)
				Initialize(data, accessor, 0, false);
			// Bytes 4 and 5 of MemFa carry the software version (ReportPresenter reads them).
			BufferConverter.SetByte(data.MemFa.Buffer, 4, major);
			BufferConverter.SetByte(data.MemFa.Buffer, 5, minor);
			if (layout != null)
			{
				data.MemFa.CurrentRecord = 0;
				layout(data.MemFa);
				foreach (DataAccessor accessor in data)
					Initialize(data, accessor, 0, true);
			}
			return data;
		}

		/// <summary>
		/// Gives the journal (MemJouR) the number of records; its size is the distance from
		/// MemFa.jourAnfPtr to MemRa.jourAktPtr. New records are defaulted (zCode 255).
		/// </summary>
		public static void SetJournalRecords(DataAccessors data, int records)
		{
			Initialize(data, data.MemJouR, records, true);
		}

		static void Initialize(DataAccessors data, DataAccessor accessor, int journalRecords, bool again)
		{
			if (accessor is MemJouR)
			{
				data.MemRa.CurrentRecord = 0;
				data.MemFa.CurrentRecord = 0;
				data.MemRa.jourAktPtr = (uint)(data.MemFa.jourAnfPtr + journalRecords * accessor.Size);
			}
			if (again)
				accessor.Reinitialize();
			else
				accessor.Initialize();
			if (accessor is MemJouR && data.MemRa.jourAktPtr != data.MemFa.jourAnfPtr + journalRecords * accessor.Size)
				Initialize(data, accessor, journalRecords, again);	// the journal start moved with the layout
		}

		/// <summary>Writes the check sums of every record, as the register keeps them.</summary>
		public static void UpdateCs(DataAccessors data)
		{
			foreach (DataAccessor accessor in data)
			{
				if (!accessor.IsInitialized())
					continue;
				accessor.Reset();
				while (accessor.MoveNext())
					accessor.UpdateCs();
			}
		}

		/// <summary>The image bytes: check sums updated, then StreamFormatter.Serialize.</summary>
		public static byte[] ToBytes(DataAccessors data)
		{
			UpdateCs(data);
			using (MemoryStream stream = new MemoryStream())
			{
				new StreamFormatter(stream).Serialize(data);
				return stream.ToArray();
			}
		}

		public static void Save(DataAccessors data, string file)
		{
			File.WriteAllBytes(file, ToBytes(data));
		}

		/// <summary>
		/// Loads an image as the report side does (ReportPresenter.LoadAccessorsFromRawFile): the
		/// version from bytes 4 and 5, the offsets, the accessors, StreamFormatter.Deserialize.
		/// </summary>
		public static DataAccessors Load(byte[] image)
		{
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
	}

	/// <summary>The register stand-in (bin/Register.exe) on a free port of this machine.</summary>
	public static class RegisterStandIn
	{
		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>Starts it serving the image and keeping its files in the folder; returns once it listens.</summary>
		public static Process Start(string image, string files, out string address)
		{
			int port = FreePort();
			string exe = Path.Combine(Path.GetDirectoryName(typeof(RegisterStandIn).Assembly.Location), "Register.exe");
			Process register = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", exe, port, image, files))
			{
				UseShellExecute = false, RedirectStandardOutput = true,
			});
			register.StandardOutput.ReadLine();	// "Register stand-in on ..." once it listens
			address = "127.0.0.1:" + port;
			return register;
		}
	}
}
