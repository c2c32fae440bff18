/*
 * IDL attributes of a type, packed to 4 bytes. The reserved field is declared as a 32-bit value
 * under the ULONG_PTR alias.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagIDLDESC
    {
        [ComAliasName("CMMDRIVER3Lib.ULONG_PTR")]
        public uint dwReserved;
        public ushort wIDLFlags;
    }
}
