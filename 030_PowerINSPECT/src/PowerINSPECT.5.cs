/*
 * Declares two COM interfaces through which .NET code calls line items of an external measurement
 * object model, and adds no logic of its own. Both derive from IGeometricLineItem and carry the
 * same set of member declarations. Each member has a DispId for late-bound calls, and for
 * early-bound calls the runtime uses declaration order to pick vtable slots. Object parameters
 * marked as Struct travel as VARIANTs, so each call converts its arguments into the COM types
 * named by the attributes.
 */
namespace PowerINSPECT {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// ComImport tells the runtime that a COM object implements this interface and that the Guid is
    /// its interface ID. A cast from a runtime callable wrapper succeeds only if the object returns
    /// an interface for this Guid when queried.
    /// </summary>
    [ComImport()]
    [Guid("8C23F144-E49A-454C-86EB-D815257C72DE")]
    [TypeLibType(((short)(4288)))]
    public interface ILine_WithAngleItem : IGeometricLineItem {
        
        /// <summary>
        /// The int goes through as a plain 32-bit value, so the caller combines any flags before
        /// calling. The returned bool comes back as a COM VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(0x6002000A)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// Only the first argument goes in. ProbeDiameter is filled on return, and arrayOfPoint
        /// goes both ways, so the caller passes a variable that the object may replace with its own
        /// array.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(0x60020021)]
        void Delete();
        
        /// <summary>
        /// For an omitted optional object argument, C# passes Type.Missing, which reaches the COM
        /// side as a "parameter not found" variant instead of null.
        /// </summary>
        [DispId(0x60020022)]
        void Move([In()] int newPos, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// This parameterized property is declared as a plain method, so C# callers call
        /// get_Index(...) directly rather than using property syntax.
        /// </summary>
        [DispId(0x60020023)]
        int get_Index([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020024)]
        void Refresh();
        
        [DispId(0x60020025)]
        void NotifyContentsChange();
        
        [DispId(0x60020026)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        /// <summary>
        /// The COM DATE return value comes back as a System.DateTime, so no caller-side conversion
        /// from the OLE date form is needed.
        /// </summary>
        [DispId(0x60020027)]
        System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream goes both ways: the caller supplies a variant holding the target, and the
        /// object may write back a different value.
        /// </summary>
        [DispId(0x6002002B)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(0x6002002E)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is in/out, so the caller provides the variant to fill. The bool result reports
        /// success separately, so callers should check it before they read the coefficients.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x6002003A)]
        bool is_transformable();
        
        [DispId(0x6002003B)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(0x6002003C)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The DispId here is in a different range from the members above, so dispatch calls reach
        /// it by that exact ID. It must not be renumbered to match them.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
    
    /// <summary>
    /// The first group of members repeats the declarations of ILine_WithAngleItem, with the same
    /// DispIds and order. The three properties at the end exist only here.
    /// </summary>
    [ComImport()]
    [Guid("70A79153-2AF1-4C11-9253-ACDC9F1E9992")]
    [TypeLibType(((short)(4288)))]
    public interface ILine_ThroughPointsItem : IGeometricLineItem {
        
        /// <summary>
        /// Declaration order sets the vtable slots that early-bound calls use. Reordering,
        /// inserting or removing members above the properties would send calls to the wrong native
        /// method without any warning.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(0x6002000A)]
        bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// Same in/out shape as the matching member on ILine_WithAngleItem: ProbeDiameter is output
        /// only and arrayOfPoint is passed by reference both ways.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(0x60020021)]
        void Delete();
        
        [DispId(0x60020022)]
        void Move([In()] int newPos, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020023)]
        int get_Index([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020024)]
        void Refresh();
        
        [DispId(0x60020025)]
        void NotifyContentsChange();
        
        [DispId(0x60020026)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        [DispId(0x60020027)]
        System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002002B)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(0x6002002E)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Clone gives back an ISequenceItem rather than this interface type, so a caller needs a
        /// cast to reach line-specific members on the copy.
        /// </summary>
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x6002003A)]
        bool is_transformable();
        
        [DispId(0x6002003B)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(0x6002003C)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Read-only property with no setter. Its getter carries its own DispId attribute, so
        /// late-bound reads use the same ID as the property.
        /// </summary>
        [DispId(0x60050000)]
        IProperty1 PropertyDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both reference-point properties return SimpleLink interfaces, and each read goes through
        /// COM to get the interface pointer.
        /// </summary>
        [DispId(0x60050001)]
        SimpleLink ReferencePoint1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        SimpleLink ReferencePoint2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
