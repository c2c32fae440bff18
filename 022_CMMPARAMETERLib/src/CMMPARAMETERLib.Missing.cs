/*
 * Declares the COM interop types that callers of the parameter library need. The coclass
 * interfaces let managed code write new CMMBoolParameter() and similar, which creates the matching
 * ...Class. The two hidden event interfaces route event subscriptions to their providers.
 * ICMMParameters supplies the vtable used to add float and bool parameters, and the standard
 * property bag and error log interfaces complete the set. CMMParameters carries the same IID as
 * ICMMParameters, so casting a created collection to it is a QueryInterface for ICMMParameters.
 */
namespace CMMPARAMETERLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType(16) is the FHidden flag. ComEventInterface names the source interface and the
    /// provider class that the runtime uses when a handler is added or removed.
    /// </summary>
    [ComEventInterface(typeof(_ICMMParameterEvents), typeof(_ICMMParameterEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ICMMParameterEvents_Event {
    }

    /// <summary>
    /// Same pattern for the collection's events; both CMMParameters and CMMParametersClass take
    /// this interface.
    /// </summary>
    [ComEventInterface(typeof(_ICMMParametersEvents), typeof(_ICMMParametersEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ICMMParametersEvents_Event {
    }

    /// <summary>
    /// The bool and float parameter interfaces both inherit _ICMMParameterEvents_Event, so their
    /// handlers go through the same event interface and provider type.
    /// </summary>
    [ComImport()]
    [Guid("89E16803-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(CMMBoolParameterClass))]
    public interface CMMBoolParameter : ICMMBoolParameter, _ICMMParameterEvents_Event {
    }

    [ComImport()]
    [Guid("89E16804-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(CMMFloatParameterClass))]
    public interface CMMFloatParameter : ICMMFloatParameter, _ICMMParameterEvents_Event {
    }

    /// <summary>
    /// The categories, category, plane, point and vector coclass interfaces inherit no event
    /// interface, so no handler can be attached through them.
    /// </summary>
    [ComImport()]
    [Guid("8EA732A8-CC09-48F6-B176-4DBE38828497")]
    [CoClass(typeof(CMMParametersCategoriesClass))]
    public interface CMMParametersCategories : ICMMParametersCategories {
    }

    [ComImport()]
    [Guid("4484A8D3-E1F4-40D0-8B27-9046054D55A0")]
    [CoClass(typeof(CMMParametersCategoryClass))]
    public interface CMMParametersCategory : ICMMParametersCategory {
    }

    [ComImport()]
    [Guid("89E1680A-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(CMMPlaneParameterClass))]
    public interface CMMPlaneParameter : ICMMPlaneParameter {
    }

    [ComImport()]
    [Guid("89E16808-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(CMMPointParameterClass))]
    public interface CMMPointParameter : ICMMPointParameter {
    }

    [ComImport()]
    [Guid("89E16809-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(CMMVectorParameterClass))]
    public interface CMMVectorParameter : ICMMVectorParameter {
    }

    /// <summary>
    /// Same IID as ICMMParameters below, so casting a new CMMParametersClass to this interface
    /// queries the native object for ICMMParameters.
    /// </summary>
    [ComImport()]
    [Guid("FFDE2780-4598-4714-B961-08A84ED0B5BF")]
    [CoClass(typeof(CMMParametersClass))]
    public interface CMMParameters : ICMMParameters, _ICMMParametersEvents_Event {
    }

    [ComImport()]
    [Guid("89E16805-58FA-11D4-97A8-0010B50AA7D5")]
    [CoClass(typeof(PDBDefinitionClass))]
    public interface PDBDefinition : IPDBDefinition {
    }

    /// <summary>
    /// The parameter collection of a CMM or a probe path. Only the members its callers use are
    /// declared; the 11 and 7 arguments are passed in the order the callers give them.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FFDE2780-4598-4714-B961-08A84ED0B5BF")]
    public interface ICMMParameters {
        /// <summary>
        /// A dual interface is called through its vtable, where the order of the members sets the
        /// slot each call uses, so the members must not be reordered.
        /// </summary>
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Eleven arguments. The bools marshal as VARIANT_BOOL, the COM interop default, and the
        /// strings as BSTRs. The limits, value and increment are passed on unchanged, with no range
        /// check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFloatParameter([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [MarshalAs(UnmanagedType.BStr)] string DefaultUnit, [In] double LowerLimit, [In] double UpperLimit, [In] double Value, [In] double Increment, [In] bool Visible, [In] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [MarshalAs(UnmanagedType.BStr)] string UIName, [In] bool ReadOnly);

        /// <summary>
        /// Seven arguments, ending with the same Category, UIName and ReadOnly as
        /// AddFloatParameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBoolParameter([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] bool Value, [In] bool Visible, [In] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [MarshalAs(UnmanagedType.BStr)] string UIName, [In] bool ReadOnly);
    }

    /// <summary>
    /// The standard COM property bag, with Read declared in its RemoteRead form, so the caller also
    /// supplies the wanted VARIANT type and an object argument.
    /// </summary>
    [ComImport()]
    [Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyBag {
        /// <summary>
        /// The value comes back as a VARIANT converted to object, and pErrorLog is handed to the
        /// native side for per-property errors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead([In] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [MarshalAs(UnmanagedType.Struct)] out object pVar, [In] [MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog, [In] uint varType, [In] [MarshalAs(UnmanagedType.IUnknown)] object pUnkObj);

        /// <summary>
        /// pVar is passed by reference because the native method takes a pointer to the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] [MarshalAs(UnmanagedType.Struct)] ref object pVar);
    }

    [ComImport()]
    [Guid("3127CA40-446E-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorLog {
        /// <summary>
        /// Records an error for one property name, with its details in an EXCEPINFO passed by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In] [MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] ref stdole.EXCEPINFO pExcepInfo);
    }

    /// <summary>
    /// This library's copy of the geometry transform interface; ICADEntity passes it through
    /// without calling it.
    /// </summary>
    [ComImport()]
    [Guid("33828702-256B-43C0-A893-12131B1653BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransform {
    }
}
