/*
 * Connects .NET OnChange handlers to the knob control's COM connection point. The first add looks
 * up the connection point, and each add wraps the delegate in a sink helper, advises it and keeps
 * the helper and its cookie in a list. Removing a handler unadvises the matching helper, and once
 * the list is empty the connection point is released, so the next add looks it up again. Add,
 * remove and the finalizer are synchronized on the instance, and Dispose runs the finalizer's
 * cleanup.
 */
namespace KNOBCTRLLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class _IKnobEvents_EventProvider : _IKnobEvents_Event, IDisposable
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnChange(_IKnobEvents_OnChangeEventHandler a)
        {
            if (this.m_ConnectionPoint == null)
            {
                // Runs on the first add and again after the last handler was removed, since both
                // leave m_ConnectionPoint null.
                Init();
            }
            _IKnobEvents_SinkHelper helper = new _IKnobEvents_SinkHelper();
            int pdwCookie = 0;
            // Advise returns the cookie that Unadvise needs later; the delegate is assigned only
            // afterwards, so an event arriving in between finds it null and the helper drops it.
            this.m_ConnectionPoint.Advise(helper, out pdwCookie);
            helper.m_dwCookie = pdwCookie;
            helper.m_OnChangeDelegate = a;
            this.m_aEventSinkHelpers.Add(helper);
        }

        public _IKnobEvents_EventProvider(object container)
        {
            // Held weakly so the provider does not keep the control alive; Init needs the target
            // to still exist.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        ~_IKnobEvents_EventProvider()
        {
            if (this.m_ConnectionPoint != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IKnobEvents_SinkHelper helper = (_IKnobEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void Dispose()
        {
            // Runs the finalizer body through reflection, then suppresses finalization so the
            // cleanup does not run a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint cp = null;
            // The interface id passed to FindConnectionPoint selects which of the container's
            // connection points is returned.
            Guid guid = new Guid(new byte[] { 
                0xf7, 0x29, 0x36, 90, 10, 0x86, 0xec, 0x40, 0x97, 0x73, 0x56, 0x7d, 0xfc, 0x98, 0x3a, 0xa6
             });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out cp);
            this.m_ConnectionPoint = (IConnectionPoint) cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnChange(_IKnobEvents_OnChangeEventHandler a)
        {
            if (this.m_aEventSinkHelpers != null)
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IKnobEvents_SinkHelper helper = (_IKnobEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Only the first helper whose delegate equals the argument is removed, so a
                    // handler added twice needs two removals, and an unknown handler changes
                    // nothing.
                    if ((helper.m_OnChangeDelegate != null) && helper.m_OnChangeDelegate.Equals(a))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before RemoveAt, so a value of 1 means the list is now
                        // empty: with one handler, count is 1, its helper is removed, and the
                        // connection point is released.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Null until the first add and again after the last removal, in step with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private WeakReference m_wkConnectionPointContainer;
    }
}
