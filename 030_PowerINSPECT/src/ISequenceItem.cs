/*
 * Declares the base COM interface for sequence items. It covers naming, access to features, links
 * and parameters, replay with CMM points, probe-path upkeep, positioning matrices, transforms,
 * cloning, moving and deletion. Members are InternalCall stubs dispatched through COM interop,
 * reachable early-bound through the vtable or late-bound by DispId. Many methods take a measure
 * argument passed as a VARIANT, and array-shaped results come back through out or in/out VARIANT
 * parameters. ISequenceGroup extends this interface and redeclares many of its members with
 * identical DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PowerINSPECT
{
    /// <summary>
    /// Dual, non-extensible and dispatchable: the GUID is what QueryInterface matches on, and
    /// IDispatch clients use the DispIds instead of slots.
    /// </summary>
    [ComImport, Guid("1609CF6E-4A50-11D2-8410-C0FD0D000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceItem
    {
        #region Methods

        /// <summary>
        /// Name is read-write and crosses as a BSTR in both directions. For early-bound calls, the
        /// order in which members are declared sets their vtable slots, so reordering or inserting
        /// members would send calls to the wrong native method.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Features, Links and Parameters are get-only and return interface pointers, so each read
        /// is a separate COM call.
        /// </summary>
        [DispId(0x60020003)]
        Features Features { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        Links Links { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020005)]
        Parameters Parameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Same DispId and VARIANT layout as ISequenceGroup.ReplayWithPoints. The flags arrive as a
        /// by-value int, and the bool comes back as VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// Declared as a method rather than a property, so CNCProbePathParameters needs call
        /// parentheses and returns an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000B)]
        [return: MarshalAs(UnmanagedType.Interface)] ICNCProbePathParameters CNCProbePathParameters();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        /// <summary>
        /// ItemType is read-only and typed PWI_EntityItemType, the same enum that
        /// ISequenceItems.AddItem takes.
        /// </summary>
        [DispId(0x6002000D)]
        PWI_EntityItemType ItemType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000D)] get; }
        [DispId(0x6002000E)]
        IPIDocument Document { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000E)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// arrayOfPoint is in/out, so C# requires an assigned variable before the call.
        /// ProbeDiameter is out-only and needs none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001B)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), Out] out object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct), Out] ref object arrayOfPoint);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Both trailing VARIANTs are optional; pass Type.Missing to leave one out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), Optional, In] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName getter of an Index property that takes a parameter, called as a method
        /// because C# cannot declare such properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020023)]
        int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// UniqueID is a read-only int, the key type that ISequenceGroup.FindSequenceItemByUniqueID
        /// accepts.
        /// </summary>
        [DispId(0x60020029)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), Out, In] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002E), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The out parameter receives a pwiCOMGeometry.ITransform2 interface pointer from the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// a_deviation_array is in/out, like arrayOfPoint: it must be assigned before the call and
        /// may hold a different VARIANT afterwards.
        /// </summary>
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Returns an ISequenceItem even when called through ISequenceGroup, so group-only members
        /// need a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)] [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is in/out and is returned through the same VARIANT reference, alongside the bool
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BSTR result is converted to a managed string, and HasResultCalculationFailed below
        /// takes the same VARIANT measure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        /// <summary>
        /// is_transformable takes no arguments. transform and transform_by_matrix differ only in
        /// their first argument: an ITransform pointer in one, a coefficients VARIANT in the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003A)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003B)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003C)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        #endregion
    }
}
