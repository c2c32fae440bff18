/*
 * Acts as a sink for the measuring event interface, forwarding each of its three callbacks, with
 * arguments in the order received, to that callback's own delegate field. A callback whose
 * delegate is null returns without effect. The constructor starts with all delegates null and a
 * zero cookie, so every callback is ignored until a delegate is assigned.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CMMProtocolLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IMeasureSinkEvents_SinkHelper : _IMeasureSinkEvents
	{
		public _IMeasureSinkEvents_OnPointEventHandler m_OnPointDelegate;

		public _IMeasureSinkEvents_OnScanLineEventHandler m_OnScanLineDelegate;

		public _IMeasureSinkEvents_OnProbeDiameterEventHandler m_OnProbeDiameterDelegate;

		public int m_dwCookie;

		public void OnPoint(double a, double b, double c, double d, double e, double f)
		{
			if (m_OnPointDelegate != null)
			{
				m_OnPointDelegate(a, b, c, d, e, f);
				return;
			}
		}

		public void OnScanLine()
		{
			if (m_OnScanLineDelegate != null)
			{
				m_OnScanLineDelegate();
				return;
			}
		}

		public void OnProbeDiameter(double a)
		{
			if (m_OnProbeDiameterDelegate != null)
			{
				m_OnProbeDiameterDelegate(a);
				return;
			}
		}

		internal _IMeasureSinkEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPointDelegate = null;
			m_OnScanLineDelegate = null;
			m_OnProbeDiameterDelegate = null;
		}
	}
}
