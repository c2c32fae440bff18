/*
 * Declares a COM-imported dual interface through which .NET code drives a point item projected
 * onto a plane in the host application. Every member is implemented on the COM side, and calls
 * pass through a runtime callable wrapper. Measure arguments travel as VARIANTs, and several
 * methods hand data back through ref or out VARIANTs. Because no member uses PreserveSig, failing
 * HRESULTs become exceptions instead of return values. Member order fixes the vtable slots used by
 * early-bound calls, and the DispIds serve late-bound calls, so both must stay as declared.
 * ReferencePlane and ReferencePoint are read-only SimpleLink properties.
 */
namespace PowerINSPECT {
    
    
    /// <summary>
    /// Point item projected onto a plane.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("38DDA8BF-1A08-4D97-A572-EDDF9DAA7484")]
    public interface IPoint_ProjectedOnPlaneItem : IGeometricPointItem {
        
        /// <summary>
        /// measure, ProbeDiameter and CMMPoints are each sent as a VARIANT, so a boxed value or
        /// array goes across as VARIANT contents; the flag argument is a 32-bit int by value. The
        /// bool is the retval marshaled as VARIANT_BOOL, and host failures are raised as
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [global::System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Only the measure VARIANT is passed; the bool comes back as the retval, while errors are
        /// thrown instead of being folded into false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Invalidate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Nothing is passed in; the bool result is the COM retval, and a failing HRESULT becomes
        /// an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// A bool query with no arguments, declared as a method rather than a property, so it is
        /// called with parentheses.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743824)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result are marshaled as IDispatch: the argument must be
        /// something the runtime can expose through IDispatch, and the result is an object-typed
        /// wrapper that needs a cast, which triggers QueryInterface, or dynamic access before its
        /// members can be used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out only and is filled by the host. arrayOfPoint is ref with In and
        /// Out, so its current value is sent and may be replaced. Since C# requires ref arguments
        /// to be assigned, initialize the variable first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743835)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointArray([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// No arguments and no return value; the HRESULT is the only feedback, and a failure is
        /// thrown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743841)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// newPos must be supplied. newparentgroup and measure are marked with OptionalAttribute as
        /// optional COM parameters and are marshaled as VARIANTs when given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743842)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([global::System.Runtime.InteropServices.InAttribute()] int newPos, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// C# cannot declare named properties that take arguments, so this getter appears as a get_
        /// method with SpecialName. Its measure argument is optional in the COM signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743843)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_Index([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Takes and returns nothing; its work is done inside the host.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743844)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Another void, argument-free call. It sits in the vtable slot right after Refresh, so
        /// adding a member between the two would move every later slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743845)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        /// <summary>
        /// measureSrc and measureDst are input VARIANTs. bRecursive is marshaled by default as
        /// VARIANT_BOOL, so true reaches COM as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743846)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyMeasure([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [global::System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// A parameterized getter exposed as a get_ method; its System.DateTime value is converted
        /// from the COM DATE type for the given measure VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743847)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime get_MeasureDate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is sent to the host and may come back replaced, so read the caller's variable
        /// again after the call; flag is an int by value, and options is an input VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743851)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void XMLOutput([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [global::System.Runtime.InteropServices.InAttribute()] int flag, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Returns a bool retval for the measure VARIANT; since HRESULT failures throw, a false
        /// result is an ordinary value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743854)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateProbePath([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The out parameter transform receives a pwiCOMGeometry.ITransform2 interface pointer from
        /// the host, wrapped for managed use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743855)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// a_deviation_array is an in-out VARIANT, handled like arrayOfPoint in GetCMMPointArray:
        /// pass an assigned variable and read it back after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743859)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// A single input VARIANT with no result; only the HRESULT reports failure.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743860)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The result is an ISequenceItem interface pointer, not an IPoint_ProjectedOnPlaneItem;
        /// reaching other interfaces on it requires a cast, which performs QueryInterface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743861)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// A parameterized property exposed as a get_ method. meas is an input VARIANT, coef3x4 is
        /// sent and may be overwritten by the host, and the bool is the property value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743862)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The runtime converts the BStr result into a managed string and frees the native BSTR; a
        /// null BSTR becomes null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743864)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Takes a meas VARIANT like GetCalculationFailDetails and returns its bool as
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743865)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Parameterless bool query; since no measure is passed, its answer does not vary with one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743866)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// transform and lcs cross as interface pointers of types pwiCOMGeometry.ITransform and
        /// Feature, so the objects passed must expose those interfaces; create_new is marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743867)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [global::System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Shaped like transform, but coefficients is a VARIANT rather than an interface, so a
        /// boxed array can be supplied instead of an ITransform object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743868)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform_by_matrix([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [global::System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Follows get_ActivePositioningMatrix: meas goes in, coef3x4 goes in and may come back
        /// changed, and the bool is the returned property value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743870)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// A getter marked SpecialName that returns an IBagOfPoints interface pointer for the
        /// measure VARIANT supplied.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Read-only: only a getter is declared, so the SimpleLink it returns as an interface
        /// pointer cannot be reassigned through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050000)]
        SimpleLink ReferencePlane { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Another get-only SimpleLink property. It takes the DispId after ReferencePlane, and both
        /// the property and its getter carry that same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050001)]
        SimpleLink ReferencePoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
