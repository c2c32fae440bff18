/*
 * Declares two COM interfaces through which managed code reaches a native component. One exposes a
 * single item: its string and GUID identifiers, user name, a thread number, an object type and a
 * carriage object. The other exposes a block of read-write numeric, boolean and enum settings.
 * Neither interface has managed code; every accessor is marked InternalCall, so the runtime's COM
 * wrapper forwards each call to the native object and converts strings, GUIDs, booleans and
 * interface pointers along the way. The Guid attributes, member order and DispIds must stay
 * matched to the native type library, or calls land on the wrong native methods.
 */
namespace PROBEDATABASELib
{
    /// <summary>
    /// ComImport with this Guid declares an existing native interface, so the IID must match the
    /// native one exactly, or the cast to this interface fails with an InvalidCastException. The
    /// runtime lays out the vtable in declaration order, so members must not be reordered, inserted
    /// or removed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8D3B0D25-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProbeDatabaseItem
    {
        /// <summary>
        /// read-only ID of item
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string ID
        {
            // InternalCall means there is no managed body; the wrapper makes the native call,
            // turns the returned BSTR into a managed string and releases the native copy.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// read-write UserName
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        string UserName
        {
            // The getter and setter share one DispId and differ only in the invoke kind used by
            // late-bound callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The In-only BStr parameter is copied to a BSTR for the call and nothing is copied
            // back; a null string reaches the native side as a null BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The DispId skips one value after UserName; late-bound callers find members by these
        /// numbers, so each must stay exactly as declared rather than being renumbered to close
        /// gaps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        string FullName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743812)]
        string IdentityCard
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Exposes a System.Guid, which maps directly onto the native 16-byte GUID structure
        /// instead of going through BSTR conversion like the string properties above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        System.Guid _ID
        {
            // FRestricted and FHidden keep this accessor out of object browsers and away from
            // late-bound script callers; early-bound managed code can still call it through this
            // interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
            // Writable, unlike the string ID; the GUID is passed in by value and nothing is copied
            // back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Returned as a plain 32-bit int with no conversion on the way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        int ThreadID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Restricted and declared without a DispId, so it is reached through the vtable slot given
        /// by its position. The XML node is passed as a raw COM interface pointer, so the argument
        /// must be an object implementing MSXML2 IXMLDOMNode; a null argument reaches the native
        /// method as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// The enum crosses as its underlying integer value, so the managed and native enum
        /// definitions must keep the same numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        PDBOBJECTTYPE InterfaceType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743818)]
        Carriage Carriage
        {
            // The returned interface pointer is wrapped in a runtime callable wrapper, which holds
            // a reference on the native object until it is collected or released with
            // Marshal.ReleaseComObject.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Unlike IProbeDatabaseItem, this interface is flagged FDual, so the native object serves it
    /// both through its vtable and through IDispatch. Both paths must agree with the Guid, member
    /// order and DispIds declared here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8D3B0D3D-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProbeDatabaseSettings
    {
        /// <summary>
        /// Every property in this interface is read-write and repeats its DispId on both accessors,
        /// so the get and put entries share one dispatch number and differ only in the invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        double SafeDistance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            get;
            // No range check happens on the managed side; the double goes to the native setter as
            // is.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743810)]
        double SafeDistanceHead
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Count values are plain 32-bit ints; zero or negative values are not filtered here and go
        /// straight to the native setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        int NumberPointsSphere
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743814)]
        int NumberPointsCylinder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// For COM interfaces a bool is marshalled by default as VARIANT_BOOL, so true travels as
        /// -1 and false as 0 rather than as a C-style 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        bool ManualCalibAutoDismiss
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743818)]
        bool ForceManualCalibration
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743820)]
        bool DeleteUncalibratedPositions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743820)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743820)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743822)]
        bool AdjustAngles
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743822)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743822)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Typed as a bare int rather than an enum, so any integer, including combinations or
        /// unnamed values, passes through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743824)]
        int TipSortingOptions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743824)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743824)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Typed with a library enum and marshalled as its integer value; casting an undefined
        /// integer to this type still compiles and reaches the native setter unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743826)]
        PROBEDATABASELib.pdbCALIBRATION_MODE CalibrationMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743826)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743826)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743828)]
        double SimpleCalibrationTolerance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743828)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743828)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The limit and its on/off switch below are separate properties, and each read or write is
        /// a separate call to the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743830)]
        double MaxAllowedQuality
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743830)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743830)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743832)]
        bool UseMaxAllowedQuality
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743832)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743832)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The property type is declared elsewhere in the library; because no MarshalAs overrides
        /// the default conversion, its managed layout must match the native definition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743834)]
        PROBEDATABASELib.pdbRackCoordinates RackLocateCoordinates
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743834)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743834)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
