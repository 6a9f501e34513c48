/*
 * Numeric command codes for requests sent to the device. The ushort codes are the top-level
 * commands: 0 to 15, then the K_SEND_* family from 16 upward. Byte codes placed directly after
 * K_UTIL, K_STATUS and K_MODEM are sub-codes of that command. They restart at 0, so a sub-code
 * value only has meaning together with its top-level code. Two block limits at the top give the
 * maximum block count and the per-block sizes.
 */
namespace GalleMex.Constants
{
    public sealed class KMAP
    {
        public const int INK_BLOCKS_MAX = 1540;
        /// <summary>
        /// The block size exceeds the data size below it by 13 bytes (1313 - 1300). So 13 bytes of
        /// each block are not payload.
        /// </summary>
        public const int INK_BLOCKS_MAX_SIZE = 1313;
        public const int INK_BLOCKS_MAX_DATASIZE = 1300;
        /// <summary>
        /// K_REQUEST_INKATIME and its sub-code K_REQUEST_INKATIME_DAYOFWEEK are both 0. Comparing
        /// them without knowing which position the byte holds cannot tell them apart.
        /// </summary>
        public const ushort K_REQUEST_INKATIME = 0;
        public const byte K_REQUEST_INKATIME_DAYOFWEEK = 0;
        public const ushort K_REQUEST_SYNCBLOCK = 1;
        public const ushort K_UTIL = 2;
        /// <summary>
        /// K_UTIL sub-codes run without gaps from 0 to 12.
        /// </summary>
        public const byte K_UTIL_HWINFO = 0;
        public const byte K_UTIL_TOUCHTIMES = 1;
        public const byte K_UTIL_EEPROM_READ = 2;
        public const byte K_UTIL_EEPROM_WRITE = 3;
        public const byte K_UTIL_SET_SIGNAL = 4;
        public const byte K_UTIL_CONTROLLERTIMESTAMPS = 5;
        public const byte K_UTIL_JOURMON_START = 6;
        public const byte K_UTIL_JOURMON_CONTINUE = 7;
        public const byte K_UTIL_JOURMON_NOW = 8;
        public const byte K_UTIL_CALL = 9;
        public const byte K_UTIL_BOOT_TIMESTAMPS = 10;
        public const byte K_UTIL_TRIGGER_TOUCHCAL = 11;
        public const byte K_UTIL_PCINFO_READ = 12;

        public const ushort K_REQUEST_BACKUP = 3;
        public const ushort K_REQUEST_MEMORY = 4;
        public const ushort K_REQUEST_REPORT_TIMES = 5;
        public const ushort K_REQUEST_REPORT_PARAM = 6;
        public const ushort K_REQUEST_REPORT = 7;
        public const ushort K_ERASE_FLASH = 8;
        public const ushort K_STATUS = 9;
        /// <summary>
        /// K_STATUS sub-codes run 0 to 3. The three LOCK values are alternatives of the same
        /// command.
        /// </summary>
        public const byte K_STATUS_INFO = 0;
        public const byte K_STATUS_LOCK_SIMPLE = 1;
        public const byte K_STATUS_LOCK_FORCE = 2;
        public const byte K_STATUS_LOCK_OFF = 3;
        public const ushort K_SET_PKEY = 10;
        public const ushort K_SET_NETWORK = 11;
        public const ushort K_REPORT_Z_DEL = 12;
        public const ushort K_SET_BAUDRATE = 13;
        public const ushort K_MODEM = 14;
        public const byte K_MODEM_ACCESS = 0;
        public const ushort K_MODEM_DELAY = 1;
        public const ushort K_EOT = 15;
        public const ushort K_SEND_RAM_POKE = 16;
        /// <summary>
        /// The main K_SEND_RAM_* codes step by 16 (32, 48, 64, 80, 96, 112, 128, 144, 160).
        /// Variants take the next free values above a base: 65 after 64, 81 to 85 after 80, and 129
        /// after 128.
        /// </summary>
        public const ushort K_SEND_RAM_GRU = 32;
        public const ushort K_SEND_RAM_KE = 48;
        public const ushort K_SEND_RAM_WG = 64;
        public const ushort K_SEND_RAM_STOREDELTA_WG = 65;
        public const ushort K_SEND_RAM_PLU = 80;
        public const ushort K_SEND_RAM_TPLU = 81;
        public const ushort K_SEND_RAM_TE = 82;
        public const ushort K_SEND_RAM_AWFENST = 83;
        public const ushort K_SEND_RAM_STOREDELTA_PLU = 84;
        public const ushort K_SEND_RAM_MAKROS = 85;
        public const ushort K_SEND_RAM_TI = 96;
        public const ushort K_SEND_RAM_KU = 112;
        public const ushort K_SEND_RAM_ZUS = 128;
        public const ushort K_SEND_RAM_FPM_REPTXT = 129;
        public const ushort K_SEND_RAM_WAE = 144;
        public const ushort K_SEND_RAM_EAN = 160;
        /// <summary>
        /// The 176 to 180 range is shared. 176, 178 and 180 are defined here, and
        /// K_SEND_FLASH_TIMES (179) further down falls between them. Any new code in this range
        /// must avoid all four.
        /// </summary>
        public const ushort K_SEND_INKATIME = 176;
        public const ushort K_SEND_RAMTIME_RESTART_OFF = 178;
        public const ushort K_SEND_RAMTIME_RESTART_ON = 180;
        public const ushort K_SEND_FIRMWARE = 224;
        public const ushort K_SEND_RAM = 240;
        public const ushort K_SEND_FLASH_TIMES = 179;
        /// <summary>
        /// The two FLASH_KAPRO codes are adjacent at 192 and 193. Together with 224 and 240 above,
        /// they sit outside the step-of-16 K_SEND_RAM_* series.
        /// </summary>
        public const ushort K_SEND_FLASH_KAPRO_FREE_RAM = 192;
        public const ushort K_SEND_FLASH_KAPRO_USED_RAM = 193;
    }
}
