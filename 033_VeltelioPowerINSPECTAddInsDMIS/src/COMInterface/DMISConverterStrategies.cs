/*
 * Runs DMIS export and import through DMIS2PI, taking the document and GUI flag for each run from
 * the export or import strategy of the shared DocumentSelectionStrategies instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.COMInterface
{
    public class DMISConverter
    {
        public DMISConverter()
        {
        }

        /// <summary>
        /// dmis_path_name goes into DMIS2PI and, once Save has run, is overwritten with
        /// exporter.DMISPath; if any step throws before that, the caller keeps the value it passed
        /// in.
        /// </summary>
        public bool ExportDMIS(string application_path_name, ref string dmis_path_name,bool a_gui_enabled,
            Options a_options, dmisProgramType a_dmis_program_type)
        {
            DocumentSelectionStrategy strategy = DocumentSelectionStrategies.instance.action_export;
            try
            {
                DMIS2PI exporter = new DMIS2PI(strategy.document, application_path_name, dmis_path_name, strategy.gui_enabled, a_options, a_dmis_program_type);
                exporter.Convert();
                exporter.Save();
                dmis_path_name = exporter.DMISPath;
                exporter.ShowPIDoc();
            }
            catch (Exception e)
            {
                // Exceptions are written to the trace with message, type and stack, and are not
                // rethrown; false is returned when one occurs.
                TraceProgress.write("*************************************************************************************************");
                TraceProgress.write(string.Format("Message: {0}", e.Message));
                TraceProgress.write(string.Format("Exception type : {0}", e.GetType()));
                TraceProgress.write(string.Format("Stack trace: {0}", e.StackTrace));
                TraceProgress.write("*************************************************************************************************");
                return false;
            }
            return true;
        }

        /// <summary>
        /// There is no try/catch here, so exceptions from DMIS2PI or ShowPIDoc reach the caller;
        /// whenever the method does return, it returns true.
        /// </summary>
        public bool ImportDMISIN(string dmis_path_name, bool a_gui_enabled)
        {
            DocumentSelectionStrategy strategy = DocumentSelectionStrategies.instance.action_import;
            DMIS2PI importer = new DMIS2PI(strategy.document, dmis_path_name, strategy.gui_enabled);
            importer.ShowPIDoc();
            return true;
        }
    }


}
