#pragma warning disable 1591

namespace PowerINSPECT {
    
    
    /// <summary>
    /// IPoint_FeatureIntersectionItem Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("F7FA4251-8252-4073-A72B-635F89BB9146")]
    public interface IPoint_FeatureIntersectionItem : IGeometricPointItem {
        
        /// <summary>
        /// ReplayWithPoints Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="ProbeDiameter">Object</param>
        /// <param name="CMMPoints">Object</param>
        /// <param name="combination_of_REPLAYPOINTSFLAGS">int</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object ProbeDiameter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object CMMPoints, 
                    [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Invalidate Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);

        /// <summary>
        /// RefreshCNCProbePath Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();

        /// <summary>
        /// ShowInProbeChangeWizardList Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// CopyAndAttachProbePath Method
        /// </summary>
        /// <param name="val">Object</param>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)][System.Runtime.InteropServices.In()] object val);
        
        /// <summary>
        /// GetCMMPointArray Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="ProbeDiameter">Object</param>
        /// <param name="arrayOfPoint">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object arrayOfPoint);
        
        /// <summary>
        /// Delete Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();

        /// <summary>
        /// Move Method
        /// </summary>
        /// <param name="newPos">int</param>
        /// <param name="newparentgroup">Object</param>
        /// <param name="measure">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move(
                    [System.Runtime.InteropServices.InAttribute()] int newPos, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object newparentgroup, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object measure);
        
        /// <summary>
        /// Index Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>int</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object measure);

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
        /// <param name="measureSrc">Object</param>
        /// <param name="measureDst">Object</param>
        /// <param name="bRecursive">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measureSrc, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measureDst, 
                    [System.Runtime.InteropServices.InAttribute()] bool bRecursive);

        /// <summary>
        /// MeasureDate Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>DateTime</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// XMLOutput Method
        /// </summary>
        /// <param name="xmlStream">Object</param>
        /// <param name="flag">int</param>
        /// <param name="options">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object xmlStream, 
                    [System.Runtime.InteropServices.InAttribute()] int flag, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object options);
        
        /// <summary>
        /// UpdateProbePath Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// GetCMMtoLocalTransform Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="transform">ITransform2</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// GetCMMPointDeviation Method
        /// </summary>
        /// <param name="a_measure">Object</param>
        /// <param name="a_deviation_array">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object a_measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object a_deviation_array);
        
        /// <summary>
        /// SetupNominalsFromMeasure Method
        /// </summary>
        /// <param name="measure">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// Clone Method
        /// </summary>
        /// <returns>ISequenceItem</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// ActivePositioningMatrix Property
        /// </summary>
        /// <param name="meas">Object</param>
        /// <param name="coef3x4">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object coef3x4);
        
        /// <summary>
        /// GetCalculationFailDetails Method
        /// </summary>
        /// <param name="meas">Object</param>
        /// <returns>string</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas);
        
        /// <summary>
        /// HasResultCalculationFailed Method
        /// </summary>
        /// <param name="meas">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas);
        
        /// <summary>
        /// is_transformable Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// transform Method
        /// </summary>
        /// <param name="transform">ITransform</param>
        /// <param name="lcs">Feature</param>
        /// <param name="create_new">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] pwiCOMGeometry.ITransform transform, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// transform_by_matrix Method
        /// </summary>
        /// <param name="coefficients">Object</param>
        /// <param name="lcs">Feature</param>
        /// <param name="create_new">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object coefficients, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// BestFittedActivePositioningMatrix Property
        /// </summary>
        /// <param name="meas">Object</param>
        /// <param name="coef3x4">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object coef3x4);
        
        /// <summary>
        /// BagOfPoints Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>IBagOfPoints</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
    }
    
    /// <summary>
    /// IPoint_Inter2Lines3DItem Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("70679B96-BC9E-4A07-B201-F810510034D8")]
    public interface IPoint_Inter2Lines3DItem : IGeometricPointItem {
        
        /// <summary>
        /// ReplayWithPoints Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="ProbeDiameter">Object</param>
        /// <param name="CMMPoints">Object</param>
        /// <param name="combination_of_REPLAYPOINTSFLAGS">int</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object ProbeDiameter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object CMMPoints, 
                    [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Invalidate Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);

        /// <summary>
        /// RefreshCNCProbePath Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();

        /// <summary>
        /// ShowInProbeChangeWizardList Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// CopyAndAttachProbePath Method
        /// </summary>
        /// <param name="val">Object</param>
        /// <returns>Object</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)][System.Runtime.InteropServices.In()] object val);
        
        /// <summary>
        /// GetCMMPointArray Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="ProbeDiameter">Object</param>
        /// <param name="arrayOfPoint">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object arrayOfPoint);
        
        /// <summary>
        /// Delete Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();

        /// <summary>
        /// Move Method
        /// </summary>
        /// <param name="newPos">int</param>
        /// <param name="newparentgroup">Object</param>
        /// <param name="measure">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move(
                    [System.Runtime.InteropServices.InAttribute()] int newPos, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object newparentgroup, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object measure);
        
        /// <summary>
        /// Index Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>int</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] object measure);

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
        /// <param name="measureSrc">Object</param>
        /// <param name="measureDst">Object</param>
        /// <param name="bRecursive">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measureSrc, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measureDst, 
                    [System.Runtime.InteropServices.InAttribute()] bool bRecursive);

        /// <summary>
        /// MeasureDate Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>DateTime</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// XMLOutput Method
        /// </summary>
        /// <param name="xmlStream">Object</param>
        /// <param name="flag">int</param>
        /// <param name="options">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object xmlStream, 
                    [System.Runtime.InteropServices.InAttribute()] int flag, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object options);
        
        /// <summary>
        /// UpdateProbePath Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// GetCMMtoLocalTransform Method
        /// </summary>
        /// <param name="measure">Object</param>
        /// <param name="transform">ITransform2</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// GetCMMPointDeviation Method
        /// </summary>
        /// <param name="a_measure">Object</param>
        /// <param name="a_deviation_array">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object a_measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object a_deviation_array);
        
        /// <summary>
        /// SetupNominalsFromMeasure Method
        /// </summary>
        /// <param name="measure">Object</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        
        /// <summary>
        /// Clone Method
        /// </summary>
        /// <returns>ISequenceItem</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// ActivePositioningMatrix Property
        /// </summary>
        /// <param name="meas">Object</param>
        /// <param name="coef3x4">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object coef3x4);
        
        /// <summary>
        /// GetCalculationFailDetails Method
        /// </summary>
        /// <param name="meas">Object</param>
        /// <returns>string</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas);
        
        /// <summary>
        /// HasResultCalculationFailed Method
        /// </summary>
        /// <param name="meas">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas);
        
        /// <summary>
        /// is_transformable Method
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// transform Method
        /// </summary>
        /// <param name="transform">ITransform</param>
        /// <param name="lcs">Feature</param>
        /// <param name="create_new">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] pwiCOMGeometry.ITransform transform, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// transform_by_matrix Method
        /// </summary>
        /// <param name="coefficients">Object</param>
        /// <param name="lcs">Feature</param>
        /// <param name="create_new">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object coefficients, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// BestFittedActivePositioningMatrix Property
        /// </summary>
        /// <param name="meas">Object</param>
        /// <param name="coef3x4">Object</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object meas, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object coef3x4);
        
        /// <summary>
        /// BagOfPoints Property
        /// </summary>
        /// <param name="measure">Object</param>
        /// <returns>IBagOfPoints</returns>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object measure);
        [System.Runtime.InteropServices.DispId(0x60050000)]
        SimpleLink ReferenceLine1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        [System.Runtime.InteropServices.DispId(0x60050001)]
        SimpleLink ReferenceLine2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
#pragma warning restore 1591
