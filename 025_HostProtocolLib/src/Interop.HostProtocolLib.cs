/*
 * Receives calls on the _IHostedProtocolEvents interface and passes each one to a matching
 * delegate field. Each interface method checks its own field. When the field is set, the
 * arguments, including any ref arguments, go straight to that delegate and its result is returned.
 * When it is null, the call does nothing and returns the default value of its return type. The
 * fields are public and start out null, so whoever creates the helper must assign the handlers it
 * wants before calls arrive.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace HostProtocolLib {
    /// <summary>
    /// Helper class that implements the [_IHostedProtocolEvents] connection-point interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IHostedProtocolEvents_SinkHelper : _IHostedProtocolEvents {
        /// <summary>
        /// There is one public delegate field per interface method, and a null field means that
        /// method is unhandled. Assigning a field replaces any earlier handler. Combining handlers
        /// with += gives a multicast delegate, which runs every handler in turn; for the methods
        /// that return a value, only the last handler's result comes back.
        /// </summary>
        public _IHostedProtocolEvents_OnCMMParameterChangedEventHandler m_OnCMMParameterChangedDelegate;
        public _IHostedProtocolEvents_OnCMMParameterChangeRequestedEventHandler m_OnCMMParameterChangeRequestedDelegate;
        public _IHostedProtocolEvents_OnStartTransactionEventHandler m_OnStartTransactionDelegate;
        public _IHostedProtocolEvents_OnStopTransactionEventHandler m_OnStopTransactionDelegate;
        public _IHostedProtocolEvents_UpdateCurrentPositionEventHandler m_UpdateCurrentPositionDelegate;
        public _IHostedProtocolEvents_DoConnectionEventHandler m_DoConnectionDelegate;
        public _IHostedProtocolEvents_DoDisconnectionEventHandler m_DoDisconnectionDelegate;
        public _IHostedProtocolEvents_HomeEventHandler m_HomeDelegate;
        public _IHostedProtocolEvents_RapidMoveToEventHandler m_RapidMoveToDelegate;
        public _IHostedProtocolEvents_MeasureToEventHandler m_MeasureToDelegate;
        public _IHostedProtocolEvents_SafeMoveToEventHandler m_SafeMoveToDelegate;
        public _IHostedProtocolEvents_TouchPointEventHandler m_TouchPointDelegate;
        public _IHostedProtocolEvents_MultiMoveToEventHandler m_MultiMoveToDelegate;
        public _IHostedProtocolEvents_ScanMoveEventHandler m_ScanMoveDelegate;
        public _IHostedProtocolEvents_MachineOrientationMoveEventHandler m_MachineOrientationMoveDelegate;
        public _IHostedProtocolEvents_CancelCurrentCNCActionEventHandler m_CancelCurrentCNCActionDelegate;
        public _IHostedProtocolEvents_ErrorMapProbeOffsetChangedEventHandler m_ErrorMapProbeOffsetChangedDelegate;
        public _IHostedProtocolEvents_SetProbeHeadAnglesEventHandler m_SetProbeHeadAnglesDelegate;
        public _IHostedProtocolEvents_CNCControllingLockChangedEventHandler m_CNCControllingLockChangedDelegate;
        public _IHostedProtocolEvents_ShowParametersDialogEventHandler m_ShowParametersDialogDelegate;
        public _IHostedProtocolEvents_GetProbeHeadAnglesAreTrustedEventHandler m_GetProbeHeadAnglesAreTrustedDelegate;
        public _IHostedProtocolEvents_ManualModeChangedEventHandler m_ManualModeChangedDelegate;
        public _IHostedProtocolEvents_EditProbeDatabaseEventHandler m_EditProbeDatabaseDelegate;
        public _IHostedProtocolEvents_ActivateSensorEventHandler m_ActivateSensorDelegate;
        public _IHostedProtocolEvents_ReconcileSensorEventHandler m_ReconcileSensorDelegate;
        public _IHostedProtocolEvents_EditSensorEventHandler m_EditSensorDelegate;
        public _IHostedProtocolEvents_SensorPropertyEventHandler m_SensorPropertyDelegate;
        public _IHostedProtocolEvents_OnStartQueueEventHandler m_OnStartQueueDelegate;
        public _IHostedProtocolEvents_OnEndQueueEventHandler m_OnEndQueueDelegate;
        public _IHostedProtocolEvents_OnClearErrorEventHandler m_OnClearErrorDelegate;
        public _IHostedProtocolEvents_InhibitProbeEventHandler m_InhibitProbeDelegate;
        /// <summary>
        /// A plain public int kept alongside the delegates. Within this class only the constructor
        /// writes it, setting it to zero, and nothing here reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// This is a notification with no result. When no handler is set, the call just returns, so
        /// the caller cannot tell whether anyone handled it.
        /// </summary>
        public void OnCMMParameterChanged(CMMPARAMETERLib.ICMMParameter a) {
            if (m_OnCMMParameterChangedDelegate != null) {
                m_OnCMMParameterChangedDelegate(a);
                return;
            }
        }
        /// <summary>
        /// c is passed by ref, so a value a handler assigns to it, for example false, goes back to
        /// the caller. With no handler, c keeps whatever value the caller passed in.
        /// </summary>
        public void OnCMMParameterChangeRequested(CMMPARAMETERLib.ICMMParameter a, object b, ref bool c) {
            if (m_OnCMMParameterChangeRequestedDelegate != null) {
                m_OnCMMParameterChangeRequestedDelegate(a, b, ref c);
                return;
            }
        }
        /// <summary>
        /// Parameterless notifications such as this one and OnStopTransaction only forward the
        /// call. Nothing here pairs a start with its stop.
        /// </summary>
        public void OnStartTransaction() {
            if (m_OnStartTransactionDelegate != null) {
                m_OnStartTransactionDelegate();
                return;
            }
        }
        public void OnStopTransaction() {
            if (m_OnStopTransactionDelegate != null) {
                m_OnStopTransactionDelegate();
                return;
            }
        }
        public void UpdateCurrentPosition() {
            if (m_UpdateCurrentPositionDelegate != null) {
                m_UpdateCurrentPositionDelegate();
                return;
            }
        }
        /// <summary>
        /// With no handler this returns false, the default for bool, so an unhandled call looks the
        /// same as a handler that returned false.
        /// </summary>
        public System.Boolean DoConnection() {
            if (m_DoConnectionDelegate != null) {
                return m_DoConnectionDelegate();
            }
            return default;
        }
        public void DoDisconnection() {
            if (m_DoDisconnectionDelegate != null) {
                m_DoDisconnectionDelegate();
                return;
            }
        }
        /// <summary>
        /// With no handler this returns the default value of status, so an unhandled call cannot be
        /// told apart from a handler that returns that same value. The move and probe methods below
        /// that return status follow the same rule.
        /// </summary>
        public status Home() {
            if (m_HomeDelegate != null) {
                return m_HomeDelegate();
            }
            return default;
        }
        public status RapidMoveTo(System.Double a, System.Double b, System.Double c) {
            if (m_RapidMoveToDelegate != null) {
                return m_RapidMoveToDelegate(a, b, c);
            }
            return default;
        }
        /// <summary>
        /// The six doubles go to the handler unchanged and in the same order. The helper checks
        /// none of them, so any range limits are up to the handler.
        /// </summary>
        public status MeasureTo(System.Double a, System.Double b, System.Double c, System.Double d, System.Double e, System.Double f) {
            if (m_MeasureToDelegate != null) {
                return m_MeasureToDelegate(a, b, c, d, e, f);
            }
            return default;
        }
        public status SafeMoveTo(System.Double a, System.Double b, System.Double c) {
            if (m_SafeMoveToDelegate != null) {
                return m_SafeMoveToDelegate(a, b, c);
            }
            return default;
        }
        public status TouchPoint(System.Double a, System.Double b, System.Double c) {
            if (m_TouchPointDelegate != null) {
                return m_TouchPointDelegate(a, b, c);
            }
            return default;
        }
        /// <summary>
        /// a is passed through as an untyped object; the helper neither inspects nor converts it.
        /// </summary>
        public status MultiMoveTo(System.Object a) {
            if (m_MultiMoveToDelegate != null) {
                return m_MultiMoveToDelegate(a);
            }
            return default;
        }
        public status ScanMove(PROBEPATHLIB.IScanInstruction a) {
            if (m_ScanMoveDelegate != null) {
                return m_ScanMoveDelegate(a);
            }
            return default;
        }
        /// <summary>
        /// b is a ref object, so a handler may replace it and the new reference reaches the caller.
        /// With no handler, b is left as passed.
        /// </summary>
        public void MachineOrientationMove(PROBEPATHLIB.MachineOrientationData a, ref System.Object b) {
            if (m_MachineOrientationMoveDelegate != null) {
                m_MachineOrientationMoveDelegate(a, ref b);
                return;
            }
        }
        public void CancelCurrentCNCAction() {
            if (m_CancelCurrentCNCActionDelegate != null) {
                m_CancelCurrentCNCActionDelegate();
                return;
            }
        }
        public void ErrorMapProbeOffsetChanged(System.Double a, System.Double b, System.Double c) {
            if (m_ErrorMapProbeOffsetChangedDelegate != null) {
                m_ErrorMapProbeOffsetChangedDelegate(a, b, c);
                return;
            }
        }
        public status SetProbeHeadAngles(System.Double a, System.Double b) {
            if (m_SetProbeHeadAnglesDelegate != null) {
                return m_SetProbeHeadAnglesDelegate(a, b);
            }
            return default;
        }
        public void CNCControllingLockChanged(System.Boolean a) {
            if (m_CNCControllingLockChangedDelegate != null) {
                m_CNCControllingLockChangedDelegate(a);
                return;
            }
        }
        public status ShowParametersDialog(System.Int32 a) {
            if (m_ShowParametersDialogDelegate != null) {
                return m_ShowParametersDialogDelegate(a);
            }
            return default;
        }
        /// <summary>
        /// The result type is object rather than bool, so with no handler the caller gets null, not
        /// false.
        /// </summary>
        public object GetProbeHeadAnglesAreTrusted(System.Boolean a) {
            if (m_GetProbeHeadAnglesAreTrustedDelegate != null) {
                return m_GetProbeHeadAnglesAreTrustedDelegate(a);
            }
            return default;
        }
        public void ManualModeChanged(System.Boolean a) {
            if (m_ManualModeChangedDelegate != null) {
                m_ManualModeChangedDelegate(a);
                return;
            }
        }
        public void EditProbeDatabase(System.Int32 a) {
            if (m_EditProbeDatabaseDelegate != null) {
                m_EditProbeDatabaseDelegate(a);
                return;
            }
        }
        /// <summary>
        /// With no handler this returns the default value of _ACTIVATE_SENSOR_RETVAL.
        /// </summary>
        public _ACTIVATE_SENSOR_RETVAL ActivateSensor(System.String a, System.Int32 b) {
            if (m_ActivateSensorDelegate != null) {
                return m_ActivateSensorDelegate(a, b);
            }
            return default;
        }
        /// <summary>
        /// The string a is passed by ref, so a handler can replace it, while the bool result is
        /// returned separately. With no handler the result is false and a is unchanged. EditSensor
        /// below works the same way.
        /// </summary>
        public System.Boolean ReconcileSensor(ref System.String a, System.Int32 b) {
            if (m_ReconcileSensorDelegate != null) {
                return m_ReconcileSensorDelegate(ref a, b);
            }
            return default;
        }
        public System.Boolean EditSensor(ref System.String a, System.Int32 b) {
            if (m_EditSensorDelegate != null) {
                return m_EditSensorDelegate(ref a, b);
            }
            return default;
        }
        /// <summary>
        /// With no handler this returns null, whatever property b asks for.
        /// </summary>
        public object SensorProperty(System.String a, _SENSORPROPERTY b) {
            if (m_SensorPropertyDelegate != null) {
                return m_SensorPropertyDelegate(a, b);
            }
            return default;
        }
        /// <summary>
        /// OnStartQueue and OnEndQueue are forwarded independently; nothing here checks that they
        /// arrive in pairs or in order.
        /// </summary>
        public void OnStartQueue() {
            if (m_OnStartQueueDelegate != null) {
                m_OnStartQueueDelegate();
                return;
            }
        }
        public void OnEndQueue() {
            if (m_OnEndQueueDelegate != null) {
                m_OnEndQueueDelegate();
                return;
            }
        }
        public void OnClearError() {
            if (m_OnClearErrorDelegate != null) {
                m_OnClearErrorDelegate();
                return;
            }
        }
        /// <summary>
        /// Only the flag is forwarded; the helper keeps no record of whether probing is currently
        /// inhibited.
        /// </summary>
        public void InhibitProbe(System.Boolean a) {
            if (m_InhibitProbeDelegate != null) {
                m_InhibitProbeDelegate(a);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper. The
        /// explicit assignments match the values the runtime already gives new fields. A fresh sink
        /// therefore has no handlers and a zero m_dwCookie until its creator sets them.
        /// </summary>
        internal _IHostedProtocolEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnCMMParameterChangedDelegate = null;
            m_OnCMMParameterChangeRequestedDelegate = null;
            m_OnStartTransactionDelegate = null;
            m_OnStopTransactionDelegate = null;
            m_UpdateCurrentPositionDelegate = null;
            m_DoConnectionDelegate = null;
            m_DoDisconnectionDelegate = null;
            m_HomeDelegate = null;
            m_RapidMoveToDelegate = null;
            m_MeasureToDelegate = null;
            m_SafeMoveToDelegate = null;
            m_TouchPointDelegate = null;
            m_MultiMoveToDelegate = null;
            m_ScanMoveDelegate = null;
            m_MachineOrientationMoveDelegate = null;
            m_CancelCurrentCNCActionDelegate = null;
            m_ErrorMapProbeOffsetChangedDelegate = null;
            m_SetProbeHeadAnglesDelegate = null;
            m_CNCControllingLockChangedDelegate = null;
            m_ShowParametersDialogDelegate = null;
            m_GetProbeHeadAnglesAreTrustedDelegate = null;
            m_ManualModeChangedDelegate = null;
            m_EditProbeDatabaseDelegate = null;
            m_ActivateSensorDelegate = null;
            m_ReconcileSensorDelegate = null;
            m_EditSensorDelegate = null;
            m_SensorPropertyDelegate = null;
            m_OnStartQueueDelegate = null;
            m_OnEndQueueDelegate = null;
            m_OnClearErrorDelegate = null;
            m_InhibitProbeDelegate = null;
        }
    }
}
