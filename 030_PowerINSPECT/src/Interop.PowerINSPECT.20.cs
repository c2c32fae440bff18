#pragma warning disable 1591

namespace  PowerINSPECT
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The runtime matches this Guid when a COM object is cast to the interface, and builds the
    /// vtable from the members declared here, in declaration order, after the IDispatch slots.
    /// Reordering, inserting or removing a member shifts every later slot, so early-bound calls
    /// would reach the wrong native method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("C3964DCF-E6D5-4FB4-8F65-1A44BDEC75A9")]
    public interface IMultiaxisConfigurationItem : ISecondaryDatumItem
    {
        
        /// <summary>
        /// No member uses PreserveSig, so a failing HRESULT is thrown as a COMException, and the
        /// bool is the retval marshaled from VARIANT_BOOL. The flag argument is a plain 32-bit int,
        /// so callers combine any flag values themselves before the call.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS) ;
        
        [DispId(1610743818)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743820)]
        bool RefreshCNCProbePath() ;
        
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList() ;
        
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val) ;
        
        /// <summary>
        /// ProbeDiameter comes back as a fresh VARIANT. The VARIANT for arrayOfPoint is passed in
        /// and replaced by whatever the callee stores, so it must be read after the call returns.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint) ;
        
        [DispId(1610743841)]
        void Delete() ;
        
        /// <summary>
        /// Leaving out an Optional object argument passes Type.Missing, which the marshaler sends
        /// as VT_ERROR with DISP_E_PARAMNOTFOUND, the standard COM signal that an argument was not
        /// supplied.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object newparentgroup, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure) ;
        
        /// <summary>
        /// Because measure is optional, this can be called with no argument at all, and the callee
        /// receives the not-supplied VARIANT.
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure) ;
        
        [DispId(1610743844)]
        void Refresh() ;
        
        [DispId(1610743845)]
        void NotifyContentsChange() ;
        
        [DispId(1610743846)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive) ;
        
        /// <summary>
        /// The COM DATE value is converted to a DateTime by the marshaler, so the result carries no
        /// time-zone information.
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        /// <summary>
        /// The xmlStream argument is marshaled in both directions: whatever the caller passes goes
        /// in, and the callee's value replaces it on return.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In] [MarshalAs(UnmanagedType.Struct)] [Out] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options) ;
        
        [DispId(1610743854)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        /// <summary>
        /// The transform comes back as an interface pointer wrapped in a runtime callable wrapper,
        /// and the wrapper keeps the native object alive until it is released or collected.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform) ;
        
        [DispId(1610743859)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array) ;
        
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone() ;
        
        /// <summary>
        /// On return, coef3x4 holds whatever the callee stored. The bool result is separate from
        /// the HRESULT, so a false return is not turned into an exception.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) ;
        
        /// <summary>
        /// The BSTR returned by the callee is copied into a managed string and then freed by the
        /// marshaler.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas) ;
        
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas) ;
        
        [DispId(1610743866)]
        bool is_transformable() ;
        
        /// <summary>
        /// The transform and lcs arguments are passed as interface pointers rather than VARIANTs,
        /// so null goes across as a null pointer. The create_new argument is marshaled as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1610743867)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new) ;
        
        [DispId(1610743868)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new) ;
        
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) ;
        
        /// <summary>
        /// Unlike most members above, measure is typed as an interface here, so the argument must
        /// implement it or be null; a VARIANT-wrapped value is not accepted.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([In] [MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In] [MarshalAs(UnmanagedType.Interface)] measure measure) ;
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In] [MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In] [MarshalAs(UnmanagedType.Interface)] measure measure) ;
    }
    
    /// <summary>
    /// This interface uses the same rules as the one above: its Guid selects it on cast, and member
    /// order fixes the vtable slots. It repeats the shared block with identical DispIds so that
    /// late-bound callers reach the same members on both interfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("C63108B1-0749-4FCB-9373-77A420DDFB47")]
    public interface INominalPointItem : IGeometricItem
    {
        
        /// <summary>
        /// Each repeated member keeps the same signature and DispId as its counterpart above, so
        /// code written against one interface can be adapted to the other without changing
        /// arguments.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS) ;
        
        [DispId(1610743818)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743820)]
        bool RefreshCNCProbePath() ;
        
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList() ;
        
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val) ;
        
        [DispId(1610743835)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint) ;
        
        [DispId(1610743841)]
        void Delete() ;
        
        [DispId(1610743842)]
        void Move([In] int newPos, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object newparentgroup, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure) ;
        
        /// <summary>
        /// As above, the measure argument may be left out, and the callee then receives the
        /// not-supplied VARIANT.
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure) ;
        
        [DispId(1610743844)]
        void Refresh() ;
        
        [DispId(1610743845)]
        void NotifyContentsChange() ;
        
        [DispId(1610743846)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive) ;
        
        [DispId(1610743847)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743851)]
        void XMLOutput([In] [MarshalAs(UnmanagedType.Struct)] [Out] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options) ;
        
        [DispId(1610743854)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform) ;
        
        [DispId(1610743859)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array) ;
        
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
        
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone() ;
        
        /// <summary>
        /// The caller supplies the VARIANT for coef3x4 and reads the callee's value from it after
        /// the call.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) ;
        
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas) ;
        
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas) ;
        
        [DispId(1610743866)]
        bool is_transformable() ;
        
        [DispId(1610743867)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new) ;
        
        [DispId(1610743868)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new) ;
        
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) ;
        
        /// <summary>
        /// This member sits after the shared block, and its DispId is the only one in this
        /// interface outside the shared range. The bag of points is returned as an interface
        /// pointer wrapped for managed use.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure) ;
    }
}
#pragma warning restore 1591
