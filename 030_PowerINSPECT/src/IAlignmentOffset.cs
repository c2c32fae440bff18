/*
 * Gives .NET code a typed way to call an alignment object that lives in a COM server. No member
 * has a body: the runtime forwards each call across the COM boundary to the interface named by the
 * Guid below. Arguments typed object and marked Struct cross as VARIANTs, BStr strings cross as
 * BSTRs, and Interface or IDispatch values cross as COM pointers. Many calls take a measure
 * argument as a VARIANT. Array-like results come back through ref or out VARIANT parameters rather
 * than return values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    /// <summary>
    /// Casting a COM object to this interface queries it for this Guid, and the cast fails with
    /// InvalidCastException if the object lacks it. The dual flags allow calls through either the
    /// vtable or IDispatch. The runtime builds the vtable slots from the order of the declarations
    /// below, so adding, removing or reordering members shifts every later slot.
    /// </summary>
    [ComImport]
    [Guid("4B881577-2225-4009-92D3-94CCE4350AB7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAlignmentOffset : IAlignmentItem
    {
        /// <summary>
        /// Each DispId is the member id used for late-bound IDispatch calls, and InternalCall with
        /// MethodCodeType.Runtime leaves the body to the runtime. A bool return crosses as a COM
        /// VARIANT_BOOL by default. The flags argument is a plain 32-bit int, so no enum type
        /// checks its value on the managed side.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out only, so any value the caller holds is not sent. arrayOfPoint is
        /// In/Out: the caller's VARIANT goes to the server and the server's replacement is copied
        /// back, so read the variable after the call.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [ComAliasName("VARIANT*")] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// In a COM interop call, leaving out an [Optional] object argument passes Type.Missing,
        /// which reaches the server as a VARIANT meaning the parameter was not supplied.
        /// </summary>
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Move([In] int newPos, [ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object newparentgroup, [ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure);
        /// <summary>
        /// SpecialName marks a property getter, but no property is declared here, so C# callers
        /// invoke get_Index(...) as an ordinary method with its optional measure argument.
        /// </summary>
        [SpecialName]
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_Index([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object measure);
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CopyMeasure([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [ComAliasName("VARIANT_BOOL")] [In] bool bRecursive);
        [SpecialName]
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        DateTime get_MeasureDate([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by reference in both directions, so the caller's VARIANT is sent and
        /// whatever the server leaves in it is copied back.
        /// </summary>
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void XMLOutput([ComAliasName("VARIANT*")] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool UpdateProbePath([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform is returned as an out interface pointer from the pwiCOMGeometry library
        /// rather than as a VARIANT.
        /// </summary>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCMMtoLocalTransform([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [ComAliasName("VARIANT*")] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetupNominalsFromMeasure([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The clone comes back as an ISequenceItem interface pointer, so casting it to another
        /// interface makes a fresh COM query.
        /// </summary>
        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The bool result is returned directly, while the coefficient data travels back through
        /// the ref VARIANT coef3x4, so a caller needs both.
        /// </summary>
        [SpecialName]
        [DispId(1610743862)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_ActivePositioningMatrix([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [ComAliasName("VARIANT*")] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610743864)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool is_transformable();
        /// <summary>
        /// Unlike most members, transform takes typed interface pointers, so callers must pass
        /// objects that implement ITransform and Feature rather than arbitrary VARIANTs.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void transform_by_matrix([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        [SpecialName]
        [DispId(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_BestFittedActivePositioningMatrix([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [ComAliasName("VARIANT*")] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// to and measure are typed interface pointers here, whereas other members accept measure
        /// as a VARIANT.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem to, [In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem from, [In] [MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 PositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// file_name crosses as a BSTR.
        /// </summary>
        [DispId(1610874890)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ExportToFile([ComAliasName("VARIANT*")] [In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.BStr)] string file_name);
        /// <summary>
        /// get_NominalOrigin and set_NominalOrigin share one DispId because they are the getter and
        /// setter of the same indexed property, selected by Index.
        /// </summary>
        [SpecialName]
        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double get_NominalOrigin([In] int Index);
        /// <summary>
        /// Following the COM property-put convention, Value comes after the index argument.
        /// </summary>
        [SpecialName]
        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_NominalOrigin([In] int Index, [In] double Value);
    }
}
