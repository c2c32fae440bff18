/*
 * Declares a COM dual interface, derived from IGeometricItem, for a digitised curve owned by a
 * native server. Most of its members redeclare inherited sequence-item operations such as replay,
 * invalidate, probe paths, move, copy, export, transforms and failure details. The last members
 * add per-measure access to a bag of points and to a closed flag. Calls reach the native object by
 * slot order or by DispId, so declaration order and DispId values must match the server's type
 * library.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using pwiCOMGeometry;

    /// <summary>
    /// This interface omits FNonExtensible, so late-bound callers are not told the dispatch member
    /// set is fixed.
    /// </summary>
    [Guid("6A9777FF-4ADE-47D1-9079-68B01D6385F8"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface IDigitisedCurve : IGeometricItem
    {
        /// <summary>
        /// `new` keeps a slot for a member also declared on a base interface. Imported COM
        /// interfaces need every slot listed in native order, so dropping or moving a redeclared
        /// member shifts the rest. VARIANT_BOOL results arrive as bool.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool RefreshCNCProbePath();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        new bool ShowInProbeChangeWizardList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// The explicit Out on the out parameter matches what out already implies. arrayOfPoint is
        /// both sent and returned, so read it after the call.
        /// </summary>
        [DispId(0x6002001B), MethodImpl(MethodImplOptions.InternalCall)]
        new void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct), Out] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), Out, In] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        new void Delete();
        /// <summary>
        /// The parent group and measure arguments are Optional and may be left out by callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        new void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.I4)]
        new int get_Index([MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        new void Refresh();
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        new void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        new void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The DateTime return is converted from an OLE Automation date by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        new DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002002B), MethodImpl(MethodImplOptions.InternalCall)]
        new void XMLOutput([MarshalAs(UnmanagedType.Struct), Out, In] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002E)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// transform is written only by the callee and is wrapped as an ITransform2 on return.
        /// </summary>
        [DispId(0x6002002F), MethodImpl(MethodImplOptions.InternalCall)]
        new void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface), Out] out ITransform2 transform);
        /// <summary>
        /// a_deviation_array goes in as a VARIANT and comes back possibly replaced, so read it
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        new void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020035)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 is passed both ways, so any array the server writes is only visible in the
        /// caller's variable once the call returns.
        /// </summary>
        [DispId(0x60020036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        new string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x60020039)]
        new bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003A)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        new bool is_transformable();
        /// <summary>
        /// The create_new bool, like other bool parameters here without MarshalAs, is marshalled as
        /// VARIANT_BOOL by default in COM interop.
        /// </summary>
        [DispId(0x6002003B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall)]
        new void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(0x6002003E)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        /// <summary>
        /// The getter takes a measure, so the returned point container is chosen for that measure,
        /// not fixed per curve.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// get_Closed and set_Closed share one DispId, as property get and put do under IDispatch,
        /// where the invoke kind tells them apart. In vtable order the getter comes before the
        /// setter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Closed([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The setter takes the same measure argument as the getter, so the closed flag is read and
        /// written for a given measure.
        /// </summary>
        [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Closed([In, MarshalAs(UnmanagedType.Struct)] object measure, [In] bool setting);
    }
}
