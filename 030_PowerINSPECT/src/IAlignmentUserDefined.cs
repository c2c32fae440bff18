/*
 * Declares the COM dual interface for a user-defined alignment item, layered on the item members
 * inherited from IAlignmentItem. Every member is implemented by the COM server, and the runtime
 * forwards each call to it. Most calls take a measure argument passed as a VARIANT. Parameters
 * typed object go across as VARIANTs, so the server checks their contents at run time, not the C#
 * compiler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
    /// <summary>
    /// The GUID must equal the server's interface identifier or the cast from the COM object fails.
    /// The interface is declared as a dual interface, so calls go through the vtable. Members must
    /// therefore stay in the server's vtable order after the IAlignmentItem members, and none may
    /// be added, removed or reordered here.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E565C2FF-0615-4AD6-9B23-4568DAFB768E")]
    public interface IAlignmentUserDefined : IAlignmentItem
    {
        /// <summary>
        /// The flags argument is a plain int, so any combination the caller builds is passed on
        /// unchecked. CMMPoints and ProbeDiameter go in as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// The array goes both ways. The caller passes a VARIANT, reads the updated points back
        /// from the same variable after the call, and receives ProbeDiameter as a separate out
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Both optional parameters may be left out in C#. The omitted slots then go to the server
        /// as missing-argument VARIANTs rather than as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The name has a get_ prefix and it is declared as a method because it takes an argument,
        /// which a C# property cannot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020023)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The server's date value comes back as a DateTime through default marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The stream is passed by reference, so the server can replace or fill the VARIANT the
        /// caller supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform comes back through an out interface pointer, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        /// <summary>
        /// The deviation array is filled in place through the ref VARIANT. The caller reads it from
        /// the same variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// The 3x4 coefficients are written back into coef3x4 by reference, while the bool return
        /// reports the call's outcome separately from the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003a)]
        bool is_transformable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// These two calls take the measure as a typed interface, unlike the VARIANT measures
        /// elsewhere, so the compiler checks the argument type here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITransform2 PositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6004000a)]
        bool ExportToFile([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.BStr)] string file_name);
    }
}
