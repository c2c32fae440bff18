/*
 * Declares managed views of three COM interfaces of the host application so .NET code can call
 * into it: a slot compound item in an inspection sequence, a copy wizard that mirrors a document,
 * and the mirror-plane settings that wizard takes. The runtime binds each interface to its native
 * counterpart by its Guid attribute. Calls go either through the vtable, in declaration order, or
 * through IDispatch by DispId. Settings are filled through ICopyWizardSettingsMirror and then
 * handed to MirrorDocument or MirrorDocumentSaveAs.
 */
using System;
using System.Runtime.InteropServices;
using pwiCOMGeometry;

namespace PowerINSPECT
{
    /// <summary>
    /// FDual lets callers bind early through the vtable or late through IDispatch, and
    /// FNonExtensible fixes the dispatch members to those described. The runtime lays out the
    /// vtable from this declaration alone, so members must keep their order and none may be
    /// inserted, or calls reach the wrong native slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("35177DBD-E612-4520-9C73-59E2A2A4A6CF")]
    public interface ICompound_SlotItem : ICompoundItem
    {
        /// <summary>
        /// Parameters marshalled as UnmanagedType.Struct travel as VARIANTs, so measure,
        /// ProbeDiameter and CMMPoints accept any COM-compatible value, while the last argument is
        /// a plain int.
        /// </summary>
        [DispId(0x60020009)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000A)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x6002000C)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010)]
        bool ShowInProbeChangeWizardList();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60020015)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is only written back, while arrayOfPoint goes by reference so the native
        /// side can replace the caller's VARIANT with the point array.
        /// </summary>
        [DispId(0x6002001B)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        [DispId(0x60020021)]
        void Delete();
        
        /// <summary>
        /// The Optional VARIANT parameters may be omitted by C# callers, in which case a missing
        /// VARIANT is passed.
        /// </summary>
        [DispId(0x60020022)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Declared as a method rather than a property, so the optional measure argument is passed
        /// or omitted explicitly.
        /// </summary>
        [DispId(0x60020023)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020024)]
        void Refresh();
        
        [DispId(0x60020025)]
        void NotifyContentsChange();
        
        [DispId(0x60020026)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        
        /// <summary>
        /// The native DATE return value is converted to System.DateTime by default marshalling.
        /// </summary>
        [DispId(0x60020027)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x6002002B)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(0x6002002E)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform arrives as an interface pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(0x6002002F)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(0x60020033)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(0x60020034)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 goes by reference so the native side can write the matrix coefficients into the
        /// VARIANT the caller supplies.
        /// </summary>
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaller.
        /// </summary>
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(0x6002003A)]
        bool is_transformable();
        
        [DispId(0x6002003B)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        [DispId(0x6002003C)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
    
    /// <summary>
    /// Unlike the slot item interface, this one omits FNonExtensible, so its dispatch side may
    /// expose members beyond those declared here.
    /// </summary>
    [ComImport, Guid("CB7D7C46-3DED-46A9-9806-FB851E2A73B0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICopyWizard
    {
        [DispId(0x60020000)]
        void MirrorDocument([In, MarshalAs(UnmanagedType.Interface)] CopyWizardSettingsMirror settings);
        
        [DispId(0x60020001)]
        void MirrorDocumentSaveAs([In, MarshalAs(UnmanagedType.Interface)] CopyWizardSettingsMirror settings, [In, MarshalAs(UnmanagedType.BStr)] string file_name);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("AC367BD4-3CD4-43C5-9046-240A60CEE10F")]
    public interface ICopyWizardSettingsMirror
    {
        [DispId(0x60020000)]
        void SetPlaneAsFeature([In, MarshalAs(UnmanagedType.Interface)] Feature plane, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
        
        /// <summary>
        /// Defines the plane from nominal geometry, a point and unit normal, instead of from a
        /// feature and measure as SetPlaneAsFeature does.
        /// </summary>
        [DispId(0x60020001)]
        void SetPlaneByNominals([In, MarshalAs(UnmanagedType.Interface)] IPoint3D Point, [In, MarshalAs(UnmanagedType.Interface)] IUnitVector3D Normal);
        
        /// <summary>
        /// Both values come back through out parameters as interface pointers.
        /// </summary>
        [DispId(0x60020002)]
        void GetPlane([MarshalAs(UnmanagedType.Interface)] out IPoint3D Point, [MarshalAs(UnmanagedType.Interface)] out IUnitVector3D Normal);
    }
}
