/*
 * Declares managed views of four dual COM interfaces for sequence items, so C# code can call a COM
 * object either through its vtable or through IDispatch by dispatch ID. No member has a managed
 * body: the runtime forwards every call to the underlying COM object. On the way, object
 * parameters marked UnmanagedType.Struct are marshalled as VARIANTs, strings as BSTRs, and
 * interface results as COM pointers wrapped for managed use. Two interfaces derive from
 * IReplaySequenceItem and repeat its five members first, with the same dispatch IDs. Declaration
 * order inside each interface fixes its vtable layout, so members must not be reordered, inserted
 * or removed.
 */
namespace PowerINSPECT
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The runtime builds this interface's vtable from the members declared here alone, in order,
    /// after the IDispatch slots. The sequence below must therefore match the COM type exactly, or
    /// calls land in the wrong method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E37F7488-3D65-4F43-81E9-66B3323BA719")]
    public interface IRepeatabilityItem : ISequenceItem
    {
        /// <summary>
        /// Each object parameter crosses as a VARIANT, so arrays or scalars convertible to a
        /// VARIANT can be passed. The last argument is a plain 32-bit int passed by value. Success
        /// is reported through the bool return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6001000c), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010010)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60010015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out-only and arrayOfPoint is passed by reference both ways. The COM
        /// side may therefore replace the caller's variables with new VARIANT contents. A null
        /// object is sent as an empty VARIANT.
        /// </summary>
        [DispId(0x6001001b), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60010021), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are Optional with no default. C# callers may omit them, in
        /// which case Type.Missing is passed and reaches COM as a missing-parameter VARIANT.
        /// </summary>
        [DispId(0x60010022), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] int newPos, [In, MarshalAs(UnmanagedType.Struct), Optional] object newparentgroup, [In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        /// <summary>
        /// A SpecialName get_ method that takes arguments stands for a COM property with
        /// parameters, which C# cannot declare as a property, so it is called as an ordinary
        /// method.
        /// </summary>
        [DispId(0x60010023), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The COM DATE result is converted to System.DateTime by default marshalling.
        /// </summary>
        [DispId(0x60010027), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by reference in both directions, so the callee may write into or
        /// replace the object the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6001002e), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The caller receives a new pwiCOMGeometry.ITransform2 reference through the out
        /// parameter, wrapped by the runtime.
        /// </summary>
        [DispId(0x6001002f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, MarshalAs(UnmanagedType.Struct), Out] ref object a_deviation_array);
        [DispId(0x60010034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The copy comes back typed as ISequenceItem, not IRepeatabilityItem. Reaching this
        /// interface's members needs a cast, which performs QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Like get_BestFittedActivePositioningMatrix, this returns a bool and delivers its matrix
        /// through the ref coef3x4 VARIANT, which the COM side may overwrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010036), SpecialName]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60010038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60010039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6001003a), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();
        [DispId(0x6001003b), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [SpecialName, DispId(0x6001003e), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Dispatch IDs move here from the 0x6001 range to 0x6002. Vtable position still comes only
        /// from declaration order, so these members occupy the slots after every earlier one.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        void Replay([In, MarshalAs(UnmanagedType.Struct)] object a_measure);
        /// <summary>
        /// The count returns as a VARIANT boxed in object, not as an int. Callers must convert it,
        /// and its runtime type is whatever the COM side stores. get_NumberOfMeasures behaves the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NumberOfRefmarks([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [SpecialName, DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RefmarkName([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] int Index);
        /// <summary>
        /// get_Sigma and get_Range both take a measure plus an int Index and return a
        /// pwiCOMGeometry.IPoint3D interface pointer.
        /// </summary>
        [DispId(0x60020004), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IPoint3D get_Sigma([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        pwiCOMGeometry.IPoint3D get_Range([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NumberOfMeasures([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithRefmarks([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearResult([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// This interface extends IReplaySequenceItem yet repeats its five members with identical
    /// dispatch IDs at the top. A ComImport interface's vtable holds only its own declared members,
    /// so without these copies the base slots would be missing. FNonExtensible tells late-bound
    /// callers the dispatch interface has no members beyond its type information.
    /// </summary>
    [ComImport, Guid("E2184EFE-1F4C-4B16-9384-70568319F917"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IReplayEdgePointItem : IReplaySequenceItem
    {
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object probe_diameter, [In, MarshalAs(UnmanagedType.Struct)] object cmm_points, [In] int replay_points_flags);
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Read-only property whose getter yields an IDispatch pointer typed as object. Its members
        /// are reached by late binding or by casting to a known interface.
        /// </summary>
        [DispId(0x60010002)]
        object CNCProbePath { [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x60010004)]
        string Name { [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010005)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010005)] get; }
    }
    /// <summary>
    /// The same five leading members as IReplaySequenceItem come first, in the same order. After
    /// them come AddCMMPoints, Invalidate, Counter and FindSequenceItemByUniqueID in the 0x6002
    /// dispatch range.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("03A3E0AD-9EBB-46CD-B008-0F2D780B20E7")]
    public interface IReplayPointGroupSequenceItem : IReplaySequenceItem
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010000)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object probe_diameter, [In, MarshalAs(UnmanagedType.Struct)] object cmm_points, [In] int replay_points_flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010001)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60010002)]
        object CNCProbePath { [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x60010004)]
        string Name { [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010005)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010005)] get; }
        /// <summary>
        /// The first four arguments are required and the six after them are Optional VARIANTs.
        /// Callers can pass only those they need by using C# named arguments, and omitted ones
        /// arrive as missing-parameter VARIANTs.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddCMMPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS, [In, MarshalAs(UnmanagedType.Struct), Optional] object Offset, [MarshalAs(UnmanagedType.Struct), Optional, In] object LowerTol, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UpperTol, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ProximityCriteria, [In, MarshalAs(UnmanagedType.Struct), Optional] object IgnoreBadPoint, [MarshalAs(UnmanagedType.Struct), Optional, In] object HemRadius);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Only a setter is declared, so the value cannot be read back through this interface.
        /// </summary>
        [DispId(0x60020002)]
        int Counter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In] set; }
        /// <summary>
        /// The result is typed as the base IReplaySequenceItem, so members of derived interfaces
        /// need a cast.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplaySequenceItem FindSequenceItemByUniqueID([In] int unique_id);
    }

    /// <summary>
    /// Base replay interface whose five members the two interfaces above repeat first. Any change
    /// to a member here must be mirrored in both of them, or their vtables drift apart.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5E522DD3-FB56-4B4D-8BA3-1B5D9DEA6EC3")]
    public interface IReplaySequenceItem
    {
        /// <summary>
        /// probe_diameter and cmm_points travel as VARIANTs, so the caller picks their concrete
        /// array or scalar types. replay_points_flags is passed as a plain int.
        /// </summary>
        [DispId(0x60010000), MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object probe_diameter, [In, MarshalAs(UnmanagedType.Struct)] object cmm_points, [In] int replay_points_flags);
        [DispId(0x60010001), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60010002)]
        object CNCProbePath { [DispId(0x60010002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x60010004)]
        string Name { [DispId(0x60010004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010005)]
        int UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010005)] get; }
    }
}
