/*
 * Declares a COM dual interface for .NET callers, so every member runs in the native object behind
 * a runtime callable wrapper. Binding is by vtable position, which is the order the members are
 * written in, or by the DispId on each member for IDispatch callers. The Guid attribute supplies
 * the IID that a cast sends to QueryInterface. Arguments are mostly VARIANTs, and the native
 * object fills the ref and out parameters before returning.
 */
namespace PowerINSPECT
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// If the COM object does not answer QueryInterface for this GUID, the cast throws
/// InvalidCastException. FNonExtensible states that no dispatch members are added at run time.
/// </summary>
[ComImport, Guid("181CD05E-0D53-4B7B-A084-FFE1C014E6F3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
public interface ICompound_RectangleItem : ICompoundItem
{
  /// <summary>
  /// The member has no managed body and is forwarded by the wrapper. Keep its DispId and position,
  /// since late-bound calls use the ID and early-bound calls use the vtable slot.
  /// </summary>
  [DispId(1610743817)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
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
  [return: MarshalAs(UnmanagedType.IDispatch)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
  /// <summary>
  /// Nothing is sent in through the out ProbeDiameter. The ref arrayOfPoint carries the caller's
  /// VARIANT in and carries the filled one back.
  /// </summary>
  [DispId(1610743835)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
  [DispId(1610743841)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void Delete();
  /// <summary>
  /// If newparentgroup or measure is left out, C# supplies Type.Missing, which is marshalled as a
  /// missing-parameter VARIANT.
  /// </summary>
  [DispId(1610743842)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
  /// <summary>
  /// C# has no named parameterized properties, so this property getter appears as an ordinary get_
  /// method.
  /// </summary>
  [DispId(1610743843)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
  [DispId(1610743844)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void Refresh();
  [DispId(1610743845)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void NotifyContentsChange();
  [DispId(1610743846)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
  /// <summary>
  /// The COM DATE value is marshalled into a DateTime.
  /// </summary>
  [DispId(1610743847)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
  /// <summary>
  /// Because xmlStream is ref, the native side may return a different VARIANT in it.
  /// </summary>
  [DispId(1610743851)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
  [DispId(1610743854)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
  [DispId(1610743855)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
  [DispId(1610743859)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
  [DispId(1610743860)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
  [DispId(1610743861)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  ISequenceItem Clone();
  /// <summary>
  /// The coefficients come back through the in-out coef3x4 VARIANT, separately from the bool
  /// result.
  /// </summary>
  [DispId(1610743862)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
  /// <summary>
  /// The returned BSTR is turned into a managed string, and the marshaler releases the native copy.
  /// </summary>
  [DispId(1610743864)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
  [DispId(1610743865)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
  [DispId(1610743866)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool is_transformable();
  /// <summary>
  /// C# allows a parameter to be named like its method, because the two sit in different scopes.
  /// </summary>
  [DispId(1610743867)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
  [DispId(1610743868)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
  [DispId(1610743870)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
  /// <summary>
  /// The returned interface pointer is exposed through an IBagOfPoints wrapper.
  /// </summary>
  [DispId(1610809351)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
}

}
