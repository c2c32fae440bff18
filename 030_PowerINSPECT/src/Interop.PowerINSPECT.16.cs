/*
 * Declares managed, early-bound views of COM interfaces for a gauge feature item, single features,
 * feature collections, a feature tab and GDT feature links, so .NET code can call these objects
 * through their vtables or IDispatch. Each interface carries an IID, which the runtime passes to
 * QueryInterface when a COM object is cast to that interface. Every call is forwarded by the
 * interop layer, because no member has a managed body. VARIANT parameters appear as object,
 * interface pointers appear as the named interfaces, and enumeration is bridged to IEnumerable
 * through a custom marshaler.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT {

    /// <summary>
    /// The runtime lays out a ComImport interface's vtable only from the members declared here, in
    /// this order, so any inherited COM methods must also appear here in slot order. Inserting,
    /// removing or reordering a member shifts every later slot, and calls would then reach the
    /// wrong native method. FNonExtensible tells IDispatch clients that no members beyond these are
    /// added at run time.
    /// </summary>
    [Guid("841EE952-97A7-419F-8F19-E48FF10B582F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeat_VirtualGaugeItem : IGeometricItem {

        /// <summary>
        /// Object parameters marked UnmanagedType.Struct are marshaled as VARIANTs, so callers may
        /// pass boxed values, arrays or COM objects; the trailing int is marshaled as a plain
        /// 32-bit value.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, 
                              [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter comes back through an out VARIANT, while arrayOfPoint is in/out: the
        /// caller's value is sent, and on return the variable holds whatever the callee put there.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// Parameters marked Optional may be omitted in C#, which then passes Type.Missing; this
        /// travels as a VARIANT flagged as a missing argument.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// SpecialName get_ methods are property getters that take arguments, which C# cannot
        /// declare as properties, so callers invoke them as get_Index(...) and so on.
        /// </summary>
        [SpecialName]
        [DispId(1610743843)]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        void Refresh();

        [DispId(1610743845)]
        void NotifyContentsChange();

        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The marshaler converts the COM DATE return value into a DateTime.
        /// </summary>
        [SpecialName]
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream is passed as a VARIANT by reference, so the callee may replace the object that
        /// the caller's variable holds.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The global:: prefix stops pwiCOMGeometry from being looked up inside the PowerINSPECT
        /// namespace; the transform arrives as an out interface pointer.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        /// <summary>
        /// The coefficients arrive through the in/out coef3x4 VARIANT alongside the bool return
        /// value.
        /// </summary>
        [SpecialName]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The marshaler converts the BSTR result to a string and frees the native copy.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        bool is_transformable();

        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [SpecialName]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [SpecialName]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    [Guid("1609CF76-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeature {

        /// <summary>
        /// FeatureType and Parent are read-only properties, and InternalCall on their accessors
        /// routes each call to the runtime's COM stub.
        /// </summary>
        [DispId(0x60020000)]
        PWI_FeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        ISequenceItem Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Entity is declared as a plain method without SpecialName, so C# callers use get_Entity()
        /// rather than a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICADEntity get_Entity();
        /// <summary>
        /// DispIds only need to be unique within one interface, so this getter reuses the number
        /// that IFeat_VirtualGaugeItem assigns to ReplayWithPoints.
        /// </summary>
        [SpecialName]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    [Guid("076174D7-1859-4E09-BB7E-CECD2C3F8517")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeatureTab {

        [DispId(1610743811)]
        void Execute([In] int command_id);
    }

    [Guid("1609CF75-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IFeatures : global::System.Collections.IEnumerable {

        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works; new hides the inherited
        /// IEnumerable.GetEnumerator, and FRestricted keeps it out of scripting member lists.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound clients can index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        Feature this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610743811)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Feature pVal);

        /// <summary>
        /// Remove takes its argument as a VARIANT, while Add requires a Feature interface.
        /// </summary>
        [DispId(1610743812)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object which);
    }
    /// <summary>
    /// DefaultMember("Feature") and DispId 0 on both accessors make Feature the default property;
    /// the setter accepts a VARIANT, while the getter returns a Feature interface.
    /// </summary>
    [Guid("1609CFDD-4A50-11D2-8410-C0FD0D000000")]
    [DefaultMember("Feature")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IGDTFeature {

        [SpecialName]
        [DispId(0)]
        void set_Feature([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Feature get_Feature();
    }

    [Guid("1609CFDF-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IGDTFeaturesLink : ISequenceLink, global::System.Collections.IEnumerable {

        /// <summary>
        /// Enumeration uses the same DispId -4 and custom marshaler as IFeatures, so the link can
        /// be iterated with foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes no arguments and returns a GDTFeature interface, unlike IFeatures.Add, which
        /// takes a Feature and returns nothing.
        /// </summary>
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GDTFeature Add();

        [DispId(1610809348)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object which);
    }
}
