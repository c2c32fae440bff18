/*
 * Declares a COM plane item whose members up to get_BagOfPoints match the point-based parallel
 * plane interface name for name and DispId for DispId. It then ends with three read-only
 * properties: a distance and two links, one to a reference plane and one to a reference point.
 * Calls reach the server through the runtime wrapper for the listed Guid, either by vtable slot or
 * by DispId, with object arguments carried as VARIANTs.
 */
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    /// <summary>
    /// Defines a plane through reference point which is parallel to a given plane 
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("11369252-9D7B-4DAA-BD9E-0612F3C675B3")]
    public interface IPlane_ParallelThroughRefPointItem : IGeometricPlaneItem
    {
        /// <summary>
        /// The vtable slot of every member comes from its position in this list. The three
        /// properties at the end therefore take the final slots, and any member added before them
        /// shifts those slots.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are Optional, so a call can pass just newPos.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The measure date arrives as System.DateTime, converted by the marshaler from the COM
        /// date value the server returns.
        /// </summary>
        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Because C# cannot declare a property with parameters, this COM property appears as a
        /// get_ method. The matrix is returned through coef3x4 by reference.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The text crosses as a BSTR, which the marshaler turns into a managed string and then
        /// frees.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Each property here is read-only, with only a getter whose DispId repeats the one on the
        /// property. The runtime wrapper, not managed code, supplies the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050000)]
        IProperty1 PropertyDistance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// ReferencePlane and ReferencePoint come back as SimpleLink interface pointers, so each
        /// read yields a wrapper around a server-side SimpleLink object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050001)]
        SimpleLink ReferencePlane { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// ReferencePoint takes the DispId right after ReferencePlane, and declaring it last keeps
        /// its vtable slot after the other two properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050002)]
        SimpleLink ReferencePoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050002)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
