/*
 * Tracks one version conversion from a starting major and minor version to a target.
 * CurrentVersion is held as major_minor text, so versions 1 and 4 give 1_4, and
 * CurrentVersionIsFinalVersion compares it with the target built the same way.
 */
using System;

namespace GalleMex.InoCovert
{
    public class ConvertToken
    {
        /// <summary>
        /// Copy of the constructor's version text that Reset restores; later changes to
        /// CurrentVersion leave it as it is.
        /// </summary>
        private string startVersion;
        public UInt32 FromMajor { get; set; }
        public UInt32 FromMinor { get; set; }
        public UInt32 ToMajor { get; set; }
        public UInt32 ToMinor { get; set; }
        public string NewFileName { get; set; }
        public string TempFileName { get; set; }
        public string CurrentVersion { get; set; }

        public DataArchiveEntry ArchiveEntry { get; set; }

        public ConvertToken(UInt32 fromMajor, UInt32 fromMinor,
            UInt32 toMajor, UInt32 toMinor,
            string newFileName)
        {
            this.FromMajor = fromMajor;
            this.FromMinor = fromMinor;
            this.ToMajor = toMajor;
            this.ToMinor = toMinor;
            this.NewFileName = newFileName;
            this.CurrentVersion = fromMajor + "_" + fromMinor;
            this.startVersion = this.CurrentVersion;
        }

        public bool CurrentVersionIsFinalVersion()
        {
            if (CurrentVersion == this.ToMajor + "_" + this.ToMinor)
            {
                return true; // version is the same
            }

            return false;
        }

        public void Reset()
        {
            CurrentVersion = startVersion;
        }
    }
}
