/*
 * Declares a dual COM interface for setting and reading a probe head's two angles, A and B, and
 * for asking whether the reported angles are trusted. The DispIds let late-bound callers reach the
 * same three methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ComImport]
    [Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIndexableProbeHeadProtocol
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        status SetAngles([In] double A, [In] double B);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetAngles(out double A, out double B);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool AnglesAreTrusted([In] bool TrustInitialValues);
    }
}
