/*
 * Parses and rebuilds the header at the start of a data buffer and works out which data revision
 * and software version the buffer has. The constructor first reads the leading 32-bit value. If
 * that value is a defined DataVersions value, the buffer has no header and the value is the data
 * revision itself. Otherwise a 256-byte text and a block of 32-bit fields follow, and HdrVersion 3
 * or 4 decides where revision and version come from. The GetObneDexHeader methods write such a
 * header back, and the helpers map build numbers and revisions onto version numbers.
 */
using System;
using System.Linq;
using System.Text;
using GalleMex.Helper;
using Cis;

namespace GalleMex.InoCovert
{
    public class CmosHeader
    {
        #region Members

        public string HdrText { get; set; }

        public UInt32 HdrVersion { get; set; }

        public UInt32 HdrFlags { get; set; }

        public UInt32 HdrCrc32 { get; set; }

        public UInt32 HdrNFlash { get; set; }

        public UInt32 HdrNRam { get; set; }

        public UInt32 VbdSync { get; set; }

        public UInt32 DataRev { get; set; }

        public UInt32 SoftVerMajor { get; set; }

        public UInt32 SoftVerMinor { get; set; }

        public UInt32 SoftVerBuild { get; set; }

        public UInt32 SoftVerRevision { get; set; }

        public UInt32 Origin { get; set; }

        public int Length { get; set; }

        #endregion



        #region CTor

        public CmosHeader()
        { }

        public CmosHeader(byte[] buffer)
        {
            // The first four bytes decide the layout: a defined DataVersions value is taken as the
            // revision of a headerless buffer, anything else as the start of the header text.
            uint hdrVersion = BufferConverter.GetUInt32(buffer, 0, true);
            if (!Enum.IsDefined(typeof(DataVersions), hdrVersion))
            {
                //header is contained
                HdrText = BufferConverter.GetString(buffer, 0, 256, 1252);
                // The text fills bytes 0 to 255 in code page 1252; the six fields after it sit
                // every four bytes from 256 to 276.
                HdrVersion = BufferConverter.GetUInt32(buffer, 256, true);
                HdrFlags = BufferConverter.GetUInt32(buffer, 260, true);
                HdrCrc32 = BufferConverter.GetUInt32(buffer, 264, true);
                HdrNFlash = BufferConverter.GetUInt32(buffer, 268, true);
                HdrNRam = BufferConverter.GetUInt32(buffer, 272, true);
                VbdSync = BufferConverter.GetUInt32(buffer, 276, true);

                // Cleared first so that header versions which don't set them, and the error
                // message below, see zeros.
                DataRev = 0;
                SoftVerMajor = 0;
                SoftVerMinor = 0;
                SoftVerBuild = 0;
                SoftVerRevision = 0;

                if (HdrVersion == 3)
                {
                    //get datarevision from header
                    DataRev = GetDataRevisionFromHeaderTxt(HdrText);
                    // Zero means the text names a build below the first known range, and MaxValue
                    // means one past the last; either way the revision is read from the data word
                    // at 512 and the version from the two bytes after it.
                    if (DataRev == 0 || DataRev == UInt32.MaxValue)
                    {
                        DataRev = BufferConverter.GetUInt32(buffer, 512, true);
                        SoftVerMajor = BufferConverter.GetByte(buffer, 516);
                        SoftVerMinor = BufferConverter.GetByte(buffer, 517);
                        // A stored major 1 with minor 4 or 5 overrides the revision with 5510 or
                        // 5630. Any other major is replaced by 1 and the minor is derived from the
                        // revision, so revision 5630 with major 0 ends as 1.5.
                        switch (SoftVerMajor)
                        {
                            case 1:
                                switch (SoftVerMinor)
                                {
                                    case 4:
                                        DataRev = 5510;
                                        break;
                                    case 5:
                                        DataRev = 5630;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            default:
                                SoftVerMajor = 1;
                                switch (DataRev)
                                {
                                    case 5510:
                                        SoftVerMinor = 4;
                                        break;
                                    case 5630:
                                        SoftVerMinor = 5;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A revision taken from the text implies major 1. For example, build 1940
                        // gives 5510 and so version 1.4, while 5420 leaves minor at 0.
                        SoftVerMajor = 1;
                        switch (DataRev)
                        {
                            case 5510:
                                SoftVerMinor = 4;
                                break;
                            case 5630:
                                SoftVerMinor = 5;
                                break;
                            default:
                                break;
                        }
                    }
                    // Both known header versions take 512 bytes, which the GetObneDexHeaderVersion
                    // methods use as their buffer size.
                    Length = 512;
                }
                else if (HdrVersion == 4)
                {
                    // Version 4 stores the revision and all four version parts directly after
                    // VbdSync, at 280 to 296.
                    DataRev = BufferConverter.GetUInt32(buffer, 280, true);
                    SoftVerMajor = BufferConverter.GetUInt32(buffer, 284, true);
                    SoftVerMinor = BufferConverter.GetUInt32(buffer, 288, true);
                    SoftVerBuild = BufferConverter.GetUInt32(buffer, 292, true);
                    SoftVerRevision = BufferConverter.GetUInt32(buffer, 296, true);
                    Length = 512;
                }
                else
                {
                    // Any other header version is logged and rejected; DataRev and the version
                    // parts in the message are still the zeros set above.
                    Log.Trace("Invalid file version(cMos-Header): " + String.Format(Properties.Resources.strInvalidFileVersion + "   DataRevision: {0}   Version: {1}.{2}   CmosHeader: {3}", DataRev, SoftVerMajor, SoftVerMinor, HdrVersion));
                    throw new InvalidOperationException(string.Format(Properties.Resources.strInvalidFileVersion + "\n\nDataRevision: {0}\nVersion: {1}.{2}\nCmosHeader: {3}", DataRev, SoftVerMajor, SoftVerMinor, HdrVersion));
                }
            }
            else
            {
                //header is NOT contained

                HdrText = "noHeader";
                // MaxValue marks the header fields as absent. Length stays 0, and
                // GetObneDexHeaderByteBuffer later returns an empty array because HdrVersion is
                // neither 3 nor 4.
                HdrVersion = UInt32.MaxValue;
                HdrFlags = UInt32.MaxValue;
                HdrCrc32 = UInt32.MaxValue;
                HdrNFlash = UInt32.MaxValue;
                HdrNRam = UInt32.MaxValue;
                VbdSync = UInt32.MaxValue;

                // Revisions from 5510 on carry the version as two bytes at offsets 4 and 5. If
                // both are zero, revision 5510 is taken as 1.4 and any other revision keeps 0.0.
                if (hdrVersion >= 5510)
                {
                    //data revision 5510 or later

                    DataRev = BufferConverter.GetUInt32(buffer, 0, true);
                    SoftVerMajor = BufferConverter.GetByte(buffer, 4);
                    SoftVerMinor = BufferConverter.GetByte(buffer, 5);
                    if (SoftVerMajor == 0 && SoftVerMinor == 0)
                    {
                        switch (DataRev)
                        {
                            case 5510:
                                SoftVerMajor = 1;
                                SoftVerMinor = 4;
                                break;
                            default:
                                break;
                        }
                    }
                    SoftVerBuild = 0;
                    SoftVerRevision = 0;


                }
                else
                {
                    //data revision before 5510
                    DataRev = BufferConverter.GetUInt32(buffer, 0, true);
                    // Older revisions carry no version bytes, so the version is derived: revision
                    // 5438 gives minor 3 and build 1, i.e. 1.3.1, and 4000 gives 1.2.0.
                    SoftVerMajor = 1;
                    SoftVerMinor = GetMinorFromDataRevision2187To5438(DataRev);

                    if (SoftVerMinor == 3)
                    {
                        SoftVerBuild = GetBuildFromDataRevision5420To5438(DataRev);
                    }
                    else
                    {
                        SoftVerBuild = 0;
                    }
                    SoftVerRevision = 0;
                }
            }

        }
        #endregion

        #region ObneDex Header Create

        /// <summary>
        /// Rebuilds a header only for versions 3 and 4; a headerless buffer (HdrVersion MaxValue)
        /// gets an empty array.
        /// </summary>
        public byte[] GetObneDexHeaderByteBuffer()
        {
            if (HdrVersion == 3)
            {
                return GetObneDexHeaderVersion3();
            }
            else if (HdrVersion == 4)
            {
                return GetObneDexHeaderVersion4();
            }
            else
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Writes the version 3 layout into a buffer of Length bytes: the text, version 3, and the
        /// stored HdrFlags through VbdSync. Everything after 280 is left zero. No revision is
        /// written, so a later read recovers it from the build number in the text.
        /// </summary>
        public byte[] GetObneDexHeaderVersion3()
        {
            byte[] buffer = new byte[Length];
            // The last field of the text is always written as 0.
            int processID = 0;
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            DateTime actTime = DateTime.Now;
            // The text starts with the product name so GetDataRevisionFromHeaderTxt can later read
            // the build from the third dotted part, e.g. "ObneDex 2.1.1900,..." gives 1900
            // and revision 5420.
            string hdrInoFileTxt = String.Format("ObneDex {0}.{1}.{2},{3}-{4}-{5} {6}:{7}:{8},{9}\n",
                ver.Major, ver.Minor, ver.Build,
                actTime.Year, actTime.Month, actTime.Day, actTime.Hour, actTime.Minute, actTime.Second, processID);


            BufferConverter.SetString(buffer, 0, 256, hdrInoFileTxt, 1252);
            BufferConverter.SetUInt32(buffer, 256, 3, true);
            BufferConverter.SetUInt32(buffer, 260, HdrFlags, true);
            BufferConverter.SetUInt32(buffer, 264, HdrCrc32, true);
            BufferConverter.SetUInt32(buffer, 268, HdrNFlash, true);
            BufferConverter.SetUInt32(buffer, 272, HdrNRam, true);
            BufferConverter.SetUInt32(buffer, 276, VbdSync, true);

            return buffer;
        }

        /// <summary>
        /// Writes the same text and base fields as version 3, plus the revision and all four
        /// version parts at 280 to 296, the positions the constructor reads them from.
        /// </summary>
        public byte[] GetObneDexHeaderVersion4()
        {
            byte[] buffer = new byte[Length];
            int processID = 0;
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            DateTime actTime = DateTime.Now;
            string hdrInoFileTxt = String.Format("ObneDex {0}.{1}.{2},{3}-{4}-{5} {6}:{7}:{8},{9}\n",
                ver.Major, ver.Minor, ver.Build,
                actTime.Year, actTime.Month, actTime.Day, actTime.Hour, actTime.Minute, actTime.Second, processID);


            BufferConverter.SetString(buffer, 0, 256, hdrInoFileTxt, 1252);
            BufferConverter.SetUInt32(buffer, 256, 4, true);
            BufferConverter.SetUInt32(buffer, 260, HdrFlags, true);
            BufferConverter.SetUInt32(buffer, 264, HdrCrc32, true);
            BufferConverter.SetUInt32(buffer, 268, HdrNFlash, true);
            BufferConverter.SetUInt32(buffer, 272, HdrNRam, true);
            BufferConverter.SetUInt32(buffer, 276, VbdSync, true);
            BufferConverter.SetUInt32(buffer, 280, DataRev, true);
            BufferConverter.SetUInt32(buffer, 284, SoftVerMajor, true);
            BufferConverter.SetUInt32(buffer, 288, SoftVerMinor, true);
            BufferConverter.SetUInt32(buffer, 292, SoftVerBuild, true);
            BufferConverter.SetUInt32(buffer, 296, SoftVerRevision, true);

            return buffer;
        }
        #endregion

        #region helper funtions

        /// <summary>
        /// Only the text before the first comma counts. For text starting with ObneDex the build is
        /// the third dot-separated part, otherwise the fourth, and each build range maps to a
        /// revision. For example, "a.b.c.5500,..." gives build 5500 and revision 5438; builds at or
        /// past the last bound (1947 or 5630) give MaxValue. UInt32.Parse throws on a non-numeric
        /// part, and too few parts throw from the array index.
        /// </summary>
        public uint GetDataRevisionFromHeaderTxt(string headerTxt)
        {
            if (headerTxt.StartsWith("ObneDex"))
            {
                string strSplit = GetSplitStringAtPositon(headerTxt, 0, ',');
                strSplit = GetSplitStringAtPositon(strSplit, 2, '.');
                uint buildNumber = UInt32.Parse(strSplit);
                if (buildNumber < 792)
                {
                    return 0;
                }
                else if (buildNumber < 1507)
                {
                    return 1739;
                }
                else if (buildNumber < 1884)
                {
                    return 3553;
                }
                else if (buildNumber < 1918)
                {
                    return 5420;
                }
                else if (buildNumber < 1935)
                {
                    return 5438;
                }
                else if (buildNumber < 1947)
                {
                    return 5510;
                }
            }
            else
            {
                string strSplit = GetSplitStringAtPositon(headerTxt, 0, ',');
                strSplit = GetSplitStringAtPositon(strSplit, 3, '.');
                uint buildNumber = UInt32.Parse(strSplit);
                if (buildNumber < 2187)
                {
                    return 0;
                }
                else if (buildNumber < 3578)
                {
                    return 1739;
                }
                else if (buildNumber < 5420)
                {
                    return 3553;
                }
                else if (buildNumber < 5438)
                {
                    return 5420;
                }
                else if (buildNumber < 5510)
                {
                    return 5438;
                }
                else if (buildNumber < 5630)
                {
                    return 5510;
                }
            }
            return UInt32.MaxValue;
        }

        /// <summary>
        /// Revisions 5420 to 5437 and 5438 to 5509 both give minor 3;
        /// GetBuildFromDataRevision5420To5438 tells them apart. A revision of 5510 or more gives
        /// MaxValue, but the constructor calls this only below 5510.
        /// </summary>
        private UInt32 GetMinorFromDataRevision2187To5438(UInt32 datarevision)
        {
            if (datarevision < 1739)
            {
                return 0;
            }
            else if (datarevision < 3553)
            {
                return 1;
            }
            else if (datarevision < 5420)
            {
                return 2;
            }
            else if (datarevision < 5438)
            {
                return 3;
            }
            else if (datarevision < 5510)
            {
                return 3;
            }
            else
            {
                return UInt32.MaxValue;
            }

        }
        /// <summary>
        /// Gives build 0 below 5438 and 1 up to 5509; the constructor calls it only after minor 3,
        /// i.e. for revisions 5420 to 5509.
        /// </summary>
        private UInt32 GetBuildFromDataRevision5420To5438(UInt32 datarevision)
        {
            if (datarevision < 5438)
            {
                return 0;
            }
            else if (datarevision < 5510)
            {
                return 1;
            }
            else
            {
                return UInt32.MaxValue;
            }
        }

        /// <summary>
        /// Returns the part at position after splitting on the separators; throws
        /// IndexOutOfRangeException if there are fewer parts.
        /// </summary>
        private string GetSplitStringAtPositon(string original, int position, params char[] seperator)
        {
            string[] sArray = original.Split(seperator);
            return sArray[position];
        }
        #endregion
    }
}
