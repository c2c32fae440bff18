/*
 * Extended parameter data: a byte count and the default value, marshaled as a VARIANT.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagPARAMDESCEX
    {
        public uint cBytes;
        [MarshalAs(UnmanagedType.Struct)]
        public object varDefaultValue;
    }
}
