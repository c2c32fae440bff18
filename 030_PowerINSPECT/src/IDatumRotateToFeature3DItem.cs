/*
 * Declares a COM-imported interface that managed code uses to call a sequence item held by the
 * PowerINSPECT COM server. The runtime wraps the native object, and each call goes through that
 * wrapper to the server. Most methods take a measure argument, marshalled as a VARIANT, that
 * selects which measurement the call reads or changes. Several methods hand back arrays or objects
 * through ref and out VARIANTs. The interface inherits ISecondaryDatumItem and lists its own
 * members in a fixed order that the COM binding relies on.
 */
namespace PowerINSPECT {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface identity the runtime asks the native object for when code casts to
    /// this type, so a wrong value makes that cast fail at runtime.
    /// </summary>
    [ComImport()]
    [Guid("7DB69E5B-C450-41BA-93B6-36744732AECD")]
    [TypeLibType((System.Int16)(4288))]
    public interface IDatumRotateToFeature3DItem : ISecondaryDatumItem {
        
        /// <summary>
        /// Measure, diameter and points travel as VARIANTs, so callers pass boxed values or arrays
        /// for interop to convert, while the flags argument is a plain int.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(1610743818)]
        bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is returned through out, and arrayOfPoint is both sent in and returned, so
        /// the caller's variable may be replaced by the server's array.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [Out()] [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        /// Only newPos is required; the parent group and measure are marked optional.
        /// </summary>
        [DispId(1610743842)]
        void Move([In()] int newPos, [In(), Optional()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In(), Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743843)]
        int get_Index([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        void Refresh();
        
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        /// <summary>
        /// Interop converts the COM date value returned here into a System.DateTime.
        /// </summary>
        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743851)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform comes back as an out interface pointer, so the caller gets a new wrapper
        /// rather than passing one in.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(1610743859)]
        void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is passed by ref for the server to fill with coefficients, and the bool result
        /// is reported separately from that array.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// Unlike transform_by_matrix, this method takes a typed transform interface rather than a
        /// VARIANT of coefficients; both take the lcs feature and a create_new switch.
        /// </summary>
        [DispId(1610743867)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(1610743868)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// TransformationTo and TransformationFrom take typed interface pointers instead of
        /// VARIANTs, so callers must pass real IWorkplaneItem and measure objects, not arbitrary
        /// boxed values.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([In()] [MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In()] [MarshalAs(UnmanagedType.Interface)] measure measure);
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In()] [MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In()] [MarshalAs(UnmanagedType.Interface)] measure measure);
    }
}
