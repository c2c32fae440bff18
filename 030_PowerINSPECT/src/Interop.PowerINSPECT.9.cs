/*
 * Exposes two dual COM interfaces to .NET, so managed code can drive datum-rotate sequence items
 * either through vtable calls or through late-bound IDispatch calls by DispId. Both interfaces
 * declare the same members with the same DispIds and differ only in name and GUID, so code written
 * against one maps member for member onto the other. Most methods take a measure as a VARIANT and
 * act on that measure's data. Several return results through ref or out VARIANT arguments that the
 * caller supplies and then reads back.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never creates this type itself: an instance comes only from a
    /// COM call or a cast, and QueryInterface with the GUID below decides whether that cast
    /// succeeds. For a dual interface the declaration order sets the vtable slots. Adding, removing
    /// or reordering members shifts every later slot and misroutes early-bound calls, even though
    /// the DispIds still match.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("2F95F435-20DB-4639-AC0F-C2BFFD536808"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDatumRotateItem : ISecondaryDatumItem
    {
        /// <summary>
        /// Each object parameter marked Struct travels as a VARIANT, and the last argument is an
        /// int holding a combination of flags.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// The result is typed object, so callers cast it or call it late-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020015)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out, so the server fills it and nothing is passed in. arrayOfPoint is
        /// In and Out: the caller supplies a VARIANT and reads the server's result from the same
        /// variable after the call.
        /// </summary>
        [DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Only newPos is required; the group and measure are Optional VARIANTs, so C# callers may
        /// leave them off.
        /// </summary>
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, MarshalAs(UnmanagedType.Struct), Optional] object newparentgroup, [In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        /// <summary>
        /// This is declared as a method, not a property, so callers write get_Index() and may omit
        /// the measure.
        /// </summary>
        [DispId(0x60020023)]
        int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The server's date value comes back marshalled as a DateTime.
        /// </summary>
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed both ways, so the VARIANT handed in is the same variable the server
        /// writes into.
        /// </summary>
        [DispId(0x6002002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform arrives through an out parameter typed as the geometry library's
        /// ITransform2 rather than as a return value.
        /// </summary>
        [DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The copy comes back as an ISequenceItem pointer, not as this interface, so reaching the
        /// rotate members needs a further cast, which goes through QueryInterface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035)]
        PowerINSPECT.ISequenceItem Clone();
        /// <summary>
        /// Returns a bool alongside the coefficient data; the coef3x4 variable passed by ref is the
        /// one the server fills.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BStr result is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a)]
        bool is_transformable();
        /// <summary>
        /// transform takes an ITransform, whereas the getters above return ITransform2. lcs is a
        /// Feature interface pointer.
        /// </summary>
        [DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        /// <summary>
        /// Same shape as transform, but it takes the coefficients as a VARIANT instead of a
        /// transform object.
        /// </summary>
        [DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        [DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Unlike most members, TransformationTo and TransformationFrom take the measure as a typed
        /// measure interface rather than a VARIANT, so callers must pass a COM object of that type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        pwiCOMGeometry.ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030001)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
    }

    /// <summary>
    /// This has the same COM shape as IDatumRotateItem but its own GUID. A server object answers
    /// QueryInterface for this GUID only if it implements this interface, so a cast to one
    /// interface does not imply a cast to the other will succeed, even though their members match.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("01CC16D1-52D3-4C37-B340-FA64A404B4B8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDatumRotateToFeature2DItem : ISecondaryDatumItem
    {
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020015)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// Same in/out rules as the matching member above: the server fills ProbeDiameter, and
        /// arrayOfPoint is read back after the call.
        /// </summary>
        [DispId(0x6002001b)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        [DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// As above, both VARIANTs after newPos are Optional and may be left off.
        /// </summary>
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, MarshalAs(UnmanagedType.Struct), Optional] object newparentgroup, [In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [DispId(0x60020023)]
        int get_Index([In, MarshalAs(UnmanagedType.Struct), Optional] object measure);
        [DispId(0x60020024)]
        void Refresh();
        [DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002b)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(0x6002002e)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002002f)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035)]
        PowerINSPECT.ISequenceItem Clone();
        /// <summary>
        /// The coef3x4 VARIANT is passed in and written back next to the bool result.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        [DispId(0x6002003a)]
        bool is_transformable();
        [DispId(0x6002003b)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        [DispId(0x6002003c)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);
        [DispId(0x6002003e)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Here too the measure argument is the typed measure interface, not a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        pwiCOMGeometry.ITransform2 TransformationTo([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem to, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030001)]
        pwiCOMGeometry.ITransform2 TransformationFrom([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IWorkplaneItem from, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.measure measure);
    }
}
