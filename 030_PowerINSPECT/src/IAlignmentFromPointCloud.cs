/*
 * Declares a COM interop contract that lets managed code call into an alignment item the COM
 * server builds from a point cloud; the code here has no logic of its own. The runtime forwards
 * each call to the COM object. On the way, object parameters become VARIANTs, strings become BSTRs
 * and interface parameters become COM interface pointers. Most members take a measure argument as
 * a VARIANT, so one item can be replayed, queried or transformed for a chosen measurement. The
 * interface is dual, so a caller reaches a member either by its vtable slot or by the dispatch ID
 * declared on it.
 */
namespace PowerINSPECT
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the Guid binds this interface to an existing COM IID. A cast from a
    /// COM object to this type triggers QueryInterface with that IID, so if the Guid differs from
    /// the server's definition the cast fails with an InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("1609D01C-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAlignmentFromPointCloud : IAlignmentItem
    {
        /// <summary>
        /// InternalCall means the method has no managed body and the runtime routes it to the COM
        /// object. Early-bound calls use vtable slots in declaration order, so inserting, removing
        /// or reordering members moves every later slot. PreserveSig is absent, so the marshaler
        /// throws a failing HRESULT as a COMException and passes the bool return value back as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] System.Int32 combination_of_REPLAYPOINTSFLAGS);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out only, so whatever the caller held before is not sent. arrayOfPoint
        /// is ref, so the caller's VARIANT goes in and the server's value replaces it on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        /// Optional allows C# callers to leave out newparentgroup and measure. In that case the
        /// compiler passes Type.Missing, which reaches COM as a VT_ERROR VARIANT holding
        /// DISP_E_PARAMNOTFOUND, not as a null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Move([In] System.Int32 newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Only measure is optional here, so a caller can ask for the index without naming a
        /// measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void Refresh();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] System.Boolean bRecursive);

        /// <summary>
        /// A DateTime return is marshaled from the COM DATE type, which is an OLE Automation date
        /// stored as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is ref, so the VARIANT the caller passes in is sent to the server and any
        /// replacement is copied back. flag and options go in unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] System.Int32 flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform arrives as an out interface pointer that the runtime wraps in a runtime
        /// callable wrapper (RCW). The caller gets a reference to the server's object, not a
        /// managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The returned interface pointer is wrapped in an RCW typed as ISequenceItem. Casting it
        /// to another interface performs a further QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is passed by ref VARIANT, so the caller supplies a VARIANT and reads the
        /// server's result from the same variable after the call. The bool result is reported
        /// separately from that array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The BSTR returned by the server is copied into a managed string, and the marshaler frees
        /// the native BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// Both transform and lcs are passed as COM interface pointers, and a null reference goes
        /// out as a null pointer. create_new is marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] System.Boolean create_new);
        
        /// <summary>
        /// coefficients carries the matrix as a VARIANT, unlike transform, which takes an interface
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] System.Boolean create_new);
        
        /// <summary>
        /// This member follows the same ref pattern for coef3x4 as the one above it: the caller
        /// passes a VARIANT and reads the result back from that same variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Here the measure is a typed interface, not a VARIANT, so the caller must pass an object
        /// that implements measure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        
        /// <summary>
        /// The result comes back as an ITransform2 interface wrapped in an RCW, and the marshaler
        /// releases it once the wrapper is collected or explicitly released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 PositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The managed file_name is copied into a newly allocated BSTR for the duration of the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610874890)]
        bool ExportToFile([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.BStr)] System.String file_name);
    }
}
