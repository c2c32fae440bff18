/*
 * Declares managed views of a COM type library for replaying inspection sequences: two creatable
 * replay engines, a creatable sequence validator, the dispatch event interface both engines raise,
 * delegate types for some of those events, and enums for mode, replay type and status. No member
 * has a managed body; each extern member forwards through the runtime's COM interop to the object
 * created from its class Guid. Behaviour, threading and error reporting therefore all come from
 * the registered component. A caller creates an engine, drives it with commands such as Run,
 * Suspend and Rewind, and hears about progress and status through the event interface.
 */
namespace SEQUENCEREPLAYENGINELIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new activates the COM object registered under its Guid.
    /// ClassInterface None means no class interface is generated, so callers reach members only
    /// through the interfaces in the base list. ComSourceInterfaces names
    /// _ISequenceReplayEngineEvents as the outgoing interface, which lets managed event
    /// subscriptions be wired to the component's connection points.
    /// </summary>
    [ComImport, Guid("F54F46A2-4B19-4AF2-B660-F8E4CC62E621"), ComSourceInterfaces("SEQUENCEREPLAYENGINELIBLib._ISequenceReplayEngineEvents\x0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SequenceReplayEngineClass : ISequenceReplayEngine, SequenceReplayEngine, _ISequenceReplayEngineEvents_Event, PROBEPATHREPLAYLIBLib.IPPReplayController
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AcceptPoints([In] PROBEPATHREPLAYLIBLib.PPR_ACCEPT_POINTS accept_type);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FullStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCompensation([In] int item_id, [Out, In, MarshalAs(UnmanagedType.Interface)] ref pwiCOMGeometry.ITransform2 matrix, out bool matrix_ok);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GoBack();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GoStep();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemBegin([In] int item_id, [In] int item_type);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitReplay();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Jog();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareItemsCheckProbePathErrors();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RejectUnconfirmedPoints();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCMMProtocol();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestShutdown();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestUpdate();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rewind();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunFromNext();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunOnNewMeasure();
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunSelectedItem();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Suspend();
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynchronousStopAndDeactivate();

        /// <summary>
        /// SpecialName marks this as the setter of a property indexed by column_id. The assigned
        /// controller travels as p1 and is marshaled as a COM interface pointer.
        /// </summary>
        [SpecialName, DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MulticolumnController([In] int column_id, [In, MarshalAs(UnmanagedType.Interface)] ISIMulticolumnReplayController p1);
    }

    /// <summary>
    /// Each delegate has the same parameters as an event method of _ISequenceReplayEngineEvents.
    /// ComVisible(false) keeps them out of what COM sees, so they exist only on the managed side.
    /// Here Cursor arrives as a plain int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnAbortedCurrentEventHandler([In] int Cursor);

    /// <summary>
    /// BStr marshaling turns the component's COM string into a managed string before the handler
    /// sees it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCNCErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ErrorDescription);

    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCNCErrorMultiColumnEventHandler(int engine_index, [MarshalAs(UnmanagedType.BStr)] string column_name, [MarshalAs(UnmanagedType.BStr)] string error_description);

    /// <summary>
    /// continue_replay is passed by reference, so an assignment made by the handler is carried back
    /// to the component when the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCNCWarningEventHandler([MarshalAs(UnmanagedType.BStr)] string error_description, ref bool continue_replay);

    /// <summary>
    /// Keeps the same warning contract as the single-column handler, with engine_index and
    /// column_name added ahead of the description.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCNCWarningMultiColumnEventHandler(int engine_index, [MarshalAs(UnmanagedType.BStr)] string column_name, [MarshalAs(UnmanagedType.BStr)] string error_description, ref bool continue_replay);

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispatch interface. The component fires each event
    /// through IDispatch::Invoke using its DispId, so the DispId, not the method's name or
    /// position, ties an incoming call to a method. Changing one stops that event from being
    /// delivered.
    /// </summary>
    [ComImport, Guid("16B30E72-8DBB-4172-B314-DBF53689535C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISequenceReplayEngineEvents
    {
        /// <summary>
        /// Every method here carries PreserveSig, so the signature is used exactly as written, with
        /// no HRESULT-to-exception translation added by the runtime.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAbortedCurrent([In] int Cursor);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCNCError([In, MarshalAs(UnmanagedType.BStr)] string ErrorDescription);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCNCErrorMultiColumn(int engine_index, [MarshalAs(UnmanagedType.BStr)] string column_name, [MarshalAs(UnmanagedType.BStr)] string error_description);
        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so continue_replay goes by reference as
        /// a VARIANT_BOOL. A value the sink sets is visible to the firing component once Invoke
        /// returns.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCNCWarning([MarshalAs(UnmanagedType.BStr)] string error_description, ref bool continue_replay);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCNCWarningMultiColumn(int engine_index, [MarshalAs(UnmanagedType.BStr)] string column_name, [MarshalAs(UnmanagedType.BStr)] string error_description, ref bool continue_replay);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientChangedCursor([In] int Cursor);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCollisionPredicted([In, MarshalAs(UnmanagedType.Interface)] SRECollisionResult collision_result);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCollisionSettingsChanged();
        /// <summary>
        /// pos and maxsteps arrive together. A sink that turns them into a fraction must guard
        /// against a zero maxsteps. For example, pos 3 with maxsteps 12 gives 25 percent.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCurrentItemProgressChanged([In] int pos, [In] int maxsteps);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCursorChanged([In] int Cursor);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCompleteAll([In] int Cursor);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCompleteOne([In] int Cursor);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUpdateCompleted();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUpdatePending();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQueuedMovesUpdated([In, MarshalAs(UnmanagedType.Interface)] SRECollisionGeometry col1_moves, [In, MarshalAs(UnmanagedType.Interface)] SRECollisionGeometry col2_moves);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMultiColumnReplayBegin();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMultiColumnReplayComplete();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMultiColumnReplayReset();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPlayItem([In] int Cursor);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRewindAll([In] int Cursor);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRewindOne([In] int Cursor);
        /// <summary>
        /// Status arrives as SRE_STATUS. Because the enum is backed by int, a number outside the
        /// listed names still reaches the sink unchanged, so a switch over it needs a default
        /// branch.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatusChanged(SRE_STATUS Status);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUpdateStarted();
    }

    /// <summary>
    /// Unlike the engines, this coclass names no event source. Its results come back only through
    /// return values and out parameters.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("DEA44238-786F-403C-993C-D021D924B5FA"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SequenceReplayValidatorClass : ISequenceReplayValidator, SequenceReplayValidator
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddReplayProbeDatabase([In, MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.ISimpleProbeDatabase replay_probe_db);
        /// <summary>
        /// Both ErrorsWith methods return an int and also fill the out parameter errors, so a
        /// caller receives two separate values from one call.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ErrorsWithItem([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, out int errors);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ErrorsWithItemsInIterator([In, MarshalAs(UnmanagedType.Interface)] SEQUENCEITEMITERATORLIBLib.ISequenceItemIterator Iterator, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, out int errors);
        /// <summary>
        /// String results are marshaled from BStr, and a null BSTR from the component arrives as a
        /// null managed string, so callers must allow for null here and in the two Validate
        /// methods.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProbePathDetails([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
        /// <summary>
        /// Produces two doubles: one as the return value and one through the out parameter angle_a.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTipAngles([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, out double angle_a);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidateItem([In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidateItemsInIterator([In, MarshalAs(UnmanagedType.Interface)] SEQUENCEITEMITERATORLIBLib.ISequenceItemIterator Iterator, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
    }

    /// <summary>
    /// Shares the event interface with SequenceReplayEngineClass and gives their common commands
    /// the same DispIds. For example, Run is 0x6002000c and InitReplay is 0x6002001b in both, so
    /// late-bound code that dispatches by DispId reaches the matching command on either engine.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("08676969-2CEC-4B1F-A356-62E12D757D81"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SEQUENCEREPLAYENGINELIBLib._ISequenceReplayEngineEvents\x0\0")]
    public class SREMultiDeviceReplayEngineClass : ISREMultiDeviceReplayEngine, SREMultiDeviceReplayEngine, _ISequenceReplayEngineEvents_Event, PROBEPATHREPLAYLIBLib.IMulticolumnReplayController
    {
        /// <summary>
        /// CheckCompositeMove, CheckMove, CheckOrientationMove and SetNewVolume each take
        /// controller_id as their first argument and return a bool produced by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckCompositeMove([In] int controller_id, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D Destination, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D probing_dir, [In] double approach_dist, [In] double search_dist, [In] double retract_dist, [In, MarshalAs(UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription move_description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckMove([In] int controller_id, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D Destination, [In, MarshalAs(UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription move_description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckOrientationMove([In] int controller_id, [In, MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.PDBToolCollisionVolume collision_box, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D position, [In, MarshalAs(UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription move_description);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FullStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishReplay();
        /// <summary>
        /// This is an explicit implementation, reached only through an IMulticolumnReplayController
        /// reference. The public InitReplay below answers calls made on the class or its other
        /// interfaces, and the two are separate members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PROBEPATHREPLAYLIBLib.IMulticolumnReplayController.InitReplay();
        /// <summary>
        /// Only a getter is declared, so the property is read-only from managed code. It is
        /// reachable only through an IMulticolumnReplayController reference.
        /// </summary>
        extern PROBEPATHREPLAYLIBLib.IPPROnlineCollisionSettings PROBEPATHREPLAYLIBLib.IMulticolumnReplayController.OnlineCollisionSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GoBack();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GoStep();
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitReplay();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCMMProtocol();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestShutdown();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetNewVolume([In] int controller_id, [In, MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.PDBToolCollisionVolume collision_box, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D position);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rewind();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunFromNext();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunOnNewMeasure();
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunSelectedItem();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Suspend();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        public virtual extern void SynchronousStopAndDeactivate();

        /// <summary>
        /// SpecialName marks this as the setter of a property indexed by index. The assigned
        /// protocol object travels as p1 and is marshaled as a COM interface pointer.
        /// </summary>
        [SpecialName, DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CMMProtocol([In] int index, [In, MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy p1);
    }

    /// <summary>
    /// The values are pinned at 0 and 1 so they match the integers exchanged with the component.
    /// Renumbering them would change what is sent.
    /// </summary>
    public enum SRE_MODE
    {
        sre_MODE_ONESTEP_ALL = 0,
        sre_MODE_SELECTED = 1
    }

    /// <summary>
    /// No explicit values are given, so sre_REPLAY_REAL_MEASURE is 0 and
    /// sre_REPLAY_SIMULATED_MEASURE is 1. Inserting a member ahead of them would shift the numbers
    /// exchanged with the component.
    /// </summary>
    public enum SRE_REPLAY_TYPE
    {
        sre_REPLAY_REAL_MEASURE,
        sre_REPLAY_SIMULATED_MEASURE
    }

    /// <summary>
    /// Values are explicit and start at -1. The three running states occupy 0 to 2, ahead of
    /// suspended, inactive, shutting down, completed, aborted and unavailable at 3 to 8.
    /// </summary>
    public enum SRE_STATUS
    {
        /// <summary>
        /// sre_INVALID is the only negative member, so a test such as status &gt;= 0 separates it
        /// from every other listed state.
        /// </summary>
        sre_INVALID = -1,
        sre_RUNNING_ONESTEP = 0,
        sre_RUNNING_ALL = 1,
        sre_RUNNING_SELECTED = 2,
        sre_SUSPENDED = 3,
        sre_INACTIVE = 4,
        sre_SHUTTINGDOWN = 5,
        sre_COMPLETED = 6,
        sre_ABORTED = 7,
        sre_UNAVAILABLE = 8
    }
}
