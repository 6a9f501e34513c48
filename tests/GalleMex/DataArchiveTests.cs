/*
 * Checks that POS table files and packed register archives come back unchanged after they are
 * written and read through the library's own classes. Each test works in its own temporary folder,
 * which the constructor makes and Dispose deletes with all its contents. KvFmt and WriteArchive
 * build the input, and Open loads an archive and points the waiter records at index 2 for the
 * checks.
 */
using System;
using System.IO;
using GalleMex;
using GalleMex.Accessor;
using GalleMex.Data;
using GalleMex.I4DB;
using GalleMex.I4DB.PosDataBases;
using GalleMex.InoCovert;
using Packager;
using Xunit;

namespace Tests
{
	/// <summary>
	/// POS table files and register archives: written, read back, opened and saved through 001's
	/// own classes.
	/// </summary>
	public class DataArchiveTests : IDisposable
	{
		readonly string _dir = Path.Combine(Path.GetTempPath(), "GalleMexTests", Guid.NewGuid().ToString("N"));

		public DataArchiveTests()
		{
			Cis.Log.Unattended = true;
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			Directory.Delete(_dir, true);
		}

		/// <summary>
		/// Each byte becomes one ready record with that DrkBer and an AnzDs of a hundred times it,
		/// so byte 2 gives AnzDs 200.
		/// </summary>
		static KvFmtDBTable KvFmt(params byte[] drkBer)
		{
			KvFmtDBTable table = KvFmtDBTable.Create();
			foreach (byte b in drkBer)
			{
				KvFmtDBRecord record = table.Records[table.Records.Add(DBRecordStatus.Ready)];
				record.DrkBer = b;
				record.AnzDs = (ushort)(b * 100);
			}
			return table;
		}

		[Fact]
		public void PosTableWrittenAndReadAgainKeepsItsRecords()
		{
			DBTableFile.Write(KvFmt(1, 2, 3), DBTableFile.GetFileName(_dir, "KvFmt"));

			// The parent folder holds no table files of its own, and loading from it gives null.
			PosDBProvider provider = DataArchiveEntry.LoadPosDBProvider(_dir);

			KvFmtDBTable table = provider.KvFmtTable;
			Assert.Equal(3, table.Records.Count);
			Assert.Equal(6, table.Columns.Count);
			Assert.True(table.Records[2].CanRead);
			Assert.Equal((byte)3, table.Records[2].DrkBer);
			Assert.Equal((ushort)200, table.Records[1].AnzDs);
			Assert.Null(DataArchiveEntry.LoadPosDBProvider(Path.Combine(_dir, "..")));
		}

		[Fact]
		public void OldAplPrgTableIsReadAsTheExtendedTable()
		{
			// Written as the older AplPrg table and read back as the extended one; the 0x81 mask
			// keeps its value in the wider field.
			AplPrgDBTable old = AplPrgDBTable.Create(16);
			AplPrgDBRecord record = old.Records[old.Records.Add(DBRecordStatus.Ready)];
			record.Nr = 2;
			record.AktiveEbenen = 0x81;
			DBTableFile.Write(old, DBTableFile.GetFileName(_dir, "AplPrg"));

			AplPrgDBTableEx table = DataArchiveEntry.LoadPosDBProvider(_dir).AplPrgTable;

			Assert.Equal((byte)2, table.Records[0].Nr);
			Assert.Equal(0x81UL, table.Records[0].AktiveEbenen);
		}

		/// <summary>
		/// A store's folder as the register packs it: cmos.bin with a 2.x header (waiter 3 has a
		/// cash total of 77.70), a POS table and config.xml, as a tar.gz.
		/// </summary>
		string WriteArchive(byte minor)
		{
			string store = Path.Combine(_dir, "pack", "Store1");
			Directory.CreateDirectory(store);
			// The minor version goes into both the image and the header, so WriteArchive(0) gives
			// an image without MemFaEx.
			DataAccessors data = RegisterImage.Create(2, minor, fa => fa.nksDruck = 2);
			data.MemKeR.CurrentRecord = 2;
			data.MemKeR.keUmsT_fiWeg_bar_btr = 77.70m;
			RegisterImage.UpdateCs(data);
			CmosHeader header = new CmosHeader { HdrVersion = 4, Length = 512, DataRev = 5630, SoftVerMajor = 2, SoftVerMinor = minor };
			DataArchiveEntry writer = new DataArchiveEntry(null, null) { Header = header, Accessors = data };
			writer.BuildOffsets(header);
			writer.SaveAccessors(Path.Combine(store, DataArchiveEntry.CmosFileName));
			DBTableFile.Write(KvFmt(4), DBTableFile.GetFileName(store, "KvFmt"));
			File.WriteAllText(Path.Combine(store, "config.xml"), "<Config Version=\"1\"><PosEdition>1</PosEdition></Config>");
			string tgz = Path.Combine(_dir, "Store1.tgz");
			new Package(true).Compress(tgz, store);
			return tgz;
		}

		DataArchive Open(string file, string tmp)
		{
			DataArchive archive = new DataArchive();
			// LoadFile unpacks into the given folder under the test folder, passed with a trailing
			// separator; each open uses its own folder name.
			Assert.True(archive.LoadFile(file, Path.Combine(_dir, tmp) + Path.DirectorySeparatorChar));
			archive.DataEntry.Accessors.MemKeR.CurrentRecord = 2;
			return archive;
		}

		[Fact]
		public void ArchiveOpensAndIsSavedBack()
		{
			string tgz = WriteArchive(2);

			DataArchive archive = Open(tgz, "tmp");

			DataArchiveEntry entry = archive.DataEntry;
			Assert.Equal(2u, entry.Header.SoftVerMajor);
			Assert.Equal(77.70m, entry.Accessors.MemKeR.keUmsT_fiWeg_bar_btr);
			Assert.Equal((byte)4, entry.DBProvider.KvFmtTable.Records[0].DrkBer);
			Assert.Equal(1, entry.DataConfig.PosEdition);

			entry.Accessors.MemKeR.keUmsT_fiWeg_bar_btr = 88.80m;
			entry.Accessors.MemKeR.UpdateCs();
			// Saving as ino removes the tgz, and reopening in a second folder shows the changed
			// amount with the table and config unchanged.
			string ino = archive.DoSaveFileAs(Path.ChangeExtension(tgz, "ino"), false, null);

			Assert.False(File.Exists(tgz));
			DataArchiveEntry reopened = Open(ino, "tmp2").DataEntry;
			Assert.Equal(88.80m, reopened.Accessors.MemKeR.keUmsT_fiWeg_bar_btr);
			Assert.Equal((byte)4, reopened.DBProvider.KvFmtTable.Records[0].DrkBer);
			Assert.Equal(1, reopened.DataConfig.PosEdition);
		}

		[Fact]
		public void SavingWithATokenConvertsToTheTargetVersion()
		{
			DataArchive archive = Open(WriteArchive(0), "tmp");
			Assert.Null(archive.DataEntry.Accessors.MemFaEx);
			string ino = Path.Combine(_dir, "Store2.ino");

			// With the token the saved archive is converted to minor version 2: MemFaEx appears,
			// the amount is kept and 40 keys are present.
			archive.DoSaveFileAs(ino, false, new ConvertToken(2, 0, 2, 2, ino));

			DataArchiveEntry converted = Open(ino, "tmp2").DataEntry;
			Assert.Equal(2u, converted.Header.SoftVerMinor);
			Assert.NotNull(converted.Accessors.MemFaEx);
			Assert.Equal(77.70m, converted.Accessors.MemKeR.keUmsT_fiWeg_bar_btr);
			Assert.Equal(40, converted.Keys.Count);
		}

		[Fact]
		public void ArchiveWithAnotherExtensionIsRefused()
		{
			string zip = Path.Combine(_dir, "Store1.zip");
			// A ten-byte file with a .zip extension is refused, and the archive keeps no data.
			File.WriteAllBytes(zip, new byte[10]);
			DataArchive archive = new DataArchive();

			Assert.False(archive.LoadFile(zip, _dir + Path.DirectorySeparatorChar));
			Assert.False(archive.HasData);
		}
	}
}
