/*
 * Decides which PowerINSPECT document an import or export works on. The base class holds an
 * optional preset application or document and a GUI flag. Its application getter finds
 * PowerINSPECT through PIConnector.instance or, if that throws, creates it by ProgID. The export
 * subclass returns null when no document is open; the import subclass creates one. Both use the
 * active document when exactly one is open, and offer a selection dialog when several are open and
 * GUI is enabled. A non-null result is cached, so later reads skip every check and dialog.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PowerINSPECT;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
    [ComVisible(false)]
    public abstract class DocumentSelectionStrategy
    {
        public abstract global::PowerINSPECT.IPIDocument document { get; }

        /// <summary>
        /// Subclasses return this once it is non-null; a preset document from the constructor
        /// short-circuits all selection.
        /// </summary>
        protected global::PowerINSPECT.IPIDocument m_document = null;
        global::PowerINSPECT.IApplication m_application = null;
        bool m_gui_enabled = true;
        public DocumentSelectionStrategy(bool a_gui_enabled) { m_gui_enabled = a_gui_enabled; }
        public DocumentSelectionStrategy(global::PowerINSPECT.IApplication a_application, bool a_gui_enabled)
        {
            m_application = a_application;
            m_gui_enabled = a_gui_enabled;
        }
        public DocumentSelectionStrategy(global::PowerINSPECT.IPIDocument a_document, bool a_gui_enabled)
        {
            m_document = a_document;
            m_gui_enabled = a_gui_enabled;
        }

        public bool gui_enabled
        {
            get { return m_gui_enabled; }
            set { m_gui_enabled = value; }
        }

        /// <summary>
        /// The application getter may start PowerINSPECT here if it is not yet known.
        /// </summary>
        protected global::PowerINSPECT.IPIDocument create_new_document()
        {
            return application.Documents.Add();
        }

        protected global::PowerINSPECT.IApplication application
        {
            get
            {
                if (m_application != null)
                    return m_application;
                try
                {
                    // If the connector throws, a PowerINSPECT.Application COM object is created
                    // instead; the as cast yields null if it does not implement IApplication.
                    m_application = PIConnector.instance.power_inspect;
                }
                catch (Exception)
                {
                    m_application = Activator.CreateInstance(Type.GetTypeFromProgID("PowerINSPECT.Application")) as global::PowerINSPECT.IApplication;
                }
                return m_application;
            }
        }

    }

    [ComVisible(false)]
    public sealed class DocumentSelectionStrategyDMISExport : DocumentSelectionStrategy
    {
        public DocumentSelectionStrategyDMISExport(bool a_gui_enabled) : base(a_gui_enabled) { }
        public DocumentSelectionStrategyDMISExport(global::PowerINSPECT.IApplication a_application, bool a_gui_enabled)
            : base(a_application, a_gui_enabled) { }
        public DocumentSelectionStrategyDMISExport(global::PowerINSPECT.IPIDocument a_document, bool a_gui_enabled)
            : base(a_document, a_gui_enabled) { }
        public override IPIDocument document
        {
            get
            {
                if (m_document != null)
                    return m_document;
                // If no document is open, the result is null and nothing is cached, so the next
                // read checks the application again.
                if (application.Documents.Count == 0)
                    m_document = null;
                else if (application.Documents.Count > 1)
                {
                    if (gui_enabled)
                    {
                        using (FormDocumentSelect dlg = new FormDocumentSelect(application,false))
                        {
                            // The list has no new-document entry here. OK with nothing selected
                            // gives null, which is not cached; closing the dialog by the title bar
                            // falls back to the active document.
                            if (dlg.ShowDialog() == DialogResult.OK)
                                m_document = dlg.selected_document;
                            else
                                m_document = application.ActiveDocument;
                        }
                    }
                    else
                        m_document = application.ActiveDocument;
                }
                else
                    m_document = application.ActiveDocument;
                return m_document;
            }
        }
    }

    [ComVisible(false)]
    public sealed class DocumentSelectionStrategyDMISINImport : DocumentSelectionStrategy
    {
        public DocumentSelectionStrategyDMISINImport(bool a_gui_enabled) : base(a_gui_enabled) { }
        public DocumentSelectionStrategyDMISINImport(global::PowerINSPECT.IApplication a_application, bool a_gui_enabled)
            : base(a_application, a_gui_enabled) { }
        public DocumentSelectionStrategyDMISINImport(global::PowerINSPECT.IPIDocument a_document, bool a_gui_enabled)
            : base(a_document, a_gui_enabled) { }
        public override IPIDocument document
        {
            get
            {
                if (m_document != null)
                    return m_document;
                if (application.Documents.Count == 0)
                    m_document = create_new_document();
                else if (application.Documents.Count > 1)
                {
                    if (gui_enabled)
                    {
                        using (FormDocumentSelect dlg = new FormDocumentSelect(application, true))
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                m_document = dlg.selected_document;
                                // The new-document entry has no Tag, so choosing it, or pressing
                                // OK with nothing selected, yields null and a fresh document is
                                // created.
                                if (m_document == null)
                                    m_document = create_new_document();
                            }
                            else
                                m_document = application.ActiveDocument;
                        }
                    }
                    else
                        m_document = application.ActiveDocument;
                }
                else
                    m_document = application.ActiveDocument;
                return m_document;
            }
        }
    }
}
