// Stand-in for the host program (not rebuilt): its main window, with one button per add-in command and the active document's items.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HostStandIn
{
    public sealed class HostWindow : Form
    {
        readonly HostApplication m_application;
        readonly FlowLayoutPanel m_commands = new FlowLayoutPanel();
        readonly Label m_document = new Label();
        readonly TextBox m_items = new TextBox();

        public HostWindow(HostApplication a_application)
        {
            m_application = a_application;
            Text = "Host stand-in";
            ClientSize = new Size(640, 420);

            m_commands.Dock = DockStyle.Top;
            m_commands.Height = 40;
            foreach (HostCommand command in m_application.Commands)
            {
                Button button = new Button { Text = command.Caption, AutoSize = true, Tag = command };
                button.Click += OnCommand;
                m_commands.Controls.Add(button);
            }

            m_document.Dock = DockStyle.Top;
            m_document.Height = 24;

            m_items.Dock = DockStyle.Fill;
            m_items.Multiline = true;
            m_items.ReadOnly = true;
            m_items.ScrollBars = ScrollBars.Both;
            m_items.WordWrap = false;
            m_items.TabStop = false;
            m_items.Font = new Font(FontFamily.GenericMonospace, 9);

            Controls.Add(m_items);
            Controls.Add(m_document);
            Controls.Add(m_commands);
            RefreshDocument();
        }

        /// <summary>The command buttons, in the order the add-ins registered the commands.</summary>
        public Button[] CommandButtons { get { return m_commands.Controls.OfType<Button>().ToArray(); } }

        /// <summary>The listing of the active document's items.</summary>
        public string Items { get { return m_items.Text; } }

        void OnCommand(object a_sender, EventArgs a_args)
        {
            try
            {
                m_application.Run((HostCommand)((Button)a_sender).Tag);
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            RefreshDocument();
        }

        public void RefreshDocument()
        {
            HostDocument document = m_application.ActiveDocument;
            m_document.Text = document == null ? "No document open" : "Document: " + document.Name + " (" + m_application.Documents.Count + " open)";
            m_items.Text = document == null ? "" : string.Join(Environment.NewLine, document.Describe());
        }
    }
}
