/*
 * Receives ProbeHeadAnglesChanged callbacks from the COM connection point and passes A and B to
 * the delegate the event provider stored. m_dwCookie keeps the Advise cookie the provider uses
 * later to unadvise this helper.
 */
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IIndexableProbeHeadProtocolEvents_SinkHelper : _IIndexableProbeHeadProtocolEvents
    {
        public _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler m_ProbeHeadAnglesChangedDelegate;

        public int m_dwCookie;

        public void ProbeHeadAnglesChanged([In] double A, [In] double B)
        {
            // With no delegate set, the callback returns without effect.
            if (m_ProbeHeadAnglesChangedDelegate != null)
            {
                m_ProbeHeadAnglesChangedDelegate(A, B);
                return;
            }
        }

        internal _IIndexableProbeHeadProtocolEvents_SinkHelper()
      : base()
        {
            m_dwCookie = 0;
            m_ProbeHeadAnglesChangedDelegate = null;
        }
    }
}
