/*
 * Converts a data file set from its current version to the version named by a ConvertToken, by
 * chaining version-step converters. The constructor walks the token's CurrentVersion forward and
 * registers each step converter in a dictionary keyed by a source-version string. DoConvert then
 * runs a fixed pipeline: file copies and header rewrite; before-init hooks; one content buffer of
 * new header, old flash, flash checksum and old RAM; loading that buffer into the new accessors
 * with per-accessor hooks; after-init hooks; writing the temp file; and final file hooks. The
 * internal fields carry data from one step to the next, so the steps must run in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalleMex.Accessor;
using GalleMex.Helper;
using GalleMex.InoCovert.Converter;
using GalleMex.Accessor.Impl;

namespace GalleMex.InoCovert
{
    public class InoConverter
    {
        #region Private Members

        /// <summary>
        /// Keys are source-version strings such as "1_4". Dictionary.Add throws on a duplicate key,
        /// so a chain can register each key only once.
        /// </summary>
        private readonly Dictionary<string, ConverterBase> converters = new Dictionary<string, ConverterBase>();
        #endregion

        #region Protected Members
        /// <description>
        ///     Original Data Accessors since before the conversion
        /// </description>
        internal DataAccessors _oldAccessors;
        /// <description>
        ///     New Data Accessors after the conversion. If there is no method that change the new Accessors, then these Accessors were with contents new defined ObneDex.in.
        /// </description>
        internal DataAccessors _newAccessors;
        /// <summary>
        /// GenarateConverter advances CurrentVersion while building the chain, so after
        /// construction it holds the version the chain ended on, not the source version.
        /// </summary>
        internal ConvertToken _cToken;
        /// <summary>
        /// flash, flashCs and ram are set by PrepareForConvert, and content by CopyContent. flash
        /// and ram hold the old accessors' data.
        /// </summary>
        internal Byte[] flash;
        internal Byte[] flashCs;
        internal Byte[] ram;
        /// <summary>
        /// Length of the new header, and the offset at which flash data starts in content.
        /// </summary>
        internal int headerLength;
        internal Byte[] content;
        #endregion

        #region Ctors
        /// <summary>
        /// The chain is built here, so the token's CurrentVersion is already advanced when
        /// DoConvert runs. Each converter receives this instance so it can reach the internal
        /// fields.
        /// </summary>
        public InoConverter(DataAccessors toConvert, ConvertToken cToken)
        {
            _oldAccessors = toConvert;
            _cToken = cToken;
            GenarateConverter();
        }

        #endregion

        #region Private Methods

        private void GenarateConverter()
        {

            // The condition is checked only after the body, so the switch runs at least once even
            // when CurrentVersion is already final. A token that starts at a version with no case,
            // such as "2_3", reaches default and throws.
            for (bool working = false; working == false; working = _cToken.CurrentVersionIsFinalVersion())
            {
                switch (_cToken.CurrentVersion)
                {
                    case "1_0":
                    case "1_1":
                    case "1_2":
                    case "1_3":
                    case "1_4":
                            // Example: from "1_2" with ToMajor 1, the step is stored under "1_4"
                            // and the version becomes "1_5". On the next pass, case "1_5" adds the
                            // "1_5" step to "1_6".
                            if(_cToken.ToMajor == 1)
                            {
                                converters.Add("1_4", new Convert_1_4_To_1_5(this));
                                _cToken.CurrentVersion = "1_5";
                                // This break leaves the switch, so the ToMajor == 2 check below is
                                // skipped.
                                break;
                            }
                            if (_cToken.ToMajor == 2)
                            {
                                converters.Add("1_4", new Convert_1_4_To_2_0(this));
                                _cToken.CurrentVersion = "2_0";
                            }
                            break;
                        case "1_5":
                            if (_cToken.ToMajor == 1)
                            {
                                converters.Add("1_5", new Convert_1_5_To_1_6(this));
                                _cToken.CurrentVersion = "1_6";
                            }
                            // Example: from "1_5" with ToMajor 2, three steps are registered in
                            // one pass (keys "1_4", "2_0", "2_1") and the version jumps to "2_2".
                            // The next pass adds "2_2" unless "2_2" is already final.
                            if (_cToken.ToMajor == 2)
                            {
                                converters.Add("1_4", new Convert_1_4_To_2_0(this));
                                converters.Add("2_0", new Convert_2_0_To_2_1(this));
                                converters.Add("2_1", new Convert_2_1_To_2_2(this));
                                _cToken.CurrentVersion = "2_2";
                            }
                            break;
                        case "1_6":
                            // With any other target major, nothing is registered and the version
                            // stays "1_6".
                            if (_cToken.ToMajor != 2) break;
                            converters.Add("1_4", new Convert_1_4_To_2_0(this));
                            converters.Add("2_0", new Convert_2_0_To_2_1(this));
                            converters.Add("2_1", new Convert_2_1_To_2_2(this));
                            converters.Add("2_2", new Convert_2_2_To_2_3(this));
                            _cToken.CurrentVersion = "2_3";
                            break;
                        case "2_0":
                            converters.Add("2_0", new Convert_2_0_To_2_1(this));
                            _cToken.CurrentVersion = "2_1";
                            break;
                    case "2_1":
                        converters.Add("2_1", new Convert_2_1_To_2_2(this));
                        _cToken.CurrentVersion = "2_2";
                        break;
                        // Registers the 2_2 to 2_3 step and moves the version to 2_3.
                        case "2_2":
                            converters.Add("2_2", new Convert_2_2_To_2_3(this));
                            _cToken.CurrentVersion = "2_3";
                            break;
                        // Any version string without a case ends construction with this exception.
                        default:
                            throw new Exception("Version Mismatch");
                    }
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Each step reads fields set by the one before it, so this order must be kept.
        /// </summary>
        public void DoConvert()
        {
            PrepareForConvert();                                        // copy files to ino
            ExtendMemory();                                             // add Bytes to OldAccessor
            CopyContent();
            InitializeMemory();                                         // get values from OldAccessor
            ManipulateValues();                                         // manipulate NewMemory
            WriteToFile();                                              // write to File
            CopyFilesToInoAtLast();

            // These values are read only for the trace message, after the file has been written.
            var tu = _newAccessors.OffsetManager.Header.DataRev;
            var major = _newAccessors.OffsetManager.Header.SoftVerMajor;
            var minor = _newAccessors.OffsetManager.Header.SoftVerMinor;
            var hv = _newAccessors.OffsetManager.Header.HdrVersion;
            var chv = _newAccessors.OffsetManager.Header.HdrText;
            // Bytes 4 and 5 of the FA buffer are the positions where WriteToFile stamps the target
            // major and minor.
            var datarev = BufferConverter.GetUInt32(_newAccessors.MemFa.Buffer, 0, true);
            var nMajor = BufferConverter.GetByte(_newAccessors.MemFa.Buffer, 4);
            var nMinor = BufferConverter.GetByte(_newAccessors.MemFa.Buffer, 5);
            var message = string.Format("HeaderDataRev: {0}   HeaderMajor: {1}   HeaderMinor: {2}   CmosHeaderVersion: {3}   CmosHeaderText: {4}   DataRevInFA: {5}   MajorInFA: {6}   MinorInFA: {7}",
                tu, major, minor, hv, chv, datarev, nMajor, nMinor);
            Cis.Log.Trace(message);

        }

        public void CopyFilesToInoAtLast()
        {

            // Unlike the other hook steps, a failure here is logged but not rethrown, so DoConvert
            // still completes.
            try
            {
                foreach (var converter in converters.Values)
                {
                    converter.CopyFileToInoAtLast();
                }
                // Every converter finishes its final copy before any of them makes its final file
                // changes.
                foreach (var converter in converters.Values)
                {
                    converter.MakeFileChangesAtLast();
                }
            }
            catch (Exception ex)
            {
                // CurrentVersion holds the version the chain ended on, not the step that failed.
                Cis.Log.Information("ERROR: in Version " + _cToken.CurrentVersion + "\n\n" + ex.StackTrace);
            }

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs the first-stage copy and change hooks, then builds new accessors from the old
        /// header, rewritten to the target version.
        /// </summary>
        private void PrepareForConvert()
        {
            // here we insert a (hopefully) new header, e.g. of the given source data (if it was a TU:20000218).
            // Even if the header already fits, the next read step will use the new defined header,
            // because the header location was not changed yet. .That's why we have to change the header in the
            // file with FA location.
            Cis.Log.Trace(_cToken.NewFileName + " - converting...");

            foreach (var converter in this.converters.Values)
            {
                converter.CopyFileToInoAtFirst();
            }
            // All first-stage copies finish before any first-stage file changes start.
            foreach (var converter in this.converters.Values)
            {
                converter.MakeFileChangesAtFirst();
            }

            var header = _oldAccessors.OffsetManager.Header;
            // The new data revision is derived from the target major and minor.
            header.DataRev = DataVersion.GetRevisonNumber(_cToken.ToMajor, _cToken.ToMinor);
            // changes the necessary bytes in data         
            if (_cToken.ToMajor >= 2) header.HdrVersion = (uint)DaltedorObrotroHeaderVariant.L606_WindowsInformation;
            else header.HdrVersion = (uint)DaltedorObrotroHeaderVariant.L606;

            // changes the Version        
            header.SoftVerMajor = _cToken.ToMajor;
            header.SoftVerMinor = _cToken.ToMinor;

            // new OffsetManager with the desired version - this one manages the content of the converted file. 
            var manager = new Offset.OffsetManager(header);
            // Offsets are built before the DataAccessors are created from this manager.
            manager.BuildOffsets();
            _newAccessors = new DataAccessors(manager);
            headerLength = _newAccessors.OffsetManager.Header.Length;
            // we copy the FlashStorage and the RamStorage together in one array 
            flash = _oldAccessors.GetBuffer(typeof(Accessor.Impl.MemFa), _oldAccessors.OffsetManager.EndOfFlash);
            // Two bytes reserved for the flash checksum, which is filled in by CopyContent.
            flashCs = new byte[2];
            // The RAM buffer runs from the MemRa accessor through the MemJouR accessor of the old
            // data.
            ram = _oldAccessors.GetBuffer(typeof(Accessor.Impl.MemRa), typeof(Accessor.Impl.MemJouR));
            Cis.Log.Trace("New Accessors created.");
        }

        /// <summary>
        /// Lays out content as header, flash, 2-byte checksum, then RAM. Example: header 64, flash
        /// 1000 and RAM 500 give 1566 bytes, with the checksum at offset 1064 and RAM at offset
        /// 1066.
        /// </summary>
        private void CopyContent()
        {
            // we allocate the needed space    
            content = new Byte[headerLength + flash.Length + flashCs.Length + ram.Length];
            // bytes are copied
            if (_cToken.ToMajor >= 2) _newAccessors.OffsetManager.Header.GetObneDexHeaderVersion4().CopyTo(content, 0);
            else _newAccessors.OffsetManager.Header.GetObneDexHeaderVersion3().CopyTo(content, 0);
            flash.CopyTo(content, headerLength);
            ushort cs = 0;
            // The checksum starts at 0 and covers the whole old flash buffer.
            DataConverter.CalculateCs16(ref cs, flash, 0, flash.Length, false);
            BufferConverter.SetUInt16(flashCs, 0, cs, true);
            flashCs.CopyTo(content, (headerLength + flash.Length));
            // Same offset as headerLength + flash.Length + 2, right after the checksum.
            ram.CopyTo(content, (headerLength + flashCs.Length + flash.Length));
            Cis.Log.Trace("Content copied to new Accessor.");
        }

        /// <summary>
        ///     Initializes all Memory and Storages and distributes all footers
        /// </summary>
        /// <description>
        ///     Initializes all Memory and Storages and distributes all footers
        /// </description>
        private void InitializeMemory()
        {
            // Holds the accessor currently being processed, so the catch block can name it.
            String accessorName = String.Empty;
            try
            {
                // Reading starts after the header bytes that CopyContent placed at the front.
                int offset = headerLength;
                foreach (var accessor in _newAccessors)
                {

                    accessorName = accessor.ToString();

                    // Only flash and RAM accessors take bytes from content, but every accessor
                    // still gets the on-init hooks below.
                    if (accessor.Org == _newAccessors.OrgFlash || accessor.Org == _newAccessors.OrgRam)
                    {
                        // Initialize returns the number of bytes it consumed, which moves the
                        // offset on to the next accessor's data.
                        offset += accessor.Initialize(content, offset);
                        // After the last flash accessor, the 2 checksum bytes written by
                        // CopyContent are skipped so RAM accessors start at the right place. In
                        // the 64/1000 example, the offset goes from 1064 to 1066.
                        if (accessor.GetType() == _newAccessors.OffsetManager.EndOfFlash)
                        {
                            offset += 2;
                        }
                    }
                    ChangesNeededOnInit(accessor);
                }

            }
            catch (Exception ex)
            {
                // Any failure stops initialization of the remaining accessors and is passed on
                // to the caller.
                Cis.Log.Information("ERROR: in " + accessorName + "\n\n" + ex.StackTrace);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Writes the temp file with the same layout as content, but using the new accessors' data
        /// and a fresh checksum.
        /// </summary>
        private void WriteToFile()
        {
            var mFlash = _newAccessors.GetBuffer(typeof(Accessor.Impl.MemFa), _newAccessors.OffsetManager.EndOfFlash);
            var mFlashCs = new Byte[2];
            var mRam = _newAccessors.GetBuffer(typeof(Accessor.Impl.MemRa), typeof(Accessor.Impl.MemJouR));

            // The version bytes are stamped before the checksum is calculated, so the checksum
            // covers them.
            mFlash[4] = (byte)_cToken.ToMajor;
            mFlash[5] = (byte)_cToken.ToMinor;
            ushort cs = 0;
            DataConverter.CalculateCs16(ref cs, mFlash, 0, mFlash.Length, false);
            BufferConverter.SetUInt16(mFlashCs, 0, cs, true);
            // FileMode.Create replaces any existing temp file.
            var docStream = new FileStream(_cToken.TempFileName, FileMode.Create, FileAccess.Write);
            using (docStream)
            {
                // The header variant written here matches the one chosen in CopyContent for the
                // same target major.
                if (_cToken.ToMajor >= 2)
                    docStream.Write
                        (_newAccessors.OffsetManager.Header.GetObneDexHeaderVersion4(), 0,
                            _newAccessors.OffsetManager.Header.Length);
                else
                    docStream.Write
                        (_newAccessors.OffsetManager.Header.GetObneDexHeaderVersion3(), 0,
                            _newAccessors.OffsetManager.Header.Length);
                docStream.Write(mFlash, 0, mFlash.Length);
                docStream.Write(mFlashCs, 0, mFlashCs.Length);
                docStream.Write(mRam, 0, mRam.Length);
                
                Cis.Log.Trace("Convert to new Version ... successful");
            }
        }
        /// <summary>
        /// Runs every converter's before-init hook. Any exception is logged and rethrown, which
        /// stops DoConvert before the content is built.
        /// </summary>
        private void ExtendMemory()
        {
            try
            {
                foreach (var converter in converters.Values)
                {
                    converter.ChangesBeforeInit();
                }
            }
            catch (Exception ex)
            {
                Cis.Log.Information("ERROR: in Version " + _cToken.CurrentVersion + "\n\n" + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// Called once for each new accessor during InitializeMemory, and applies every converter's
        /// hook to that accessor.
        /// </summary>
        private void ChangesNeededOnInit(Accessor.DataAccessor accessor)
        {
            try
            {
                foreach (var converter in converters.Values)
                {
                    converter.ChangesNeededOnInit(accessor);
                }
            }
            catch (Exception ex)
            {
                Cis.Log.Information("ERROR: in Version " + _cToken.CurrentVersion + "\n\n" + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// Runs after all accessors are loaded from content and before WriteToFile reads their
        /// buffers.
        /// </summary>
        private void ManipulateValues()
        {
            try
            {
                foreach (var converter in converters.Values)
                {
                    converter.ChangesAfterInit();
                }
            }
            catch (Exception ex)
            {
                Cis.Log.Information("ERROR: in Version " + _cToken.CurrentVersion + "\n\n" + ex.StackTrace);
                throw;
            }
        }
        #endregion
    }
}
