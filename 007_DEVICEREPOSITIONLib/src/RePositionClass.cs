/*
 * Declares the managed face of a creatable native COM object that takes points with X, Y, Z and I,
 * J, K components and rewrites them in place. It also exposes the element and matrix operations
 * that RePositionAccessClass declares. Every member is extern and runtime-implemented, so calls go
 * through COM interop and all state lives in the native object. A failing HRESULT surfaces as a
 * .NET exception, because none of the methods uses PreserveSig. DoRepositioning hands the native
 * object an ICMMProtocol and a storage folder.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new RePositionClass() activates the native
    /// object by its GUID. The ComSourceInterfaces string names two event interfaces, separated by
    /// a null character and ended by two. Because the class implements both matching _Event
    /// interfaces, handlers for either event set attach to the same object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1EA585DB-4079-4ADD-BF7B-0B16BC5256C5"), ComSourceInterfaces("DEVICEREPOSITIONLib._IRePositionEvents\0DEVICEREPOSITIONLib._IRePositionAccessEvents\0\0")]
    public class RePositionClass : IRePosition, RePosition, _IRePositionEvents_Event, IRePositionAccess, _IRePositionAccessEvents_Event
    {
        /// <summary>
        /// All six arguments are [In, Out] refs. The native call reads X, Y, Z and I, J, K and
        /// overwrites them with its results, so pass copies if the originals are still needed. C#
        /// requires each variable to be assigned before it is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void RePositionThisPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ, [In, Out] ref double pdblI, [In, Out] ref double pdblJ, [In, Out] ref double pdblK);
        /// <summary>
        /// Each component travels both ways as a VARIANT. After the call, each object may hold
        /// whatever variant type the native side wrote, so convert rather than cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void RePositionThisPointV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarZ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarI, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarJ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarK);
        /// <summary>
        /// Same six in/out refs as RePositionThisPoint, dispatched to a separate native method
        /// under its own DispId. Values are overwritten in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void UnRePositionThisPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ, [In, Out] ref double pdblI, [In, Out] ref double pdblJ, [In, Out] ref double pdblK);
        /// <summary>
        /// VARIANT form of UnRePositionThisPoint. The same in-place overwrite applies to the six
        /// object references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void UnRePositionThisPointV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarZ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarI, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarJ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarK);
        /// <summary>
        /// The protocol crosses as a COM interface pointer and the folder as a BSTR. It returns
        /// nothing, so failure shows only as an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void DoRepositioning([In, MarshalAs(UnmanagedType.Interface)] ICMMProtocol pCMMProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStorageFolder);
        /// <summary>
        /// This and the members after it carry no DispId on the class. With
        /// ClassInterfaceType.None, callers reach them through the interface they implement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement CreateARePositionElement([In, ComAliasName("DEVICEREPOSITIONLib.REPOSITION_ELEMENT_TYPES")] REPOSITION_ELEMENT_TYPES nType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElement_NewPositionFromOriginalPositionElement([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement_OldPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElement_NewPosition([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix get_RePositionMatrix([In] int nIndex);
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL. The reason for a refusal comes back
        /// through the drMatrixRemoveError out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionMatrix pMatrix, [ComAliasName("DEVICEREPOSITIONLib.drMatrixRemoveError")] out drMatrixRemoveError errorCode);
        /// <summary>
        /// V form. The error output is a VARIANT converted to object and must be converted by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveMatrixV([In, MarshalAs(UnmanagedType.Interface)] RePositionMatrix pMatrix, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveRePositionElement([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement, [ComAliasName("DEVICEREPOSITIONLib.drElementRemoveError")] out drElementRemoveError errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveRePositionElementV([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionElement get_RePositionElementFromID([In] int nID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix get_RePositionMatrixFromID([In] int nID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRePositionElementPairsForNewMatrix();
        /// <summary>
        /// Passes the element as an interface pointer. Whether it was already added can be asked
        /// through get_HasElementBeenAddedForNewMatrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddRePositionElementForNewMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_HasElementBeenAddedForNewMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement);
        /// <summary>
        /// Returns the fitted matrix as an interface pointer and reports the outcome in
        /// drBestFitResult. vbAddMatrixToList goes in as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix PerformBestFitOnPositionElementPairs([ComAliasName("DEVICEREPOSITIONLib.drBestFitResult")] out drBestFitResult resultCode, [In] bool vbAddMatrixToList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RePositionMatrix PerformBestFitOnPositionElementPairsV([MarshalAs(UnmanagedType.Struct)] out object resultCode, [In] bool vbAddMatrixToList);
        /// <summary>
        /// Same folder-based signature as on RePositionAccessClass. The string is sent as a BSTR
        /// and the bool carries the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Save([In, MarshalAs(UnmanagedType.BStr)] string bstrFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Load([In, MarshalAs(UnmanagedType.BStr)] string bstrFolder);
    }
}
