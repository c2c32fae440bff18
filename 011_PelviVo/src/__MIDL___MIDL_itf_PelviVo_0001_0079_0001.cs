/*
 * Maps four CRC variants to the integer values 0 to 3 that COM callers pass.
 */
#pragma warning disable 1591

namespace PelviVo
{
    public enum __MIDL___MIDL_itf_PelviVo_0001_0079_0001
    {
        
        crc_CRC_32 = 0,
        
        crc_CRC_16 = 1,
        
        crc_CRC_CCITT = 2,
        
        crc_CRC_MZ = 3,
    }
}
