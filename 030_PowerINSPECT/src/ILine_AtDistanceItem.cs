/*
 * Declares a COM interface through which .NET code drives a line item held by the host
 * application. It has no managed implementation: the runtime callable wrapper forwards each call
 * to the COM object. Casting a COM object to this type makes the runtime query it for the
 * interface identifier in the Guid attribute. The dual, dispatchable flags let the object be
 * reached through its vtable or through IDispatch by DispId. Early-bound calls use declaration
 * order as vtable order, so moving or removing a member shifts every later slot. None of the
 * members sets PreserveSig, so a failing HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    // Line_AtDistance

    [ComImport]
    [Guid("3CAB5EF4-95BC-4EFF-9C85-4B400EF07E74")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILine_AtDistanceItem : IGeometricLineItem
    {
        /// <summary>
        /// The three object parameters travel as VARIANTs, so any VARIANT-compatible value can be
        /// passed. The int goes by value, and the bool result is a VARIANT_BOOL that the marshaler
        /// turns back into true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// ProbeDiameter is written only by the callee. arrayOfPoint is passed in and read back, so
        /// the caller must use the variable after the call rather than the value it supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// Only newPos is required. C# callers may omit the two Optional VARIANT parameters, and
        /// the runtime then sends a missing-value VARIANT in their place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Move([In] int newPos, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// SpecialName marks this as the getter of a COM property that takes an argument, which C#
        /// can reach only as this method call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743843)]
        int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void NotifyContentsChange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The COM DATE value is converted to a DateTime by the interop marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743847)]
        DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// xmlStream is in and out, so whatever the callee leaves in the VARIANT replaces the
        /// caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The result comes back as an interface pointer, which the runtime wraps and types as
        /// ITransform2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        /// <summary>
        /// This is a property getter with two arguments. coef3x4 is a VARIANT passed in and read
        /// back, and the bool result is returned separately from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        bool is_transformable();

        /// <summary>
        /// transform and lcs are passed as interface pointers, not VARIANTs, so they must be COM
        /// objects implementing those interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// This getter is indexed by measure, and the interface pointer it returns is wrapped for
        /// managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
