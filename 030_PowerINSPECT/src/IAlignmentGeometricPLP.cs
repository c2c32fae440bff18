/*
 * Declares the .NET view of a COM dual interface for one kind of alignment item, so managed code
 * can call the server object either through its vtable or late-bound by DispId. Every member
 * repeats one of IAlignmentItem's, with the same DispId and in the same order, and none are added:
 * the runtime lays out an imported interface's vtable only from the members that interface
 * declares itself. Most arguments cross as VARIANTs typed object, and arrays come back through
 * in/out VARIANT parameters. No logic runs in managed code.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to the server's IID. TypeLibType 4160 is
    /// TYPEFLAG_FDUAL plus TYPEFLAG_FDISPATCHABLE, which marks it as dual. The declaration order
    /// below fixes the vtable slots, so inserting or reordering members sends calls to the wrong
    /// method.
    /// </summary>
    [ComImport()]
    [Guid("b3449250-060b-4ccf-baf0-54ee8f2350cf")]
    [TypeLibType(((short)(4160)))]
    public interface IAlignmentGeometricPLP : PowerINSPECT.IAlignmentItem
    {
        
        /// <summary>
        /// The flags are a plain int, so any bitwise combination is passed on without checking. The
        /// measure, diameter and point arguments each travel as untyped VARIANTs whose shape only
        /// the server checks.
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
        /// ProbeDiameter is out-only and is set by the server. arrayOfPoint is an in/out VARIANT:
        /// the caller passes a variant in and reads back the array the call leaves in it.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        /// newparentgroup and measure are marked Optional, so a C# caller may leave them off. The
        /// compiler then passes Type.Missing, which reaches COM as a missing-argument VARIANT.
        /// </summary>
        [DispId(1610743842)]
        void Move([In()] int newPos, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// SpecialName with a get_ prefix marks a COM property getter that takes an argument. C#
        /// cannot expose that as a property, so it is called as an ordinary method.
        /// </summary>
        [DispId(1610743843)]
        [SpecialName()]
        int get_Index([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        void Refresh();
        
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        /// <summary>
        /// The marshaller converts the COM date the server returns into System.DateTime.
        /// </summary>
        [DispId(1610743847)]
        [SpecialName()]
        System.DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743851)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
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
        /// The result comes back in two places: the bool is the return value, and the coefficients
        /// are written into coef3x4 through the in/out VARIANT.
        /// </summary>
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
        
        [DispId(1610743867)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(1610743868)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        [DispId(1610743870)]
        [SpecialName()]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// DispIds from here on fall in a separate range. Each must still match the server's type
        /// library, since late-bound callers look members up by these numbers.
        /// </summary>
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
        /// file_name crosses as a BSTR, and the outcome is reported only through the bool result.
        /// </summary>
        [DispId(1610874890)]
        bool ExportToFile([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.BStr)] string file_name);
    }
}
