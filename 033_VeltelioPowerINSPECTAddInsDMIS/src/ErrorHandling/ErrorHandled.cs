using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling
{
    // A base class for all classes that report error messages
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ErrorHandled
    {
        /// <summary>
        /// Handlers are kept in the order they were attached. With none attached, reported messages
        /// are dropped.
        /// </summary>
        protected ErrorHandled()
        {
            m_error_handlers = new List<ErrorHandler>();
        }
        /// <summary>
        /// The same handler can be attached twice and then receives each message twice.
        /// </summary>
        public void attach_error_handler(ErrorHandler a_error_handler)
        {
            m_error_handlers.Add(a_error_handler);
        }
        /// <summary>
        /// Removes one occurrence only and returns false when the handler was not attached.
        /// </summary>
        public bool detach_report_listener(ErrorHandler a_report_listener)
        {
            return m_error_handlers.Remove(a_report_listener);
        }
        /// <summary>
        /// An exception thrown by one handler stops the handlers after it from being called.
        /// </summary>
        protected void report(string a_message)
        {
            foreach (ErrorHandler error_handler in m_error_handlers)
            {
                error_handler.report(a_message);
            }
        }
        List<ErrorHandler> m_error_handlers;

    };

    // A base class for all objects that receive and process outgoing error messages
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ErrorHandler
    {
        protected ErrorHandler()
        {
        }
        public abstract void report(string a_message);
    }

    // Shows each message in a message box
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ErrorHandlerMsgBox : ErrorHandler
    {
        public override void report(string a_message)
        {
            MessageBox.Show(a_message);
        }
    }

    // Stores the last message received and can be queried later for it
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ErrorHandlerLastMessage : ErrorHandler
    {
        public override void report(string a_message)
        {
            m_last_message = a_message;
        }
        public string last_message
        {
            get { return m_last_message; }
        }
        string m_last_message = "";
    }

    // Stores each message received in a list
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ErrorHandlerReportList : ErrorHandlerLastMessage
    {
        /// <summary>
        /// Keeps last_message in step through the base class and also keeps every message in
        /// arrival order.
        /// </summary>
        public override void report(string a_message)
        {
            base.report(a_message);
            messages.Add(a_message);
        }
        public List<string> messages
        {
            get { return m_messages; }
        }
        List<string> m_messages = new List<string>();
    }

    // Outputs messages to a text file that needs to be closed as final action
    [System.Runtime.InteropServices.ComVisible(false)]
    public class tptReportListenerFileWriter : ErrorHandler, IDisposable
    {
        /// <summary>
        /// When a_append is false, an existing file is overwritten. Encoding.Default is the system
        /// ANSI code page.
        /// </summary>
        public tptReportListenerFileWriter(string a_file_name, bool a_append)
        {
            m_stream_writer = new StreamWriter(a_file_name, a_append, Encoding.Default);
        }
        /// <summary>
        /// StreamWriter buffers its output, so text reaches the file only when the writer is
        /// closed, which here happens in Dispose or, failing that, in the finalizer.
        /// </summary>
        ~tptReportListenerFileWriter()
        {
            try
            {
                m_stream_writer.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            m_stream_writer.Close();
            GC.SuppressFinalize(this);
        }

        public override void report(string a_message)
        {
            // The '/' and ':' in the pattern are replaced by the current culture's separators. No
            // time of day is written.
            m_stream_writer.WriteLine(DateTime.Now.ToString("dd/MM/yyyy T: ") + a_message);
        }
        private StreamWriter m_stream_writer;
    }

    /// <summary>
    /// Counters are static and shared by the whole process. Call initialise before a run and report
    /// after it. One warning is shown however many conversions were counted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    static public class WarningTracker
    {
        public static void initialise()
        {
            m_n_point_coord_converted = 0;
            m_n_vector_coord_converted = 0;
        }

        public static void report()
        {
            if ((m_n_point_coord_converted > 0) || (m_n_vector_coord_converted > 0))
            {
                MessageBox.Show(LS.Lc("Warning: some input coordinates not supported and converted to Cartesian"));
            }
        }
        public static void add_point_coordinate_converted_warning()
        {
            m_n_point_coord_converted++;
        }

        public static void add_vector_coordinate_converted_warning()
        {
            m_n_vector_coord_converted++;
        }

        private static int m_n_point_coord_converted;
        private static int m_n_vector_coord_converted;
    }
}
