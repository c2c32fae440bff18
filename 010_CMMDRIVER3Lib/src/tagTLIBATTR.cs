/*
 * Attributes of a type library: its GUID, locale id, target platform, major and minor version, and
 * library flags. The structure is packed to 4 bytes.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagTLIBATTR
    {
        public Guid guid;
        public uint lcid;
        public tagSYSKIND syskind;
        public ushort wMajorVerNum;
        public ushort wMinorVerNum;
        public ushort wLibFlags;
    }
}
