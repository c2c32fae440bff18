/*
 * Holds a signed 64-bit value laid out as the QuadPart of the COM LARGE_INTEGER union.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }
}
