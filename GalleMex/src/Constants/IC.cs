/*
 * Byte constants for a framed exchange: the frame start and end markers, an echo byte, reply codes
 * for the start and end phases, and a repeat limit. The value 192 is used twice, once as
 * IC_OBROTRO_STX and once as IC_ETX_COM_ERR, so a byte can only be read against the phase it
 * arrives in.
 */
namespace GalleMex.Constants
{
    public sealed class IC
    {
        public const int IC_MAX_SATZ_REPEAT = 5;
        public const byte IC_OBROTRO_ECHOZEICHEN = 85;
    
        public const byte IC_OBROTRO_STX = 192;
        public const byte IC_OBROTRO_ETX = 193;
    
        public const byte IC_STX_ACK = 1;
        public const byte IC_STX_KA_XZP = 176;
        public const byte IC_STX_KA_BSY = 144;
        
        public const byte IC_ETX_ACK = 6;
    
        /// <summary>
        /// ZZ_MIN (129) and ZZ_MAX (136) bound a range. The two errors between them are 0x80 with
        /// one low bit set: 130 = 0x80|2 and 132 = 0x80|4.
        /// </summary>
        public const byte IC_ETX_ZZ_MIN = 129;
        public const byte IC_ETX_ETX_ERR = 130;
        public const byte IC_ETX_CS_ERR = 132;
        public const byte IC_ETX_ZZ_MAX = 136;
        public const byte IC_ETX_KA_TOUT = 160;
        public const byte IC_ETX_COM_ERR = 192;
        public const byte IC_ETX_DATA_ERR = 240;
    }
}
