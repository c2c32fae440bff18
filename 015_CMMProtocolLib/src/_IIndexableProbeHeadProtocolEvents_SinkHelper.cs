/*
 * Receives the source's angle callback on an advised sink and passes both values unchanged to the
 * single delegate the provider assigned, ignoring the call while that delegate is null.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CMMProtocolLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IIndexableProbeHeadProtocolEvents_SinkHelper : _IIndexableProbeHeadProtocolEvents
	{
		public _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler m_ProbeHeadAnglesChangedDelegate;

		/// <summary>
		/// Cookie returned by Advise; the provider passes it back to Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void ProbeHeadAnglesChanged(double a, double b)
		{
			if (m_ProbeHeadAnglesChangedDelegate != null)
			{
				m_ProbeHeadAnglesChangedDelegate(a, b);
				return;
			}
		}

		internal _IIndexableProbeHeadProtocolEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ProbeHeadAnglesChangedDelegate = null;
		}
	}
}
