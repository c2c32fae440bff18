/*
 * Exposes two DMIS operations on PowerINSPECT to COM: exporting a document as a DMIS-IN or
 * DMIS-OUT program file, and importing a DMIS-IN file into a document. Export fetches the
 * document's XML through PIConnector.instance, builds a DMISDocument from it, converts it with
 * to_dmis and saves the program. Import connects DMSScanner, DMSDOMFactory and DMSParser to one
 * error handler, runs the parser and, on success, vivifies the factory's DOM into a chosen
 * document. The GUI flag turns on progress windows and message boxes; without it, import errors
 * are kept for LastError.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory;

using PowerINSPECT;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.COMInterface
{
    /// <summary>
    /// The class is COM-visible with a fixed GUID and an AutoDual interface generated from its
    /// public members, so adding or reordering public members changes the interface that existing
    /// COM clients see.
    /// </summary>
    [ComVisible(true)]
    [Guid("0FD173F5-1110-49f4-A040-063E4DDD6CDF")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public sealed class DMISConverter
    {
        #region Public
        
        #region Ctor

        public DMISConverter()
        {
            // LastError therefore returns an empty string, not null, until a silent import records
            // a message.
            m_last_error = "";
        }

        #endregion

        #region Public methods for COMinterface

        /// <summary>
        /// Converts PowerINSPECT document to a dmis file
        /// </summary>
        /// <param name="doc"> 
        /// Pointer to PowerINSPECT document
        /// </param>
        /// <param name="out_file_name"> 
        /// Name of the file to save results to
        /// </param>
        /// <param name="show_gui"> 
        /// Whether to show progress bar during export
        /// </param>
        /// <param name="options"> 
        /// Options for DMIS export, which affect the resultant DMIS program
        /// </param>
        /// <param name="dms_type"> 
        /// DMIS file type (DMIS_IN or DMIS_OUT)
        /// </param>
        /// <returns>
        /// true in case of success, false otherwise
        /// </returns>
        public bool ExportDMIS(IPIDocument doc, ref string out_file_name, bool show_gui, GUI.Options options, dmisProgramType dms_type)
        {
            XmlDocument pi_xml_root = new XmlDocument();
            wndProgress prog = null;

            // Warnings are reset before any conversion work; WarningTracker.report is called at
            // the end only when show_gui is true.
            WarningTracker.initialise();
	   
            IApplication app = null;
            // Starter passes a null doc, and the selection strategy below then resolves the
            // document from the running application.
            if(doc != null)
            {
                app = doc.Application;
            }

            // This overwrites the flavour on the caller's Options object, so a PC-DMIS choice made
            // in UIOptions does not reach the conversion.
            options.Flavour = dmisFlavourType.STANDARD;

            if (show_gui)
            {                
                if (dms_type == dmisProgramType.DMIS_IN)
                {
                    prog = new wndProgress(LS.Lc("Exporting DMIS-IN program"));
                }
                else if (dms_type == dmisProgramType.DMIS_OUT)
                {
                    prog = new wndProgress(LS.Lc("Exporting DMIS-OUT program"));
                }

                // The bar starts at 0 with range 0..100 and step 50, so the single tick after the
                // XML fetch moves it to the halfway mark.
                prog.init_progress(0, 0, 100, 50);
                prog.Show();
            }

            DocumentSelectionStrategy doc_selection_strategy = new DocumentSelectionStrategyDMISExport(doc, show_gui);

            // If no XML is obtained, result stays false and nothing is converted or saved.
            bool result = PIConnector.instance.GetXMLDocument(doc_selection_strategy.document, pi_xml_root);
            if (show_gui)
            {
                prog.tick();
            }

            if (result)
            {
                DMISDocument dms_doc = new DMISDocument(pi_xml_root, options);
                DMISDocument dms_doc_out = new DMISDocument(pi_xml_root, options);

                int num_elements = dms_doc.approx_number_of_items;

                if (show_gui)
                {
                    // The range is reset so the bar restarts at half: with 40 estimated items the
                    // range is 0..80, the bar starts at 40 and each progress callback adds 1.
                    prog.init_progress(num_elements, 0, 2 * num_elements, 1);
                    dms_doc.add_progress_delegate(new DMISDocument.ProgressDelegate(prog.tick));
                }

                dmisConversionResultIN conv_result = dmisConversionResultIN.OK;

                // Only the last extension is stripped. For example, out\part.dms gives out\part,
                // and dms_doc.path becomes out\part_; a name with no dot is used whole.
                int index = out_file_name.LastIndexOf('.');
                string out_file_name_no_ext = index >= 0 ? out_file_name.Substring(0, index) : out_file_name;
                dms_doc.path = out_file_name_no_ext + "_";
                dms_doc_out.path = out_file_name_no_ext;
                
                XMLCreationContext creation_context = new XMLCreationContext(dms_doc);

                conv_result = dms_doc.to_dmis(creation_context, dms_type);

                // Only in GUI mode does the conversion result matter; without GUI, the document is
                // saved whatever to_dmis returned.
                if (show_gui)
                {
                    switch (conv_result)
                    {
                        case dmisConversionResultIN.OK:
                            dms_doc.save(out_file_name, dms_type);
                            break;

                        // Skipped elements need the user's consent: Yes saves anyway, and No
                        // leaves the file unwritten and returns false.
                        case dmisConversionResultIN.SOME_ELEMENTS_SKIPPED:
                            DialogResult result_messege = MessageBox.Show(LS.Lc("Some elements are not supported by DMIS Add-in. " +
                                "They will be skipped during the export. Do you want to proceed?"),
                                LS.Lc("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result_messege == DialogResult.Yes)
                            {
                                dms_doc.save(out_file_name, dms_type);
                            }
                            else
                            {
                                result = false;
                            }
                            break;

                        case dmisConversionResultIN.ERROR:
                            result = false;
                            break;
                    }
                }
                else
                {
                    dms_doc.save(out_file_name, dms_type);
                }
                pi_xml_root = null;
                dms_doc = null;
                dms_doc_out = null;
            }

            // Warnings are reported before the progress window closes, and this also runs when the
            // XML fetch failed.
            if (show_gui)
            {
                WarningTracker.report();

                prog.Close();
            }
            return result;
        }

        /// <summary>
        /// Imports dmis program to PowerINSPECT
        /// </summary>
        /// <param name="a_in_file_name"> 
        /// Name of the dmis file
        /// </param>
        /// <param name="a_show_gui"> 
        /// Whether to show GUI during export
        /// </param>
        /// <returns>
        /// true in case of success, false otherwise
        /// </returns>
        public bool ImportDMISIN(string a_in_file_name, bool a_show_gui)
        {
            bool result = false;

            // Check if the file exist
            if(!File.Exists(a_in_file_name))
            {
                if(a_show_gui)
                {
                    MessageBox.Show(string.Format(LS.Lc("File \"{0}\" does not exist"), a_in_file_name));
                }
                else
                    m_last_error = string.Format(LS.Lc("File \"{0}\" does not exist"), a_in_file_name);
                // Return - the error was shown, or kept for LastError
                return result;
            }

            wndProgress prog = null;
           
            // Construct all required objects and assemble them together
            DMSScanner scanner = new DMSScanner(a_in_file_name);
            DMSDOMFactory factory = new DMSDOMFactory();
            DMSParser parser = new DMSParser(scanner, factory);
            ErrorHandler error_handler = null;
            if(a_show_gui)
                error_handler = new ErrorHandlerMsgBox(); // Show message boxes in GUI mode
            else
                error_handler = new ErrorHandlerLastMessage(); // Keep the last message silently for LastError
            
            // Attach the error handler to all the reporters
            if (error_handler != null)
            {
                scanner.attach_error_handler(error_handler);
                factory.attach_error_handler(error_handler);
                parser.attach_error_handler(error_handler);
            }

            // Run the parser
            if(a_show_gui)
            {
                prog = new wndProgress(LS.Lc("Importing DMIS-IN program"));
                // The parser drives the bar itself: it sets the range through init_progress, then
                // absolute positions through update_progress, which ignores backward moves.
                parser.init_progress += new init_progress_delegate(prog.init_progress);
                parser.update_progress += new update_progress_delegate(prog.update_progress);
                prog.Show();
            }

            if(parser.run())
            {
                // The document is resolved only after a successful parse, so the user is asked, or
                // a new document is created, only when there is something to import.
                DocumentSelectionStrategy doc_selection_strategy = new DocumentSelectionStrategyDMISINImport(a_show_gui);

                // The DOM built by the factory during parsing is written into the selected
                // PowerINSPECT document.
                factory.document.vivify(doc_selection_strategy.document);
                result = true;
            }

            if(a_show_gui)
            {
                prog.Close();
            }

            // De-register the error handler from all the reporters - as we do not need any error messages anymore
            if (error_handler != null)
            {
	            scanner.detach_report_listener(error_handler);
	            factory.detach_report_listener(error_handler);
	            parser.detach_report_listener(error_handler);
            }

            // Only the silent handler keeps a message; in GUI mode, m_last_error keeps whatever an
            // earlier call left in it.
            if (error_handler is ErrorHandlerLastMessage)
            {
                m_last_error = (error_handler as ErrorHandlerLastMessage).last_message;
            }

            return result;
        }

        /// <summary>
        /// This holds the error from the last non-GUI ImportDMISIN: either the missing-file text or
        /// the handler's last message. ExportDMIS never changes it.
        /// </summary>
        public string LastError
        {
            get { return m_last_error; }
        }
        
        #endregion
        #endregion

        #region Private
        
        #region Fields

        string m_last_error;
        #endregion
        
        #endregion
    }
}
