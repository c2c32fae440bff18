/*
 * Declares the COM interface for sequence groups. A group extends ISequenceItem and adds a
 * collection of child items, an expansion flag and a lookup by id. Every member is an InternalCall
 * stub, so each call goes through the runtime's COM interop to the external component, and a
 * failing HRESULT surfaces as an exception rather than as a return value. A derived ComImport
 * interface does not inherit its base's slots in .NET, so many ISequenceItem members are
 * redeclared here, with the same DispIds, so that late-bound calls by id reach the same members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PowerINSPECT
{
    /// <summary>
    /// The GUID is what QueryInterface matches on. The flags mark the interface as dual and
    /// dispatchable, so it can be called through the vtable or through IDispatch using the DispIds
    /// below.
    /// </summary>
    [ComImport, Guid("1609CF71-4A50-11D2-8410-C0FD0D000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceGroup : ISequenceItem
    {
        #region Methods

        /// <summary>
        /// Object parameters marshaled as UnmanagedType.Struct travel as VARIANTs, so measure,
        /// ProbeDiameter and CMMPoints can hold whatever the component accepts. The flags argument
        /// is a plain int, and the bool result is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// The argument and the result are both raw IDispatch pointers typed object, so the result
        /// needs a cast or late binding before its members can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is out-only, so no value is sent in. arrayOfPoint is in/out: the caller's
        /// VARIANT is sent, and the one the component writes back may replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001B)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), Out] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), Out, In] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are optional VARIANTs. C# still needs an argument for each,
        /// and Type.Missing stands for an omitted one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName marks this as the getter of an Index property with a parameter, which C#
        /// cannot declare, so it is called as a method with an optional measure argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020023)]
        int get_Index([MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The COM DATE result is converted to a DateTime by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// xmlStream is an in/out VARIANT: the caller's value is passed in, and the reference may
        /// hold a different value on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), Out, In] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002E)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back through an out pointer typed pwiCOMGeometry.ITransform2,
        /// whereas transform below takes an ITransform as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002F)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Returns a bool and writes coef3x4 through an in/out VARIANT, the same shape
        /// get_BestFittedActivePositioningMatrix uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003A)]
        bool is_transformable();
        /// <summary>
        /// transform and lcs are interface pointers passed in only. create_new is a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003B)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003C)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// SetExpanded, FindSequenceItemByUniqueID and SequenceItems use DispIds in the 0x6003
        /// range and appear only on the group, not on ISequenceItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void SetExpanded([In] bool val);
        /// <summary>
        /// The id is an int, the same type as ISequenceItem.UniqueID. The result is typed
        /// IReplaySequenceItem, not ISequenceItem.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IReplaySequenceItem FindSequenceItemByUniqueID([In] int unique_id);
        #endregion
        /// <summary>
        /// Get-only, returning an ISequenceItems interface pointer, so each read is a COM call and
        /// the collection's add methods and enumerator are reached through it.
        /// </summary>
        [DispId(0x60030000)]
        ISequenceItems SequenceItems { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
