/*
 * Declares two COM interop interfaces through which managed code reaches native compound-item
 * objects: a compound-item contract that extends IGeometricItem, and a circle variant that extends
 * it. Neither interface holds state or logic, and the runtime forwards each call to the native
 * object, either through the vtable or through IDispatch using the member's DispId. Both
 * interfaces redeclare inherited members with new and identical DispIds, because a ComImport
 * interface's vtable slots come only from its own declaration order and not from its base
 * interfaces. Most arguments travel as VARIANTs, so the native side checks their contents, not the
 * compiler.
 */
using System;

namespace PowerINSPECT
{
    #region ICompoundItem
    /// <summary>
    /// ComImport and the Guid make the runtime treat this as an existing native interface with that
    /// IID, which it obtains through QueryInterface; if the Guid does not match, casting a COM
    /// object to this type throws InvalidCastException. The TypeLibType flags mark the interface
    /// dual and dispatchable, so both early-bound vtable calls and late-bound IDispatch calls reach
    /// the same members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("B1CA3E7A-D0E7-4245-B6C8-8C463A74B5D9")]
    [global::System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface ICompoundItem : IGeometricItem
    {

        /// <summary>
        /// measure, ProbeDiameter and CMMPoints are each marshaled as a VARIANT, so any value
        /// compiles and the native code decides what it accepts. The flag combination travels as a
        /// raw int, and no enum type checks it here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        new bool ReplayWithPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);

        /// <summary>
        /// Late-bound callers find a method by its DispId rather than by its name, so changing a
        /// DispId here breaks IDispatch callers even though the C# still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        new bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        [System.Runtime.InteropServices.DispId(1610743820)]
        new bool RefreshCNCProbePath();

        [System.Runtime.InteropServices.DispId(1610743824)]
        new bool ShowInProbeChangeWizardList();

        /// <summary>
        /// Both the argument and the result are marshaled as IDispatch pointers, so val must be
        /// COM-visible, and the returned object is a runtime callable wrapper that callers cast to
        /// the interface they need.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter is out-only, so any value the caller held is discarded. arrayOfPoint is
        /// in/out, so the caller's VARIANT goes in and may be replaced by the native result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743835)]
        new void GetCMMPointArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);

        [System.Runtime.InteropServices.DispId(1610743841)]
        new void Delete();

        /// <summary>
        /// The two Optional VARIANT parameters may be left out by C# callers on a COM interface;
        /// the runtime then passes a missing-argument VARIANT in their place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        new void Move([System.Runtime.InteropServices.In] int newPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object newparentgroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object measure);

        /// <summary>
        /// This is a property getter exposed as a plain method, so callers write get_Index(...)
        /// rather than property syntax. measure is Optional, as in Move, so the index can be
        /// requested without one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743843)]
        new int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object measure);

        [System.Runtime.InteropServices.DispId(1610743844)]
        new void Refresh();

        [System.Runtime.InteropServices.DispId(1610743845)]
        new void NotifyContentsChange();

        [System.Runtime.InteropServices.DispId(1610743846)]
        new void CopyMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In] bool bRecursive);

        /// <summary>
        /// The native side returns an OLE Automation DATE, which the marshaler converts to a
        /// System.DateTime on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743847)]
        new System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream is an in/out VARIANT, so the native code may write into it or replace it, and
        /// callers should read the variable back after the call rather than rely on the value they
        /// sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743851)]
        new void XMLOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In] int flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);

        [System.Runtime.InteropServices.DispId(1610743854)]
        new bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The transform comes back through an out interface pointer typed as
        /// pwiCOMGeometry.ITransform2. The caller receives a runtime callable wrapper, which holds
        /// a native reference until it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743855)]
        new void GetCMMtoLocalTransform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// a_deviation_array follows the same in/out pattern as arrayOfPoint in GetCMMPointArray,
        /// so one VARIANT variable can be reused across calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743859)]
        new void GetCMMPointDeviation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);

        [System.Runtime.InteropServices.DispId(1610743860)]
        new void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The return type is ISequenceItem rather than this interface, so callers need a cast,
        /// which is a QueryInterface, to get the compound or circle view of the copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ISequenceItem Clone();

        /// <summary>
        /// The method returns a bool and also fills coef3x4 in place; because coef3x4 is marshaled
        /// in/out, the native side may replace the caller's VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743862)]
        new bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The marshaler converts the BStr result to a managed string and frees the native BSTR, so
        /// callers have nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

        [System.Runtime.InteropServices.DispId(1610743865)]
        new bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

        [System.Runtime.InteropServices.DispId(1610743866)]
        new bool is_transformable();

        /// <summary>
        /// transform and lcs are passed as native interface pointers, so each must be an object
        /// that implements pwiCOMGeometry.ITransform or Feature respectively; anything else fails
        /// when it is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743867)]
        new void transform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);

        /// <summary>
        /// This is the matrix-based counterpart of transform. coefficients is an input-only
        /// VARIANT, so nothing the native side writes to it comes back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743868)]
        new void transform_by_matrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);

        [System.Runtime.InteropServices.DispId(1610743870)]
        new bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// This member is declared last, and because vtable slots follow declaration order it keeps
        /// the final slot regardless of its DispId value. The getter takes measure as a VARIANT and
        /// returns an IBagOfPoints wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
    #endregion
    #region ICompound_CircleItem
    /// <summary>
    /// This is a second native interface with its own IID. It inherits ICompoundItem for C# typing,
    /// but its vtable is built from the redeclarations below, which repeat the base members in the
    /// same order and with the same DispIds.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.Guid("D77FF830-7579-40D6-9BD2-FC736D40A802")]
    public interface ICompound_CircleItem : ICompoundItem
    {

        /// <summary>
        /// Redeclaring a member with new hides the inherited ICompoundItem member, so a call
        /// through an ICompound_CircleItem reference binds to this interface's own slot, which is
        /// reached after QueryInterface for this IID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        new bool ReplayWithPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);

        [System.Runtime.InteropServices.DispId(1610743818)]
        new bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        [System.Runtime.InteropServices.DispId(1610743820)]
        new bool RefreshCNCProbePath();

        [System.Runtime.InteropServices.DispId(1610743824)]
        new bool ShowInProbeChangeWizardList();

        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// The out/ref split is the same as in ICompoundItem: only arrayOfPoint sends its current
        /// value to the native code, and ProbeDiameter is always overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743835)]
        new void GetCMMPointArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);

        [System.Runtime.InteropServices.DispId(1610743841)]
        new void Delete();

        /// <summary>
        /// As in the base declaration, newparentgroup and measure are Optional and may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        new void Move([System.Runtime.InteropServices.In] int newPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object newparentgroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object measure);

        [global::System.Runtime.InteropServices.DispId(1610743843)]
        new int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object measure);

        [System.Runtime.InteropServices.DispId(1610743844)]
        new void Refresh();

        [System.Runtime.InteropServices.DispId(1610743845)]
        new void NotifyContentsChange();

        [System.Runtime.InteropServices.DispId(1610743846)]
        new void CopyMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In] bool bRecursive);

        [global::System.Runtime.InteropServices.DispId(1610743847)]
        new System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        [global::System.Runtime.InteropServices.DispId(1610743851)]
        new void XMLOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In] int flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);

        [System.Runtime.InteropServices.DispId(1610743854)]
        new bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        /// <summary>
        /// As in ICompoundItem, the out ITransform2 wrapper belongs to the caller once the call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743855)]
        new void GetCMMtoLocalTransform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [System.Runtime.InteropServices.DispId(1610743859)]
        new void GetCMMPointDeviation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);

        [System.Runtime.InteropServices.DispId(1610743860)]
        new void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);

        /// <summary>
        /// Clone has one DispId on both interfaces, so a late-bound call through either reference
        /// reaches the same native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ISequenceItem Clone();

        [System.Runtime.InteropServices.DispId(1610743862)]
        new bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        [System.Runtime.InteropServices.DispId(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

        [System.Runtime.InteropServices.DispId(1610743865)]
        new bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);

        [System.Runtime.InteropServices.DispId(1610743866)]
        new bool is_transformable();

        [System.Runtime.InteropServices.DispId(1610743867)]
        new void transform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);

        [System.Runtime.InteropServices.DispId(1610743868)]
        new void transform_by_matrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);

        [System.Runtime.InteropServices.DispId(1610743870)]
        new bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// This final redeclaration matches the last member of ICompoundItem, which keeps the two
        /// vtable layouts parallel; any member added to this interface must be declared after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
    #endregion
}
