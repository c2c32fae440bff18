/*
 * Holds an unsigned 64-bit value laid out as the QuadPart of the COM ULARGE_INTEGER.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }
}
