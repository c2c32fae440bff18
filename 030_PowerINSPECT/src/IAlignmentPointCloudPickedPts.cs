/*
 * Declares a dual COM interface that the runtime binds to an existing COM object by its GUID, so
 * managed code can call the object through its vtable or through IDispatch by DispId. No member
 * has a managed body; each call crosses into the native server. Parameters typed object with
 * UnmanagedType.Struct travel as VARIANTs, so the caller wraps arrays and optional values in them.
 * Most members take a measure VARIANT, and ref parameters let the server fill variables the caller
 * supplies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
  /// <summary>
  /// The GUID must match the interface ID in the server's type library. Because the interface is
  /// dual, the order of the members below fixes their vtable slots, so reordering or inserting a
  /// member would send early-bound calls to the wrong native method.
  /// </summary>
  [ComImport(), Guid("72DE5704-E34A-4754-8C03-C499A2EC0C97"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IAlignmentPointCloudPickedPts : IAlignmentItem
  {
    /// <summary>
    /// CMMPoints is a VARIANT, so an array must be wrapped in it, while the last argument is passed
    /// as a plain 32-bit int.
    /// </summary>
    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);

    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool RefreshCNCProbePath();

    [DispId(1610743824)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool ShowInProbeChangeWizardList();

    [DispId(1610743829)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

    /// <summary>
    /// ProbeDiameter is written by the server, and arrayOfPoint is passed by reference, so the
    /// VARIANT the server hands back replaces the caller's value in the same variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743835)]
    void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);

    [DispId(1610743841)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();

    /// <summary>
    /// If an Optional object argument is omitted, the marshaler passes a missing-parameter VARIANT,
    /// so the server sees it as not supplied rather than as null.
    /// </summary>
    [DispId(1610743842)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Move([In] int newPos, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);

    /// <summary>
    /// SpecialName marks this as a property getter with a parameter, so C# calls it as a method,
    /// and the measure argument can be left out as in Move.
    /// </summary>
    [DispId(1610743843)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743844)]
    void Refresh();

    [DispId(1610743845)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void NotifyContentsChange();

    [DispId(1610743846)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

    /// <summary>
    /// The COM DATE value returned by the server is converted to a managed DateTime by the
    /// marshaler.
    /// </summary>
    [DispId(1610743847)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);

    /// <summary>
    /// The stream travels by reference as a VARIANT, so the server can write into it or replace it.
    /// </summary>
    [DispId(1610743851)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743854)]
    bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);

    /// <summary>
    /// The transform comes back as an interface pointer through an out parameter, not as the return
    /// value.
    /// </summary>
    [DispId(1610743855)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

    [DispId(1610743859)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);

    [DispId(1610743860)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743861)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISequenceItem Clone();

    /// <summary>
    /// The bool result and the filled coef3x4 VARIANT are separate outputs, so the caller checks
    /// the result before reading the array.
    /// </summary>
    [DispId(1610743862)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);

    /// <summary>
    /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
    /// </summary>
    [DispId(1610743864)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);

    [DispId(1610743865)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743866)]
    bool is_transformable();

    /// <summary>
    /// bool parameters on COM interface methods marshal as VARIANT_BOOL by default.
    /// </summary>
    [DispId(1610743867)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);

    [DispId(1610743868)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);

    [DispId(1610743870)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);

    /// <summary>
    /// This measure parameter is an interface pointer, not a VARIANT, so the caller must pass an
    /// object that implements measure.
    /// </summary>
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] measure measure);

    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] measure measure);

    [DispId(1610874880)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITransform2 PositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object measure);

    [DispId(1610874890)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool ExportToFile([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.BStr)] string file_name);

    /// <summary>
    /// The coordinates, radius and Index are passed by value as plain doubles and an int, with no
    /// VARIANT wrapping.
    /// </summary>
    [DispId(1610940418)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddCloudRegion([MarshalAs(UnmanagedType.Interface), In] ISequenceItem pointcloud, [In] double X, [In] double Y, [In] double Z, [In] double radius, [In] int Index);
  }
}
