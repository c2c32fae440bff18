/*
 * Holds one lazily created export strategy and one import strategy per process, both built with
 * GUI enabled and with no preset application or document.
 */
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;

namespace Veltelio.PowerINSPECT.AddIns.DMIS
{
    [ComVisible(false)]
    public class DocumentSelectionStrategies
    {
        public static DocumentSelectionStrategies instance = new DocumentSelectionStrategies();
        DocumentSelectionStrategyDMISExport m_action_export = null;
        DocumentSelectionStrategyDMISINImport m_action_import = null;

        public DocumentSelectionStrategyDMISExport action_export
        {
            get
            {
                // Each strategy caches the document it first resolves, so every later caller of
                // this shared instance gets that same document without being asked again.
                if (m_action_export == null)
                    m_action_export = new DocumentSelectionStrategyDMISExport(true);
                return m_action_export;
            }
        }


        public DocumentSelectionStrategyDMISINImport action_import
        {
            get
            {
                if (m_action_import == null)
                    m_action_import = new DocumentSelectionStrategyDMISINImport(true);
                return m_action_import;
            }
        }
    }
}
