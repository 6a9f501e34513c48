/*
 * Builds a small register image (waiters, tables, rooms, one product group with one article,
 * register totals and counters), writes it to a temporary .raw file and loads it through
 * ReportPresenter, then generates reports through the presenter's static ReportGenerators
 * registry. The widest fact walks the registry by position and checks each report's rows and its
 * Excel rendering against the Expected table. Other facts cover Z clearing with a save and reload,
 * X runs refusing to clear, XML round trips, Belgian inputs, the Topas and stock exports,
 * printing, the pane's names and modes, and single calculation rules. The registry is static and
 * shared, while each test builds and loads its own image through Image.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using ObneDex.Reports;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The reports of 004 generated as the Reports pane does: ReportPresenter loads a register
	/// image (cmos.raw, written through 001's code) and generates each ReportGeneratorParams;
	/// a Z run then clears through the presenter's static ReportGenerators as Reporter does.
	/// </summary>
	public class ReportGeneratorsTests
	{
		/// <summary>
		/// The registry can be indexed by position or by ReportGeneratorType, and each entry is a
		/// pair whose Value carries the GeneratorDesc with the report number and its range.
		/// </summary>
		static readonly ReportGenerators Generators = ReportPresenter.ReportGenerators;

		public ReportGeneratorsTests()
		{
			// xUnit creates a new instance of the class for each test, so this flag is set again
			// before every test.
			Cis.Log.Unattended = true;
		}

		/// <summary>
		/// An image with one value of each kind the reports read. aplAnz 2 lets the group and
		/// combined financial reports run; 1 lets the single register's report clear its totals.
		/// </summary>
		static ReportPresenter Image(int aplAnz, Action<MemFa> layout = null)
		{
			// The counts set here fit the records filled below: tiAnz 4 covers the two tables and
			// two rooms, and aplAnz is the register count cast to ushort.
			DataAccessors data = RegisterImage.Create(2, 2, fa =>
			{
				fa.nksDruck = 2;
				fa.pluAnz = 2;
				fa.tiAnz = 4;
				fa.aplAnz = (ushort)aplAnz;
				fa.ppkPluAnz = 1;
				fa.ppkKellnerAnz = 1;
				// Each flag field is read into a local, set at the offset the OffsetManager gives
				// for this layout, and assigned back through its property.
				var soft = fa.softwFo;
				soft[fa.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat] = true;
				soft[fa.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] = true;
				fa.softwFo = soft;
				var fiBer = fa.dawFiBer;
				fiBer[fa.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_FI_BER>().anzFiWeg] = true;
				fa.dawFiBer = fiBer;
				// The optional layout callback runs last, so it can override any count set above,
				// as whAnz in the combined financial test.
				if (layout != null)
					layout(fa);
			});
			// The flags of every record below are set through this one offset manager.
			var off = data.OffsetManager;

			// waiters: 1 plain, 2 cashier, 3 stock; waiter 1 sells PLU 101 as PPK article
			string[] names = { "Anna", "Bert", "Cleo" };
			// Each waiter's day total is 123.45 + i and month total 234.56 + i, which gives Anna
			// 123.45, Bert 124.45 and Cleo 125.45 in Expected. Only Bert gets the cashier flag and
			// only Cleo the stock flag.
			for (int i = 0; i < names.Length; i++)
			{
				MemKeR ke = data.MemKeR;
				ke.CurrentRecord = i;
				ke.kePrg_name_str = names[i];
				ke.keUmsT_fiWeg_bar_btr = 123.45m + i;
				ke.keUmsM_fiWeg_bar_btr = 234.56m + i;
				var bits = ke.kePrg_bits;
				bits[off.GetOffsetItem<Offset_KE_PRG_BITS>().kassier] = i == 1;
				bits[off.GetOffsetItem<Offset_KE_PRG_BITS>().lager] = i == 2;
				ke.kePrg_bits = bits;
			}
			// Record 0 is selected again so that the PPK flag lands on Anna, who the 9401/9402
			// rows expect next to Bier.
			data.MemKeR.CurrentRecord = 0;
			var af = data.MemKeR.kePrg_af;
			af[off.GetOffsetItem<Offset_KE_PRG_AF>().ppk] = true;
			data.MemKeR.kePrg_af = af;

			// tables 5 (occupied) and 6 (free), rooms 7 (occupied) and 8 (free)
			int[] numbers = { 5, 6, 7, 8 };
			// Records with i of 2 or more become rooms (7 and 8), and even i marks them occupied
			// (5 and 7). Balance slot 0 is 12.34 only for table 5. Guest totals are 20 + i for the
			// day and 200 + i for the month, so table 5 shows 20 and 200 and room 7 shows 22 and
			// 202.
			for (int i = 0; i < numbers.Length; i++)
			{
				MemTiR ti = data.MemTiR;
				ti.CurrentRecord = i;
				ti.tiNr = numbers[i];
				ti.aktKe = 1;
				var bits = ti.bits;
				bits[off.GetOffsetItem<Offset_TI_BITS>().zimmer] = i >= 2;
				bits[off.GetOffsetItem<Offset_TI_BITS>().belegt] = i % 2 == 0;
				ti.bits = bits;
				ti.Set_umsFkt12(0, i == 0 ? 12.34m : 56.78m);
				ti.umsGastT_btr = 20m + i;
				ti.umsGastT_anz = 2m;
				ti.umsGastM_btr = 200m + i;
				ti.umsGastM_anz = 4m;
			}

			// product group 1, article 101
			data.MemWgF.CurrentRecord = 0;
			// Group record 0 gets fkt 1, and PLU 101 below points to it through pluZielWg 1.
			data.MemWgF.fkt = 1;
			MemWgR wg = data.MemWgR;
			wg.CurrentRecord = 0;
			wg.text1_str = "Getraenke";
			wg.ums1T_btr = 45.6m;
			wg.ums1M_btr = 456.7m;
			wg.bestell = 10m;
			wg.lager = 4m;
			// PLU 101's PPK flag together with Anna's PPK flag above puts its PPK totals (3.75 and
			// 37.75) under Anna in the 940x reports.
			MemPluF pluF = data.MemPluF;
			pluF.CurrentRecord = 0;
			pluF.pluNr = 101;
			pluF.pluZielWg = 1;
			var pluBits = pluF.bits;
			pluBits[off.GetOffsetItem<Offset_PLU_BITS>().ppk] = true;
			pluF.bits = pluBits;
			MemPluR plu = data.MemPluR;
			plu.CurrentRecord = 0;
			plu.text1_str = "Bier";
			plu.ums1T_btr = 7.5m;
			plu.ums1M_btr = 75.25m;
			plu.bestell = 12m;
			plu.lager = 3m;
			MemPpkR ppk = data.MemPpkR;
			ppk.CurrentRecord = 0;
			ppk.umsT_btr = 3.75m;
			ppk.umsM_btr = 37.75m;

			// register totals, time zone, main group, GT counter
			for (int i = 0; i < aplAnz; i++)
			{
				data.MemAplR.CurrentRecord = i;
				data.MemAplR.umsT_fiWeg_bar_btr = 1234.56m;
				data.MemAplR.umsM_fiWeg_bar_btr = 9876.54m;
			}
			// Only time zone slot 3 and main group slot 0 hold values, which 11001/11002 and
			// 12001/12002 expect.
			data.MemZeitFrqR.CurrentRecord = 0;
			data.MemZeitFrqR.Set_umsT_btr(3, 88.8m);
			data.MemZeitFrqR.Set_umsT_anz(3, 4m);
			data.MemZeitFrqR.Set_umsM_btr(3, 888.8m);
			data.MemZeitFrqR.Set_umsM_anz(3, 40m);
			data.MemHgR.CurrentRecord = 0;
			data.MemHgR.Set_umsT_btr(0, 66.6m);
			data.MemHgR.Set_umsM_btr(0, 666.6m);
			// With kaNr 1, GT slot 0 shows as "GT-1" with 31.31 in report 15002.
			data.MemRa.CurrentRecord = 0;
			data.MemRa.kaNr = 1;
			data.MemRa.Set_gt31gt(0, 31.31m);
			// The accessors are turned into bytes and loaded again, so the presenter reads the
			// image the same way it reads a file.
			return Load(RegisterImage.ToBytes(data));
		}

		/// <summary>A presenter with the image loaded from its .raw file, as Reporter loads it.</summary>
		static ReportPresenter Load(byte[] image)
		{
			// A fresh directory per call keeps parallel or repeated loads apart.
			string dir = Path.Combine(Path.GetTempPath(), "rpt" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				string raw = Path.Combine(dir, "cmos.raw");
				File.WriteAllBytes(raw, image);
				var presenter = new ReportPresenter();
				presenter.LoadAccessors(raw, dir);
				return presenter;
			}
			finally
			{
				// The directory is deleted even on success, and the tests go on using the
				// presenter afterwards, so LoadAccessors must have read everything it needs.
				Directory.Delete(dir, true);
			}
		}

		/// <summary>The parameters the selector would make for a generator: its full range.</summary>
		static ReportGeneratorParams Params(ReportGeneratorType type, ReportDataType mode)
		{
			// The range comes from the generator's own description, so each report covers every
			// record it can.
			ReportGeneratorDesc desc = Generators[type].Value.GeneratorDesc;
			// Both times are fixed, so each run produces the same report header.
			return new ReportGeneratorParams
			{
				RptGeneratorType = type,
				RptDataType = mode,
				RptFrom = desc.RptFrom,
				RptTo = desc.RptTo,
				ReceiveTime = new DateTime(2024, 3, 5, 22, 10, 0),
				TargetTime = new DateTime(2024, 3, 5, 22, 10, 0),
			};
		}

		/// <summary>Whether a row of the report holds the value (a text within a text field).</summary>
		static bool RowsHold(ReportDataEntry entry, object value)
		{
			// Each row's public properties are read by reflection. A string value matches as a
			// substring of a string property, while any other value needs Equals, so the boxed
			// types must match: the int 5 matches an int property of 5 but not a decimal 5m.
			return entry.GetViewEntries().Any(row => row.GetType().GetProperties().Any(p =>
			{
				object v = p.GetValue(row, null);
				return value is string ? v is string && ((string)v).Contains((string)value) : value.Equals(v);
			}));
		}

		/// <summary>Whether the rendered layout shows the value (numbers as the layouts format them).</summary>
		static bool RenderHolds(string rendered, object value)
		{
			// Decimals are looked for as quoted invariant N2 text, so 1234.56m must appear as
			// "1,234.56" with its quotes, and ints as the quoted number, for example "5". Strings
			// match anywhere in the text.
			if (value is decimal)
				return rendered.Contains("\"" + ((decimal)value).ToString("N2", CultureInfo.InvariantCulture) + "\"");
			if (value is int)
				return rendered.Contains("\"" + value + "\"");
			return rendered.Contains((string)value);
		}

		/// <summary>The report bound to its layout as the preview and print do, rendered as text.</summary>
		static string Render(ReportGeneratorParams p)
		{
			// The report is bound as the preview binds it and exported to Excel, the export must
			// raise no warnings, and the first stream is read as text for the checks.
			var report = new Microsoft.Reporting.WinForms.LocalReport();
			new ReportBinding(report).AddDataSource(p);
			using (var export = new ReportExport(report))
			{
				ReportExport.StreamContext[] streams = export.ExportToExcel();
				Assert.Empty(export.Warnings);
				return new StreamReader(streams[0].Stream).ReadToEnd();
			}
		}

		// What each report shows of the image: report number -> values its rows must hold.
		static readonly Dictionary<int, object[]> Expected = new Dictionary<int, object[]>
		{
			{ 1500, new object[] { 5, 6, 12.34m, "Anna" } },
			{ 1600, new object[] { 5, 12.34m } },
			{ 1700, new object[] { 5, 12.34m, "Anna" } },
			{ 1800, new object[] { 6, "Anna" } },
			{ 1900, new object[] { 5, 12.34m } },
			{ 2500, new object[] { 7, 8, 56.78m } },
			{ 2600, new object[] { 7, 56.78m } },
			{ 2700, new object[] { 7, 56.78m, "Anna" } },
			{ 2800, new object[] { 8, "Anna" } },
			{ 2900, new object[] { 7, 56.78m } },
			{ 3101, new object[] { 5, 20m } },
			{ 3102, new object[] { 5, 200m } },
			{ 4101, new object[] { 7, 22m } },
			{ 4102, new object[] { 7, 202m } },
			{ 5101, new object[] { "Anna", 123.45m } },
			{ 5102, new object[] { "Anna", 234.56m } },
			{ 6101, new object[] { "Bert", 124.45m } },
			{ 6102, new object[] { "Bert", 235.56m } },
			{ 7101, new object[] { "Cleo", 125.45m } },
			{ 7102, new object[] { "Cleo", 236.56m } },
			{ 8101, new object[] { "Getraenke", 45.6m } },
			{ 8102, new object[] { "Getraenke", 456.7m } },
			{ 8200, new object[] { "Getraenke", 10m } },
			{ 9101, new object[] { "Bier", 7.5m } },
			{ 9102, new object[] { "Bier", 75.25m } },
			{ 9200, new object[] { "Bier", 12m } },
			{ 9301, new object[] { "Bier", 7.5m } },
			{ 9302, new object[] { "Bier", 75.25m } },
			{ 9401, new object[] { "Anna", "Bier", 3.75m } },
			{ 9402, new object[] { "Anna", "Bier", 37.75m } },
			{ 10001, new object[] { 1234.56m } },
			{ 10002, new object[] { 9876.54m } },
			{ 10041, new object[] { 2469.12m } },
			{ 10042, new object[] { 19753.08m } },
			{ 10401, new object[] { 2469.12m } },
			{ 10402, new object[] { 19753.08m } },
			{ 11001, new object[] { 88.8m } },
			{ 11002, new object[] { 888.8m } },
			{ 12001, new object[] { 66.6m } },
			{ 12002, new object[] { 666.6m } },
			{ 13003, new object[0] },
			{ 14001, new object[0] },
			{ 15002, new object[] { "GT-1", 31.31m } },
		};

		[Fact]
		public void EveryReportOfTheRegistryGeneratesTheImagesValuesAndItsLayoutShowsThem()
		{
			// Two registers are needed for the group and combined financial reports in Expected.
			ReportPresenter presenter = Image(2);
			var missing = new List<string>();
			CultureInfo culture = CultureInfo.CurrentCulture;
			// RenderHolds formats numbers with the invariant culture, so rendering runs under it
			// too; the finally block restores the caller's culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			try
			{
				for (int i = 0; i < Generators.Count; i++)
				{
					var pair = Generators[i];
					int number = pair.Value.GeneratorDesc.RptNumber;
					// the chain entries and report 100 produce no report (as written)
					if (!Expected.ContainsKey(number))
						continue;
					ReportGeneratorParams p = Params(pair.Key, ReportDataType.X);
					// The report number is part of the failure message, so a refusal names the
					// report.
					Assert.True(Generators.CanGenerate(presenter.Accessors, p), number + " refused");
					p.DataEntry = presenter.GenerateReport(p);
					Assert.Equal(number, p.DataEntry.RptNumber);
					// In X mode every description starts with "X", the report number and " - ",
					// for example "X 1500 - ".
					Assert.StartsWith("X " + number + " - ", p.DataEntry.RptDesc);
					string rendered = Render(p);
					Assert.Contains(p.DataEntry.RptDesc.Trim(), rendered);
					foreach (object value in Expected[number])
					{
						// A value missing from the rows is recorded as a data miss; only a value
						// the rows hold is then looked for in the rendered layout, so each miss
						// names one cause.
						if (!RowsHold(p.DataEntry, value))
							missing.Add(number + ": " + value);
						else if (!RenderHolds(rendered, value))
							missing.Add(number + " layout: " + value);
					}
				}
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
			// All misses are gathered first and compared to an empty string, so one failure lists
			// every missing value.
			Assert.Equal(string.Empty, string.Join(", ", missing));
			// Keeps Expected at exactly 43 reports, so a removed entry cannot shrink the test
			// without notice.
			Assert.Equal(43, Expected.Count);
		}

		[Fact]
		public void ZRunOfTheDayReportsClearsTheDayTotalsItReportedAndKeepsTheMonth()
		{
			// One register lets the register report clear its totals.
			ReportPresenter presenter = Image(1);
			var run = new[] { ReportGeneratorType.X_Bediener, ReportGeneratorType.X_Betreiber, ReportGeneratorType.X_Store,
				ReportGeneratorType.Rpt8101, ReportGeneratorType.Rpt9101, ReportGeneratorType.Rpt10001 };
			// ReceiptEod is a Z mode, so these parameters allow clearing.
			var reports = run.Select(type => Params(type, ReportDataType.ReceiptEod)).ToList();
			// as Reporter does: generate every report, then clear what each may clear
			foreach (ReportGeneratorParams p in reports)
				p.DataEntry = presenter.GenerateReport(p);
			// Every report is generated before any clearing, so each one still shows the totals a
			// report before it may clear.
			foreach (ReportGeneratorParams p in reports)
			{
				Assert.True(Generators.CanClearTotals(presenter.Accessors, p), p.DataEntry.RptDesc);
				Generators.ClearTotals(presenter.Accessors, p);
			}
			// The generated entries keep the values they were built from, so the first report
			// still holds Anna's 123.45 after the clear and carries the remark the clear sets.
			Assert.True(RowsHold(reports[0].DataEntry, 123.45m));
			Assert.Equal("Summen gelöscht", reports[0].DataEntry.RptRem);
			Assert.True(RowsHold(reports[5].DataEntry, 1234.56m));

			// saved as ReportPresenter.SaveAccessors writes it, and loaded again
			var saved = new MemoryStream();
			// The cleared accessors are serialized and loaded again, so the checks below read what
			// would be saved, not the in-memory state.
			new StreamFormatter(saved).Serialize(presenter.Accessors);
			DataAccessors data = Load(saved.ToArray()).Accessors;
			// For all three waiters the day total must be zero and the month total (234.56 + i)
			// unchanged.
			for (int i = 0; i < 3; i++)
			{
				data.MemKeR.CurrentRecord = i;
				Assert.Equal(0m, data.MemKeR.keUmsT_fiWeg_bar_btr);
				Assert.Equal(234.56m + i, data.MemKeR.keUmsM_fiWeg_bar_btr);
			}
			data.MemWgR.CurrentRecord = 0;
			Assert.Equal(0m, data.MemWgR.ums1T_btr);
			Assert.Equal(456.7m, data.MemWgR.ums1M_btr);
			data.MemPluR.CurrentRecord = 0;
			Assert.Equal(0m, data.MemPluR.ums1T_btr);
			Assert.Equal(75.25m, data.MemPluR.ums1M_btr);
			data.MemAplR.CurrentRecord = 0;
			Assert.Equal(0m, data.MemAplR.umsT_fiWeg_bar_btr);
			Assert.Equal(9876.54m, data.MemAplR.umsM_fiWeg_bar_btr);
		}

		[Fact]
		public void XRunNeverClearsTotals()
		{
			ReportPresenter presenter = Image(1);
			// MOD is not a clearing mode, so the registry must refuse to clear and throw if
			// clearing is called anyway.
			ReportGeneratorParams p = Params(ReportGeneratorType.X_Bediener, ReportDataType.MOD);
			p.DataEntry = presenter.GenerateReport(p);
			Assert.False(Generators.CanClearTotals(presenter.Accessors, p));
			Assert.Throws<InvalidOperationException>(() => Generators.ClearTotals(presenter.Accessors, p));
			// Anna's day total must still be 123.45 and no remark set, so the refused call changed
			// nothing.
			presenter.Accessors.MemKeR.CurrentRecord = 0;
			Assert.Equal(123.45m, presenter.Accessors.MemKeR.keUmsT_fiWeg_bar_btr);
			Assert.Null(p.DataEntry.RptRem);
		}

		[Fact]
		public void EveryReportExportedToXmlReadsBack()
		{
			ReportPresenter presenter = Image(2);
			// One temporary file is overwritten by each report in turn and deleted at the end.
			string file = Path.GetTempFileName();
			try
			{
				for (int i = 0; i < Generators.Count; i++)
				{
					var pair = Generators[i];
					if (!Expected.ContainsKey(pair.Value.GeneratorDesc.RptNumber))
						continue;
					ReportDataEntry entry = presenter.GenerateReport(Params(pair.Key, ReportDataType.X));
					ReportDataEntry.WriteToXml(entry, file);
					ReportDataEntry read = ReportDataEntry.ReadFromXml(file);
					// The type read back must equal the written entry's runtime type, and Flatten
					// must give the same text for both.
					Assert.IsType(entry.GetType(), read);
					Assert.Equal(Flatten(entry), Flatten(read));
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Every property value of every row is converted with the invariant culture and joined
		/// with "|"; a null value becomes an empty string, so nulls compare equal across the round
		/// trip.
		/// </summary>
		static string Flatten(ReportDataEntry entry)
		{
			return string.Join("|", entry.GetViewEntries().SelectMany(row => row.GetType().GetProperties()
				.Select(p => Convert.ToString(p.GetValue(row, null), CultureInfo.InvariantCulture))));
		}

		[Fact]
		public void WaiterReportTakesTheBelgianInputsOfItsWaiters()
		{
			ReportPresenter presenter = Image(1);
			// The optional infos are passed by name; the test expects the data given with 1 to
			// land on Anna, the waiter of record 0.
			ReportGeneratorParams p = Params(ReportGeneratorType.FinishReportImage, ReportDataType.Z);
			var entry = (RptDataEntry510x)presenter.GenerateReport(p,
				new ReportOptionalInfo("BelgienWaiterLog", "Protokoll"),
				new ReportOptionalInfo("BelgienBedienerData", new List<BelgienBedienerData> { new BelgienBedienerData(1, "BE0123", "05/03/2024 08:00", "05/03/2024 21:55") }));
			Assert.True(entry.IsBelgien);
			Assert.Equal("Protokoll", entry.BelgienLog);
			KeBediener anna = entry.KeBedienerItems.Single(b => b.Bediener.EndsWith("Anna"));
			Assert.Equal("BE0123", anna.BelgienTaxNumber);
			Assert.Equal("05/03/2024 21:55", anna.BelgienLastReceiptDate);
			// Every row of Anna must carry her tax number, not only her summary item.
			Assert.All(entry.GetViewEntries().Cast<RptViewEntry510x>().Where(row => row.Bediener == anna.Bediener),
				row => Assert.Equal("BE0123", row.BelgienTaxNumber));

			// without the Belgian files the same report is a plain one
			Assert.False(((RptDataEntry510x)presenter.GenerateReport(p)).IsBelgien);
		}

		[Fact]
		public void TopasExportWritesTheMasterFilesAndTheDaysGrossRevenue()
		{
			ReportPresenter presenter = Image(1);
			ReportGeneratorParams p = Params(ReportGeneratorType.TopasExport, ReportDataType.Z);
			p.DataEntry = presenter.GenerateReport(p);
			// The business date is set after generating and names the day folder, 20240305.
			p.BusinessDate = new DateTime(2024, 3, 5);
			string root = Path.Combine(Path.GetTempPath(), "topas" + Guid.NewGuid().ToString("N"));
			try
			{
				var export = new TopasExport(presenter.Accessors);
				// The store name " Filiale/1 " becomes the folder "Filiale_1", so surrounding
				// spaces are removed and the slash replaced.
				export.ExportToFiles(root, " Filiale/1 ", p.BusinessDate, p);
				string store = Path.Combine(root, "Filiale_1");
				Assert.Contains("Filiale_1|101|Bier|1|", File.ReadAllText(Path.Combine(store, "P", "MIMASTER.TXT")));
				// The stock line of PLU 101 shows its stock 3 and its order quantity 12 with two
				// decimals.
				Assert.Contains("101|3.00|12.00|", File.ReadAllText(Path.Combine(store, "P", "PLUSTOCK.TXT")));
				Assert.True(File.Exists(Path.Combine(store, "P", "_TSYSTEM.TXT")));
				Assert.True(File.Exists(Path.Combine(store, "P", "_TCURREN.TXT")));
				string day = Path.Combine(store, "Z", "20240305");
				Assert.Contains("1234.56", File.ReadAllText(Path.Combine(day, "10001_001.xls")));
				// a second export of the day keeps the first
				export.ExportToFiles(root, " Filiale/1 ", p.BusinessDate, p);
				Assert.True(File.Exists(Path.Combine(day, "10001_002.xls")));
			}
			finally
			{
				if (Directory.Exists(root))
					Directory.Delete(root, true);
			}
		}

		[Theory]
		[InlineData(ImageOutputFormat.BMP)]
		[InlineData(ImageOutputFormat.Gif)]
		public void ReportPrintsOnePagePerRenderedImage(ImageOutputFormat format)
		{
			ReportGeneratorParams p = Params(ReportGeneratorType.X_Bediener, ReportDataType.X);
			p.DataEntry = Image(1).GenerateReport(p);
			var report = new Microsoft.Reporting.WinForms.LocalReport();
			new ReportBinding(report).AddDataSource(p);
			int pages = 0;
			// The preview controller collects the pages rather than printing them, and EndPrint
			// reads how many pages were collected.
			using (var document = new ReportPrintDocument { LocalReport = report, OutputFormat = format })
			{
				document.PrintController = new System.Drawing.Printing.PreviewPrintController();
				document.EndPrint += (s, e) => pages = ((System.Drawing.Printing.PreviewPrintController)document.PrintController).GetPreviewPageInfo().Length;
				document.Print();
			}
			// The waiter report of this image must come out on at least two pages in each output
			// format.
			Assert.True(pages > 1, pages + " pages");
		}

		/// <summary>
		/// The names the Reports pane (003) uses reach the report they stand for through the
		/// positional registry, and the data types it sets are the modes that decide X and Z.
		/// </summary>
		[Theory]
		[InlineData(ReportGeneratorType.Z_Personal3, 2700)]
		[InlineData(ReportGeneratorType.X_Bediener, 5101)]
		[InlineData(ReportGeneratorType.ProKassenReport, 6101)]
		[InlineData(ReportGeneratorType.ProKellnerReport, 7101)]
		[InlineData(ReportGeneratorType.EodTypeEodFi, 8102)]
		[InlineData(ReportGeneratorType.PluVerkaufsReport, 9101)]
		[InlineData(ReportGeneratorType.X_Getraenke, 9402)]
		[InlineData(ReportGeneratorType.WORKSTATION_BRUTTOUMSATZ, 10001)]
		[InlineData(ReportGeneratorType.Z_MehrwertStSaetze, 10041)]
		[InlineData(ReportGeneratorType.Gib, 10401)]
		[InlineData(ReportGeneratorType.Z_Bonus, 15002)]
		public void PaneNamesReachTheirReports(ReportGeneratorType name, int number)
		{
			// Each pane name must map to the report number given with it, for example Z_Personal3
			// to 2700.
			Assert.Equal(number, Generators[name].Value.GeneratorDesc.RptNumber);
		}

		[Fact]
		public void PaneDataTypesAreTheModesOfTheReports()
		{
			ReportPresenter presenter = Image(1);
			// FiscalCompactReport lets report 10001 clear; ReceiptInter reads as mode "X" and must
			// not clear.
			ReportGeneratorParams p = Params(ReportGeneratorType.Rpt10001, ReportDataType.FiscalCompactReport);
			Assert.True(Generators.CanClearTotals(presenter.Accessors, p));
			p.RptDataType = ReportDataType.ReceiptInter;
			Assert.Equal("X", p.GetReportModeString());
			Assert.False(Generators.CanClearTotals(presenter.Accessors, p));
			// a Z series cannot hold an X-only report
			Assert.False(Generators.CanGenerate(presenter.Accessors, Params(ReportGeneratorType.Rpt1500, ReportDataType.ReceiptEod)));
			// no mode: no report
			p.RptDataType = ReportDataType.NotSpecific;
			Assert.False(Generators.CanGenerate(presenter.Accessors, p));
		}

		[Fact]
		public void WaiterReportAppendsTheOpenTablesOfEachWaiterWhenSetUpTo()
		{
			ReportPresenter presenter = Image(1);
			ReportGeneratorParams p = Params(ReportGeneratorType.Rpt5101, ReportDataType.X);
			// The function generates the report again on each call, so the second call sees the
			// flag set in between.
			Func<KeBediener> anna = () => ((RptDataEntry510x)presenter.GenerateReport(p)).KeBedienerItems.Single(b => b.Bediener.EndsWith("Anna"));
			Assert.Null(anna().KeTischAllgItems);

			var ber = presenter.Accessors.MemFa.dawAllgBer;
			ber[presenter.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tiBerAnhKeBer] = true;
			presenter.Accessors.MemFa.dawAllgBer = ber;
			// the occupied table 5, not the free table 6 nor the occupied room 7
			TischAllg table = Assert.Single(anna().KeTischAllgItems);
			Assert.Equal(5, table.TischNr);
			Assert.Equal(12.34m, table.SaldoUms);
		}

		[Fact]
		public void LineTotalsTakeLevelOneWhenOnlyAHigherPriceLevelIsOn()
		{
			ReportPresenter presenter = Image(1);
			DataAccessors data = presenter.Accessors;
			var bits = data.MemFa.newPriceBit;
			// Only price level 4 is switched on, and its day totals are added to the group and the
			// article.
			bits[data.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl._2_2.Offset_NEW_PRICE_BIT>().preis4] = true;
			data.MemFa.newPriceBit = bits;
			data.MemWgR.CurrentRecord = 0;
			data.MemWgR.ums4T_btr = 4.4m;
			data.MemPluR.CurrentRecord = 0;
			data.MemPluR.ums4T_btr = 2.5m;
			var groups = (RptDataEntry810x)presenter.GenerateReport(Params(ReportGeneratorType.Rpt8101, ReportDataType.X));
			// The totals include level one plus level four: 45.6 + 4.4 = 50 for the group and 7.5
			// + 2.5 = 10 for the article.
			Assert.Equal(50m, groups.WgAllgItems.First(row => row.WgNr == 1).GesamtUms);
			var articles = (RptDataEntry910x)presenter.GenerateReport(Params(ReportGeneratorType.Rpt9101, ReportDataType.X));
			Assert.Equal(10m, articles.PluAllgItems.First(row => row.PluNr == 101).GesamtUms);
		}

		[Fact]
		public void WorkingTimeOfMoreThanADayKeepsItsHours()
		{
			ReportPresenter presenter = Image(1);
			presenter.Accessors.MemKeR.CurrentRecord = 0;
			// 25 × 60 + 10 = 1510 minutes must show as "25:10", not wrapped into a day as "01:10".
			presenter.Accessors.MemKeR.keUmsM_umsatz12_arbZeit = 25 * 60 + 10;
			var entry = (RptDataEntry510x)presenter.GenerateReport(Params(ReportGeneratorType.Rpt5102, ReportDataType.X));
			KeBediener anna = entry.KeBedienerItems.Single(b => b.Bediener.EndsWith("Anna"));
			Assert.Equal("25:10", anna.KeStatistikItems.Single(item => item.Index == 0).StatistikAnz);
		}

		[Fact]
		public void NetOfGrossTaxAndGrossServiceLeavesOutBoth()
		{
			// Tax 19% and service 10% are both set as gross (Netto false) in slot 0.
			MemFa fa = Image(1).Accessors.MemFa;
			fa.Set_steuServ_steuProz(0, 19m);
			fa.Set_steuServ_servProz(0, 10m);
			fa.Set_steuServ_steuNetto(0, false);
			fa.Set_steuServ_servNetto(0, false);
			// For a gross 119 the net, tax and service must add up to the gross again, so neither
			// share is counted twice.
			Assert.Equal(ReportMath.CalcBrutto(119m, fa, 1),
				ReportMath.CalcNetto(119m, fa, 1) + ReportMath.CalcMwst(119m, fa, 1) + ReportMath.CalcServ(119m, fa, 1));
		}

		[Fact]
		public void CombinedFinancialReportKeepsTheFurtherCurrencyApartFromTheFirst()
		{
			// whAnz is set through the layout callback, so it is part of the image before it is
			// written and loaded.
			ReportPresenter presenter = Image(2, fa => fa.whAnz = 3);
			DataAccessors data = presenter.Accessors;
			data.MemAplR.CurrentRecord = 0;
			// Register 0 gets 5 in the further currency's cash slot 0 and register 1 gets 7 as its
			// first-currency cash target.
			data.MemAplR.Set_fiwegWh_bar(0, 5m);
			data.MemAplR.CurrentRecord = 1;
			data.MemAplR.sollDM_bar = 7m;
			ReportGeneratorParams p = Params(ReportGeneratorType.Rpt10041, ReportDataType.X);
			// With zero skipping on, only entries holding values are expected in the group.
			p.RptZeroSkip = true;
			var entry = (RptDataEntry1000x)presenter.GenerateReport(p);
			decimal[] group = entry.FiKasseItems.Last().FiKassensollItems.Select(item => item.KassensollUms).ToArray();
			// The last register item is the combined group; its cash targets must be 7, 7, 5, 5,
			// with the further currency's 5 kept apart from the first currency's 7 rather than
			// added into 12.
			Assert.Equal(new[] { 7m, 7m, 5m, 5m }, group);
		}

		[Fact]
		public void RoomReportWithGuestTextsShowsTheCustomersAddress()
		{
			ReportPresenter presenter = Image(1, fa =>
			{
				// One customer record and the guest text flag are set before the image is written.
				fa.kndAnz = 1;
				var soft = fa.softwFo;
				soft[fa.Accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().gastText] = true;
				fa.softwFo = soft;
			});
			DataAccessors data = presenter.Accessors;
			var ber = data.MemFa.dawAllgBer;
			ber[data.OffsetManager.GetOffsetItem<Offset_DAW_BER>().tischBerichtMitGasttext] = true;
			data.MemFa.dawAllgBer = ber;
			data.MemKndR.CurrentRecord = 0;
			// The customer number 7 equals room 7's number, and the test expects room 7's guest
			// text to be this customer's first address line.
			data.MemKndR.kndNr = 7;
			data.MemKndR.Set_kndAdr_str(0, "Herr Muster");
			var entry = (RptDataEntry2x00)presenter.GenerateReport(Params(ReportGeneratorType.Rpt2600, ReportDataType.X));
			Assert.Equal("Herr Muster", entry.ZimmerAllgItems.Single(z => z.ZimmerNr == 7).GastTxt);
		}

		[Fact]
		public void GroupReportsShowStockByTheGroupStockFlag()
		{
			ReportPresenter presenter = Image(1);
			DataAccessors data = presenter.Accessors;
			var ber = data.MemFa.dawAllgBer;
			// With the group stock flag set, the group row must show group 1's stock of 4.
			ber[data.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerWgBer] = true;
			data.MemFa.dawAllgBer = ber;
			ReportGeneratorParams p = Params(ReportGeneratorType.Rpt8101, ReportDataType.X);
			var groups = (RptDataEntry810x)presenter.GenerateReport(p);
			Assert.Equal(4m, groups.WgAllgItems.First(row => row.WgNr == 1).LagerAnz);
			string root = Path.Combine(Path.GetTempPath(), "stock" + Guid.NewGuid().ToString("N"));
			try
			{
				// The export must write exactly one .xls file somewhere under root, and its text
				// must hold a tab-separated "Lager" column.
				new LagerExport(data).ExportTo810xXls(root, "1", new DateTime(2024, 3, 5), p);
				string xls = Directory.GetFiles(root, "*.xls", SearchOption.AllDirectories).Single();
				Assert.Contains("\tLager\t", File.ReadAllText(xls));
			}
			finally
			{
				if (Directory.Exists(root))
					Directory.Delete(root, true);
			}
		}
	}
}
