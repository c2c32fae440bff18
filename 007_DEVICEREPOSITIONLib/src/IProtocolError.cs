/*
 * Declares a dual COM error record whose properties are read-only, leaving Clear and Change as the
 * members that alter it. Strings cross as BSTRs, and every call is forwarded to the native object.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C9767DB7-89C8-402A-9EA5-C6221DDEEDDA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProtocolError
    {
        [DispId(0x60020000)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Clear();

        [DispId(0x60020003)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; }

        /// <summary>
        /// The property shares its name with its enum type, which C# allows; here SEVERITY can
        /// denote either.
        /// </summary>
        [DispId(0x60020004)]
        SEVERITY SEVERITY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }

        [DispId(0x60020005)]
        int Code { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] get; }

        /// <summary>
        /// Change supplies severity, title, description and code together in one call, the same
        /// four values the getters expose.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void Change([In] SEVERITY SEVERITY, [MarshalAs(UnmanagedType.BStr), In] string Title, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] int Code);
    }
}
