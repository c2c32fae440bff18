/*
 * Declares the managed side of a late-bound COM contract. The centrepiece is a dispatch-only
 * interface whose members are bound by fixed DispIds rather than by position. Object arguments and
 * results cross as VARIANTs, interface arguments as COM interface pointers, and strings as BSTRs.
 * Every interface method has a delegate with the same name suffix, parameters, return type and
 * marshaling, so a handler for any one call can be stored and invoked with an identical signature.
 * Three enums supply the codes these calls exchange: sensor type codes, the property selectors
 * read by SensorProperty, and the status values returned by most action methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HostProtocolLib
{
    /// <summary>
    /// With InterfaceIsIDispatch, callers reach these members through IDispatch by DispId, not by
    /// vtable slot. Declaration order therefore carries no meaning, but each DispId must stay
    /// unique and match the other side. Ids 1 to 31 are each used once, written in a mix of decimal
    /// and hex, and ScanMove (28) and MachineOrientationMove (29) are declared before 14.
    /// </summary>
    [ComImport, Guid("74E15C3B-8DF1-41B4-8ECA-9D684D469AA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IHostedProtocolEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnCMMParameterChanged([In, MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter Parameter);

        /// <summary>
        /// Accepted is in/out: the receiver sees the incoming value and can overwrite it to hand a
        /// decision back. RequestedValue arrives as a VARIANT whose type must be checked before it
        /// is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnCMMParameterChangeRequested([In, MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter Parameter, [In, MarshalAs(UnmanagedType.Struct)] object RequestedValue, [In, Out] ref bool Accepted);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnStartTransaction();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnStopTransaction();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void UpdateCurrentPosition();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        bool DoConnection();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void DoDisconnection();

        /// <summary>
        /// Home and the action methods returning status all use the status enum, where ActionOK is
        /// 1. A zero result matches no named member and must not be read as success.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        HostProtocolLib.status Home();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        HostProtocolLib.status RapidMoveTo([In] double X, [In] double Y, [In] double Z);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        HostProtocolLib.status MeasureTo([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        HostProtocolLib.status SafeMoveTo([In] double X, [In] double Y, [In] double Z);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        HostProtocolLib.status TouchPoint([In] double X, [In] double Y, [In] double Z);

        /// <summary>
        /// All points arrive packed in one VARIANT. This signature fixes neither the element type
        /// nor the length of the array, so the receiver has to inspect both before reading points.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        HostProtocolLib.status MultiMoveTo([In, MarshalAs(UnmanagedType.Struct)] object ArrayOfPoints);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        HostProtocolLib.status ScanMove([In, MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.IScanInstruction pInstruction);

        /// <summary>
        /// Unlike the other moves, this returns void and passes its result back through the by-ref
        /// VARIANT return_value, so callers read that argument after the call instead of a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        void MachineOrientationMove([MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation, [MarshalAs(UnmanagedType.Struct)] ref object return_value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void CancelCurrentCNCAction();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void ErrorMapProbeOffsetChanged([In] double X, [In] double Y, [In] double Z);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        HostProtocolLib.status SetProbeHeadAngles([In] double A, [In] double B);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void CNCControllingLockChanged([In] bool bLocked);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        HostProtocolLib.status ShowParametersDialog([In] int ParentWindow);

        /// <summary>
        /// Despite the name, the answer comes back as a VARIANT object rather than a bool, so
        /// callers must test its runtime type before treating it as a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProbeHeadAnglesAreTrusted([In] bool TrustInitialValues);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void ManualModeChanged([In] bool bManual);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void EditProbeDatabase([In] int ParentWindow);

        /// <summary>
        /// The sensor description goes in as a BSTR and the parent window as a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        HostProtocolLib._ACTIVATE_SENSOR_RETVAL ActivateSensor([In, MarshalAs(UnmanagedType.BStr)] string bstrVCard, [In] int hParentWindow);

        /// <summary>
        /// pbstrVCard is an in/out BSTR: the receiver may replace the string, and the caller reads
        /// the new value after the call. The bool result is reported separately from that string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool ReconcileSensor([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrVCard, [In] int hParentWindow);

        /// <summary>
        /// Follows the same in/out string contract as ReconcileSensor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        bool EditSensor([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrVCard, [In] int hParentWindow);

        /// <summary>
        /// The _SENSORPROPERTY value selects what is asked for, but the signature fixes no result
        /// type. Callers must check the returned object's type for each selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SensorProperty([In, MarshalAs(UnmanagedType.BStr)] string bstrVCard, [In] HostProtocolLib._SENSORPROPERTY property);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void OnStartQueue();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void OnEndQueue();

        /// <summary>
        /// DispIds 30 and 31 follow 0x1b (27) directly here, because 28 and 29 are declared earlier
        /// with the scan and orientation moves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void OnClearError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void InhibitProbe([In] bool inhibit);
    }

    /// <summary>
    /// Each delegate below copies the parameters, return type and marshaling attributes of the
    /// interface method with the same suffix. Changing an interface signature means changing its
    /// delegate the same way. ComVisible(false) keeps the delegates out of the assembly's COM
    /// exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate _ACTIVATE_SENSOR_RETVAL _IHostedProtocolEvents_ActivateSensorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrVCard, [In] int hParentWindow);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_CNCControllingLockChangedEventHandler([In] bool bLocked);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_CancelCurrentCNCActionEventHandler();

    [ComVisible(false)]
    public delegate bool _IHostedProtocolEvents_DoConnectionEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_DoDisconnectionEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_EditProbeDatabaseEventHandler([In] int ParentWindow);

    [ComVisible(false)]
    public delegate bool _IHostedProtocolEvents_EditSensorEventHandler([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrVCard, [In] int hParentWindow);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_ErrorMapProbeOffsetChangedEventHandler([In] double X, [In] double Y, [In] double Z);

    /// <summary>
    /// The return attribute marks the returned object as a VARIANT, matching
    /// GetProbeHeadAnglesAreTrusted on the interface.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public delegate object _IHostedProtocolEvents_GetProbeHeadAnglesAreTrustedEventHandler([In] bool TrustInitialValues);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_HomeEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_InhibitProbeEventHandler([In] bool inhibit);

    /// <summary>
    /// The by-ref VARIANT return_value mirrors the interface method, so a handler delivers its
    /// result by assigning that argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_MachineOrientationMoveEventHandler([MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation, [MarshalAs(UnmanagedType.Struct)] ref object return_value);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_ManualModeChangedEventHandler([In] bool bManual);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_MeasureToEventHandler([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_MultiMoveToEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ArrayOfPoints);

    /// <summary>
    /// MarshalAs and In appear in the reverse order from the interface declaration, but attribute
    /// order has no effect, so the marshaling is identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnCMMParameterChangeRequestedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter Parameter, [MarshalAs(UnmanagedType.Struct), In] object RequestedValue, [In, Out] ref bool Accepted);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnCMMParameterChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter Parameter);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnClearErrorEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnEndQueueEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnStartQueueEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnStartTransactionEventHandler();

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_OnStopTransactionEventHandler();

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_RapidMoveToEventHandler([In] double X, [In] double Y, [In] double Z);

    [ComVisible(false)]
    public delegate bool _IHostedProtocolEvents_ReconcileSensorEventHandler([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrVCard, [In] int hParentWindow);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_SafeMoveToEventHandler([In] double X, [In] double Y, [In] double Z);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_ScanMoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.IScanInstruction pInstruction);

    /// <summary>
    /// As on the interface, the result is a VARIANT whose type depends on the requested property.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public delegate object _IHostedProtocolEvents_SensorPropertyEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrVCard, [In] HostProtocolLib._SENSORPROPERTY property);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_SetProbeHeadAnglesEventHandler([In] double A, [In] double B);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_ShowParametersDialogEventHandler([In] int ParentWindow);

    [ComVisible(false)]
    public delegate HostProtocolLib.status _IHostedProtocolEvents_TouchPointEventHandler([In] double X, [In] double Y, [In] double Z);

    [ComVisible(false)]
    public delegate void _IHostedProtocolEvents_UpdateCurrentPositionEventHandler();

    /// <summary>
    /// Values are sparse and jump between groups, so code should compare against named members
    /// rather than ranges or increments. PROBESENSOR_UNDEFINED is -1, while
    /// default(_PROBESENSORTYPE) is 0, which names no member.
    /// </summary>
    public enum _PROBESENSORTYPE
    {
        PROBESENSOR_UNDEFINED = -1,
        TRIGGERPROBE_SPHERE = 10,
        TRIGGERPROBE_CYLINDER = 11,
        TRIGGERPROBE_DISK = 12,
        RIGIDPROBE_SPHERE = 20,
        RIGIDPROBE_CYLINDER = 21,
        RIGIDPROBE_DISK = 22,
        ANALOGSCANNING_SPHERE = 30,
        SENSOR_VIDEO = 100,
        SENSOR_LASER_STRIPE = 200,
        SENSOR_INFRARED = 300,
        SENSOR_NOCONTACT = 400,
        SENSOR_XRAY = 500
    }

    /// <summary>
    /// These are the selectors passed to SensorProperty. They run from 1 to 17 without gaps,
    /// written partly in hex (0x10 is 16, 0x11 is 17), and the default value 0 selects nothing
    /// named.
    /// </summary>
    public enum _SENSORPROPERTY
    {
        sp_DIAMETER = 1,
        sp_ACTIVELENGTH = 2,
        sp_PROBESHANK_DIRECTION = 3,
        sp_ANGLE_A = 4,
        sp_ANGLE_B = 5,
        sp_PROBE_LENGTH = 6,
        sp_PROBE_SHANK_DIAMETER = 7,
        sp_SENSOR_OBJECT = 8,
        sp_CALIBRATIONSTATE = 9,
        sp_SENSOR_GUID = 10,
        sp_CARRIAGE = 11,
        sp_PROBEHINGE_OFFSET = 12,
        sp_CARRIAGE_MIN_POINT = 13,
        sp_CARRIAGE_MAX_POINT = 14,
        sp_HUMAN_READABLE_NAME = 15,
        sp_SENSORTYPE = 0x10,
        sp_CALIBRATION_QUALITY_STATE = 0x11
    }

    /// <summary>
    /// Returned by Home, the move, scan, head-angle and dialog calls. ActionOK starts at 1, so an
    /// unset status of 0 is not a success code. ActionPending and ActionQueued are separate values,
    /// so a check for ActionOK alone counts them as not OK.
    /// </summary>
    public enum status
    {
        ActionOK = 1,
        ActionDenied = 2,
        ActionPending = 3,
        ActionError = 4,
        ActionMultaxError = 5,
        ActionScanningError = 6,
        ActionQueued = 7
    }
}
