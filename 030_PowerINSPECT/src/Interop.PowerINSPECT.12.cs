/*
 * Declares two COM-imported dual interfaces whose calls the runtime forwards to an external COM
 * server; no method here has a managed body. Both interfaces extend IGeometricLaserScannedItem and
 * list the same members in the same order, with the same dispatch identifiers and signatures; only
 * their GUIDs differ. Most members take a measure argument as a VARIANT. Several return data by
 * writing into ref or out VARIANT parameters rather than through the return value.
 */
namespace PowerINSPECT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must match the interface identifier the COM server implements, because the runtime
    /// queries for it when a COM object is cast to this type. Declaration order fixes each method's
    /// vtable slot for early-bound calls, so inserting, removing or reordering members sends calls
    /// to the wrong method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0990CBC2-50A5-4572-9E1A-5A91F8948785")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_LaserScannedRectangleItem : IGeometricLaserScannedItem
    {
        
        /// <summary>
        /// Struct marshaling sends each object parameter as a VARIANT, so a managed int, double,
        /// string or array is wrapped in the matching VARIANT type. The final int travels as a
        /// plain 32-bit value.
        /// </summary>
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Late-bound callers going through IDispatch invoke by this DispId rather than by name, so
        /// it must match the server's type library. The bool result arrives as a VARIANT_BOOL and
        /// is converted to a managed bool.
        /// </summary>
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result cross as IDispatch pointers. The returned object is a
        /// runtime callable wrapper, so whether it casts to a specific interface depends on what
        /// the server hands back.
        /// </summary>
        [DispId(1610743829)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out, so the server supplies its value and the caller's previous value
        /// is discarded. arrayOfPoint is In/Out by reference: the caller's VARIANT goes in, and
        /// whatever the server writes back replaces the caller's variable after the call.
        /// </summary>
        [DispId(1610743835)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// When a caller omits newparentgroup or measure, Type.Missing is passed. The marshaler
        /// sends it as a VT_ERROR VARIANT carrying DISP_E_PARAMNOTFOUND, which lets the server tell
        /// an absent argument from a supplied null.
        /// </summary>
        [DispId(1610743842)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of a property that takes an
        /// argument. Here it is invoked as an ordinary method.
        /// </summary>
        [DispId(1610743843)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh();
        
        [DispId(1610743845)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        
        /// <summary>
        /// The marshaler converts the COM DATE the server returns into System.DateTime. That value
        /// carries no time zone, so interpreting it is left to the caller.
        /// </summary>
        [DispId(1610743847)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Because xmlStream is a ref VARIANT, the server may write into the passed object or
        /// replace it. Read the variable after the call instead of relying on an earlier reference.
        /// </summary>
        [DispId(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform out parameter returns an interface pointer wrapped for the caller. The
        /// wrapper holds a COM reference until it is finalized or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [DispId(1610743855)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(1610743859)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The result is marshaled as an ISequenceItem interface pointer, so the runtime queries
        /// the returned object for that interface before handing it back.
        /// </summary>
        [DispId(1610743861)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// One call yields both the bool result and a write into coef3x4 by reference. The
        /// signature does not tie one to the other, so check the result before trusting coef3x4's
        /// contents.
        /// </summary>
        [DispId(1610743862)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The server allocates the BSTR. The marshaler copies its text into a managed string and
        /// then frees it.
        /// </summary>
        [DispId(1610743864)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743865)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// transform and lcs cross as interface pointers whose types come from other interop
        /// assemblies, which this code must reference to compile. create_new crosses as
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1610743867)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        /// <summary>
        /// Unlike transform above, which takes an interface pointer, this takes the coefficients as
        /// a VARIANT.
        /// </summary>
        [DispId(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        [DispId(1610743870)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Accessor that takes a measure VARIANT and returns an IBagOfPoints interface pointer,
        /// wrapped for the caller.
        /// </summary>
        [DispId(1610809351)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// PointCloud comes from a separate interop library, so code that uses the returned wrapper
        /// needs that library's assembly as well.
        /// </summary>
        [DispId(1610874880)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In] [MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// This GUID alone decides which server interface the runtime queries. A wrapper obtained for
    /// the rectangle interface therefore casts to this type only if the server object implements
    /// both.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5CE053D0-7779-4AA4-9BE3-5FFDDD1F0246")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_LaserScannedSphereItem : IGeometricLaserScannedItem
    {
        
        /// <summary>
        /// Marshaling matches the rectangle interface: object parameters travel as VARIANTs and the
        /// bool result as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        [DispId(1610743829)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// As with the rectangle interface, ProbeDiameter is written only by the server, and
        /// arrayOfPoint's VARIANT may be replaced on return.
        /// </summary>
        [DispId(1610743835)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// newPos crosses as a plain int. Omitted optional arguments arrive at the server as
        /// VT_ERROR VARIANTs rather than as nulls.
        /// </summary>
        [DispId(1610743842)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743843)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh();
        
        [DispId(1610743845)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        
        /// <summary>
        /// The DATE returned here converts to a DateTime with no time zone, as in the rectangle
        /// interface.
        /// </summary>
        [DispId(1610743847)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743851)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743855)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(1610743859)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743861)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is written through the ref VARIANT alongside the bool result, so inspect the
        /// result before reading it.
        /// </summary>
        [DispId(1610743862)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(1610743864)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743865)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        [DispId(1610743867)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        [DispId(1610743868)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        [DispId(1610743870)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Returns an interface pointer queried as IBagOfPoints for the given measure VARIANT.
        /// </summary>
        [DispId(1610809351)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The result is wrapped as the PointCloud type from the separate point-cloud interop
        /// library.
        /// </summary>
        [DispId(1610874880)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
