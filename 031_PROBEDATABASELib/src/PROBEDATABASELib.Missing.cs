/*
 * Declares the coclass-named interfaces of the probe database type library and the empty event
 * interfaces they inherit. Each coclass interface adds a Guid and a CoClass that points at its
 * XClass, so new X() creates that class. Several of them also inherit an _Event interface whose
 * ComEventInterface attribute pairs a source interface with an event provider type. The _Event
 * interfaces add no members, so inheriting one only ties the coclass interface to that source and
 * provider. Position differs: it has no CoClass, and its only base is _IPositionEvents_Event.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.InteropServices;

    // Coclass interfaces: each carries the IID of the default interface of its coclass and, where
    // the coclass has a source interface, the matching _Event interface.

    [ComImport, Guid("8D3B0D1C-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(CalibrationClass))]
    public interface Calibration : ICalibration
    {
    }

    [ComImport, Guid("8D3B0D1D-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(CalibrationAdminClass))]
    public interface CalibrationAdmin : ICalibrationAdmin
    {
    }

    [ComImport, Guid("8D3B0D0F-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(CarriageClass))]
    public interface Carriage : ICarriage, _ICarriageEvents_Event
    {
    }

    /// <summary>
    /// _ICollectionEvents_Event is shared by Carriages, ProbeSensorCollection, ProbeTipCollection,
    /// ProbeToolCollection and ProbeToolSubAssemblyCollection, so all five collections use one
    /// source interface and one provider type.
    /// </summary>
    [ComImport, Guid("8D3B0D10-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(CarriagesClass))]
    public interface Carriages : ICarriages, _ICollectionEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D48-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(DatumFeatureCollectionClass))]
    public interface DatumFeatureCollection : IDatumFeatureCollection
    {
    }

    [ComImport, Guid("8D3B0D0D-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(DatumSphereClass))]
    public interface DatumSphere : IDatumSphere
    {
    }

    [ComImport, Guid("8D3B0D03-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(IndexableProbeHeadClass))]
    public interface IndexableProbeHead : IIndexableProbeHead, _IIndexableProbeHeadEvents_Event
    {
    }

    /// <summary>
    /// ManualProbeHead reuses _IIndexableProbeHeadEvents_Event rather than an event interface of
    /// its own, so it shares the indexable head's source interface and provider.
    /// </summary>
    [ComImport, Guid("8D3B0D12-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ManualProbeHeadClass))]
    public interface ManualProbeHead : IManualProbeHead, _IIndexableProbeHeadEvents_Event
    {
    }

    /// <summary>
    /// The base is IToolChanger, so code typed ManualToolChanger sees the general tool-changer
    /// members, and events come through _IToolChangerEvents_Event.
    /// </summary>
    [ComImport, Guid("8D3B0D22-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ManualToolChangerClass))]
    public interface ManualToolChanger : IToolChanger, _IToolChangerEvents_Event
    {
    }

    [ComImport, Guid("08B4EF9A-7ACA-4AA2-8C85-0E88F46E3749"), CoClass(typeof(PDBToolCollisionVolumeClass))]
    public interface PDBToolCollisionVolume : IPDBToolCollisionVolume
    {
    }

    /// <summary>
    /// The event base's source interface is declared in CMMProtocolLib, so this declaration
    /// compiles only while that interop assembly is referenced.
    /// </summary>
    [ComImport, Guid("8D3B0D0B-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeDatabaseClass))]
    public interface ProbeDatabase : IProbeDatabase, _ISimpleProbeDatabaseEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D3E-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeDatabaseToolboxClass))]
    public interface ProbeDatabaseToolbox : IProbeDatabaseToolbox
    {
    }

    [ComImport, Guid("8D3B0D42-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeRackClass))]
    public interface ProbeRack : IProbeRack
    {
    }

    /// <summary>
    /// The rack types carry CoClass but no event base, so none of ProbeRack, ProbeRackCollection,
    /// ProbeRackPort or ProbeRackPortCollection can be subscribed to through these declarations.
    /// </summary>
    [ComImport, Guid("8D3B0D40-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeRackCollectionClass))]
    public interface ProbeRackCollection : IProbeRackCollection
    {
    }

    [ComImport, Guid("8D3B0D44-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeRackPortClass))]
    public interface ProbeRackPort : IProbeRackPort
    {
    }

    [ComImport, Guid("8D3B0D46-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeRackPortCollectionClass))]
    public interface ProbeRackPortCollection : IProbeRackPortCollection
    {
    }

    [ComImport, Guid("8D3B0D50-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeReconciliatorClass))]
    public interface ProbeReconciliator : IProbeReconciliator
    {
    }

    [ComImport, Guid("8D3B0D0A-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeSensorCollectionClass))]
    public interface ProbeSensorCollection : IProbeSensorCollection, _ICollectionEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D0E-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeSensorCylinderClass))]
    public interface ProbeSensorCylinder : IProbeSensorCylinder
    {
    }

    [ComImport, Guid("8D3B0D0C-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeSensorSphereClass))]
    public interface ProbeSensorSphere : IProbeSensorSphere
    {
    }

    /// <summary>
    /// The lowercase probeTip and probeTipClass must be spelled exactly so, because C# does not
    /// match type names case-insensitively.
    /// </summary>
    [ComImport, Guid("8D3B0D06-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(probeTipClass))]
    public interface probeTip : IProbeTip
    {
    }

    [ComImport, Guid("8D3B0D09-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeTipCollectionClass))]
    public interface ProbeTipCollection : IProbeTipCollection, _ICollectionEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D05-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeToolClass))]
    public interface ProbeTool : IProbeTool, _IProbeToolEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D08-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeToolCollectionClass))]
    public interface ProbeToolCollection : IProbeToolCollection, _ICollectionEvents_Event
    {
    }

    [ComImport, Guid("8D3B0D38-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeToolConnectionClass))]
    public interface ProbeToolConnection : IProbeToolConnection
    {
    }

    [ComImport, Guid("8D3B0D39-5988-11D4-97A8-0010B50AA7D5"), CoClass(typeof(ProbeToolConnectionsClass))]
    public interface ProbeToolConnections : IProbeToolConnections
    {
    }

    [ComImport, Guid("A40F6C5C-1A93-4ADF-A259-57241C3A354A"), CoClass(typeof(ProbeToolSubAssemblyClass))]
    public interface ProbeToolSubAssembly : IProbeToolSubAssembly
    {
    }

    [ComImport, Guid("17ED9AA4-9500-4AE0-8550-402E0F7C6CCB"), CoClass(typeof(ProbeToolSubAssemblyCollectionClass))]
    public interface ProbeToolSubAssemblyCollection : IProbeToolSubAssemblyCollection, _ICollectionEvents_Event
    {
    }

    [ComImport, Guid("7A6AE62C-2362-488B-BB30-03004EAED314"), CoClass(typeof(RackCalibratorClass))]
    public interface RackCalibrator : IRackCalibrator
    {
    }

    /// <summary>
    /// Returned by IProbeHead.Position. Neither its coclass nor its default interface is declared
    /// in this library, so it carries no CoClass attribute, and its Guid is not the IID of the
    /// default interface.
    /// </summary>
    [ComImport, Guid("05693907-42F7-4DC2-9E8B-0060FD3E886E")]
    public interface Position : _IPositionEvents_Event
    {
    }

    /// <summary>
    /// Source interface of Position; it declares no events.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8D3B0D14-5988-11D4-97A8-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPositionEvents
    {
    }

    // Event interfaces of the source interfaces. Their providers register handlers through add_
    // and remove_ methods, and no managed code subscribes through these interfaces.

    [ComEventInterface(typeof(_ICarriageEvents), typeof(_ICarriageEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ICarriageEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps each of these event interfaces out of what COM sees from this
    /// assembly, so they serve only the managed side of the interop.
    /// </summary>
    [ComEventInterface(typeof(_ICollectionEvents), typeof(_ICollectionEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ICollectionEvents_Event
    {
    }

    /// <summary>
    /// Inherited by both IndexableProbeHead and ManualProbeHead.
    /// </summary>
    [ComEventInterface(typeof(_IIndexableProbeHeadEvents), typeof(_IIndexableProbeHeadEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IIndexableProbeHeadEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPositionEvents), typeof(_IPositionEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IPositionEvents_Event
    {
    }

    /// <summary>
    /// ProbeTool is the only interface here that inherits this one.
    /// </summary>
    [ComEventInterface(typeof(_IProbeToolEvents), typeof(_IProbeToolEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IProbeToolEvents_Event
    {
    }

    /// <summary>
    /// Its source type is qualified with CMMProtocolLib, while the provider type keeps the same
    /// stem in this namespace.
    /// </summary>
    [ComEventInterface(typeof(CMMProtocolLib._ISimpleProbeDatabaseEvents), typeof(_ISimpleProbeDatabaseEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ISimpleProbeDatabaseEvents_Event
    {
    }

    /// <summary>
    /// ManualToolChanger is the only interface here that inherits this one.
    /// </summary>
    [ComEventInterface(typeof(_IToolChangerEvents), typeof(_IToolChangerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IToolChangerEvents_Event
    {
    }
}
