using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DMISAddIn.Tests
{
    /// <summary>
    /// Runs a job that opens modal windows on a thread of its own and hands each window, once it
    /// shows, to a handler that works its controls as a user would.
    /// </summary>
    internal static class HostDialogs
    {
        public static List<Form> Drive(Action a_job, Action<Form> a_on_form, int a_timeout_ms = 60000)
        {
            List<Form> seen = new List<Form>();
            HashSet<Form> showing = new HashSet<Form>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !showing.Contains(f)).ToList())
                    {
                        // A dialog shown again (the same form) is handed over again.
                        showing.Add(form);
                        form.VisibleChanged += (vs, ve) => { if (!form.Visible) showing.Remove(form); };
                        seen.Add(form);
                        form.BeginInvoke((Action)(() =>
                        {
                            try { a_on_form(form); }
                            catch (Exception x) { error = error ?? x; form.Close(); }
                        }));
                    }
                };
                timer.Start();
                try { a_job(); }
                catch (Exception x) { error = error ?? x; }
                finally { timer.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(a_timeout_ms))
            {
                thread.Abort();
                throw new TimeoutException("The job did not end; windows seen: " + string.Join(", ", seen.Select(f => f.GetType().Name)));
            }
            if (error != null)
                throw new Exception("The job failed: " + error.Message, error);
            return seen;
        }

        public static T Find<T>(Form a_form, string a_name) where T : Control
        {
            return (T)a_form.Controls.Find(a_name, true).Single();
        }

        /// <summary>A file of the host stand-in's samples (copied beside the tests, or in the tree).</summary>
        public static string Sample(string a_name)
        {
            string copied = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", a_name);
            if (File.Exists(copied))
                return copied;
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string in_tree = Path.Combine(dir.FullName, "stubs", "Host", "samples", a_name);
                if (File.Exists(in_tree))
                    return in_tree;
            }
            throw new FileNotFoundException(a_name);
        }
    }
}
