/*
 * Holds the single loaded archive and moves it between disk and memory. LoadFile unpacks an
 * archive into a working directory and builds a DataArchiveEntry from its header, accessors,
 * database, configuration, keys, images and table layout. It makes that entry current only when
 * every required step succeeds. BeginUpdate and EndUpdate let editors work on a clone of the
 * accessors and swap it in only when it reports changes. DoSaveFileAs writes every part back into
 * the working directory and packs it into the target file, and NewFile starts from a built-in
 * template.
 */
using System;
using System.Collections.Generic;
using GalleMex.Accessor;
using GalleMex.Helper;
using System.IO;
using System.IO.Compression;
using GalleMex.Accessor.Impl;
using System.Windows.Forms;
using GalleMex.I4DB.PosDataBases;
using GalleMex.InoCovert;
namespace GalleMex
{
    public class DataArchive
    {
        /// <summary>
        /// Replaced only by a fully successful LoadFile, so a failed load keeps the previous entry.
        /// </summary>
        DataArchiveEntry _entry = null;
        public bool HasData
        {
            get { return (DataEntry != null); }
        }
        public DataArchiveEntry DataEntry
        {
            get { return _entry; }
        }
        /// <summary>
        /// Checks only that the file exists; name and content are validated later by LoadFile.
        /// </summary>
        public bool CanLoad(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the template by exact, case-sensitive name, writes it as cmos.ino in tmpPath, and
        /// then loads it like a normal archive. An unknown name throws after tmpPath has already
        /// been created.
        /// </summary>
        public void NewFile(string tmpPath, string createTemplateFileName)
        {
            Directory.CreateDirectory(tmpPath);
            string fileName = Path.Combine(tmpPath, "cmos.ino");
            if (createTemplateFileName == "fileNewIno_1_2.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_2);
            }
            else if (createTemplateFileName == "fileNewIno_1_3.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_3);
            }
            else if (createTemplateFileName == "fileNewIno_1_3_5483.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_3_5483);
            }
            else if (createTemplateFileName == "fileNewIno_1_4.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_4);
            }
            else if (createTemplateFileName == "fileNewIno_1_5.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_5);
            }
            else if (createTemplateFileName == "fileNewIno_1_6.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_1_6);
            }
            else if (createTemplateFileName == "fileNewIno_2_0.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_2_0);
            }
            else if (createTemplateFileName == "fileNewIno_2_1.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_2_1);
            }
            else if (createTemplateFileName == "fileNewIno_2_2.ino")
            {
                File.WriteAllBytes(fileName, Properties.Resources.fileNewIno_2_2);
            }
            else if( createTemplateFileName == "fileNewIno_2_3.ino" )
            {
                File.WriteAllBytes( fileName, Properties.Resources.fileNewIno_2_3 );
            }
            else
            {
                throw new Exception( "Neue Datei konnte nicht erstellt werden." );
            }
            // LoadFile reports failure by returning false, not by throwing. On success the entry's
            // file name is cleared, leaving the new data without a file of its own.
            if (LoadFile(fileName, tmpPath))
            {
                _entry.FileName = null;
            }
        }
        /// <summary>
        /// Any failure of a required step is logged and returns false. DB provider, data config and
        /// table layout are set to null when they fail, while key and image failures are only
        /// logged, so loading continues without them.
        /// </summary>
        public bool LoadFile(string fileName, string tmpPath)
        {
            DataArchiveEntry newEntry;
            try
            {
                newEntry = new DataArchiveEntry(Path.GetFullPath(fileName), tmpPath);
                if (!newEntry.IsValidArchiveFileName())
                {
                    throw new InvalidOperationException(String.Format(Properties.Resources.strErrIncorrectArchiveFileName, newEntry.FileName));
                }
                string archivePath = newEntry.GetArchiveDirectoryName();
                // Empties an existing working directory of files and subdirectories so no
                // leftovers from an earlier extraction mix with the new content; the directory
                // itself is kept.
                if (Directory.Exists(archivePath))
                {
                    DirectoryInfo di = new DirectoryInfo(archivePath);
                    foreach (FileInfo f in di.GetFiles())
                    {
                        f.Delete();
                    }
                    foreach (DirectoryInfo d in di.GetDirectories())
                    {
                        d.Delete(true);
                    }
                }
                newEntry.Decompress(newEntry.FileName, archivePath);
                // The header is read first, offsets are built from it, and only then are the
                // accessors loaded from cmos.bin.
                newEntry.ReadHeader();
                newEntry.BuildOffsets(newEntry.Header);
                newEntry.LoadAccessors(archivePath + @"\cmos.bin");
                try
                {
                    newEntry.LoadDBProvider(archivePath); // Load before DataConfig is loaded.
                }
                catch (Exception e)
                {
                    newEntry.DBProvider = null;
                    Cis.Log.Error(Properties.Resources.strErrorLoadDB, e.Message);
                }
                if (newEntry.HasAccessors())
                {
                    MemFa memFa = newEntry.Accessors.MemFa;
                    // Selects record 0 so that dataRevision is read from the first record.
                    memFa.CurrentRecord = 0;
                    // A revision below 5510 asks the user to convert, aborts unless the answer is
                    // Yes, and skips the CanIHandleThisVersion check. From 5510 on, a revision
                    // that DataVersion rejects aborts the load. For example, 5400 answered Yes
                    // loads on, while 5600 loads only if supported.
                    if (memFa.dataRevision < 5510u)
                    {
                        if (Cis.Log.MsgBoxYesNo(Properties.Resources.strDoYouWantToConvertToRevision) != DialogResult.Yes)
                        {
                            throw new InvalidOperationException(Properties.Resources.strConvertingCancelled);
                        }
                    }
                    else if (!DataVersion.CanIHandleThisVersion(memFa.dataRevision))
                    {
                        throw new InvalidOperationException(String.Format(Properties.Resources.strDataRevNotSupported, memFa.dataRevision));
                    }

                }
                try
                {
                    newEntry.LoadDataConfig(archivePath);
                }
                catch (Exception e)
                {
                    newEntry.DataConfig = null;
                    Cis.Log.Error(Properties.Resources.strErrorLoadConfig, e.Message);
                }
                // Keys must load after DataConfig and AppConfig is loaded.
                try
                {
                    newEntry.LoadKeys(archivePath, "?keys????.xml");
                }
                catch (Exception e)
                {
                    Cis.Log.Error(Properties.Resources.strErrorLoadKeys, e.Message);
                }
                try
                {
                    newEntry.LoadImages(archivePath, "*.png");
                }
                catch (Exception e)
                {
                    Cis.Log.Error(Properties.Resources.strErrorLoadImage, e.Message);
                }
                try
                {
                    // Receives the images loaded just before, so layout loading relies on
                    // LoadImages having run first.
                    newEntry.LoadTableLayout(archivePath, newEntry.Images);
                }
                catch (Exception e)
                {
                    newEntry.TableLayout = null;
                    Cis.Log.Error(Properties.Resources.strErrorLoadTableLayout, "Load Table Layout: ", e.Message);
                }

                // Reached only after every required step has passed; this is the one place where
                // the current entry changes.
                _entry = newEntry;
                return true;
            }
            catch (Exception e)
            {
                Cis.Log.Exception(e);
                return false;
            }
        }

        #region Bereitstellung dieser Instanz für einen Zugriffsserver
        #region UpdateModel
        // Zur Unterstützung eines little lock.
        public bool CanUpdate()
        {
            return HasData;
        }
        /// <summary>
        /// Returns a clone of the current accessors for editing and throws when nothing is loaded;
        /// EndUpdate then applies the clone.
        /// </summary>
        public DataAccessors BeginUpdate()
        {
            if (!CanUpdate())
            {
                throw new InvalidOperationException("DataAccessorsList_BeginUpdate_NothingToUpdate");
            }
            DataAccessors accessors;
            accessors = DataEntry.CloneAccessors();
            return accessors;
        }
        public bool EndUpdate(DataAccessors accessors)
        {
            if (accessors == null)
            {
                throw new ArgumentNullException("accessors");
            }
            if (!CanUpdate())
            {
                throw new InvalidOperationException("DataAccessorsList_EndUpdate_NothingToUpdate");
            }
            try
            {
                // Update is given the live accessors. Only when the clone then reports changes
                // does it replace them and EndUpdate return true. Exceptions are logged and return
                // false, leaving the live accessors in place.
                accessors.Update(DataEntry.Accessors);
                if (accessors.HasChanges)
                {
                    DataEntry.Accessors = accessors;
                    Cis.Log.Trace("************* Model changed **************");
                    return true;
                }
            }
            catch (Exception e)
            {
                Cis.Log.Exception(e);
            }
            return false;
        }
        #endregion
        #endregion

        /// <summary>
        /// Checks only the file-name part of the path, and any character above 127 makes it false.
        /// For example, café.png fails on é (233), while an empty name counts as ASCII.
        /// </summary>
        public bool IsAsciiFileName(string fileName)
        {
            bool ok = true;
            char c;
            string f = Path.GetFileName(fileName);
            for (int i = 0; i < f.Length; i++)
            {
                c = f[i];
                if (c > 127)
                {
                    ok = false;
                    break;
                }
            }
            return ok;
        }
        public string[] GetNonAsciiFileNames(string fileName, string tmpPath, string searchPattern)
        {
            List<string> nonAsciiFileNames = new List<string>();

            if (!this.HasData)
            {
                return (nonAsciiFileNames.ToArray());
            }
            // tmpPath is joined without a separator, so it must end with one. Both extensions are
            // stripped, so tmpPath C:\tmp\ and shop.a.b give C:\tmp\shop.
            string archivePath = tmpPath + Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(fileName));
            if (Directory.Exists(archivePath))
            {
                // Collects full paths of matching files in that directory only; subdirectories are
                // not searched.
                foreach (string g in Directory.GetFiles(archivePath, searchPattern))
                {
                    if (!IsAsciiFileName(g))
                    {
                        nonAsciiFileNames.Add(g);
                    }
                }
            }
            return (nonAsciiFileNames.ToArray());
        }


        public bool CanSave()
        {
            return this.HasData;
        }
        /// <summary>
        /// Saves to the current file name through DoSaveFileAs with the same backup and conversion
        /// settings.
        /// </summary>
        public string DoSaveFile(bool backup, ConvertToken token)
        {
            if (!CanSave())
            {
                return DataEntry.FileName;
            }
            return DoSaveFileAs(DataEntry.FileName, backup, token);
        }

        public string DoSaveFileAs(string fileName, bool backup, ConvertToken token)
        {
            if (!CanSave())
            {
                return DataEntry.FileName;
            }
            // newEntry is the current entry itself, so changing its FileName changes DataEntry.
            // When IsValidArchiveFileName or IsArchiveEncrypt rejects the name, FileName is set to
            // null before the exception is thrown.
            DataArchiveEntry newEntry = DataEntry;
            string oldPath = newEntry.GetArchiveDirectoryName();
            newEntry.FileName = fileName;
            if ((!(newEntry.IsValidArchiveFileName() && newEntry.IsArchiveEncrypt())))
            {
                newEntry.FileName = null;
                throw new InvalidOperationException(String.Format(Properties.Resources.strErrIncorrectArchiveFileName, fileName));
            }
            string newPath = newEntry.GetArchiveDirectoryName();
            // Saving to the same working directory reuses it. Saving elsewhere replaces the target
            // directory with a copy of the old one's top-level files before the save steps below
            // write into it.
            if (oldPath == null || oldPath == newPath)
            {
                if (!Directory.Exists(newPath))
                {
                    Directory.CreateDirectory(newPath);
                }
            }
            else
            {
                if (Directory.Exists(newPath))
                {
                    Directory.Delete(newPath, true);
                }
                Directory.CreateDirectory(newPath);
                string[] files = Directory.GetFiles(oldPath);
                string f;
                foreach (string s in files)
                {
                    f = Path.GetFileName(s);
                    File.Copy(oldPath + @"\" + f, newPath + @"\" + f, true);
                }
            }
            // With no token the accessors are written as they are; otherwise the token receives
            // the entry and SaveConvertedAccessors writes converted data.
            if (token == null)
            {
                newEntry.SaveAccessors(newPath + @"\cmos.bin");
            }
            else
            {
                token.ArchiveEntry = newEntry;
                newEntry.SaveConvertedAccessors(newPath + @"\cmos.bin", token);
            }
            // DataConfig must save befor KeyLibrary is saved,
            // because new System keys will be add.
            newEntry.SaveDBProvider(newPath);
            newEntry.SaveDataConfig(newPath);
            newEntry.SaveKeys(newPath);
            newEntry.SaveTableLayout(newPath);
            // Copies the existing archive before Compress writes the new one, for example shop.ino
            // to shop.bak. Nothing is copied when the file does not exist yet.
            if (backup && File.Exists(newEntry.FileName))
            {
                string bakFile = Path.ChangeExtension(newEntry.FileName, "bak");
                File.Copy(newEntry.FileName, bakFile, true);
            }
            newEntry.Compress(newEntry.FileName, newPath);
            // After packing, a file with the same base name and a .tgz extension is deleted, for
            // example shop.tgz beside shop.ino.
            string oldFile = Path.ChangeExtension(newEntry.FileName, "tgz");
            if (File.Exists(oldFile))
            {
                File.Delete(oldFile);
            }
            return newEntry.FileName;
        }
    }
}
