namespace SEQUENCEREPLAYENGINELIBLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the IID of the default interface of its coclass and, where
    /// the coclass has a source interface, the matching _Event interface.
    /// </summary>
    [ComImport, Guid("B0B988CE-EB57-408E-BF0C-A838BF69041E"), CoClass(typeof(SequenceReplayEngineClass))]
    public interface SequenceReplayEngine : ISequenceReplayEngine, _ISequenceReplayEngineEvents_Event
    {
    }

    [ComImport, Guid("2DBBA2F8-3FEB-4B91-AA8C-9542981D217E"), CoClass(typeof(SequenceReplayValidatorClass))]
    public interface SequenceReplayValidator : ISequenceReplayValidator
    {
    }

    [ComImport, Guid("E8611361-03B4-4E5C-9626-5FB78B9A0340"), CoClass(typeof(SRECollisionGeometryClass))]
    public interface SRECollisionGeometry : ISRECollisionGeometry
    {
    }

    [ComImport, Guid("3A040D1C-34B7-4FE7-B3F6-143C8BCCC907"), CoClass(typeof(SRECollisionResultClass))]
    public interface SRECollisionResult : ISRECollisionResult
    {
    }

    [ComImport, Guid("084A9DF9-7838-4FFE-8DC9-89E17A9BC33C"), CoClass(typeof(SREMultiDeviceReplayEngineClass))]
    public interface SREMultiDeviceReplayEngine : ISREMultiDeviceReplayEngine, _ISequenceReplayEngineEvents_Event
    {
    }

    /// <summary>
    /// Controller handed to the engine per column through set_MulticolumnController. No member of
    /// it is called, and its IID is not in this library.
    /// </summary>
    [ComImport, Guid("14835472-6B11-4BC8-9FD7-D3E35C37FDC1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISIMulticolumnReplayController
    {
    }

    /// <summary>
    /// Event interface of _ISequenceReplayEngineEvents. No managed code subscribes through it.
    /// </summary>
    [ComEventInterface(typeof(_ISequenceReplayEngineEvents), typeof(_ISequenceReplayEngineEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ISequenceReplayEngineEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnQueuedMovesUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] SRECollisionGeometry col1_moves, [In, MarshalAs(UnmanagedType.Interface)] SRECollisionGeometry col2_moves);
}
