/*
 * Declares a COM interface that extends IParameter with a single Evaluate call.
 */
namespace PowerINSPECT
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)), Guid("1609D014-4A50-11D2-8410-C0FD0D000000"), DefaultMember("Value")]
    public interface IParameterBoundary : IParameter
    {
        /// <summary>
        /// measure is a VARIANT with no [In] mark, but by-value parameters are in-only anyway, so
        /// no change flows back to the caller.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Evaluate([MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
