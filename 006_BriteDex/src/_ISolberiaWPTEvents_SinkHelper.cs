/*
 * Sink object advised on the connection point. When the COM source calls OnTimer, the sink
 * forwards the call to its one stored delegate, if that delegate is set.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BriteDex
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISolberiaWPTEvents_SinkHelper : _ISolberiaWPTEvents
    {
        public _ISolberiaWPTEvents_OnTimerEventHandler m_OnTimerDelegate;
        /// <summary>
        /// Cookie returned by Advise, kept so that this sink can be unadvised later.
        /// </summary>
        public int m_dwCookie;
        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
                m_OnTimerDelegate();
        }
        internal _ISolberiaWPTEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
}
