/*
 * Names four CRC variants, numbered 0 to 3 in declaration order.
 */
using System.Runtime.CompilerServices;
namespace PelviVo
{
        public enum CRCALGORITHM
        {
                crc_CRC_32 = 0,
                crc_CRC_16 = 1,
                crc_CRC_CCITT = 2,
                crc_CRC_MZ = 3
        }
}
