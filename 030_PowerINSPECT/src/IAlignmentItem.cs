/*
 * Declares the COM dual interface for alignment items, extending IWorkplaneItem with calls for
 * replaying and invalidating measurements, reading point arrays and deviations, reordering,
 * transforming and exporting an item. Each call goes straight to the server object behind the
 * runtime callable wrapper. IAlignmentGeometricPLP mirrors this member list exactly, so any change
 * here has to be repeated there in the same order with the same DispIds.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// QueryInterface uses this Guid when a server object is cast to the interface. TypeLibType
    /// 4160 (dual and dispatchable) allows both vtable and IDispatch calls.
    /// </summary>
    [ComImport()]
    [Guid("1609cfdb-4a50-11d2-8410-c0fd0d000000")]
    [TypeLibType(((short)(4160)))]
    public interface IAlignmentItem : PowerINSPECT.IWorkplaneItem
    {
        
        /// <summary>
        /// The three object parameters are VARIANTs, so their types are not checked at compile time
        /// and any mismatch shows up only inside the server call.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(1610743818)]
        bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result are marshalled as IDispatch, so any automation object
        /// can be passed, and the caller must cast the returned object.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        [DispId(1610743835)]
        void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        /// Only newPos is required. The two Optional VARIANTs can be omitted from C#, which passes
        /// Type.Missing for them.
        /// </summary>
        [DispId(1610743842)]
        void Move([In()] int newPos, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743843)]
        [SpecialName()]
        int get_Index([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        void Refresh();
        
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        [DispId(1610743847)]
        [SpecialName()]
        System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is in/out, so the caller hands over a VARIANT that the server may write into
        /// or replace.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The ITransform2 comes back through an out interface pointer rather than as the return
        /// value.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(1610743859)]
        void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The copy is returned as the narrower ISequenceItem, so a caller needing alignment
        /// members has to cast it.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        [DispId(1610743862)]
        [SpecialName()]
        bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// transform and transform_by_matrix differ only in how the change is given, as an
        /// ITransform object or as a coefficient VARIANT. Both take a Feature as lcs and a
        /// create_new flag.
        /// </summary>
        [DispId(1610743867)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(1610743868)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        /// <summary>
        /// Like get_ActivePositioningMatrix, this returns a bool and writes its coefficients into
        /// the in/out coef3x4 VARIANT.
        /// </summary>
        [DispId(1610743870)]
        [SpecialName()]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([In()] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem to, [In()] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In()] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem from, [In()] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 PositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The measure crosses as a VARIANT and file_name as a BSTR. Success is reported only
        /// through the bool.
        /// </summary>
        [DispId(1610874890)]
        bool ExportToFile([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.BStr)] string file_name);
    }
}
