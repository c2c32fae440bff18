/*
 * Forwards callbacks from the sequence replay engine's event interface to .NET delegates. The one
 * sealed class implements _ISequenceReplayEngineEvents and keeps one public delegate field per
 * callback. Each interface method checks its field and, if it is set, invokes it with the same
 * arguments; otherwise the method returns without doing anything. The fields and m_dwCookie are
 * the only state, and the class attributes hide the type in the type library and give it no class
 * interface, so COM callers reach it only through the event interface.
 */
namespace SEQUENCEREPLAYENGINELIBLib
{
    #region Event Sink Class
    // Helper class that sinks all events
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISequenceReplayEngineEvents_SinkHelper : _ISequenceReplayEngineEvents
    {
        /// <summary>
        /// The constructor sets this to zero and no code in the class reads it, so any meaningful
        /// value has to be stored from outside the class.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each callback has its own public delegate field, so the owner can assign, combine or
        /// clear handlers directly, and a null field means that callback is ignored.
        /// </summary>
        public _ISequenceReplayEngineEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;
        public _ISequenceReplayEngineEvents_OnCNCErrorEventHandler m_OnCNCErrorDelegate;
        public _ISequenceReplayEngineEvents_OnCurrentItemProgressChangedEventHandler m_OnCurrentItemProgressChangedDelegate;
        public _ISequenceReplayEngineEvents_OnCursorChangedEventHandler m_OnCursorChangedDelegate;
        public _ISequenceReplayEngineEvents_OnClientChangedCursorEventHandler m_OnClientChangedCursorDelegate;
        public _ISequenceReplayEngineEvents_OnRewindAllEventHandler m_OnRewindAllDelegate;
        public _ISequenceReplayEngineEvents_OnRewindOneEventHandler m_OnRewindOneDelegate;
        public _ISequenceReplayEngineEvents_OnPlayItemEventHandler m_OnPlayItemDelegate;
        public _ISequenceReplayEngineEvents_OnCompleteOneEventHandler m_OnCompleteOneDelegate;
        public _ISequenceReplayEngineEvents_OnCompleteAllEventHandler m_OnCompleteAllDelegate;
        public _ISequenceReplayEngineEvents_OnAbortedCurrentEventHandler m_OnAbortedCurrentDelegate;
        public _ISequenceReplayEngineEvents_OnUpdatePendingEventHandler m_OnUpdatePendingDelegate;
        public _ISequenceReplayEngineEvents_OnUpdateStartedEventHandler m_OnUpdateStartedDelegate;
        public _ISequenceReplayEngineEvents_OnUpdateCompletedEventHandler m_OnUpdateCompletedDelegate;
        public _ISequenceReplayEngineEvents_OnQueuedMovesUpdatedEventHandler m_OnQueuedMovesUpdatedDelegate;
        public _ISequenceReplayEngineEvents_OnCollisionPredictedEventHandler m_OnCollisionPredictedDelegate;
        public _ISequenceReplayEngineEvents_OnCollisionSettingsChangedEventHandler m_OnCollisionSettingsChangedDelegate;
        public _ISequenceReplayEngineEvents_OnCNCErrorMultiColumnEventHandler m_OnCNCErrorMultiColumnDelegate;
        public _ISequenceReplayEngineEvents_OnMultiColumnReplayBeginEventHandler m_OnMultiColumnReplayBeginDelegate;
        public _ISequenceReplayEngineEvents_OnMultiColumnReplayCompleteEventHandler m_OnMultiColumnReplayCompleteDelegate;
        public _ISequenceReplayEngineEvents_OnMultiColumnReplayResetEventHandler m_OnMultiColumnReplayResetDelegate;
        public _ISequenceReplayEngineEvents_OnCNCWarningEventHandler m_OnCNCWarningDelegate;
        public _ISequenceReplayEngineEvents_OnCNCWarningMultiColumnEventHandler m_OnCNCWarningMultiColumnDelegate;

        public void OnStatusChanged(SRE_STATUS status)
        {
            // The null check makes an unassigned event do nothing instead of throwing. If the
            // field holds a combined delegate, the handlers run in the order they were added, and
            // an exception from one stops the rest and goes back to the engine's call.
            if (m_OnStatusChangedDelegate != null) m_OnStatusChangedDelegate(status);
        }

        public void OnCNCError(string message)
        {
            if (m_OnCNCErrorDelegate != null) m_OnCNCErrorDelegate(message);
        }

        /// <summary>
        /// Both values are passed through unchanged with no range check, so a zero total or a
        /// current above total reaches handlers as it is.
        /// </summary>
        public void OnCurrentItemProgressChanged(int current, int total)
        {
            if (m_OnCurrentItemProgressChangedDelegate != null) m_OnCurrentItemProgressChangedDelegate(current, total);
        }

        public void OnCursorChanged(int cursor)
        {
            if (m_OnCursorChangedDelegate != null) m_OnCursorChangedDelegate(cursor);
        }

        public void OnClientChangedCursor(int cursor)
        {
            if (m_OnClientChangedCursorDelegate != null) m_OnClientChangedCursorDelegate(cursor);
        }

        /// <summary>
        /// The index is forwarded as given, and the rewind, play, complete and abort callbacks
        /// below follow the same pattern.
        /// </summary>
        public void OnRewindAll(int index)
        {
            if (m_OnRewindAllDelegate != null) m_OnRewindAllDelegate(index);
        }

        public void OnRewindOne(int index)
        {
            if (m_OnRewindOneDelegate != null) m_OnRewindOneDelegate(index);
        }

        public void OnPlayItem(int index)
        {
            if (m_OnPlayItemDelegate != null) m_OnPlayItemDelegate(index);
        }

        public void OnCompleteOne(int index)
        {
            if (m_OnCompleteOneDelegate != null) m_OnCompleteOneDelegate(index);
        }

        public void OnCompleteAll(int index)
        {
            if (m_OnCompleteAllDelegate != null) m_OnCompleteAllDelegate(index);
        }

        public void OnAbortedCurrent(int index)
        {
            if (m_OnAbortedCurrentDelegate != null) m_OnAbortedCurrentDelegate(index);
        }

        /// <summary>
        /// Parameterless callbacks such as this one only signal that something happened, and
        /// handlers receive no data.
        /// </summary>
        public void OnUpdatePending()
        {
            if (m_OnUpdatePendingDelegate != null) m_OnUpdatePendingDelegate();
        }

        public void OnUpdateStarted()
        {
            if (m_OnUpdateStartedDelegate != null) m_OnUpdateStartedDelegate();
        }

        public void OnUpdateCompleted()
        {
            if (m_OnUpdateCompletedDelegate != null) m_OnUpdateCompletedDelegate();
        }

        /// <summary>
        /// Both geometry objects are forwarded without null checks, so handlers get the same
        /// references the engine passed.
        /// </summary>
        public void OnQueuedMovesUpdated(SRECollisionGeometry first, SRECollisionGeometry second)
        {
            if (m_OnQueuedMovesUpdatedDelegate != null) m_OnQueuedMovesUpdatedDelegate(first, second);
        }

        public void OnCollisionPredicted(SRECollisionResult result)
        {
            if (m_OnCollisionPredictedDelegate != null) m_OnCollisionPredictedDelegate(result);
        }

        public void OnCollisionSettingsChanged()
        {
            if (m_OnCollisionSettingsChangedDelegate != null) m_OnCollisionSettingsChangedDelegate();
        }

        /// <summary>
        /// The column and the two strings are forwarded in order, and nothing here interprets them.
        /// </summary>
        public void OnCNCErrorMultiColumn(int column, string first, string second)
        {
            if (m_OnCNCErrorMultiColumnDelegate != null) m_OnCNCErrorMultiColumnDelegate(column, first, second);
        }

        public void OnMultiColumnReplayBegin()
        {
            if (m_OnMultiColumnReplayBeginDelegate != null) m_OnMultiColumnReplayBeginDelegate();
        }

        public void OnMultiColumnReplayComplete()
        {
            if (m_OnMultiColumnReplayCompleteDelegate != null) m_OnMultiColumnReplayCompleteDelegate();
        }

        public void OnMultiColumnReplayReset()
        {
            if (m_OnMultiColumnReplayResetDelegate != null) m_OnMultiColumnReplayResetDelegate();
        }

        /// <summary>
        /// Because handled is passed by ref, a value a handler writes to it flows back to the
        /// engine when this method returns.
        /// </summary>
        public void OnCNCWarning(string message, ref bool handled)
        {
            // With no delegate assigned, handled keeps the value the caller passed in. With
            // several combined handlers, each one sees the value the previous one left, so the
            // last one decides: if the first sets true and the second sets false, the engine gets
            // false.
            if (m_OnCNCWarningDelegate != null) m_OnCNCWarningDelegate(message, ref handled);
        }

        public void OnCNCWarningMultiColumn(int column, string first, string second, ref bool handled)
        {
            // This uses the same ref flow as OnCNCWarning, with the column index and the two
            // strings passed ahead of handled.
            if (m_OnCNCWarningMultiColumnDelegate != null) m_OnCNCWarningMultiColumnDelegate(column, first, second, ref handled);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        internal _ISequenceReplayEngineEvents_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly can create a sink. Every
            // field starts zeroed or null, so no event reaches a handler until a delegate is
            // assigned.
            m_dwCookie = 0;
            m_OnStatusChangedDelegate = null;
            m_OnCNCErrorDelegate = null;
            m_OnCurrentItemProgressChangedDelegate = null;
            m_OnCursorChangedDelegate = null;
            m_OnClientChangedCursorDelegate = null;
            m_OnRewindAllDelegate = null;
            m_OnRewindOneDelegate = null;
            m_OnPlayItemDelegate = null;
            m_OnCompleteOneDelegate = null;
            m_OnCompleteAllDelegate = null;
            m_OnAbortedCurrentDelegate = null;
            m_OnUpdatePendingDelegate = null;
            m_OnUpdateStartedDelegate = null;
            m_OnUpdateCompletedDelegate = null;
            m_OnQueuedMovesUpdatedDelegate = null;
            m_OnCollisionPredictedDelegate = null;
            m_OnCollisionSettingsChangedDelegate = null;
            m_OnCNCErrorMultiColumnDelegate = null;
            m_OnMultiColumnReplayBeginDelegate = null;
            m_OnMultiColumnReplayCompleteDelegate = null;
            m_OnMultiColumnReplayResetDelegate = null;
            // With both warning delegates cleared, a warning callback leaves handled as the engine
            // passed it until a handler is attached.
            m_OnCNCWarningDelegate = null;
            m_OnCNCWarningMultiColumnDelegate = null;
        }
    }
    #endregion
}
