/*
 * Acts as the sink for the five probe-database callbacks, each forwarded with its arguments
 * unchanged to its own delegate field. The event provider sets just one of these fields per
 * helper, so each helper answers one event and returns without effect for the other four. The
 * constructor clears every delegate and the cookie, so a fresh helper ignores all calls until
 * assigned.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CMMProtocolLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISimpleProbeDatabaseEvents_SinkHelper : _ISimpleProbeDatabaseEvents
	{
		public _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler m_ProbeTipChangedDelegate;

		public _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler m_BeforeActiveCarriageChangedDelegate;

		public _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler m_AfterActiveCarriageChangedDelegate;

		public _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler m_AbortActiveCarriageChangeDelegate;

		public _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler m_OnMaxAllowedQualityChangedDelegate;

		/// <summary>
		/// Cookie from Advise; the provider uses it to unadvise this exact sink.
		/// </summary>
		public int m_dwCookie;

		public void ProbeTipChanged(object a, object b)
		{
			if (m_ProbeTipChangedDelegate != null)
			{
				m_ProbeTipChangedDelegate(a, b);
				return;
			}
		}

		public void BeforeActiveCarriageChanged(object a, object b)
		{
			if (m_BeforeActiveCarriageChangedDelegate != null)
			{
				m_BeforeActiveCarriageChangedDelegate(a, b);
				return;
			}
		}

		public void AfterActiveCarriageChanged(object a, object b)
		{
			if (m_AfterActiveCarriageChangedDelegate != null)
			{
				m_AfterActiveCarriageChangedDelegate(a, b);
				return;
			}
		}

		public void AbortActiveCarriageChange(object a, object b)
		{
			if (m_AbortActiveCarriageChangeDelegate != null)
			{
				m_AbortActiveCarriageChangeDelegate(a, b);
				return;
			}
		}

		/// <summary>
		/// Unlike the other four callbacks, this one carries no data and is forwarded as a
		/// parameterless call.
		/// </summary>
		public void OnMaxAllowedQualityChanged()
		{
			if (m_OnMaxAllowedQualityChangedDelegate != null)
			{
				m_OnMaxAllowedQualityChangedDelegate();
				return;
			}
		}

		internal _ISimpleProbeDatabaseEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ProbeTipChangedDelegate = null;
			m_BeforeActiveCarriageChangedDelegate = null;
			m_AfterActiveCarriageChangedDelegate = null;
			m_AbortActiveCarriageChangeDelegate = null;
			m_OnMaxAllowedQualityChangedDelegate = null;
		}
	}
}
