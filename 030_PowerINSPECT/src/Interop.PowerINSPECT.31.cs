/*
 * Receives application events through the _IApplicationEvents interface and passes each one on to
 * a delegate field with a matching signature. Each callback checks its own delegate. When one is
 * set, the callback invokes it with the event's arguments; when none is set, it returns without
 * doing anything, so the event is dropped. The internal constructor leaves every delegate slot
 * empty and the cookie at zero, so a handler must be assigned to a field before the matching event
 * has any effect.
 */
namespace PowerINSPECT
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _IApplicationEvents_SinkHelper : PowerINSPECT._IApplicationEvents
    {
        /// <summary>
        /// Every callback follows this shape. The null check guards the invocation, so an event
        /// with no handler assigned is ignored instead of throwing a NullReferenceException.
        /// </summary>
        public void NewDocument(PowerINSPECT.Document document)
        {
            if (m_NewDocumentDelegate != null)
            {
                m_NewDocumentDelegate(document);
                return;
            }
        }

        /// <summary>
        /// cancel is passed by reference, so a handler that sets it to true writes that value
        /// straight back to the caller. With no handler, cancel keeps whatever value the caller
        /// supplied.
        /// </summary>
        public void DocumentBeforeClose(PowerINSPECT.Document document, ref bool cancel)
        {
            if (m_DocumentBeforeCloseDelegate != null)
            {
                m_DocumentBeforeCloseDelegate(document, ref cancel);
                return;
            }
        }

        public void DocumentActivate(PowerINSPECT.Document document)
        {
            if (m_DocumentActivateDelegate != null)
            {
                m_DocumentActivateDelegate(document);
                return;
            }
        }

        public void DocumentDeactivate(PowerINSPECT.Document document)
        {
            if (m_DocumentDeactivateDelegate != null)
            {
                m_DocumentDeactivateDelegate(document);
                return;
            }
        }

        /// <summary>
        /// saveAsUI is passed by value, so the handler cannot change it for the caller. cancel is
        /// passed by reference, as in DocumentBeforeClose.
        /// </summary>
        public void DocumentBeforeSave(PowerINSPECT.Document document, bool saveAsUI, ref bool cancel)
        {
            if (m_DocumentBeforeSaveDelegate != null)
            {
                m_DocumentBeforeSaveDelegate(document, saveAsUI, ref cancel);
                return;
            }
        }

        public void DocumentOpen(PowerINSPECT.Document document)
        {
            if (m_DocumentOpenDelegate != null)
            {
                m_DocumentOpenDelegate(document);
                return;
            }
        }

        /// <summary>
        /// Here the incoming cancel is passed to the handler as out. The handler never sees the
        /// caller's value and must assign cancel before it returns. The caller's value survives
        /// unchanged only when no handler is set.
        /// </summary>
        public void CMMConnectionAboutToChange(bool connecting, ref bool cancel)
        {
            if (m_CMMConnectionAboutToChangeDelegate != null)
            {
                m_CMMConnectionAboutToChangeDelegate(connecting, out cancel);
                return;
            }
        }

        /// <summary>
        /// cancel uses the same by-reference pattern, so the handler can read the caller's value
        /// and overwrite it.
        /// </summary>
        public void ApplicationBeforeClose(ref bool cancel)
        {
            if (m_ApplicationBeforeCloseDelegate != null)
            {
                m_ApplicationBeforeCloseDelegate(ref cancel);
                return;
            }
        }

        public void OnActiveItemChange(PowerINSPECT.ISequenceItem item)
        {
            if (m_OnActiveItemChangeDelegate != null)
            {
                m_OnActiveItemChangeDelegate(item);
                return;
            }
        }

        public void OnActiveMeasureChange(PowerINSPECT.measure activeMeasure)
        {
            if (m_OnActiveMeasureChangeDelegate != null)
            {
                m_OnActiveMeasureChangeDelegate(activeMeasure);
                return;
            }
        }

        public void OnItemChange(PowerINSPECT.ISequenceItem item)
        {
            if (m_OnItemChangeDelegate != null)
            {
                m_OnItemChangeDelegate(item);
                return;
            }
        }

        public void OnItemMeasureChange(PowerINSPECT.ISequenceItem item, PowerINSPECT.measure itemMeasure)
        {
            if (m_OnItemMeasureChangeDelegate != null)
            {
                m_OnItemMeasureChangeDelegate(item, itemMeasure);
                return;
            }
        }

        /// <summary>
        /// index and count are forwarded as received, without being checked against each other or
        /// against any range.
        /// </summary>
        public void OnFullScreenInspectionStarted(int index, int count, PowerINSPECT.ISequenceItem item)
        {
            if (m_OnFullScreenInspectionStartedDelegate != null)
            {
                m_OnFullScreenInspectionStartedDelegate(index, count, item);
                return;
            }
        }

        public void OnFullScreenInspectionCompleted()
        {
            if (m_OnFullScreenInspectionCompletedDelegate != null)
            {
                m_OnFullScreenInspectionCompletedDelegate();
                return;
            }
        }

        public void OnLocaleChange(int localeId)
        {
            if (m_OnLocaleChangeDelegate != null)
            {
                m_OnLocaleChangeDelegate(localeId);
                return;
            }
        }

        public void DocumentClose(PowerINSPECT.Document document)
        {
            if (m_DocumentCloseDelegate != null)
            {
                m_DocumentCloseDelegate(document);
                return;
            }
        }

        /// <summary>
        /// handled is passed on as out, like cancel in CMMConnectionAboutToChange. An assigned
        /// handler must set it and cannot read the incoming value; with no handler, the caller's
        /// value is left as it is.
        /// </summary>
        public void OnExecuteCustomAction(PowerINSPECT.ICustomActionItem item, ref bool handled)
        {
            if (m_OnExecuteCustomActionDelegate != null)
            {
                m_OnExecuteCustomActionDelegate(item, out handled);
                return;
            }
        }

        public void OnFullScreenProjectionsPending()
        {
            if (m_OnFullScreenProjectionsPendingDelegate != null)
            {
                m_OnFullScreenProjectionsPendingDelegate();
                return;
            }
        }

        public void OnFullScreenNoPendingProjections()
        {
            if (m_OnFullScreenNoPendingProjectionsDelegate != null)
            {
                m_OnFullScreenNoPendingProjectionsDelegate();
                return;
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the sink, and
        /// each new sink starts with no handler attached to any event.
        /// </summary>
        internal _IApplicationEvents_SinkHelper()
        {
            // The cookie starts at zero, and this constructor gives it no other value.
            m_dwCookie = 0;
            m_NewDocumentDelegate = null;
            m_DocumentBeforeCloseDelegate = null;
            m_DocumentActivateDelegate = null;
            m_DocumentDeactivateDelegate = null;
            m_DocumentBeforeSaveDelegate = null;
            m_DocumentOpenDelegate = null;
            m_CMMConnectionAboutToChangeDelegate = null;
            m_ApplicationBeforeCloseDelegate = null;
            m_OnActiveItemChangeDelegate = null;
            m_OnActiveMeasureChangeDelegate = null;
            m_OnItemChangeDelegate = null;
            m_OnItemMeasureChangeDelegate = null;
            m_OnFullScreenInspectionStartedDelegate = null;
            m_OnFullScreenInspectionCompletedDelegate = null;
            m_OnLocaleChangeDelegate = null;
            m_DocumentCloseDelegate = null;
            m_OnExecuteCustomActionDelegate = null;
            m_OnFullScreenProjectionsPendingDelegate = null;
            m_OnFullScreenNoPendingProjectionsDelegate = null;
        }
    }
}
