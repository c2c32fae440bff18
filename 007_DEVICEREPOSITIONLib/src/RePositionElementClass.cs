/*
 * Declares a creatable native COM element that holds an X, Y, Z point, can be switched valid or
 * invalid with an error code reported, and can be reset. Every member is extern and forwarded
 * through COM interop. Events from _IRePositionElementEvents are exposed through the implemented
 * _Event interface.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3C3BA638-9050-4621-A05F-DA54847C9371"), ComSourceInterfaces("DEVICEREPOSITIONLib._IRePositionElementEvents\0\0")]
    public class RePositionElementClass : IRePositionElement, RePositionElement, _IRePositionElementEvents_Event
    {
        /// <summary>
        /// Parameters are [In, Out] refs rather than out, so callers must assign X, Y and Z before
        /// the call even though the native side writes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void GetPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void GetPointV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SetPoint([In] double dblX, [In] double dblY, [In] double dblZ);
        /// <summary>
        /// vbToValid is passed through as a plain bool. Both the bool result and the
        /// drElementMakeValidError out value come from the native call. MakeValidV returns the code
        /// as a VARIANT in object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern bool MakeValid([In] bool vbToValid, [ComAliasName("DEVICEREPOSITIONLib.drElementMakeValidError")] out drElementMakeValidError errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern bool MakeValidV([In] bool vbToValid, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        public virtual extern void Reset();
    }
}
