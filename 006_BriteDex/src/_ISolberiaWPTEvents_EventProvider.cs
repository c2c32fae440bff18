/*
 * Connects .NET handlers for the OnTimer event to a COM connection point. The first add finds the
 * connection point through a weakly held container. Each handler then gets its own sink helper,
 * which is advised on that point and stored with its cookie. Removing a handler unadvises its
 * sink, and removing the last one releases the point and clears the state, so a later add starts
 * over. The finalizer, also run by Dispose, unadvises any sinks that remain.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BriteDex
{
    internal sealed partial class _ISolberiaWPTEvents_EventProvider : _ISolberiaWPTEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so that this provider does not keep the COM source object alive by itself.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in add order. It is null until the first add
        /// and null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // FindConnectionPoint takes the interface ID of the outgoing interface, and this Guid
            // is built from its raw bytes.
            Guid g = new System.Guid(new byte[] { 0xc7, 0x14, 0xe2, 0x23, 0xfb, 0x37, 0xcf, 0x4c, 0x98, 0x07, 0xbe, 0x74, 0x56, 0x2d, 0x5e, 0xf0 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public event _ISolberiaWPTEvents_OnTimerEventHandler OnTimer
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        this.Init();
                    _ISolberiaWPTEvents_SinkHelper eventSinkHelper = new _ISolberiaWPTEvents_SinkHelper();
                    int dwCookie;
                    // Advise gives the source a reference to the sink and returns the cookie that
                    // Unadvise needs later.
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnTimerDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ISolberiaWPTEvents_SinkHelper eventSinkHelper = (_ISolberiaWPTEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the first sink whose delegate equals value is removed, so a handler
                        // added twice needs two removes.
                        if (eventSinkHelper.m_OnTimerDelegate != null && eventSinkHelper.m_OnTimerDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // count was taken before RemoveAt. Above 1, other sinks remain and the
                            // point stays advised; at exactly 1, the list is now empty and the
                            // connection point is released.
                            if (count > 1)
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        public _ISolberiaWPTEvents_EventProvider(object pCPC)
        {
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCPC, false);
        }
        ~_ISolberiaWPTEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ISolberiaWPTEvents_SinkHelper eventSinkHelper = (_ISolberiaWPTEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        public void Dispose()
        {
            // Runs the finalizer body through reflection, then suppresses the later finalizer call
            // so cleanup happens only once.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    #region Interface._ISolberiaWPTEvents

    [ComImport]
    [Guid("23E214C7-37FB-4CCF-9807-BE74562D5EF0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISolberiaWPTEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [PreserveSig]
        void OnTimer();
    }

    #endregion
}
