/*
 * Declares the managed face of a native COM object that creates, looks up, removes, saves and
 * loads reposition elements and matrices, and builds a matrix by best fit. Every member is extern
 * and runtime-implemented, and the class has no fields, so each call is forwarded through COM
 * interop and all state lives in the native object. Each operation that reports a code comes in
 * two forms. One returns a typed enum out parameter. The V form returns the same output as a
 * VARIANT marshaled into object.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces. ComSourceInterfaces lists the event interface in a
    /// string ended by two null characters. Implementing _IRePositionAccessEvents_Event lets .NET
    /// handlers subscribe to it. Unlike RePositionClass, RePositionElementClass and
    /// RePositionEntitySolverClass, it has no TypeLibTypeFlags.FCanCreate flag.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6FA04874-2FCB-40EC-B130-35E713C5487F"), ComSourceInterfaces("DEVICEREPOSITIONLib._IRePositionAccessEvents\0\0")]
    public class RePositionAccessClass : IRePositionAccess, RePositionAccess, _IRePositionAccessEvents_Event
    {
        /// <summary>
        /// The element type crosses as the REPOSITION_ELEMENT_TYPES enum. The returned interface
        /// pointer is wrapped in a runtime callable wrapper, so the caller gets a RePositionElement
        /// that forwards to its own native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement CreateARePositionElement([In, ComAliasName("DEVICEREPOSITIONLib.REPOSITION_ELEMENT_TYPES")] REPOSITION_ELEMENT_TYPES nType);
        /// <summary>
        /// SpecialName plus the get_ prefix make this the getter of a property indexed by another
        /// element. Both argument and result cross as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020003)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElement_NewPositionFromOriginalPositionElement([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement_OldPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElement_NewPosition([In] int nIndex);
        /// <summary>
        /// Indexed by a plain int position. Lookup by identifier uses get_RePositionMatrixFromID
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020005)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix get_RePositionMatrix([In] int nIndex);
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL by the COM interop default. The cause of a
        /// refusal comes back in drMatrixRemoveError. As an out parameter it needs no value before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern bool RemoveMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionMatrix pMatrix, [ComAliasName("DEVICEREPOSITIONLib.drMatrixRemoveError")] out drMatrixRemoveError errorCode);
        /// <summary>
        /// V form of RemoveMatrix. The error output arrives as a VARIANT converted to object, so
        /// the caller must convert it rather than receive drMatrixRemoveError directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern bool RemoveMatrixV([In, MarshalAs(UnmanagedType.Interface)] RePositionMatrix pMatrix, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        /// <summary>
        /// Same bool-plus-typed-code shape as RemoveMatrix, but for an element, with
        /// drElementRemoveError as the code type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern bool RemoveRePositionElement([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement, [ComAliasName("DEVICEREPOSITIONLib.drElementRemoveError")] out drElementRemoveError errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        public virtual extern bool RemoveRePositionElementV([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        /// <summary>
        /// Keyed by nID rather than by the position index used in
        /// get_RePositionElement_NewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6002000e)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElementFromID([In] int nID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6002000f)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix get_RePositionMatrixFromID([In] int nID);
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is on state held by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        public virtual extern void ClearRePositionElementPairsForNewMatrix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        public virtual extern void AddRePositionElementForNewMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement);
        /// <summary>
        /// Indexed property getter that takes an element as its key and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020014)]
        public virtual extern bool get_HasElementBeenAddedForNewMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement);
        /// <summary>
        /// Returns the fitted RePositionMatrix as an interface pointer and the outcome in
        /// drBestFitResult. vbAddMatrixToList is passed to the native call as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix PerformBestFitOnPositionElementPairs([ComAliasName("DEVICEREPOSITIONLib.drBestFitResult")] out drBestFitResult resultCode, [In] bool vbAddMatrixToList);
        /// <summary>
        /// V form of the best fit. The result code comes back as a VARIANT in object instead of
        /// drBestFitResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix PerformBestFitOnPositionElementPairsV([MarshalAs(UnmanagedType.Struct)] out object resultCode, [In] bool vbAddMatrixToList);
        /// <summary>
        /// The folder path is converted to a BSTR for the call, and the marshaler frees it
        /// afterwards. Success comes back as bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        public virtual extern bool Save([In, MarshalAs(UnmanagedType.BStr)] string bstrFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        public virtual extern bool Load([In, MarshalAs(UnmanagedType.BStr)] string bstrFolder);
    }
}
