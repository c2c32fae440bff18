/*
 * Declares the dual COM entry point for repositioning data. It creates RePositionElement objects
 * by type, looks up elements and RePositionMatrix objects by index or ID, removes them with an
 * enum error code, fits a matrix from elements collected for a new matrix, and saves or loads by
 * folder path. Bool results come back as the retval, and failing HRESULTs become exceptions.
 * Members ending in V repeat their neighbour but return the code as a VARIANT object.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("73B85752-17B4-4E34-ADFF-9B75E72E4C46")]
    public interface IRePositionAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionElement CreateARePositionElement([In, ComAliasName("DEVICEREPOSITIONLib.REPOSITION_ELEMENT_TYPES")] REPOSITION_ELEMENT_TYPES nType);

        /// <summary>
        /// SpecialName get_ methods are parameterized COM property getters. C# cannot declare those
        /// as properties, so callers invoke them as ordinary methods with the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionElement get_RePositionElement_NewPositionFromOriginalPositionElement([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement_OldPosition);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionElement get_RePositionElement_NewPosition([In] int nIndex);

        /// <summary>
        /// The index is not checked on the managed side, so whatever range the native object
        /// accepts applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionMatrix get_RePositionMatrix([In] int nIndex);

        /// <summary>
        /// The bool result and errorCode both come back from the native call. ComAliasName only
        /// records the type-library name of drMatrixRemoveError and does not change how the enum is
        /// marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        bool RemoveMatrix([In, MarshalAs(UnmanagedType.Interface)] RePositionMatrix pMatrix, [ComAliasName("DEVICEREPOSITIONLib.drMatrixRemoveError")] out drMatrixRemoveError errorCode);
        /// <summary>
        /// This is the same call as RemoveMatrix, but the error code comes back as a VARIANT, so
        /// the caller converts the object before comparing it with drMatrixRemoveError values.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RemoveMatrixV([MarshalAs(UnmanagedType.Interface), In] RePositionMatrix pMatrix, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RemoveRePositionElement([MarshalAs(UnmanagedType.Interface), In] RePositionElement pElement, [ComAliasName("DEVICEREPOSITIONLib.drElementRemoveError")] out drElementRemoveError errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        bool RemoveRePositionElementV([In, MarshalAs(UnmanagedType.Interface)] RePositionElement pElement, [MarshalAs(UnmanagedType.Struct)] out object errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionElement get_RePositionElementFromID([In] int nID);
        [DispId(0x6002000f), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionMatrix get_RePositionMatrixFromID([In] int nID);
        /// <summary>
        /// This member, the two after it and the best-fit calls work on one element collection kept
        /// on the native object for the next matrix. It is cleared here, extended by
        /// AddRePositionElementForNewMatrix and queried by get_HasElementBeenAddedForNewMatrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        void ClearRePositionElementPairsForNewMatrix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        void AddRePositionElementForNewMatrix([MarshalAs(UnmanagedType.Interface), In] RePositionElement pElement);
        [DispId(0x60020014), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_HasElementBeenAddedForNewMatrix([MarshalAs(UnmanagedType.Interface), In] RePositionElement pElement);
        /// <summary>
        /// resultCode reports the fit outcome as a drBestFitResult, and vbAddMatrixToList is passed
        /// in alongside it to control the matrix list.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionMatrix PerformBestFitOnPositionElementPairs([ComAliasName("DEVICEREPOSITIONLib.drBestFitResult")] out drBestFitResult resultCode, [In] bool vbAddMatrixToList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RePositionMatrix PerformBestFitOnPositionElementPairsV([MarshalAs(UnmanagedType.Struct)] out object resultCode, [In] bool vbAddMatrixToList);
        /// <summary>
        /// Save and Load take a folder path as a BSTR and report their outcome only as a bool.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Save([MarshalAs(UnmanagedType.BStr), In] string bstrFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        bool Load([MarshalAs(UnmanagedType.BStr), In] string bstrFolder);
    }
}
