#pragma warning disable 108, 114

namespace CMMSIMULATIONLib {
    /// <summary>
    /// Class: _ICMMProtocolEvents_CNCControllingLockChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_CNCControllingLockChangedEventHandler([System.Runtime.InteropServices.In()] bool Locked);

    /// <summary>
    /// Class: _ICMMProtocolEvents_CanEnableChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_CanEnableChangedEventHandler(ref bool can_enable);

    /// <summary>
    /// Class: _ICMMProtocolEvents_ContactPointCalibrationEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ContactPointCalibrationEventHandler(double X, double Y, double Z, double I, double J, double K);

    /// <summary>
    /// Class: _ICMMProtocolEvents_ContactPointEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ContactPointEventHandler(double X, double Y, double Z, double I, double J, double K);

    /// <summary>
    /// Class: _ICMMProtocolEvents_EnableModelessEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_EnableModelessEventHandler([System.Runtime.InteropServices.In()] bool Enable);

    /// <summary>
    /// Class: _ICMMProtocolEvents_IntermediatePointEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_IntermediatePointEventHandler(double X, double Y, double Z);

    /// <summary>
    /// Class: _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler([System.Runtime.InteropServices.In()] double scale_factor);

    /// <summary>
    /// Class: _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler([System.Runtime.InteropServices.In()] double scale_factor_num, [System.Runtime.InteropServices.In()] double scale_factor_den);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnCMMHomedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCMMHomedEventHandler(bool bHomed);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnCMMParameterChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCMMParameterChangedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnCNCStatusChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCNCStatusChangedEventHandler(CMMProtocolLib._CNCSTATUS status);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler(bool bCalibrationMode);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnCompletionEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnCompletionEventHandler(CMMProtocolLib.CNCCOMPLETION err);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnConnectionChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnConnectionChangedEventHandler(bool bConnected);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnProtocolErrorEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnProtocolErrorEventHandler(CMMProtocolLib.SEVERITY SEVERITY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description, int code);

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnReadyForCommandEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnReadyForCommandEventHandler();

    /// <summary>
    /// Class: _ICMMProtocolEvents_OnRefMarksEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_OnRefMarksEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRefMarks);

    /// <summary>
    /// Class: _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler(bool Enabled);

    /// <summary>
    /// Class: _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler();

    /// <summary>
    /// Class: _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object probe_db);

    /// <summary>
    /// Class: _ICMMProtocolEvents_ProbeTipChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_ProbeTipChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);

    /// <summary>
    /// Class: _ICMMProtocolEvents_RemoteMouseChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_RemoteMouseChangedEventHandler([System.Runtime.InteropServices.In()] bool RemoteMouse);

    /// <summary>
    /// Class: _ICMMProtocolEvents_RequestDisconnectEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_RequestDisconnectEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Accepted);

    /// <summary>
    /// Class: _ICMMProtocolEvents_RequestStartTransactionEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_RequestStartTransactionEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Accepted);

    /// <summary>
    /// Class: _ICMMProtocolEvents_RequestStopTransactionEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_RequestStopTransactionEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Accepted);

    /// <summary>
    /// Class: _ICMMProtocolEvents_TransactionChangedEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_TransactionChangedEventHandler([System.Runtime.InteropServices.In()] bool InTransaction);

    /// <summary>
    /// Class: _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler(CMMProtocolLib.VirtualCommand Command);

    /// <summary>
    /// Class: _ICMMProtocolEvents_VirtualCommandEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandEventHandler(CMMProtocolLib.VirtualCommand Command);

    /// <summary>
    /// Class: _ICMMSimulatorEvents_OnIntermediatePointEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMSimulatorEvents_OnIntermediatePointEventHandler(double X, double Y, double Z);

    /// <summary>
    /// Class: _ICMMSimulatorEvents_OnManualContactPointEventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICMMSimulatorEvents_OnManualContactPointEventHandler(double X, double Y, double Z, double i, double j, double k);

    /// <summary>
    /// Structure: _RemotableHandle.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle {

        /// <summary>
        /// With sequential layout and Pack=4, fContext sits at offset 0 and u at offset 4, so the
        /// struct spans 8 bytes; reordering or retyping either field changes what native code
        /// reads.
        /// </summary>
        public int fContext;

        /// <summary>
        /// The union struct below is fixed at 4 bytes, so this field always occupies bytes 4
        /// through 7 of the enclosing struct.
        /// </summary>
        public __MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Structure: __MIDL_IWinTypes_0009.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack=4, Size=4)]
    public struct __MIDL_IWinTypes_0009 {

        /// <summary>
        /// Both fields are placed at offset 0 with an explicit Size of 4, so they share the same
        /// four bytes, and assigning one overwrites the other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hInproc;

        /// <summary>
        /// Because it overlaps hInproc, setting hInproc to 42 and then reading hRemote also yields
        /// 42; only one of the two can hold a distinct value at a time.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hRemote;
    }

    /// <summary>
    /// Structure: tagRECT.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagRECT {

        /// <summary>
        /// Sequential layout gives four 4-byte ints at offsets 0, 4, 8 and 12, 16 bytes in total,
        /// so field order must stay left, top, right, bottom to match native callers.
        /// </summary>
        public int left;

        /// <summary>
        /// Nothing here checks that top is not greater than bottom or that left is not greater than
        /// right; the struct only carries the raw values.
        /// </summary>
        public int top;

        /// <summary>
        /// The fields keep the order of declaration when marshaled, so adding a field between these
        /// would shift right and bottom for any native reader.
        /// </summary>
        public int right;

        /// <summary>
        /// At offset 12, bottom is the last of the four ints, so it ends at byte 16 of the struct.
        /// </summary>
        public int bottom;
    }
}
namespace CMMSIMULATIONLib {
    /// <summary>
    /// Enum: _CNCSTATUS.
    /// </summary>
    public enum _CNCSTATUS {

        /// <summary>
        /// Since BUSY is 0, default(_CNCSTATUS) and any zero-initialized field of this type read as
        /// BUSY rather than UNINITIALIZED. The OnCNCStatusChanged handler above takes
        /// CMMProtocolLib._CNCSTATUS, which is a separate type, so passing values between the two
        /// needs an explicit cast.
        /// </summary>
        BUSY = 0,

        UNINITIALIZED = 1,

        WAITING_FOR_COMMAND = 2,

        EMERGENCY_STOP_ON = 3,

        /// <summary>
        /// ERROR_STATUS is the highest value at 4; a cast from any int outside 0 to 4 still
        /// compiles but matches no named member.
        /// </summary>
        ERROR_STATUS = 4,
    }

    /// <summary>
    /// Enum: _PROBESENSORTYPE.
    /// </summary>
    public enum _PROBESENSORTYPE {

        /// <summary>
        /// The only negative member, -1, marks an undefined sensor, while 0 has no name, so
        /// default(_PROBESENSORTYPE) is not PROBESENSOR_UNDEFINED.
        /// </summary>
        PROBESENSOR_UNDEFINED = -1,

        /// <summary>
        /// Values are spaced in groups rather than packed: 10 to 12, 20 to 22, 30, then 100 through
        /// 500 in steps of 100. Enum.IsDefined for 13 or 31 therefore returns false, and code must
        /// not rely on consecutive numbering.
        /// </summary>
        TRIGGERPROBE_SPHERE = 10,

        TRIGGERPROBE_CYLINDER = 11,

        TRIGGERPROBE_DISK = 12,

        RIGIDPROBE_SPHERE = 20,

        RIGIDPROBE_CYLINDER = 21,

        RIGIDPROBE_DISK = 22,

        ANALOGSCANNING_SPHERE = 30,

        /// <summary>
        /// The gap from 30 to 100 separates the members above from the non-contact and imaging
        /// kinds below.
        /// </summary>
        SENSOR_VIDEO = 100,

        SENSOR_LASER_STRIPE = 200,

        SENSOR_INFRARED = 300,

        SENSOR_NOCONTACT = 400,

        SENSOR_XRAY = 500,
    }

    /// <summary>
    /// Enum: _SENSORPROPERTY.
    /// </summary>
    public enum _SENSORPROPERTY {

        /// <summary>
        /// Numbering starts at 1 and runs without gaps to 17, so default(_SENSORPROPERTY), which is
        /// 0, is not a named property.
        /// </summary>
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

        sp_SENSORTYPE = 16,

        /// <summary>
        /// At 17 this is the highest value, so an int outside the range 1 to 17 cast to this enum
        /// matches no member.
        /// </summary>
        sp_CALIBRATION_QUALITY_STATE = 17,
    }

    /// <summary>
    /// Enum: cmms_ANIMATION.
    /// </summary>
    public enum cmms_ANIMATION {

        /// <summary>
        /// The value 0 means no animation and is also what default(cmms_ANIMATION) yields.
        /// </summary>
        cmms_NO_ANIMATION = 0,

        /// <summary>
        /// With only 0 and 1 defined, this enum maps one to one onto a boolean flag.
        /// </summary>
        cmms_ANIMATED = 1,
    }

    /// <summary>
    /// Enum: cmms_AXIS_TYPE.
    /// </summary>
    public enum cmms_AXIS_TYPE {

        /// <summary>
        /// Linear is 0, so an axis type left at its default reads as linear.
        /// </summary>
        cmms_AXIS_TYPE_LINEAR = 0,

        cmms_AXIS_TYPE_ROTARY = 1,
    }

    /// <summary>
    /// Enum: cmms_BACKOFF.
    /// </summary>
    public enum cmms_BACKOFF {

        /// <summary>
        /// The default backoff is 0, so an uninitialized value selects it rather than backing off
        /// to the start.
        /// </summary>
        cmms_BACKOFF_DEFAULT = 0,

        cmms_BACKOFF_TO_START = 1,
    }

    /// <summary>
    /// Enum: cmms_CAMERA_POSITION.
    /// </summary>
    public enum cmms_CAMERA_POSITION {

        /// <summary>
        /// The static camera position is 0 and is therefore what default(cmms_CAMERA_POSITION)
        /// yields; the values run 0 to 2 without gaps.
        /// </summary>
        cmms_CAM_POS_STATIC = 0,

        cmms_CAM_POS_TABLE = 1,

        cmms_CAM_POS_HEAD = 2,
    }

    /// <summary>
    /// Enum: cmms_MOVETYPE.
    /// </summary>
    public enum cmms_MOVETYPE {

        /// <summary>
        /// Moves given in machine coordinates are 0, so a default cmms_MOVETYPE picks them over tip
        /// coordinates.
        /// </summary>
        cmms_MOVE_CMM_COORDINATE = 0,

        cmms_MOVE_TIP_COORDINATE = 1,
    }

    /// <summary>
    /// Enum: cmms_ROTATEHEADOPTION.
    /// </summary>
    public enum cmms_ROTATEHEADOPTION {

        /// <summary>
        /// Value 0 is the default for cmms_ROTATEHEADOPTION; member names are used exactly as
        /// declared, since callers bind to them.
        /// </summary>
        cmms_PRESEVE_TIP_LOCATION = 0,

        cmms_PRESEVE_CMM_LOCATION = 1,
    }

    /// <summary>
    /// Enum: status.
    /// </summary>
    public enum status {

        /// <summary>
        /// Values begin at 1, so default(status), which is 0, names no action result; code
        /// comparing against ActionOK must not treat an unset field as success.
        /// </summary>
        ActionOK = 1,

        ActionDenied = 2,

        ActionPending = 3,

        ActionError = 4,

        /// <summary>
        /// Values 5 and 6 name specific error kinds alongside the general ActionError at 4, so a
        /// check for errors that tests only 4 leaves 5 and 6 unhandled.
        /// </summary>
        ActionMultaxError = 5,

        ActionScanningError = 6,

        /// <summary>
        /// ActionQueued is the highest value at 7; together with ActionPending at 3, it is one of
        /// two members that report an action as not yet finished.
        /// </summary>
        ActionQueued = 7,
    }

    /// <summary>
    /// Interface: _ICMMSimulatorEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("9567B6D7-64F9-452E-8D7B-625C66691AA3")]
    public interface _ICMMSimulatorEvents {

        /// <summary>
        /// Event: OnManualContactPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnManualContactPoint(double X, double Y, double Z, double i, double j, double k);

        /// <summary>
        /// Event: OnIntermediatePoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnIntermediatePoint(double X, double Y, double Z);
    }
}
