/*
 * Receives the control's event calls as an implementation of the event interface and forwards each
 * one to a stored delegate. The event provider creates one instance per subscription and advises
 * it on the connection point. It then records the returned cookie and fills exactly one delegate
 * field, so each instance forwards only one event.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SEQUENCEREPLAYENGINECTRLLIBLib
{
    /// <summary>
    /// No class interface is generated, so COM sees only the event interface; FHidden keeps the
    /// type out of view in type libraries.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISequenceReplayEngineCtrlEvents_SinkHelper : _ISequenceReplayEngineCtrlEvents
    {
        /// <summary>
        /// The provider sets only the field for the subscribed event; the other six stay null on
        /// that sink.
        /// </summary>
        public _ISequenceReplayEngineCtrlEvents_OnClickedDoNextStepEventHandler m_OnClickedDoNextStepDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedRewindEventHandler m_OnClickedRewindDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedSuspendEventHandler m_OnClickedSuspendDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedEStopEventHandler m_OnClickedEStopDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedReplayEventHandler m_OnClickedReplayDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedBackOneStepEventHandler m_OnClickedBackOneStepDelegate;
        public _ISequenceReplayEngineCtrlEvents_OnClickedFullStopEventHandler m_OnClickedFullStopDelegate;
        /// <summary>
        /// Cookie from Advise, which the provider passes to Unadvise when this sink is removed or
        /// cleaned up.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every event method here returns without acting when its delegate is null, which is
        /// always the case on sinks created for a different event.
        /// </summary>
        public void OnClickedDoNextStep()
        {
            if (m_OnClickedDoNextStepDelegate == null)
            {
                return;
            }
            m_OnClickedDoNextStepDelegate();
        }

        public void OnClickedRewind()
        {
            if (m_OnClickedRewindDelegate == null)
            {
                return;
            }
            m_OnClickedRewindDelegate();
        }

        public void OnClickedSuspend()
        {
            if (m_OnClickedSuspendDelegate == null)
            {
                return;
            }
            m_OnClickedSuspendDelegate();
        }

        public void OnClickedEStop()
        {
            if (m_OnClickedEStopDelegate == null)
            {
                return;
            }
            m_OnClickedEStopDelegate();
        }

        public void OnClickedReplay()
        {
            if (m_OnClickedReplayDelegate == null)
            {
                return;
            }
            m_OnClickedReplayDelegate();
        }

        public void OnClickedBackOneStep()
        {
            if (m_OnClickedBackOneStepDelegate == null)
            {
                return;
            }
            m_OnClickedBackOneStepDelegate();
        }

        public void OnClickedFullStop()
        {
            if (m_OnClickedFullStopDelegate == null)
            {
                return;
            }
            m_OnClickedFullStopDelegate();
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Everything starts empty until the
        /// provider fills it after Advise.
        /// </summary>
        internal _ISequenceReplayEngineCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnClickedDoNextStepDelegate = null;
            m_OnClickedRewindDelegate = null;
            m_OnClickedSuspendDelegate = null;
            m_OnClickedEStopDelegate = null;
            m_OnClickedReplayDelegate = null;
            m_OnClickedBackOneStepDelegate = null;
            m_OnClickedFullStopDelegate = null;
        }
    }
}
