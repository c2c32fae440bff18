/*
 * Declares two COM interop interfaces through which .NET code drives line items of the host
 * application, each bound to its own interface GUID and each inheriting IGeometricLineItem. Both
 * declare the same member list with the same dispatch IDs, so calling code reads the same against
 * either one. Every call passes through the runtime's COM marshaler: most arguments travel as
 * VARIANTs, and results come back as booleans, BSTRs, IDispatch pointers or typed interfaces.
 * Nothing here holds state; each member forwards to the COM object behind the runtime callable
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
    #region ILine_PointVectorItem Interface

    /// <summary>
    /// ComImport with this Guid makes a cast of a COM object to this interface issue QueryInterface
    /// for that IID, so the GUID must match the type library exactly; FDual lets callers bind
    /// either through the vtable or by dispatch ID.
    /// </summary>
    [ComImport]
    [Guid("9D7D56C5-6442-432C-8D3D-71A79BD1C335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ILine_PointVectorItem : IGeometricLineItem
    {
        /// <summary>
        /// For a ComImport interface the runtime lays out vtable slots from this interface's own
        /// declared members in declaration order, so adding, removing or reordering members shifts
        /// every later slot for early-bound calls; the DispId values serve late-bound IDispatch
        /// calls and must equal the type library's.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        /// <summary>
        /// Each measure parameter is marshaled as a VARIANT (UnmanagedType.Struct), so the runtime
        /// type of the boxed managed value decides the VARIANT type the COM side receives.
        /// </summary>
        [DispId(1610743818)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// ProbeDiameter is an out VARIANT filled by the call, while arrayOfPoint is In/Out: the
        /// caller's VARIANT is sent and whatever the COM side leaves in it is copied back into the
        /// same variable.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        /// <summary>
        /// The Optional VARIANT parameters may be left out in C#; the compiler then passes
        /// Type.Missing, which reaches COM as a missing-argument VARIANT.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), In, Optional] object newparentgroup, [MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        [DispId(1610743843)]
        int get_Index([MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The OLE DATE returned by COM is converted by the marshaler into a DateTime.
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// xmlStream is passed by reference as an In/Out VARIANT, so the caller's value goes in and
        /// the variable afterwards holds whatever VARIANT the call left there.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The out interface pointer is wrapped by the marshaler and delivered typed as
        /// ITransform2, a different interface from the ITransform taken by transform below.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The clone comes back typed as ISequenceItem; using line members on it needs a cast,
        /// which triggers another QueryInterface.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 travels both ways like arrayOfPoint, and the bool result is returned alongside
        /// the updated VARIANT.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        /// <summary>
        /// The BSTR result is converted into a managed string.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        [DispId(1610743867)]
        void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        /// <summary>
        /// The result is typed as IBagOfPoints rather than IDispatch, so callers can use it
        /// early-bound without a cast.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
    }

    #endregion ILine_PointVectorItem Interface

    #region ILine_PerpendicularTroughPointItem Interface

    /// <summary>
    /// A separate IID: a COM object must answer QueryInterface for this GUID, so casting a line
    /// item that lacks it to this interface throws InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("EAF0F7E3-3A50-4C5C-99F9-35FE611C95BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ILine_PerpendicularTroughPointItem : IGeometricLineItem
    {
        /// <summary>
        /// Members and dispatch IDs mirror ILine_PointVectorItem, but this interface's vtable is
        /// bound on its own, so its declaration order must follow this IID's type library entry.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(1610743818)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);
        /// <summary>
        /// Same marshaling as in the other interface: ProbeDiameter is produced by the call and
        /// arrayOfPoint is copied in and back out.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);
        [DispId(1610743841)]
        void Delete();
        [DispId(1610743842)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), In, Optional] object newparentgroup, [MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        [DispId(1610743843)]
        int get_Index([MarshalAs(UnmanagedType.Struct), In, Optional] object measure);
        [DispId(1610743844)]
        void Refresh();
        [DispId(1610743845)]
        void NotifyContentsChange();
        [DispId(1610743846)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The OLE DATE returned by COM is turned into a DateTime by the marshaler.
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(1610743851)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [DispId(1610743854)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);
        [DispId(1610743859)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);
        /// <summary>
        /// The clone is typed only as ISequenceItem, so reaching these line members on it needs a
        /// fresh cast.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(1610743865)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(1610743866)]
        bool is_transformable();
        [DispId(1610743867)]
        void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        [DispId(1610743868)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// coef3x4 is sent and returned as an In/Out VARIANT, next to the bool result.
        /// </summary>
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);
        /// <summary>
        /// Returned as a typed IBagOfPoints interface, wrapped by the marshaler like the out
        /// transform above.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);
    }

    #endregion ILine_PerpendicularTroughPointItem Interface
}
