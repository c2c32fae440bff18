/*
 * Receives protocol callbacks from COM and turns each into a call on a .NET delegate.
 * `_ICMMProtocolEvents_SinkHelper` implements the COM event interface, with one public delegate
 * field per callback plus a connection cookie. Each interface method checks its field and, if it
 * is set, calls it with the arguments unchanged. An unset field makes the callback a no-op.
 * Methods taking `ref bool` pass the reference through, so a value written by the handler goes
 * back to the COM caller. The constructor starts every field at null or zero, so the code that
 * creates the sink must assign the delegates it needs.
 */
using System.Runtime.InteropServices;
using System.Security;
using CMMPARAMETERLib;
using CMMProtocolLib;

namespace CMMSIMULATIONLib
{
    /// <summary>
    /// `FHidden` keeps the type out of type-library browsers, and `ClassInterfaceType.None` makes
    /// COM see only the implemented `_ICMMProtocolEvents` interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICMMProtocolEvents_SinkHelper : CMMProtocolLib._ICMMProtocolEvents
    {
        /// <summary>
        /// Each delegate field pairs with the interface method of the matching name. Fields are
        /// public so the code owning the sink can attach a handler directly.
        /// </summary>
        public _ICMMProtocolEvents_OnConnectionChangedEventHandler m_OnConnectionChangedDelegate;

        public _ICMMProtocolEvents_ContactPointEventHandler m_ContactPointDelegate;

        public _ICMMProtocolEvents_IntermediatePointEventHandler m_IntermediatePointDelegate;

        public _ICMMProtocolEvents_OnCNCStatusChangedEventHandler m_OnCNCStatusChangedDelegate;

        public _ICMMProtocolEvents_OnCompletionEventHandler m_OnCompletionDelegate;

        public _ICMMProtocolEvents_OnCMMParameterChangedEventHandler m_OnCMMParameterChangedDelegate;

        public _ICMMProtocolEvents_OnCMMHomedEventHandler m_OnCMMHomedDelegate;

        public _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler m_OnCalibrationModeChangedDelegate;

        public _ICMMProtocolEvents_ContactPointCalibrationEventHandler m_ContactPointCalibrationDelegate;

        public _ICMMProtocolEvents_VirtualCommandEventHandler m_VirtualCommandDelegate;

        public _ICMMProtocolEvents_EnableModelessEventHandler m_EnableModelessDelegate;

        public _ICMMProtocolEvents_TransactionChangedEventHandler m_TransactionChangedDelegate;

        public _ICMMProtocolEvents_RemoteMouseChangedEventHandler m_RemoteMouseChangedDelegate;

        public _ICMMProtocolEvents_RequestDisconnectEventHandler m_RequestDisconnectDelegate;

        public _ICMMProtocolEvents_CNCControllingLockChangedEventHandler m_CNCControllingLockChangedDelegate;

        public _ICMMProtocolEvents_ProbeTipChangedEventHandler m_ProbeTipChangedDelegate;

        public _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler m_ProbeDatabaseChangedDelegate;

        public _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler m_VirtualCommandCalibrationDelegate;

        public _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler m_PreTouchIJKModeChangedDelegate;

        public _ICMMProtocolEvents_OnReadyForCommandEventHandler m_OnReadyForCommandDelegate;

        public _ICMMProtocolEvents_OnRefMarksEventHandler m_OnRefMarksDelegate;

        public _ICMMProtocolEvents_OnProtocolErrorEventHandler m_OnProtocolErrorDelegate;

        public _ICMMProtocolEvents_RequestStartTransactionEventHandler m_RequestStartTransactionDelegate;

        public _ICMMProtocolEvents_RequestStopTransactionEventHandler m_RequestStopTransactionDelegate;

        public _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler m_MeasuredDataScaleChangedDelegate;

        public _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler m_ProbeDatabaseInstalledDelegate;

        public _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler
            m_MeasuredDataScaleFactorsChangedDelegate;

        public _ICMMProtocolEvents_CanEnableChangedEventHandler m_CanEnableChangedDelegate;

        /// <summary>
        /// Connection cookie, zero until assigned. The connection point needs this value to
        /// `Unadvise` this particular sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the connection flag straight to the handler. Without a handler the notification
        /// is discarded.
        /// </summary>
        public void OnConnectionChanged(bool bConnected)
        {
            if (m_OnConnectionChangedDelegate != null)
            {
                m_OnConnectionChangedDelegate(bConnected);
            }
        }

        /// <summary>
        /// Forwards three position values followed by `I`, `J`, `K` in the same order they arrived.
        /// No conversion is applied.
        /// </summary>
        public void ContactPoint(double dX, double dY, double dZ, double I, double J, double K)
        {
            if (m_ContactPointDelegate != null)
            {
                m_ContactPointDelegate(dX, dY, dZ, I, J, K);
            }
        }

        /// <summary>
        /// Forwards the three coordinates as received.
        /// </summary>
        public void IntermediatePoint(double X, double Y, double Z)
        {
            if (m_IntermediatePointDelegate != null)
            {
                m_IntermediatePointDelegate(X, Y, Z);
            }
        }

        /// <summary>
        /// Passes the status enum value through unchanged, including values outside its named
        /// members.
        /// </summary>
        public void OnCNCStatusChanged(CMMProtocolLib._CNCSTATUS Status)
        {
            if (m_OnCNCStatusChangedDelegate != null)
            {
                m_OnCNCStatusChangedDelegate(Status);
            }
        }

        /// <summary>
        /// Passes the completion status through unchanged.
        /// </summary>
        public void OnCompletion(CMMProtocolLib.CNCCOMPLETION Status)
        {
            if (m_OnCompletionDelegate != null)
            {
                m_OnCompletionDelegate(Status);
            }
        }

        /// <summary>
        /// Hands over the parameter interface the COM side supplied, which may be null, without
        /// inspecting it.
        /// </summary>
        public void OnCMMParameterChanged(ICMMParameter iParameter)
        {
            if (m_OnCMMParameterChangedDelegate != null)
            {
                m_OnCMMParameterChangedDelegate(iParameter);
            }
        }

        public void OnCMMHomed(bool Homed)
        {
            if (m_OnCMMHomedDelegate != null)
            {
                m_OnCMMHomedDelegate(Homed);
            }
        }

        /// <summary>
        /// Passes the flag through as received.
        /// </summary>
        public void OnCalibrationModeChanged(bool bModeChanged)
        {
            if (m_OnCalibrationModeChangedDelegate != null)
            {
                m_OnCalibrationModeChangedDelegate(bModeChanged);
            }
        }

        /// <summary>
        /// Same six-value layout and order as `ContactPoint`, routed to a separate handler field.
        /// </summary>
        public void ContactPointCalibration(double X, double Y, double Z, double I, double J, double K)
        {
            if (m_ContactPointCalibrationDelegate != null)
            {
                m_ContactPointCalibrationDelegate(X, Y, Z, I, J, K);
            }
        }

        /// <summary>
        /// Passes the command code through. `VirtualCommandCalibration` below takes the same type
        /// but has its own field, so the two are not interchangeable.
        /// </summary>
        public void VirtualCommand(CMMProtocolLib.VirtualCommand eCommandCode)
        {
            if (m_VirtualCommandDelegate != null)
            {
                m_VirtualCommandDelegate(eCommandCode);
            }
        }

        public void EnableModeless(bool bModel)
        {
            if (m_EnableModelessDelegate != null)
            {
                m_EnableModelessDelegate(bModel);
            }
        }

        public void TransactionChanged(bool bModel)
        {
            if (m_TransactionChangedDelegate != null)
            {
                m_TransactionChangedDelegate(bModel);
            }
        }

        public void RemoteMouseChanged(bool bModel)
        {
            if (m_RemoteMouseChangedDelegate != null)
            {
                m_RemoteMouseChangedDelegate(bModel);
            }
        }

        /// <summary>
        /// The `ref` parameter lets the handler set `bSended` for the COM caller. With no handler,
        /// the value the caller passed in comes back unchanged.
        /// </summary>
        public void RequestDisconnect(ref bool bSended)
        {
            if (m_RequestDisconnectDelegate != null)
            {
                m_RequestDisconnectDelegate(ref bSended);
            }
        }

        public void CNCControllingLockChanged(bool bLock)
        {
            if (m_CNCControllingLockChangedDelegate != null)
            {
                m_CNCControllingLockChangedDelegate(bLock);
            }
        }

        /// <summary>
        /// Old and new values arrive as plain objects and are forwarded without casting.
        /// </summary>
        public void ProbeTipChanged(object Old, object New)
        {
            if (m_ProbeTipChangedDelegate != null)
            {
                m_ProbeTipChangedDelegate(Old, New);
            }
        }

        /// <summary>
        /// A notification with no data; it only calls the handler when one is set.
        /// </summary>
        public void ProbeDatabaseChanged()
        {
            if (m_ProbeDatabaseChangedDelegate != null)
            {
                m_ProbeDatabaseChangedDelegate();
            }
        }

        public void VirtualCommandCalibration(CMMProtocolLib.VirtualCommand eCommandCode)
        {
            if (m_VirtualCommandCalibrationDelegate != null)
            {
                m_VirtualCommandCalibrationDelegate(eCommandCode);
            }
        }

        public void PreTouchIJKModeChanged(bool bPreTouchIJK)
        {
            if (m_PreTouchIJKModeChangedDelegate != null)
            {
                m_PreTouchIJKModeChangedDelegate(bPreTouchIJK);
            }
        }

        /// <summary>
        /// Parameterless notification, forwarded only when a handler is attached.
        /// </summary>
        public void OnReadyForCommand()
        {
            if (m_OnReadyForCommandDelegate != null)
            {
                m_OnReadyForCommandDelegate();
            }
        }

        /// <summary>
        /// `Marks` is forwarded as an untyped object.
        /// </summary>
        public void OnRefMarks(object Marks)
        {
            if (m_OnRefMarksDelegate != null)
            {
                m_OnRefMarksDelegate(Marks);
            }
        }

        /// <summary>
        /// Forwards the severity, the two strings and the mask in their original order. A null
        /// string from COM is passed on as null.
        /// </summary>
        public void OnProtocolError(CMMProtocolLib.SEVERITY protocolSeverity, string sEvent, string Message, int lErrorCallStackMask)
        {
            if (m_OnProtocolErrorDelegate != null)
            {
                m_OnProtocolErrorDelegate(protocolSeverity, sEvent, Message, lErrorCallStackMask);
            }
        }

        /// <summary>
        /// Same `ref` pattern as `RequestDisconnect`: the handler's write to `bSended` reaches the
        /// caller, and without a handler the value is left as passed.
        /// </summary>
        public void RequestStartTransaction(ref bool bSended)
        {
            if (m_RequestStartTransactionDelegate != null)
            {
                m_RequestStartTransactionDelegate(ref bSended);
            }
        }

        /// <summary>
        /// Same `ref` pass-through as `RequestStartTransaction`, on its own field.
        /// </summary>
        public void RequestStopTransaction(ref bool bSended)
        {
            if (m_RequestStopTransactionDelegate != null)
            {
                m_RequestStopTransactionDelegate(ref bSended);
            }
        }

        /// <summary>
        /// Passes the single scale value through.
        /// </summary>
        public void MeasuredDataScaleChanged(double dScale)
        {
            if (m_MeasuredDataScaleChangedDelegate != null)
            {
                m_MeasuredDataScaleChangedDelegate(dScale);
            }
        }

        /// <summary>
        /// Forwards the database object untyped.
        /// </summary>
        public void ProbeDatabaseInstalled(object ProbeDatabase)
        {
            if (m_ProbeDatabaseInstalledDelegate != null)
            {
                m_ProbeDatabaseInstalledDelegate(ProbeDatabase);
            }
        }

        /// <summary>
        /// Keeps the argument order `dXY`, then `dZ`.
        /// </summary>
        public void MeasuredDataScaleFactorsChanged(double dXY, double dZ)
        {
            if (m_MeasuredDataScaleFactorsChangedDelegate != null)
            {
                m_MeasuredDataScaleFactorsChangedDelegate(dXY, dZ);
            }
        }

        /// <summary>
        /// `bCanEnable` is `ref`, so the handler can change the value the caller sees. With no
        /// handler it is unchanged.
        /// </summary>
        public void CanEnableChanged(ref bool bCanEnable)
        {
            if (m_CanEnableChangedDelegate != null)
            {
                m_CanEnableChangedDelegate(ref bCanEnable);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every field starts cleared, and
        /// each handler must be set before callbacks should reach .NET code.
        /// </summary>
        internal _ICMMProtocolEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnConnectionChangedDelegate = null;
            m_ContactPointDelegate = null;
            m_IntermediatePointDelegate = null;
            m_OnCNCStatusChangedDelegate = null;
            m_OnCompletionDelegate = null;
            m_OnCMMParameterChangedDelegate = null;
            m_OnCMMHomedDelegate = null;
            m_OnCalibrationModeChangedDelegate = null;
            m_ContactPointCalibrationDelegate = null;
            m_VirtualCommandDelegate = null;
            m_EnableModelessDelegate = null;
            m_TransactionChangedDelegate = null;
            m_RemoteMouseChangedDelegate = null;
            m_RequestDisconnectDelegate = null;
            m_CNCControllingLockChangedDelegate = null;
            m_ProbeTipChangedDelegate = null;
            m_ProbeDatabaseChangedDelegate = null;
            m_VirtualCommandCalibrationDelegate = null;
            m_PreTouchIJKModeChangedDelegate = null;
            m_OnReadyForCommandDelegate = null;
            m_OnRefMarksDelegate = null;
            m_OnProtocolErrorDelegate = null;
            m_RequestStartTransactionDelegate = null;
            m_RequestStopTransactionDelegate = null;
            m_MeasuredDataScaleChangedDelegate = null;
            m_ProbeDatabaseInstalledDelegate = null;
            m_MeasuredDataScaleFactorsChangedDelegate = null;
            m_CanEnableChangedDelegate = null;
        }
    }
}
