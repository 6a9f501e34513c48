using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Data;
using GalleMex.Helper;
using GalleMex.I4DB;
using GalleMex.I4DB.PosDataBases;
using GalleMex.InoCovert;
using GalleMex.Offset;
using Packager;

namespace GalleMex
{
    /// <summary>
    /// One register archive (.ino, or .tgz as the register sends it) and its working folder: the
    /// archive is unpacked into tmpPath + its name without extensions, and the pieces are loaded
    /// from there and saved back before the folder is packed again. The folder holds cmos.bin (an
    /// optional 512-byte CmosHeader, the flash structures, their 2-byte check sum, then the RAM
    /// structures, as InoConverter writes it), the POS tables (TableName.DBF), config.xml, the key
    /// files (?keys????.xml), the images (*.png) and the table layout (tablelayout.xml).
    /// </summary>
    public class DataArchiveEntry
    {
        public const string CmosFileName = "cmos.bin";
        public const string ConfigFileName = "config.xml";
        public const string TableLayoutFileName = "tablelayout.xml";

        readonly string _tmpPath;
        OffsetManager _offsetManager;

        public DataArchiveEntry(string fullFileName, string tmpPath)
        {
            FileName = fullFileName;
            _tmpPath = tmpPath;
            Keys = new Dictionary<string, TKeys>();
            Images = new Dictionary<string, Image>();
        }

        #region Properties
        /// <summary>The archive file; null for a new archive that has not been saved.</summary>
        public string FileName { get; set; }
        public CmosHeader Header { get; set; }
        public DataAccessors Accessors { get; set; }
        public PosDBProvider DBProvider { get; set; }
        public DataConfig DataConfig { get; set; }
        /// <summary>The key files by file name.</summary>
        public Dictionary<string, TKeys> Keys { get; private set; }
        /// <summary>The images by file name.</summary>
        public Dictionary<string, Image> Images { get; private set; }
        public TableLayout TableLayout { get; set; }
        #endregion

        #region Archive file and folder
        /// <summary>.ino (packed archive) or .tgz.</summary>
        public bool IsValidArchiveFileName()
        {
            return FileName != null && (IsIno(FileName) || HasExtension(FileName, ".tgz"));
        }

        /// <summary>True for the program's own packed archive (.ino).</summary>
        public bool IsArchiveEncrypt()
        {
            return FileName != null && IsIno(FileName);
        }

        static bool IsIno(string file) { return HasExtension(file, ".ino"); }

        static bool HasExtension(string file, string extension)
        {
            return string.Equals(Path.GetExtension(file), extension, StringComparison.OrdinalIgnoreCase);
        }

        public string GetArchiveDirectoryName()
        {
            return FileName == null ? null : GetArchiveDirectoryName(_tmpPath, FileName);
        }

        /// <summary>
        /// tmpPath joined with the file name less its two extensions (x.ino.tgz gives x), as
        /// DataArchive.GetNonAsciiFileNames builds it; tmpPath ends with a separator.
        /// </summary>
        public static string GetArchiveDirectoryName(string tmpPath, string fileName)
        {
            return GetArchiveDirectoryName(tmpPath, fileName, false);
        }

        /// <param name="create">Creates the folder when it does not exist.</param>
        public static string GetArchiveDirectoryName(string tmpPath, string fileName, bool create)
        {
            string dir = tmpPath + Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(fileName));
            if (create)
                Directory.CreateDirectory(dir);
            return dir;
        }

        public void Decompress(string file, string dir)
        {
            new Package(IsIno(file)).Decompress(file, dir);
        }

        public void Compress(string file, string dir)
        {
            new Package(IsIno(file)).Compress(file, dir);
        }
        #endregion

        #region Memory image
        public void ReadHeader()
        {
            Header = new HeaderAnalyser().AnalyseHeader(Path.Combine(GetArchiveDirectoryName(), CmosFileName));
        }

        public void BuildOffsets(CmosHeader header)
        {
            _offsetManager = new OffsetManager(header);
            _offsetManager.BuildOffsets();
        }

        public bool HasAccessors()
        {
            return Accessors != null;
        }

        /// <summary>
        /// Reads cmos.bin after the header: the flash structures, the check sum over them (which
        /// must be valid), then the RAM structures; a file that ends before the journal has none.
        /// </summary>
        public void LoadAccessors(string binPath)
        {
            byte[] content = File.ReadAllBytes(binPath);
            DataAccessors accessors = new DataAccessors(_offsetManager);
            int start = Header.Length, offset = start;
            foreach (DataAccessor accessor in accessors)
            {
                if (accessor.Org != accessors.OrgFlash && accessor.Org != accessors.OrgRam)
                    continue;
                if (accessor is MemJouR && offset >= content.Length)
                    break;
                offset += accessor.Initialize(content, offset);
                DataAccessors.ValidateCs(accessor);
                if (accessor.GetType() == _offsetManager.EndOfFlash)
                {
                    if (!DataConverter.ValidateCs16(content, start, offset - start, true))
                        throw new InvalidOperationException("ERROR: Invalid flash CS.");
                    offset += 2;
                }
            }
            Accessors = accessors;
        }

        /// <summary>Writes cmos.bin in the layout LoadAccessors reads.</summary>
        public void SaveAccessors(string binPath)
        {
            byte[] flash = Accessors.GetBuffer(typeof(MemFa), _offsetManager.EndOfFlash);
            byte[] cs = new byte[2];
            ushort sum = 0;
            DataConverter.CalculateCs16(ref sum, flash, 0, flash.Length, false);
            BufferConverter.SetUInt16(cs, 0, sum, true);
            byte[] ram = Accessors.GetBuffer(typeof(MemRa), Accessors.MemJouR.IsInitialized() ? typeof(MemJouR) : typeof(MemLogLiR));
            using (FileStream fs = File.Create(binPath))
            {
                byte[] header = Header.GetObneDexHeaderByteBuffer();
                fs.Write(header, 0, header.Length);
                fs.Write(flash, 0, flash.Length);
                fs.Write(cs, 0, cs.Length);
                fs.Write(ram, 0, ram.Length);
            }
        }

        /// <summary>Writes cmos.bin converted to the token's target version.</summary>
        public void SaveConvertedAccessors(string binPath, ConvertToken token)
        {
            token.TempFileName = binPath;
            new InoConverter(Accessors, token).DoConvert();
        }

        /// <summary>A working copy of the accessors (same layout, same contents).</summary>
        public DataAccessors CloneAccessors()
        {
            DataAccessors clone = new DataAccessors(_offsetManager);
            for (int i = 0; i < clone.Count; i++)
                clone[i].Initialize(Accessors[i]);
            return clone;
        }
        #endregion

        #region POS tables
        public void LoadDBProvider(string dir)
        {
            DBProvider = LoadPosDBProvider(dir);
        }

        public void SaveDBProvider(string dir)
        {
            if (DBProvider == null)
                return;
            foreach (DBTableBase table in DBProvider.Tables)
                DBTableFile.Write(table, DBTableFile.GetFileName(dir, table.Header.TableName));
        }

        /// <summary>
        /// The POS tables found in the folder, or null when it holds none. An AplPrg table of
        /// version 16 is converted to the extended (version 17) form.
        /// </summary>
        public static PosDBProvider LoadPosDBProvider(string dir)
        {
            PosDBProvider provider = new PosDBProvider();
            Load<KvFmtDBTable>(provider, dir, "KvFmt");
            Load<KvOptDBTable>(provider, dir, "KvOpt");
            Load<KvKfgDBTable>(provider, dir, "KvKfg");
            Load<KvPrgDBTable>(provider, dir, "KvPrg");
            Load<KePrgDBTable>(provider, dir, "KePrg");
            Load<RechArchDBTable>(provider, dir, "RechArchiv");
            Load<ReArTextDBTable>(provider, dir, "ReAr_Text");
            Load<ReArZeileDBTable>(provider, dir, "ReAr_Zeile");
            Load<ReArZWertDBTable>(provider, dir, "ReAr_ZWert");
            Load<ReArIdsDBTable>(provider, dir, "ReAr_Ids");
            string aplPrg = DBTableFile.GetFileName(dir, "AplPrg");
            if (File.Exists(aplPrg))
            {
                AplPrgDBTableEx table = DBTableFile.ReadVersion(aplPrg) < 17
                    ? (AplPrgDBTableEx)DBTableFile.Read<AplPrgDBTable>(aplPrg)
                    : DBTableFile.Read<AplPrgDBTableEx>(aplPrg);
                table.Attach(provider);
            }
            return provider.Tables.Count > 0 ? provider : null;
        }

        static void Load<T>(PosDBProvider provider, string dir, string tableName) where T : DBTableBase, new()
        {
            string file = DBTableFile.GetFileName(dir, tableName);
            if (File.Exists(file))
                DBTableFile.Read<T>(file).Attach(provider);
        }
        #endregion

        #region config.xml
        public void LoadDataConfig(string dir)
        {
            DataConfig = LoadDataConfigStruct(dir);
        }

        public void SaveDataConfig(string dir)
        {
            if (DataConfig == null)
                return;
            using (FileStream fs = File.Create(Path.Combine(dir, ConfigFileName)))
                new XmlSerializer(typeof(DataConfig)).Serialize(fs, DataConfig);
        }

        /// <summary>The folder's config.xml, or null when there is none.</summary>
        public static DataConfig LoadDataConfigStruct(string dir)
        {
            string file = Path.Combine(dir, ConfigFileName);
            if (!File.Exists(file))
                return null;
            using (FileStream fs = File.OpenRead(file))
                return (DataConfig)new XmlSerializer(typeof(DataConfig)).Deserialize(fs);
        }
        #endregion

        #region Keys and images
        public void LoadKeys(string dir, string pattern)
        {
            Keys.Clear();
            XmlSerializer serializer = new XmlSerializer(typeof(TKeys));
            foreach (string file in GetFiles(dir, pattern))
                using (FileStream fs = File.OpenRead(file))
                    Keys[Path.GetFileName(file)] = (TKeys)serializer.Deserialize(fs);
        }

        /// <summary>Writes every key file; a file whose keys are marked Deleted is removed.</summary>
        public void SaveKeys(string dir)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TKeys));
            foreach (KeyValuePair<string, TKeys> keys in Keys)
            {
                string file = Path.Combine(dir, keys.Key);
                if (keys.Value.Deleted)
                    File.Delete(file);
                else
                    using (FileStream fs = File.Create(file))
                        serializer.Serialize(fs, keys.Value);
            }
        }

        public void LoadImages(string dir, string pattern)
        {
            Images.Clear();
            foreach (string file in GetFiles(dir, pattern))
                Images[Path.GetFileName(file)] = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
        }

        /// <summary>
        /// The files whose names match the pattern as Windows matches it: '?' is one character or
        /// none, '*' any run of characters.
        /// </summary>
        static IEnumerable<string> GetFiles(string dir, string pattern)
        {
            Regex match = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".?") + "$", RegexOptions.IgnoreCase);
            return Directory.GetFiles(dir).Where(f => match.IsMatch(Path.GetFileName(f))).OrderBy(f => f, StringComparer.OrdinalIgnoreCase);
        }
        #endregion

        #region Table layout
        /// <summary>
        /// Reads tablelayout.xml: layers with their name, colour and background image (a file name
        /// among the images), each with its table areas (number, seat, colours, polygon points).
        /// Without the file there is no layout.
        /// </summary>
        public void LoadTableLayout(string dir, Dictionary<string, Image> images)
        {
            TableLayout = null;
            string file = Path.Combine(dir, TableLayoutFileName);
            if (!File.Exists(file))
                return;
            XElement root = XElement.Load(file);
            TableLayout layout = new TableLayout { Version = (int)root.Attribute("Version") };
            foreach (XElement l in root.Elements("Layer"))
            {
                Image image = null;
                string imageName = (string)l.Attribute("BackImage");
                if (imageName != null)
                    images.TryGetValue(imageName, out image);
                TableLayer layer = new TableLayer { Name = (string)l.Attribute("Name"), BackColor = Color.FromArgb((int)l.Attribute("BackColor")), BackImage = image };
                foreach (XElement a in l.Elements("Area"))
                {
                    TableArea area = new TableArea
                    {
                        Number = (int)a.Attribute("Number"),
                        SeatNumber = (int)a.Attribute("SeatNumber"),
                        BackColor = Color.FromArgb((int)a.Attribute("BackColor")),
                        ForeColor = Color.FromArgb((int)a.Attribute("ForeColor")),
                    };
                    foreach (XElement p in a.Elements("Point"))
                        area.Points.Add(new Point((int)p.Attribute("X"), (int)p.Attribute("Y")));
                    layer.TableAreas.Add(area);
                }
                layout.TableLayers.Add(layer);
            }
            TableLayout = layout;
        }

        public void SaveTableLayout(string dir)
        {
            if (TableLayout == null)
                return;
            XElement root = new XElement("TableLayout", new XAttribute("Version", TableLayout.Version));
            foreach (TableLayer layer in TableLayout.TableLayers)
            {
                string imageName = Images.Where(i => i.Value == layer.BackImage && layer.BackImage != null).Select(i => i.Key).FirstOrDefault();
                XElement l = new XElement("Layer", new XAttribute("Name", layer.Name ?? ""), new XAttribute("BackColor", layer.BackColor.ToArgb()));
                if (imageName != null)
                    l.Add(new XAttribute("BackImage", imageName));
                foreach (TableArea area in layer.TableAreas)
                    l.Add(new XElement("Area",
                        new XAttribute("Number", area.Number), new XAttribute("SeatNumber", area.SeatNumber),
                        new XAttribute("BackColor", area.BackColor.ToArgb()), new XAttribute("ForeColor", area.ForeColor.ToArgb()),
                        area.Points.Select(p => new XElement("Point", new XAttribute("X", p.X), new XAttribute("Y", p.Y)))));
                root.Add(l);
            }
            root.Save(Path.Combine(dir, TableLayoutFileName));
        }
        #endregion
    }
}
