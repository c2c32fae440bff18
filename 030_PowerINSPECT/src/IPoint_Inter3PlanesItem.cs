/*
 * Declares a COM interop interface for a point item backed by an unmanaged object, so every call
 * is marshalled through the runtime-callable wrapper. Parameters typed object with MarshalAs
 * Struct travel as VARIANTs, and the ref parameters are both read and written by the callee. The
 * vtable slot each method uses comes from the order of the members declared here. The DispIds
 * serve late-bound callers, so reordering, removing or renumbering a member breaks one of the two
 * calling paths.
 */
namespace PowerINSPECT
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using pwiCOMGeometry;

    /// <summary>
    /// Casting a wrapper to this type issues a QueryInterface for this Guid, and the cast throws
    /// InvalidCastException if the object does not answer for it. The interface is dual by default,
    /// so its own slots begin after the IDispatch methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("E8349369-239F-42D3-9466-3F302C0A6B25")]
    public interface IPoint_Inter3PlanesItem : IGeometricPointItem
    {
        /// <summary>
        /// A failing HRESULT surfaces as a COMException, not as a false return. The bool is read
        /// from the retval slot as a VARIANT_BOOL, and the int flags value is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// The out VARIANT for ProbeDiameter ignores its input, while arrayOfPoint is passed in and
        /// copied back, so the caller's variable may hold a different array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Leaving out the optional arguments sends DISP_E_PARAMNOTFOUND in a VT_ERROR VARIANT,
        /// which is not the VT_EMPTY that an explicit null produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// This is a parameterized property getter exposed as a method, because C# has no syntax
        /// for indexed COM properties on interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020023)]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The DATE value is converted to a DateTime whose Kind is Unspecified, because the
        /// unmanaged value carries no time zone.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by reference in both directions, so the callee can read the caller's
        /// value and replace it.
        /// </summary>
        [DispId(0x6002002B), MethodImpl(MethodImplOptions.InternalCall)]
        void XMLOutput([Out, In, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002E), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The returned ITransform2 is a new wrapper that holds a COM reference until it is
        /// released or collected.
        /// </summary>
        [DispId(0x6002002F), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Clone returns the base ISequenceItem type, so casting the result back to this interface
        /// triggers a QueryInterface that may fail.
        /// </summary>
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is both sent and returned, so the caller must supply a variable and read the
        /// matrix from it afterwards, while the bool result is returned separately.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003A)]
        bool is_transformable();
        [DispId(0x6002003B), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// New members belong after this one, because inserting one higher up shifts the vtable
        /// slots of all members below it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
