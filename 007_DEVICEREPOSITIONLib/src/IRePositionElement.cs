/*
 * Declares the dual COM interface of a repositioning element. Its point is read and written as X,
 * Y and Z, MakeValid changes its validity with an enum error code, and Reset takes no arguments.
 * Each call is forwarded to the native object.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E075DFF2-1DB2-419E-A075-0B4AD57B871D")]
    public interface IRePositionElement
    {
        /// <summary>
        /// GetPoint takes its doubles by ref, in and out, so C# requires each variable to be
        /// assigned before the call, unlike out parameters.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void GetPointV([MarshalAs(UnmanagedType.Struct), In, Out] ref object pvardblX, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvardblY, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvardblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void SetPoint([In] double dblX, [In] double dblY, [In] double dblZ);
        /// <summary>
        /// vbToValid is passed in, and the bool result and errorCode, typed
        /// drElementMakeValidError, come back from the native side. MakeValidV returns the same
        /// code as a VARIANT instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        bool MakeValid([In] bool vbToValid, [ComAliasName("DEVICEREPOSITIONLib.drElementMakeValidError")] out drElementMakeValidError errorCode);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MakeValidV([In] bool vbToValid, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void Reset();
    }
}
