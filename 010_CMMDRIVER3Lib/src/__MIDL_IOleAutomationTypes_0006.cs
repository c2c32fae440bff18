/*
 * Reserves an 8-byte explicit-layout slot for the VARDESC union and exposes only the instance
 * offset at offset 0.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [ComConversionLoss, StructLayout(LayoutKind.Explicit, Pack=8, Size=8)]
    public struct __MIDL_IOleAutomationTypes_0006
    {
        [FieldOffset(0)]
        public uint oInst;
    }
}
