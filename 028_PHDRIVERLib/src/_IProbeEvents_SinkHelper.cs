/*
 * Receives the three probe event callbacks from the COM connection point and forwards each one to
 * its matching delegate. The event provider sets only one of the three delegates per helper, so
 * each helper forwards one kind of event and ignores the others. m_dwCookie keeps the Advise
 * cookie the provider needs to unadvise this helper.
 */
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IProbeEvents_SinkHelper : _IProbeEvents
    {
        public _IProbeEvents_ProbeAngleChangedEventHandler m_ProbeAngleChangedDelegate;

        public _IProbeEvents_ProbeStatusChangedEventHandler m_ProbeStatusChangedDelegate;

        public _IProbeEvents_MessageProcessedEventHandler m_MessageProcessedDelegate;

        public int m_dwCookie;

        public void ProbeAngleChanged([In] double A, [In] double B)
        {
            if (m_ProbeAngleChangedDelegate != null)
            {
                m_ProbeAngleChangedDelegate(A, B);
                return;
            }
        }

        /// <summary>
        /// dwBitIndex is passed on unchanged as a PROBE_STATUS_SETTINGS value together with bValue;
        /// with no delegate set, nothing happens.
        /// </summary>
        public void ProbeStatusChanged(
          [ComAliasName("PHDRIVERLib.PROBE_STATUS_SETTINGS")] [In] PROBE_STATUS_SETTINGS dwBitIndex,
          [In] bool bValue)
        {
            if (m_ProbeStatusChangedDelegate != null)
            {
                m_ProbeStatusChangedDelegate(dwBitIndex, bValue);
                return;
            }
        }

        public void MessageProcessed(
          [ComAliasName("PHDRIVERLib.PROBE_MESSAGE_TYPES")] [In] PROBE_MESSAGE_TYPES nMsg)
        {
            if (m_MessageProcessedDelegate != null)
            {
                m_MessageProcessedDelegate(nMsg);
                return;
            }
        }

        /// <summary>
        /// Starts with a zero cookie and no delegates; the provider fills in the cookie and one
        /// delegate after Advise.
        /// </summary>
        internal _IProbeEvents_SinkHelper()
      : base()
        {
            m_dwCookie = 0;
            m_ProbeAngleChangedDelegate = null;
            m_ProbeStatusChangedDelegate = null;
            m_MessageProcessedDelegate = null;
        }
    }
}
