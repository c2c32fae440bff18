/*
 * Declares two COM interfaces that .NET code uses to drive objects held by an external COM server.
 * Neither interface has a managed body, so the runtime forwards every call through a runtime
 * callable wrapper. Both have the same members, DispIds, signatures and marshaling, and differ
 * only in name and GUID. Which one applies depends on the GUID the server object accepts in
 * QueryInterface. Most members take a measure as a VARIANT and return results in a bool or in ref
 * and out VARIANTs.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with the GUID
    /// below, and an object that rejects it throws InvalidCastException. An imported interface's
    /// vtable layout comes only from its own declared members, in order. Inserting, removing or
    /// reordering a member here therefore shifts every later early-bound call onto the wrong native
    /// function. FNonExtensible marks the dispatch interface as closed to members beyond those
    /// declared.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("00793442-17F5-42E7-A963-E968228DBFF5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPlane_LineVectorItem : IGeometricPlaneItem
    {
        /// <summary>
        /// measure, ProbeDiameter and CMMPoints each travel as a VARIANT, so a managed null arrives
        /// as VT_EMPTY and a managed array arrives as a SAFEARRAY. The last argument is a plain
        /// 32-bit integer whose bits only the server interprets. The bool marshals as VARIANT_BOOL
        /// and is separate from failure: a failing HRESULT raises a COMException instead of
        /// returning false.
        /// </summary>
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Invalidate([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// Takes no measure argument, unlike most members here, so nothing selects a measure on the
        /// managed side.
        /// </summary>
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();

        /// <summary>
        /// The argument and the result are both marshaled as IDispatch, so any object passed must
        /// expose IDispatch. The returned wrapper is reachable only by late binding until it is
        /// cast to a known interface.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object CopyAndAttachProbePath([In] [MarshalAsAttribute(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// Results come back through two channels. ProbeDiameter is an out VARIANT that the server
        /// writes. arrayOfPoint is passed by reference, so the server can read the caller's value
        /// and replace it, and afterwards the variable may hold a different array.
        /// </summary>
        [DispId(1610743835)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [MarshalAsAttribute(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// A C# caller may omit the two [Optional] object parameters. The compiler then passes
        /// Type.Missing, which reaches the server as a missing-argument VARIANT rather than as
        /// VT_EMPTY.
        /// </summary>
        [DispId(1610743842)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object newparentgroup, [Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// C# cannot declare a property that takes a parameter, so this getter appears as a plain
        /// method named get_Index with an optional measure.
        /// </summary>
        [DispId(1610743843)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_Index([Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh();

        [DispId(1610743845)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();

        [DispId(1610743846)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyMeasure([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The COM DATE value becomes a System.DateTime with no time zone attached, so its Kind is
        /// Unspecified.
        /// </summary>
        [DispId(1610743847)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime get_MeasureDate([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream is passed by reference as a VARIANT, so the server can write into an object
        /// the caller supplies or return a new one in its place.
        /// </summary>
        [DispId(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void XMLOutput([In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The out parameter is marshaled as an interface pointer, so the caller receives a wrapper
        /// typed as pwiCOMGeometry.ITransform2, or null if the server returns a null pointer.
        /// </summary>
        [DispId(1610743855)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [MarshalAsAttribute(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In] [MarshalAsAttribute(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The copy comes back typed as ISequenceItem, so it must be cast again, with another
        /// QueryInterface, to reach the members declared here.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ISequenceItem Clone();

        /// <summary>
        /// coef3x4 is passed by reference, so C# requires it to hold a value, null allowed, before
        /// the call. The server may replace it, and the bool result comes back separately from that
        /// VARIANT.
        /// </summary>
        [DispId(1610743862)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one,
        /// so the caller holds no native memory afterwards.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetCalculationFailDetails([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas);

        [DispId(1610743865)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool is_transformable();

        /// <summary>
        /// Both transform and lcs are marshaled as interface pointers, so an object passed for
        /// either must implement that interface as COM sees it. create_new travels as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743867)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform([In] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAsAttribute(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// Unlike transform, the coefficients go as a VARIANT rather than a typed interface, so the
        /// marshaler checks neither their element type nor their count, and only the server can
        /// reject them.
        /// </summary>
        [DispId(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object coefficients, [In] [MarshalAsAttribute(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(1610743870)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// Late-bound callers must use exactly this DispId. The result is wrapped as IBagOfPoints,
        /// or is null if the server returns a null pointer.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);
    }
}
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Repeats the member list, DispIds and marshaling of IPlane_LineVectorItem above under its own
    /// GUID. A signature change made to one interface must be checked separately against the
    /// server's definition of the other rather than copied across.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("610F1F48-F99D-4F76-B263-A92650D54E26")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPlane_OffsetDistanceItem : IGeometricPlaneItem
    {
        /// <summary>
        /// As in the interface above, combination_of_REPLAYPOINTSFLAGS is a raw int. The managed
        /// side applies no flag type or range check before the value reaches the server.
        /// </summary>
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Invalidate([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object CopyAndAttachProbePath([In] [MarshalAsAttribute(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter needs no initial value because it is out, while arrayOfPoint must be
        /// assigned before the call because it is ref.
        /// </summary>
        [DispId(1610743835)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [MarshalAsAttribute(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(1610743841)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// Omitting both optional arguments still sends three arguments to the server, with the
        /// last two marked as missing.
        /// </summary>
        [DispId(1610743842)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object newparentgroup, [Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743843)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_Index([Optional] [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743844)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh();

        [DispId(1610743845)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();

        /// <summary>
        /// Source and destination measures are both untyped VARIANTs, so nothing on the managed
        /// side checks that they differ or are compatible. bRecursive marshals as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743846)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyMeasure([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        [DispId(1610743847)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime get_MeasureDate([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void XMLOutput([In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAsAttribute(UnmanagedType.Struct)] object options);

        [DispId(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743855)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure, [MarshalAsAttribute(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// a_deviation_array is passed by reference, so the server may replace the caller's VARIANT
        /// with a new array. Code that keeps an earlier reference to the old value will not see the
        /// result.
        /// </summary>
        [DispId(1610743859)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In] [MarshalAsAttribute(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object a_deviation_array);

        [DispId(1610743860)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);

        [DispId(1610743861)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ISequenceItem Clone();

        [DispId(1610743862)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(1610743864)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetCalculationFailDetails([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas);

        /// <summary>
        /// The returned VARIANT_BOOL becomes a managed bool, while an error HRESULT from the call
        /// itself still throws instead.
        /// </summary>
        [DispId(1610743865)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas);

        [DispId(1610743866)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool is_transformable();

        [DispId(1610743867)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform([In] [MarshalAsAttribute(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAsAttribute(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// coefficients cross as a single VARIANT, so a managed array becomes a SAFEARRAY whose
        /// layout the server alone validates.
        /// </summary>
        [DispId(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object coefficients, [In] [MarshalAsAttribute(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// Follows the same ref pattern as get_ActivePositioningMatrix: coef3x4 must be assigned
        /// before the call, and its contents may be replaced on return.
        /// </summary>
        [DispId(1610743870)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAsAttribute(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAsAttribute(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The interface pointer returned here is wrapped in a new or cached RCW. Releasing that
        /// wrapper does not affect this item's own wrapper.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAsAttribute(UnmanagedType.Struct)] object measure);
    }
}
