#pragma warning disable CS1591

namespace PowerINSPECT
{
    
    
    /// <summary>
    /// ILine_ParallelTroughPointItem Interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("9473B71A-4243-4668-A62B-27ABCB9CEFA4")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ILine_ParallelTroughPointItem : IGeometricLineItem
    {
        
        /// <summary>
        /// ReplayWithPoints Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Invalidate Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// RefreshCNCProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// ShowInProbeChangeWizardList Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// CopyAndAttachProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// GetCMMPointArray Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Delete Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// Move Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move([System.Runtime.InteropServices.InAttribute()] int newPos, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Index property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Refresh Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void Refresh();
        
        /// <summary>
        /// NotifyContentsChange Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// CopyMeasure Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// MeasureDate property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// XMLOutput Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.InAttribute()] int flag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// UpdateProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// GetCMMtoLocalTransform Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// GetCMMPointDeviation Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// SetupNominalsFromMeasure Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Clone Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// ActivePositioningMatrix property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// GetCalculationFailDetails Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// HasResultCalculationFailed Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// is_transformable Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// transform Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// transform_by_matrix Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// BestFittedActivePositioningMatrix property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// BagOfPoints property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
    
    /// <summary>
    /// ILine_Inter2PlanesItem Interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("A9467C2D-089C-4B59-B0E9-178686EAB352")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ILine_Inter2PlanesItem : IGeometricLineItem
    {
        
        /// <summary>
        /// ReplayWithPoints Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Invalidate Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// RefreshCNCProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// ShowInProbeChangeWizardList Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// CopyAndAttachProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// GetCMMPointArray Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Delete Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// Move Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move([System.Runtime.InteropServices.InAttribute()] int newPos, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Index property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Refresh Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void Refresh();
        
        /// <summary>
        /// NotifyContentsChange Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// CopyMeasure Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// MeasureDate property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// XMLOutput Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.InAttribute()] int flag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// UpdateProbePath Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// GetCMMtoLocalTransform Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// GetCMMPointDeviation Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// SetupNominalsFromMeasure Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Clone Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// ActivePositioningMatrix property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// GetCalculationFailDetails Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// HasResultCalculationFailed Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// is_transformable Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// transform Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// transform_by_matrix Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// BestFittedActivePositioningMatrix property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// BagOfPoints property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(0x60050000)]
        SimpleLink ReferencePlane1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        [System.Runtime.InteropServices.DispId(0x60050001)]
        SimpleLink ReferencePlane2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
