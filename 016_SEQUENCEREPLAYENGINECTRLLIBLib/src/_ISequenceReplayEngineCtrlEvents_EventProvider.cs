/*
 * Bridges the seven COM click events to .NET delegates. Each add_ method connects to the
 * container's connection point on first use. It then creates one sink helper per handler,
 * registers it with Advise, and keeps it with its cookie in a shared list. Each remove_ method
 * finds the first sink holding an equal delegate for that event and unadvises it. When that sink
 * was the last one, it also releases the connection point. Every access to the connection point
 * and the list locks on this. The finalizer or Dispose unadvises all remaining sinks.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SEQUENCEREPLAYENGINECTRLLIBLib
{
    internal sealed partial class _ISequenceReplayEngineCtrlEvents_EventProvider : _ISequenceReplayEngineCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Subscribes handler to OnClickedDoNextStep. Init runs only when no connection point is
        /// held, which is on first use or after the last sink was removed, so the list exists
        /// before Add. Each call makes a new sink, even for a handler already subscribed, so adding
        /// the same delegate twice makes it run twice per event. Only this one delegate field is
        /// set on the sink, so other events reaching it do nothing.
        /// </summary>
        public void add_OnClickedDoNextStep(_ISequenceReplayEngineCtrlEvents_OnClickedDoNextStepEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            // Lets the finally block exit the monitor only if Enter actually acquired it.
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the source and returns the cookie Unadvise later needs.
                // If Advise throws, the sink is never added to the list and the lock is still
                // released.
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedDoNextStepDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes handler from OnClickedDoNextStep. Delegate Equals compares target and
        /// method, so a separately created delegate for the same method still matches. Only the
        /// first matching sink is removed, so a handler added twice needs two removals. With no
        /// match, or with no sinks at all, nothing changes.
        /// </summary>
        public void remove_OnClickedDoNextStep(_ISequenceReplayEngineCtrlEvents_OnClickedDoNextStepEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it includes the sink about to be removed.
                    // The loop exits right after a removal, so shifted indices are never read.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedDoNextStepDelegate != null && sinkHelper.m_OnClickedDoNextStepDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // While other sinks remain, the connection point is kept. Example:
                            // with two handlers added, the first removal sees count 2 and breaks.
                            // The second sees count 1, releases the connection point and nulls
                            // both fields, so the next add calls Init again.
                            if (count > 1)
                            {
                                break;
                            }
                            // Drops this wrapper's reference to the connection point. The field is
                            // nulled next so the released wrapper is not used again.
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, but fills the sink's rewind field, so that sink
        /// reacts only to OnClickedRewind.
        /// </summary>
        public void add_OnClickedRewind(_ISequenceReplayEngineCtrlEvents_OnClickedRewindEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedRewindDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Uses the same first-match search and last-sink release as remove_OnClickedDoNextStep,
        /// comparing against the rewind delegate field.
        /// </summary>
        public void remove_OnClickedRewind(_ISequenceReplayEngineCtrlEvents_OnClickedRewindEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedRewindDelegate != null && sinkHelper.m_OnClickedRewindDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, but the new sink carries only the suspend delegate.
        /// </summary>
        public void add_OnClickedSuspend(_ISequenceReplayEngineCtrlEvents_OnClickedSuspendEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedSuspendDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose suspend delegate equals handler, releasing the connection
        /// point if it was the only sink.
        /// </summary>
        public void remove_OnClickedSuspend(_ISequenceReplayEngineCtrlEvents_OnClickedSuspendEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedSuspendDelegate != null && sinkHelper.m_OnClickedSuspendDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, but the new sink carries only the EStop delegate and
        /// ignores the other events.
        /// </summary>
        public void add_OnClickedEStop(_ISequenceReplayEngineCtrlEvents_OnClickedEStopEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedEStopDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose EStop delegate equals handler. The connection point is
        /// released when that sink was the last in the list.
        /// </summary>
        public void remove_OnClickedEStop(_ISequenceReplayEngineCtrlEvents_OnClickedEStopEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedEStopDelegate != null && sinkHelper.m_OnClickedEStopDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, storing handler in the sink's replay field.
        /// </summary>
        public void add_OnClickedReplay(_ISequenceReplayEngineCtrlEvents_OnClickedReplayEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedReplayDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose replay delegate equals handler, with the same release of
        /// the connection point when none remain.
        /// </summary>
        public void remove_OnClickedReplay(_ISequenceReplayEngineCtrlEvents_OnClickedReplayEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedReplayDelegate != null && sinkHelper.m_OnClickedReplayDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, storing handler in the sink's back-one-step field.
        /// </summary>
        public void add_OnClickedBackOneStep(_ISequenceReplayEngineCtrlEvents_OnClickedBackOneStepEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedBackOneStepDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose back-one-step delegate equals handler. It disconnects
        /// entirely when that sink was the only one.
        /// </summary>
        public void remove_OnClickedBackOneStep(_ISequenceReplayEngineCtrlEvents_OnClickedBackOneStepEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedBackOneStepDelegate != null && sinkHelper.m_OnClickedBackOneStepDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Works like add_OnClickedDoNextStep, storing handler in the sink's full-stop field.
        /// </summary>
        public void add_OnClickedFullStop(_ISequenceReplayEngineCtrlEvents_OnClickedFullStopEventHandler handler)
        {
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISequenceReplayEngineCtrlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickedFullStopDelegate = handler;
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose full-stop delegate equals handler, releasing the connection
        /// point if the list held only that sink.
        /// </summary>
        public void remove_OnClickedFullStop(_ISequenceReplayEngineCtrlEvents_OnClickedFullStopEventHandler handler)
        {
            int count;
            int i;
            _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnClickedFullStopDelegate != null && sinkHelper.m_OnClickedFullStopDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject((object)m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Looks up the event connection point on the container and starts an empty sink list, so
        /// both fields become non-null together. The 16-byte identifier built here is the interface
        /// id passed to FindConnectionPoint. The container is reached through the weak reference's
        /// Target. Only the add_ methods call this, under the lock, when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint cPoint;
            Guid g;
            cPoint = null;
            g = new Guid(new byte[16]
            {
                253,
                184,
                252,
                25,
                211,
                16,
                20,
                65,
                175,
                129,
                229,
                106,
                90,
                243,
                158,
                36
            });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out cPoint);
            m_ConnectionPoint = (IConnectionPoint)cPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Weak reference, so this provider does not keep the container alive.
        /// </summary>
        System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, in subscription order. It is null whenever m_ConnectionPoint is
        /// null, and Init creates both together.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add, after the last sink is removed, and after cleanup runs.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Only records the container; no connection is made until the first handler is added. The
        /// cast throws at once if container does not implement IConnectionPointContainer.
        /// </summary>
        public _ISequenceReplayEngineCtrlEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every sink still listed, each with its own cookie. It then releases the
        /// connection point, leaving the same null state as after the last removal. With no
        /// connection point held it does nothing, so running it twice is harmless.
        /// </summary>
        ~_ISequenceReplayEngineCtrlEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ISequenceReplayEngineCtrlEvents_SinkHelper sinkHelper = (_ISequenceReplayEngineCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // Invoking object.Finalize through reflection dispatches to this class's finalizer, so
            // cleanup runs now. SuppressFinalize then stops the garbage collector from running it
            // a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }
}
