/*
 * Declares a COM dual interface for a parameter holding a start and an end angle, extending
 * IParameter with ways to set both together, read or write each one alone, and normalise a pair.
 */
namespace PowerINSPECT
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember makes Value the member that late-bound callers reach when they use the object
    /// without naming a member.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)), Guid("1609CFFB-4A50-11D2-8410-C0FD0D000000"), DefaultMember("Value")]
    public interface IParameterAngleQuadrant : IParameter
    {
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutAngles([In] double StartAngle, [In] double EndAngle);
        /// <summary>
        /// Both arguments are ref and in/out, so the caller's doubles are sent and then replaced
        /// with whatever values the callee writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void NormaliseAngles([In, Out] ref double StartAngle, [In, Out] ref double EndAngle);
        /// <summary>
        /// Same in/out contract as NormaliseAngles, but the angles travel as VARIANTs, so the
        /// caller gets back whatever VARIANT type the callee stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void NormaliseAnglesV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object StartAngle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object EndAngle);
        [DispId(0x60030000)]
        double StartAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
        [DispId(0x60030002)]
        double EndAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In] set; }
    }
}
