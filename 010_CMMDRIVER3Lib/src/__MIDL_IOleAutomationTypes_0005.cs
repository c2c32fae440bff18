/*
 * Reserves an 8-byte explicit-layout slot for the TYPEDESC union and exposes only its href type at
 * offset 0.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [ComConversionLoss, StructLayout(LayoutKind.Explicit, Pack=8, Size=8)]
    public struct __MIDL_IOleAutomationTypes_0005
    {
        [FieldOffset(0)]
        public uint hreftype;
    }
}
