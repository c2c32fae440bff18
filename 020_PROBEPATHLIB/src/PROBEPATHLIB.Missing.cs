/*
 * Declares interop types for the probe path library. ProbePath is the only coclass interface that
 * also inherits an event interface, whose add and remove calls the runtime routes to
 * _IProbePathEvents_EventProvider. IProbePathItem is a dual base interface with two calls that
 * take a geometry transform. Four member-less dual interfaces carry no CoClass, so managed code
 * cannot create them with new. The remaining coclass interfaces each pair a default interface with
 * a ...Class, so that new creates that class.
 */
namespace PROBEPATHLIB
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComVisible(false) keeps this interface out of COM exports; it serves only managed
    /// subscription.
    /// </summary>
    [ComEventInterface(typeof(_IProbePathEvents), typeof(_IProbePathEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IProbePathEvents_Event
    {
    }

    /// <summary>
    /// Base of the probe path item interfaces; the derived interfaces redeclare these two members.
    /// </summary>
    [ComImport()]
    [Guid("C350DD84-8EB2-47E6-B6CD-886670FF6283")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbePathItem
    {
        /// <summary>
        /// Dual, so callers reach it either by vtable slot, the first after the IDispatch methods,
        /// or by this DispId, and both must match the native interface. The transform goes as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void TransformTo([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);

        /// <summary>
        /// Its DispId is one above TransformTo's and its slot follows that one, so the two members
        /// must stay in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void TransformFrom([MarshalAs(UnmanagedType.Interface)] [In()] pwiCOMGeometry.ITransform transform);
    }

    /// <summary>
    /// No members and no CoClass: new MachineAxis() does not compile. A reference of this type can
    /// only be held, passed, cast to another interface or used late-bound through IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("48F170D8-E934-42BA-8C53-454377E73BBD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MachineAxis
    {
    }

    /// <summary>
    /// Same shape as MachineAxis: usable only as a typed reference.
    /// </summary>
    [ComImport()]
    [Guid("6DADBF72-827D-409B-881E-1366C65E85FB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ProbePathItemCNCParameter
    {
    }

    [ComImport()]
    [Guid("63253FAB-C04B-4DCC-9857-B8DE6E5C251F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ProbePathItemCommand
    {
    }

    /// <summary>
    /// Likewise member-less, but its Guid must still match so that casts of returned objects
    /// succeed.
    /// </summary>
    [ComImport()]
    [Guid("C8B9ABFA-BC93-45ED-8DD3-4E7366170C3D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ProbePathItemMarker
    {
    }

    /// <summary>
    /// new MachineAxes() creates MachineAxesClass and returns it typed as this interface; the GUID
    /// is the one checked when an object is cast to MachineAxes.
    /// </summary>
    [ComImport()]
    [Guid("F6C7C8BA-9992-44A1-9376-A29CC33ABEB7")]
    [CoClass(typeof(MachineAxesClass))]
    public interface MachineAxes : IMachineAxes
    {
    }

    [ComImport()]
    [Guid("4EE14B5F-A4BD-4A18-8E71-053033333C02")]
    [CoClass(typeof(MachineOrientationDataClass))]
    public interface MachineOrientationData : IMachineOrientationData
    {
    }

    [ComImport()]
    [Guid("82F0CFFC-EEB5-11D3-A052-0060B057490A")]
    [CoClass(typeof(ProbePathClass))]
    public interface ProbePath : IProbePath, _IProbePathEvents_Event
    {
    }

    [ComImport()]
    [Guid("25FB95E5-69BA-45F6-B40C-6194FB378961")]
    [CoClass(typeof(ProbePathCXMOutputterClass))]
    public interface ProbePathCXMOutputter : IProbePathCXMOutputter
    {
    }

    [ComImport()]
    [Guid("82F0D008-EEB5-11D3-A052-0060B057490A")]
    [CoClass(typeof(ProbePathDynamicPositionClass))]
    public interface ProbePathDynamicPosition : IProbePathDynamicPosition
    {
    }

    [ComImport()]
    [Guid("57F641E1-131F-45F9-A74B-CA01E9F736BA")]
    [CoClass(typeof(ProbePathFaultItemsClass))]
    public interface ProbePathFaultItems : IProbePathFaultItems
    {
    }

    [ComImport()]
    [Guid("9F948F46-446D-4EC4-AA56-85E5912673ED")]
    [CoClass(typeof(ProbePathFaultsClass))]
    public interface ProbePathFaults : IProbePathFaults
    {
    }

    /// <summary>
    /// The item coclass interfaces below get their members only from their default interface, and
    /// none of them inherits an event interface.
    /// </summary>
    [ComImport()]
    [Guid("82F0D002-EEB5-11D3-A052-0060B057490A")]
    [CoClass(typeof(ProbePathItemActiveMoveClass))]
    public interface ProbePathItemActiveMove : IProbePathItemActiveMove
    {
    }

    [ComImport()]
    [Guid("82F0D004-EEB5-11D3-A052-0060B057490A")]
    [CoClass(typeof(ProbePathItemsClass))]
    public interface ProbePathItems : IProbePathItems
    {
    }

    [ComImport()]
    [Guid("76379A70-2983-4EA2-9A83-B61ED7E92CCF")]
    [CoClass(typeof(ProbePathMachineConfigurationClass))]
    public interface ProbePathMachineConfiguration : IProbePathMachineConfiguration
    {
    }

    [ComImport()]
    [Guid("82F0D000-EEB5-11D3-A052-0060B057490A")]
    [CoClass(typeof(ProbePathPositionalItemClass))]
    public interface ProbePathPositionalItem : IProbePathPositionalItem
    {
    }

    [ComImport()]
    [Guid("601D2A76-2456-4986-8CCE-F01FF3108272")]
    [CoClass(typeof(ProbePathScanItemClass))]
    public interface ProbePathScanItem : IProbePathScanItem
    {
    }

    /// <summary>
    /// Scan item variants: the WithPrimary and WithSecondary forms are separate classes, each with
    /// its own default interface.
    /// </summary>
    [ComImport()]
    [Guid("AD4F2164-57C9-42FC-896B-AD7F2DF44B55")]
    [CoClass(typeof(ScanItemClass))]
    public interface ScanItem : IScanItem
    {
    }

    [ComImport()]
    [Guid("5A5E67C5-7ABE-447F-8168-F405767A7685")]
    [CoClass(typeof(ScanItemsClass))]
    public interface ScanItems : IScanItems
    {
    }

    [ComImport()]
    [Guid("03AB2A47-AC69-496F-93DF-746A24DD2B45")]
    [CoClass(typeof(ScanItemWithPrimaryClass))]
    public interface ScanItemWithPrimary : IScanItemWithPrimary
    {
    }

    [ComImport()]
    [Guid("5087FDF3-ABB3-4D34-973B-F25D98D344BE")]
    [CoClass(typeof(ScanItemWithSecondaryClass))]
    public interface ScanItemWithSecondary : IScanItemWithSecondary
    {
    }

    /// <summary>
    /// One coclass interface per scan shape: circle, curve, helix, line and surface, each typed by
    /// its own IScanOn interface.
    /// </summary>
    [ComImport()]
    [Guid("A747552B-2E2B-4A24-B979-8072E7C19E60")]
    [CoClass(typeof(ScanOnCircleClass))]
    public interface ScanOnCircle : IScanOnCircle
    {
    }

    [ComImport()]
    [Guid("F31FA66C-A61D-482F-BFA5-92D8D7D5F98A")]
    [CoClass(typeof(ScanOnCurveClass))]
    public interface ScanOnCurve : IScanOnCurve
    {
    }

    [ComImport()]
    [Guid("70DBEF08-1D03-4338-ABEA-0A1EBEE399DC")]
    [CoClass(typeof(ScanOnHelixClass))]
    public interface ScanOnHelix : IScanOnHelix
    {
    }

    [ComImport()]
    [Guid("82967D2C-4066-437F-86FE-CB8F1856B5E2")]
    [CoClass(typeof(ScanOnLineClass))]
    public interface ScanOnLine : IScanOnLine
    {
    }

    [ComImport()]
    [Guid("BFB19D78-4B1A-4C0D-9214-4989F4773F8F")]
    [CoClass(typeof(ScanOnSurfaceClass))]
    public interface ScanOnSurface : IScanOnSurface
    {
    }

    /// <summary>
    /// Surface scan items repeat the plain, WithPrimary and WithSecondary split of the scan items
    /// above.
    /// </summary>
    [ComImport()]
    [Guid("1094A67F-EABB-4E6E-BCEF-AAA500E46883")]
    [CoClass(typeof(SurfaceScanItemClass))]
    public interface SurfaceScanItem : ISurfaceScanItem
    {
    }

    [ComImport()]
    [Guid("AD907D6D-74E9-44BF-8685-A030A246DBC3")]
    [CoClass(typeof(SurfaceScanItemWithPrimaryClass))]
    public interface SurfaceScanItemWithPrimary : ISurfaceScanItemWithPrimary
    {
    }

    /// <summary>
    /// Like the others, it adds no members beyond its default interface.
    /// </summary>
    [ComImport()]
    [Guid("FC8AB908-0BCC-416A-BF9C-600483862FA9")]
    [CoClass(typeof(SurfaceScanItemWithSecondaryClass))]
    public interface SurfaceScanItemWithSecondary : ISurfaceScanItemWithSecondary
    {
    }
}
