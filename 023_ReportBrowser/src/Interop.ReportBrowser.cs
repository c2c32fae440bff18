/*
 * Receives calls made through the _IWebScreenEvents interface and forwards each one to the
 * delegate field for that event. Each method checks its own field. When the field is set, the
 * method calls the delegate with the same argument, or with none. When the field is null, the call
 * does nothing and raises no error. All fields are public, so the code that sets up the sink
 * assigns the handlers directly. Nothing in this class orders or limits when that happens.
 */
namespace ReportBrowser
{
    // Summary:
    //     Administers events from the IWebScreenEvents interface. This class cannot be inherited.
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWebScreenEvents_SinkHelper : _IWebScreenEvents
    {
        /// <summary>
        /// Each delegate field starts as null, meaning no handler. A field holds one delegate
        /// reference, so assigning a combined multicast delegate makes every handler in it run, in
        /// the delegate's own order.
        /// </summary>
        public _IWebScreenEvents_ReportCompletedEventHandler m_ReportCompletedDelegate = null;
        public _IWebScreenEvents_OnMouseLClickEventHandler m_OnMouseLClickDelegate = null;
        public _IWebScreenEvents_OnMouseRClickEventHandler m_OnMouseRClickDelegate = null;
        public _IWebScreenEvents_OnMouseDownEventHandler m_OnMouseDownDelegate = null;
        public _IWebScreenEvents_OnMouseUpEventHandler m_OnMouseUpDelegate = null;
        public _IWebScreenEvents_OnScrollEventHandler m_OnScrollDelegate = null;
        public _IWebScreenEvents_OnResizeEventHandler m_OnResizeDelegate = null;
        public _IWebScreenEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate = null;
        public _IWebScreenEvents_OnMouseOverEventHandler m_OnMouseOverDelegate = null;
        public _IWebScreenEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate = null;
        public _IWebScreenEvents_OnKeyDownEventHandler m_OnKeyDownDelegate = null;
        public _IWebScreenEvents_OnKeyPressEventHandler m_OnKeyPressDelegate = null;
        public _IWebScreenEvents_OnKeyUpEventHandler m_OnKeyUpDelegate = null;
        public _IWebScreenEvents_OnReportGenerationStartedEventHandler m_OnReportGenerationStartedDelegate = null;
        /// <summary>
        /// Holds an integer that starts at zero. No code in this class reads or writes it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// The constructor is internal and sets nothing, so only code in the same assembly can
        /// create a sink, and every handler stays null until it is assigned.
        /// </summary>
        internal _IWebScreenEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Takes no arguments and calls the delegate with none. With no handler set, completion
        /// passes unnoticed.
        /// </summary>
        public void ReportCompleted()
        {
            if (this.m_ReportCompletedDelegate != null)
            {
                this.m_ReportCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the object argument through unchanged and never looks at it, so a null argument
        /// reaches the handler as null. The mouse, scroll, resize, double-click and key methods
        /// below all work the same way.
        /// </summary>
        public void OnMouseLClick(object a)
        {
            if (this.m_OnMouseLClickDelegate != null)
            {
                // An exception thrown by the handler is not caught here and goes back to the
                // caller of this method.
                this.m_OnMouseLClickDelegate(a);
                return;
            }
        }

        public void OnMouseRClick(object a)
        {
            if (this.m_OnMouseRClickDelegate != null)
            {
                this.m_OnMouseRClickDelegate(a);
                return;
            }
        }

        public void OnMouseDown(object a)
        {
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(a);
                return;
            }
        }

        public void OnMouseUp(object a)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(a);
                return;
            }
        }

        public void OnScroll(object a)
        {
            if (this.m_OnScrollDelegate != null)
            {
                this.m_OnScrollDelegate(a);
                return;
            }
        }

        public void OnResize(object a)
        {
            if (this.m_OnResizeDelegate != null)
            {
                this.m_OnResizeDelegate(a);
                return;
            }
        }

        public void OnDoubleClick(object a)
        {
            if (this.m_OnDoubleClickDelegate != null)
            {
                this.m_OnDoubleClickDelegate(a);
                return;
            }
        }

        public void OnMouseOver(object a)
        {
            if (this.m_OnMouseOverDelegate != null)
            {
                this.m_OnMouseOverDelegate(a);
                return;
            }
        }

        public void OnMouseMove(object a)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Key-down, key-press and key-up each have a separate field, so setting one handler does
        /// not wire up the others.
        /// </summary>
        public void OnKeyDown(object a)
        {
            if (this.m_OnKeyDownDelegate != null)
            {
                this.m_OnKeyDownDelegate(a);
                return;
            }
        }

        public void OnKeyPress(object a)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(a);
                return;
            }
        }

        public void OnKeyUp(object a)
        {
            if (this.m_OnKeyUpDelegate != null)
            {
                this.m_OnKeyUpDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Like ReportCompleted, this takes no arguments. Its handler is independent of the
        /// completion handler, so either one can be set without the other.
        /// </summary>
        public void OnReportGenerationStarted()
        {
            if (this.m_OnReportGenerationStartedDelegate != null)
            {
                this.m_OnReportGenerationStartedDelegate();
                return;
            }
        }
    }
}
