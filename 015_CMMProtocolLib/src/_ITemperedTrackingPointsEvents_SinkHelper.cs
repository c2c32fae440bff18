/*
 * Receives the six-value tracking-point callback on an advised sink and forwards the values, in
 * order, to the delegate the provider assigned. It ignores the call while that delegate is null.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CMMProtocolLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITemperedTrackingPointsEvents_SinkHelper : _ITemperedTrackingPointsEvents
	{
		public _ITemperedTrackingPointsEvents_TrackingPointEventHandler m_TrackingPointDelegate;

		public int m_dwCookie;

		public void TrackingPoint(double a, double b, double c, double d, double e, double f)
		{
			if (m_TrackingPointDelegate != null)
			{
				m_TrackingPointDelegate(a, b, c, d, e, f);
				return;
			}
		}

		internal _ITemperedTrackingPointsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_TrackingPointDelegate = null;
		}
	}
}
