/*
 * Runs one add-in session. It shows UIOptions and, on OK, reads the options, the show-result flag
 * and the editor path, then dispatches on the action. Exports call DMISConverter.ExportDMIS with a
 * null document and GUI on, then open the file in the editor or show Done. DMIS-IN import calls
 * ImportDMISIN with GUI, and IMPORT_OUT does nothing. Exceptions from the dialog or the dispatch
 * are caught in DoStuff and shown as an error box.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.COMInterface;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
	[ComVisible(false)]
	public class Starter
	{
		public Starter()
		{
		}

		public void DoStuff(PIConnector a_pi_app)
		{
            try
            {
                UIOptions dlg = new UIOptions(a_pi_app);
                // Cancel, or closing the dialog without a chosen file, ends the session quietly.
                if (DialogResult.OK != dlg.ShowDialog())
                    return;
                Options options = dlg.selected_options;
                bool is_show_result = dlg.IsShowResult;
                string editor_path = dlg.EditorPath;
                ProcessUserChoice(options, is_show_result, editor_path);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(LS.Lc("Error occurred while running DMIS addin: ") + ex.Message, LS.error_c, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

		}

        public void ProcessUserChoice(Options a_options, bool a_is_show_result, string a_editor_path)
        {
            switch (a_options.Action)
            {
                case (ACTION.EXPORT_IN):
                    DMISConverter dmis_converter_exp = new DMISConverter();
                    dmisFlavourType flavour = a_options.Flavour;
                    string fn = a_options.Filename;
                    // The null document makes the export strategy pick among the open documents,
                    // asking the user when several are open.
                    if (dmis_converter_exp.ExportDMIS(null, ref fn, true, a_options, dmisProgramType.DMIS_IN))
                    {
                        if (a_is_show_result)
                        {
                            try
                            {
                                // The file name is passed as the editor's argument; a failure to
                                // start the editor is reported without failing the export.
                                System.Diagnostics.Process.Start(a_editor_path, fn);
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    LS.Lc("Cannot run the application ") + a_editor_path + "\n" + ex.Message,
                                    LS.error_c);
                            }
                        }
                        else
                            System.Windows.Forms.MessageBox.Show(LS.Lc("Done"));
                    }
                    break;
                case (ACTION.EXPORT_OUT):
                    DMISConverter dmis_converter_export_out = new DMISConverter();
                    dmisFlavourType flavour_out = a_options.Flavour;
                    string fn_out = a_options.Filename;
                    if (dmis_converter_export_out.ExportDMIS(null, ref fn_out, true, a_options, dmisProgramType.DMIS_OUT))
                    {
                        if (a_is_show_result)
                            try
                            {
                                System.Diagnostics.Process.Start(a_editor_path, fn_out);
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    LS.Lc("Cannot run the application ") + a_editor_path + "\n" + ex.Message,
                                    LS.error_c);
                            }
                        else
                            System.Windows.Forms.MessageBox.Show(LS.Lc("Done"));
                    }
                    break;
                case (ACTION.IMPORT_IN):
                    DMISConverter dmis_converter = new DMISConverter();
                    // ImportDMISIN in GUI mode already shows its own messages, so a missing file
                    // or a parse error also produces this second, general message.
                    if (!dmis_converter.ImportDMISIN(a_options.Filename, true))
                        System.Windows.Forms.MessageBox.Show(String.Format(LS.Lc("Error while importing file {0}"), a_options.Filename));
                    break;
                // UIOptions never returns OK for this action, because SelectFile has no case for
                // it and returns None, so this branch is not reached from the dialog.
                case (ACTION.IMPORT_OUT):
                    break;
                default:
                    return;
            }
        }
	}
}
