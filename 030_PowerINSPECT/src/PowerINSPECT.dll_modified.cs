/*
 * Connects .NET event subscriptions to a COM connection point on the application object for the
 * _IApplicationEvents source interface. The constructor keeps only a weak reference to the
 * connection-point container. The first add_ accessor calls Init, which looks up the connection
 * point and creates the shared list of sink helpers. Each add_ accessor creates a new sink helper,
 * advises it on the connection point, and stores the returned cookie and one handler in it before
 * appending it to the list. Each remove_ accessor unadvises the first helper holding an equal
 * handler and tears the connection point down once the last helper leaves. All accessors and the
 * finalizer lock on the instance, and Dispose runs the finalizer's teardown early.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PowerINSPECT;

namespace PowerINSPECT
{
    internal sealed partial class _IApplicationEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Resolves the connection point for the interface identified by the GUID built below and
        /// starts an empty helper list. It is reached only while m_ConnectionPoint is null and
        /// inside a caller's lock, so the two fields are set together and the add_ accessors can
        /// rely on both afterwards.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes. FindConnectionPoint is asked
            // for this identifier, and a failing HRESULT from the container surfaces as an
            // exception through interop.
            Guid iAppEvents = new Guid(new byte[] { 0x6A, 0xCF, 0x09, 0x16, 0x50, 0x4A, 0xD2, 0x11, 0x84, 0x10, 0xC0, 0xFD, 0x0D, 0x00, 0x00, 0x00 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iAppEvents, out connectionPoint);
            // Assigned only after the lookup returns. A lookup that throws leaves
            // m_ConnectionPoint null, so the next add_ call runs Init again.
            m_ConnectionPoint = connectionPoint;
            // A fresh list on every Init. Teardown nulls the list together with the connection
            // point, so both are rebuilt here on the next subscription.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler to NewDocument through a sink helper and COM advise of its own.
        /// Adding the same handler twice creates two helpers with two cookies, so it takes two
        /// remove_NewDocument calls to drop both.
        /// </summary>
        public void add_NewDocument(_IApplicationEvents_NewDocumentEventHandler handler)
        {
            // The lock makes the lazy Init, the Advise and the list append one step with respect
            // to the remove_ accessors and the finalizer, which lock on the same instance.
            lock (this)
            {
                // Null means no subscription exists, either on first use or after the last helper
                // was removed and the connection point released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns a cookie naming this one
                // registration. If Advise throws, the helper is never added to the list, so no
                // unadvise is owed for it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the NewDocument field is filled in, so this helper carries exactly one
                // handler for one event.
                sinkHelper.m_NewDocumentDelegate = handler;
                // Appended only after a successful Advise, so every helper in the list holds a
                // live cookie for the remove_ accessors and the finalizer to unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes handler from NewDocument. It does nothing when no helper list exists or
        /// when no helper holds an equal delegate.
        /// </summary>
        public void remove_NewDocument(_IApplicationEvents_NewDocumentEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last helper was removed.
                // Skipping the search then avoids dereferencing it.
                if (m_aEventSinkHelpers != null)
                {
                    // count is the list size taken before removal, so count == 1 below means the
                    // list has just become empty. Example: with helpers for NewDocument and
                    // DocumentOpen, removing the NewDocument handler sees count 2 and keeps the
                    // connection point. Removing the DocumentOpen handler afterwards sees count 1
                    // and releases it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares invocation target and method, so a separately
                        // created delegate for the same method on the same object still matches.
                        // Helpers registered for other events have a null field here and are
                        // passed over.
                        if (sinkHelper.m_NewDocumentDelegate != null && sinkHelper.m_NewDocumentDelegate.Equals(handler))
                        {
                            // Removing and then breaking at once keeps the index valid. Only the
                            // first matching helper is taken out.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses this helper's own cookie, so only its registration
                            // ends and the other helpers stay advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // The last subscriber is gone, so the COM reference to the
                                // connection point is released and both fields are cleared. The
                                // next add_ call starts over through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme as add_NewDocument, with the handler stored in the DocumentBeforeClose
        /// field. The connection point is shared by every event, so Init runs here only when no
        /// handler for any event is registered.
        /// </summary>
        public void add_DocumentBeforeClose(_IApplicationEvents_DocumentBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforeCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Searches the one list shared by all events, so count includes helpers for other events
        /// too. A DocumentBeforeClose removal releases the connection point only when its helper
        /// was the sole entry.
        /// </summary>
        public void remove_DocumentBeforeClose(_IApplicationEvents_DocumentBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A handler registered for a different event is never matched here,
                        // because its helper leaves this field null.
                        if (sinkHelper.m_DocumentBeforeCloseDelegate != null && sinkHelper.m_DocumentBeforeCloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to DocumentActivate with its own cookie. The cookie starts at 0 only as a
        /// definite value and is always overwritten by Advise's out parameter before it is stored.
        /// </summary>
        public void add_DocumentActivate(_IApplicationEvents_DocumentActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentActivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one DocumentActivate subscription. Nothing happens and no exception is raised
        /// when the handler was never added or the list is already null.
        /// </summary>
        public void remove_DocumentActivate(_IApplicationEvents_DocumentActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DocumentActivateDelegate != null && sinkHelper.m_DocumentActivateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was read before RemoveAt, so this compares against the old
                            // size: 1 here means the list is now empty.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a DocumentDeactivate handler. Each call advises anew even when a connection
        /// point is already open, so the source holds one registration per helper rather than one
        /// for the whole provider.
        /// </summary>
        public void add_DocumentDeactivate(_IApplicationEvents_DocumentDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentDeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Takes one DocumentDeactivate helper out of the shared list and ends its COM
        /// registration. Helpers for other events keep the connection point alive.
        /// </summary>
        public void remove_DocumentDeactivate(_IApplicationEvents_DocumentDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DocumentDeactivateDelegate != null && sinkHelper.m_DocumentDeactivateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise comes after RemoveAt. Either way the list no longer lists a
                            // helper once its cookie is handed back.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a DocumentBeforeSave handler by the same advise-then-append order, so a failing
        /// Advise leaves the list and the handler count unchanged.
        /// </summary>
        public void add_DocumentBeforeSave(_IApplicationEvents_DocumentBeforeSaveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforeSaveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Finds the first helper whose DocumentBeforeSave delegate equals handler and drops it.
        /// Later duplicates of the same handler stay registered until further calls.
        /// </summary>
        public void remove_DocumentBeforeSave(_IApplicationEvents_DocumentBeforeSaveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DocumentBeforeSaveDelegate != null && sinkHelper.m_DocumentBeforeSaveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to DocumentOpen. Apart from the field written on the helper, the steps match
        /// every other add_ accessor, so a change to the subscription scheme must be made in each
        /// of them.
        /// </summary>
        public void add_DocumentOpen(_IApplicationEvents_DocumentOpenEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentOpenDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes from DocumentOpen. Releasing the connection point only when the old count
        /// was 1 keeps the two fields either both set or both null.
        /// </summary>
        public void remove_DocumentOpen(_IApplicationEvents_DocumentOpenEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DocumentOpenDelegate != null && sinkHelper.m_DocumentOpenDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a CMMConnectionAboutToChange handler in a new helper with its own cookie. Init
        /// is called lazily, so a provider that is never subscribed never touches the container.
        /// </summary>
        public void add_CMMConnectionAboutToChange(_IApplicationEvents_CMMConnectionAboutToChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CMMConnectionAboutToChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the matching CMMConnectionAboutToChange helper, unadvises its cookie, and frees
        /// the connection point if no helper is left.
        /// </summary>
        public void remove_CMMConnectionAboutToChange(_IApplicationEvents_CMMConnectionAboutToChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_CMMConnectionAboutToChangeDelegate != null && sinkHelper.m_CMMConnectionAboutToChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an ApplicationBeforeClose handler under the same instance lock, so it cannot
        /// interleave with a concurrent removal that is clearing the list.
        /// </summary>
        public void add_ApplicationBeforeClose(_IApplicationEvents_ApplicationBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ApplicationBeforeCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Drops one ApplicationBeforeClose subscription. The loop stops at the first match, so it
        /// never reads past a shortened list.
        /// </summary>
        public void remove_ApplicationBeforeClose(_IApplicationEvents_ApplicationBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_ApplicationBeforeCloseDelegate != null && sinkHelper.m_ApplicationBeforeCloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to OnActiveItemChange. The new helper becomes the last list entry, and
        /// removal later searches from the front.
        /// </summary>
        public void add_OnActiveItemChange(_IApplicationEvents_OnActiveItemChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnActiveItemChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first equal OnActiveItemChange delegate, ending only that helper's COM
        /// registration.
        /// </summary>
        public void remove_OnActiveItemChange(_IApplicationEvents_OnActiveItemChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnActiveItemChangeDelegate != null && sinkHelper.m_OnActiveItemChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnActiveMeasureChange handler. The helper is advised before its delegate is
        /// stored and appended, with the list append last.
        /// </summary>
        public void add_OnActiveMeasureChange(_IApplicationEvents_OnActiveMeasureChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnActiveMeasureChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Searches for an equal OnActiveMeasureChange delegate. A null handler never matches,
        /// because Equals with null returns false.
        /// </summary>
        public void remove_OnActiveMeasureChange(_IApplicationEvents_OnActiveMeasureChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnActiveMeasureChangeDelegate != null && sinkHelper.m_OnActiveMeasureChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to OnItemChange with a separate helper and cookie, initialising the shared
        /// connection point if this is the first subscription of any kind.
        /// </summary>
        public void add_OnItemChange(_IApplicationEvents_OnItemChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnItemChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OnItemChange helper. When it was the only helper, the connection point is
        /// released and both fields return to null.
        /// </summary>
        public void remove_OnItemChange(_IApplicationEvents_OnItemChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnItemChangeDelegate != null && sinkHelper.m_OnItemChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OnItemMeasureChange handler by advising a new helper and keeping its cookie
        /// for the matching removal.
        /// </summary>
        public void add_OnItemMeasureChange(_IApplicationEvents_OnItemMeasureChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnItemMeasureChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unadvises and removes the first helper holding an equal OnItemMeasureChange delegate. No
        /// match leaves the list and the connection untouched.
        /// </summary>
        public void remove_OnItemMeasureChange(_IApplicationEvents_OnItemMeasureChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnItemMeasureChangeDelegate != null && sinkHelper.m_OnItemMeasureChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnFullScreenInspectionStarted handler in its own helper, so it can be removed on
        /// its own without disturbing the matching Completed subscription.
        /// </summary>
        public void add_OnFullScreenInspectionStarted(_IApplicationEvents_OnFullScreenInspectionStartedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFullScreenInspectionStartedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OnFullScreenInspectionStarted helper and releases the connection point only
        /// if the list held that helper alone.
        /// </summary>
        public void remove_OnFullScreenInspectionStarted(_IApplicationEvents_OnFullScreenInspectionStartedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFullScreenInspectionStartedDelegate != null && sinkHelper.m_OnFullScreenInspectionStartedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to OnFullScreenInspectionCompleted. Like every add_ accessor, it appends even
        /// if an equal handler is already present.
        /// </summary>
        public void add_OnFullScreenInspectionCompleted(_IApplicationEvents_OnFullScreenInspectionCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFullScreenInspectionCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Takes out the first helper with an equal OnFullScreenInspectionCompleted delegate and
        /// unadvises it with that helper's cookie.
        /// </summary>
        public void remove_OnFullScreenInspectionCompleted(_IApplicationEvents_OnFullScreenInspectionCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFullScreenInspectionCompletedDelegate != null && sinkHelper.m_OnFullScreenInspectionCompletedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OnLocaleChange handler, creating the connection point and list through Init
        /// when no subscription of any event is active.
        /// </summary>
        public void add_OnLocaleChange(_IApplicationEvents_OnLocaleChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLocaleChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes OnLocaleChange. The null check on the list covers calls made before any
        /// add_ or after the final teardown.
        /// </summary>
        public void remove_OnLocaleChange(_IApplicationEvents_OnLocaleChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLocaleChangeDelegate != null && sinkHelper.m_OnLocaleChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a DocumentClose handler with its own cookie, stored on the helper so removal and
        /// finalization can unadvise it later.
        /// </summary>
        public void add_DocumentClose(_IApplicationEvents_DocumentCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one DocumentClose helper. When the previous size was 1, the connection point COM
        /// reference is released and the fields are cleared.
        /// </summary>
        public void remove_DocumentClose(_IApplicationEvents_DocumentCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DocumentCloseDelegate != null && sinkHelper.m_DocumentCloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to OnExecuteCustomAction through a new helper appended after a successful
        /// Advise.
        /// </summary>
        public void add_OnExecuteCustomAction(_IApplicationEvents_OnExecuteCustomActionEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExecuteCustomActionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Finds the first equal OnExecuteCustomAction delegate, removes its helper, and ends that
        /// registration.
        /// </summary>
        public void remove_OnExecuteCustomAction(_IApplicationEvents_OnExecuteCustomActionEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnExecuteCustomActionDelegate != null && sinkHelper.m_OnExecuteCustomActionDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OnFullScreenProjectionsPending handler. Init is invoked only if the shared
        /// connection point is currently null.
        /// </summary>
        public void add_OnFullScreenProjectionsPending(_IApplicationEvents_OnFullScreenProjectionsPendingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFullScreenProjectionsPendingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first matching OnFullScreenProjectionsPending helper and tears down the
        /// connection when nothing else remains.
        /// </summary>
        public void remove_OnFullScreenProjectionsPending(_IApplicationEvents_OnFullScreenProjectionsPendingEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFullScreenProjectionsPendingDelegate != null && sinkHelper.m_OnFullScreenProjectionsPendingDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnFullScreenNoPendingProjections handler by the same advise, store cookie, store
        /// delegate and append sequence as every other event.
        /// </summary>
        public void add_OnFullScreenNoPendingProjections(_IApplicationEvents_OnFullScreenNoPendingProjectionsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFullScreenNoPendingProjectionsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OnFullScreenNoPendingProjections subscription. As in every remove_ accessor,
        /// a call with no equal handler leaves everything as it was.
        /// </summary>
        public void remove_OnFullScreenNoPendingProjections(_IApplicationEvents_OnFullScreenNoPendingProjectionsEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFullScreenNoPendingProjectionsDelegate != null && sinkHelper.m_OnFullScreenNoPendingProjectionsDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Holds the container weakly with trackResurrection false, so the provider does not keep
        /// the application object alive. The cast makes construction fail for an object that is not
        /// an IConnectionPointContainer. No COM work happens until the first add_ accessor runs.
        /// </summary>
        public _IApplicationEvents_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every remaining helper by its cookie and releases the connection point. When
        /// m_ConnectionPoint is null nothing is registered and the body is skipped. Because the
        /// fields are cleared afterwards, a second run, as Dispose followed by finalization could
        /// cause, finds nothing to do.
        /// </summary>
        ~_IApplicationEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // A non-null connection point implies the list exists, since Init and every
                    // teardown set and clear the two together.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers are unadvised but not removed one by one, because the whole list
                        // is dropped just below.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Invokes Object.Finalize through reflection. MethodInfo.Invoke on a virtual method
        /// dispatches to the override, so the finalizer body above runs now, under its lock.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The teardown has already run, so finalization is suppressed and the runtime does not
            // queue the object for it again.
            GC.SuppressFinalize(this);
        }
    }
}
