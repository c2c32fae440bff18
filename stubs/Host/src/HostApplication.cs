// Stand-in for the host program (not rebuilt): its application object, which is also its add-in manager, and its open documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PowerINSPECT;
using PSAddinManager;

namespace HostStandIn
{
    /// <summary>A command an add-in registered: its caption and the method the host calls on the add-in's command dispatch.</summary>
    public sealed class HostCommand
    {
        public string Caption;
        public string MethodName;
        public int Cookie;
        public object Dispatch;
    }

    /// <summary>
    /// The application object handed to add-ins: the host's add-in manager (SetAddInInfo,
    /// AddCommand) and its application (Documents, ActiveDocument, CreateLocalObject,
    /// RegistryPath).
    /// </summary>
    public sealed class HostApplication
    {
        readonly HostObject m_application = new HostObject("Application");
        readonly HostObject m_documents = new HostObject("Documents");
        readonly List<HostDocument> m_open = new List<HostDocument>();
        readonly Dictionary<int, object> m_dispatch = new Dictionary<int, object>();
        readonly List<HostCommand> m_commands = new List<HostCommand>();
        int m_last_cookie;

        public HostApplication()
        {
            ClassRegistry.RegisterHostClasses();
            RegistryPath = @"Software\HostStandIn";
            m_application
                .On("get_Documents", a => m_documents.Proxy)
                .On("get_ActiveDocument", a => ActiveDocument == null ? null : ActiveDocument.Proxy)
                .On("get_RegistryPath", a => RegistryPath)
                .On("CreateLocalObject", a => CreateLocalObject((string)a[0]))
                .On("SetAddInInfo", a => { m_dispatch[(int)a[3]] = a[1]; return null; })
                .On("AddCommand", a => AddCommand((string)a[0], (string)a[1], (int)a[3]));
            m_documents
                .On("get_Count", a => m_open.Count)
                .On("Add", a => Activate(new HostDocument(this, NewDocumentName(), null)).Proxy)
                .On("GetEnumerator", a => m_open.Select(d => d.Proxy).ToList().GetEnumerator());
        }

        /// <summary>The object add-ins get in OnConnect.</summary>
        public object Proxy { get { return m_application.Proxy; } }

        /// <summary>The key under HKEY_CURRENT_USER where add-ins keep their settings.</summary>
        public string RegistryPath { get; set; }

        public IList<HostDocument> Documents { get { return m_open; } }

        public HostDocument ActiveDocument { get; set; }

        public IList<HostCommand> Commands { get { return m_commands; } }

        /// <summary>Opens a host program XML file as a document and makes it the active one.</summary>
        public HostDocument Open(string a_file)
        {
            System.Xml.XmlDocument program = new System.Xml.XmlDocument();
            program.Load(a_file);
            return Activate(new HostDocument(this, Path.GetFileNameWithoutExtension(a_file), program));
        }

        HostDocument Activate(HostDocument a_document)
        {
            m_open.Add(a_document);
            ActiveDocument = a_document;
            return a_document;
        }

        string NewDocumentName()
        {
            for (int i = 1; ; i++)
            {
                string name = "Document" + i;
                if (!m_open.Any(d => d.Name == name))
                    return name;
            }
        }

        /// <summary>Connects an add-in as the host does when it loads it; returns what OnConnect returns.</summary>
        public bool Connect(IPowerSolutionAddIn a_add_in)
        {
            return a_add_in.OnConnect((AddInManager)m_application.Proxy, true, ++m_last_cookie);
        }

        int AddCommand(string a_caption, string a_method_name, int a_cookie)
        {
            object dispatch;
            m_dispatch.TryGetValue(a_cookie, out dispatch);
            m_commands.Add(new HostCommand { Caption = a_caption, MethodName = a_method_name, Cookie = a_cookie, Dispatch = dispatch });
            return m_commands.Count;
        }

        /// <summary>Runs a command: calls its method by name on the add-in's command dispatch.</summary>
        public void Run(HostCommand a_command)
        {
            try
            {
                a_command.Dispatch.GetType().InvokeMember(a_command.MethodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, a_command.Dispatch, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        object CreateLocalObject(string a_prog_id)
        {
            if (a_prog_id == "MSXML2.DOMDocument")
                return new MSXML2.DOMDocument();
            throw new System.Runtime.InteropServices.COMException("Class not registered: " + a_prog_id, unchecked((int)0x80040154));
        }
    }
}
