/*
 * Main add-in dialog for choosing import or export, DMIS-In or DMIS-Out, the flavour, and whether
 * the result opens in an external editor, with tool-name formatting edited through
 * AdditionalOptions. The show-result flag, editor path and formatting settings persist per user
 * under HKEY_CURRENT_USER, at PowerINSPECT's registry path plus DMIS\UIOptions, and are loaded in
 * the constructor. OK saves the editor settings, then asks for a file with the save or open
 * dialog; only a chosen file makes the dialog return OK. Afterwards, the caller reads
 * selected_options, IsShowResult and EditorPath.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
using Microsoft.Win32;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
    /// <summary>
    /// Interface that allows the user to specify some operating options for the add-in
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UIOptions : Form
    {
        // Storage to determine whether the user wants to see the export results

        private string m_csUIOptionsRegKey;
        /// <summary>
        /// These registry value names must stay stable, or previously stored settings are no longer
        /// found.
        /// </summary>
        private const string m_csEditorPathRegValName = "EditorPath";
        private const string m_cbIsShowRegValName = "ShowInEditor";
        private const string m_csEnableFormatToolNameRegValName = "EnableToolName";
        private const string m_csToolNameStringRegValName = "ToolNameString";
        /// <summary>
        /// This editor is used when the registry holds no path.
        /// </summary>
        private string m_sEditorPath = "Notepad";

        /// <summary>
        /// The field is set only when a file is chosen in btnOK_Click and stays null otherwise.
        /// </summary>
        private string m_sFilename;
        private bool m_bIsShowResult;
        private bool m_enable_format_tool_name;

        Common.Point3D    m_alignment_point = new Common.Point3D();
        /// <summary>
        /// The default format has three placeholders, in the order the AdditionalOptions tooltip
        /// describes them.
        /// </summary>
        string            m_tool_name = "{0}A{1}B{2}";

        /// <summary>
        /// Initializes dialog with home iron framework to alow options to be saved correctly
        /// </summary>
        /// <param name="connector">connector to home iron framework</param>
        public UIOptions(PIConnector connector)
        {
            InitializeComponent();

            // The key path depends on connector.power_inspect, so the connector must reach
            // PowerINSPECT before the dialog can be built.
            m_csUIOptionsRegKey = connector.power_inspect.RegistryPath + @"\DMIS\UIOptions";

            rbtnImport.Text = LS.Lc("Import");
            rbtnExport.Text = LS.Lc("Export");

            rbtnStandard.Text = LS.Lc("Standard");
            rbtnPCDMIS.Text = LS.Lc("PC-DMIS");
            rbtnStandard.Checked = true;        // always default to Standard DMIS check

            grpFormatType.Text = LS.Lc("Format");
            grpFlavourType.Text = LS.Lc("Flavour");
            rbtnOUT.Text = LS.Lc("DMIS-Out");
            rbtnIN.Text = LS.Lc("DMIS-In");
            grpOperationType.Text = LS.Lc("Operation");
            btnCancel.Text = LS.Lc("Cancel");
            btnOK.Text = LS.Lc("OK");
            btnOptions.Text = LS.Lc("Options");
            btnShowResult.Text = LS.Lc("Open result file in:");

            this.Text = LS.Lc("DMIS Add-In");

            m_open_file_dialog.Title = LS.Lc("Open DMIS program");

            m_save_file_dialog.Title = LS.Lc("Save DMIS program");
            m_save_file_dialog.Filter = LS.Lc("DMIS files (*.dms)|*.dms|All files (*.*)|*.*");

            RegistryKey subKey = Registry.CurrentUser.CreateSubKey(m_csUIOptionsRegKey);

            // Missing values fall back to the field defaults. Because SetValue stores a bool as
            // its string form, "True" or "False", Convert.ToBoolean reads it back.
            m_bIsShowResult = Convert.ToBoolean(subKey.GetValue(m_cbIsShowRegValName, m_bIsShowResult));
            m_sEditorPath = Convert.ToString(subKey.GetValue(m_csEditorPathRegValName, m_sEditorPath));

            // Needed so that unselecting export options can be saved
            m_enable_format_tool_name = Convert.ToBoolean(subKey.GetValue(m_csEnableFormatToolNameRegValName, m_enable_format_tool_name));
            m_tool_name = Convert.ToString(subKey.GetValue(m_csToolNameStringRegValName, m_tool_name));

            btnShowResult.Checked = m_bIsShowResult;
            txtExternalEditorPath.Text = m_sEditorPath;

            // Set default as cancel
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private GroupBox grpFormatType;
        private GroupBox grpOperationType;
        private GroupBox grpFlavourType;
        private Button btnCancel;
        private Button btnOK;
        private RadioButton rbtnOUT;
        private RadioButton rbtnIN;
        private RadioButton rbtnImport;
        private RadioButton rbtnExport;
        private CheckBox btnShowResult;
        private TextBox txtExternalEditorPath;
        private Button btnSelectExternalEditor;
        private OpenFileDialog m_open_file_dialog;
        private SaveFileDialog m_save_file_dialog;
        private RadioButton rbtnStandard;
        private Button btnOptions;
        private RadioButton rbtnPCDMIS;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIOptions));
            this.grpFormatType = new System.Windows.Forms.GroupBox();
            this.rbtnOUT = new System.Windows.Forms.RadioButton();
            this.rbtnIN = new System.Windows.Forms.RadioButton();
            this.grpOperationType = new System.Windows.Forms.GroupBox();
            this.rbtnExport = new System.Windows.Forms.RadioButton();
            this.rbtnImport = new System.Windows.Forms.RadioButton();
            this.grpFlavourType = new System.Windows.Forms.GroupBox();
            this.rbtnStandard = new System.Windows.Forms.RadioButton();
            this.rbtnPCDMIS = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnShowResult = new System.Windows.Forms.CheckBox();
            this.txtExternalEditorPath = new System.Windows.Forms.TextBox();
            this.btnSelectExternalEditor = new System.Windows.Forms.Button();
            this.m_open_file_dialog = new System.Windows.Forms.OpenFileDialog();
            this.m_save_file_dialog = new System.Windows.Forms.SaveFileDialog();
            this.btnOptions = new System.Windows.Forms.Button();
            this.grpFormatType.SuspendLayout();
            this.grpOperationType.SuspendLayout();
            this.grpFlavourType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFormatType
            // 
            this.grpFormatType.Controls.Add(this.rbtnOUT);
            this.grpFormatType.Controls.Add(this.rbtnIN);
            resources.ApplyResources(this.grpFormatType, "grpFormatType");
            this.grpFormatType.Name = "grpFormatType";
            this.grpFormatType.TabStop = false;
            // 
            // rbtnOUT
            // 
            resources.ApplyResources(this.rbtnOUT, "rbtnOUT");
            this.rbtnOUT.Name = "rbtnOUT";
            // 
            // rbtnIN
            // 
            this.rbtnIN.Checked = true;
            resources.ApplyResources(this.rbtnIN, "rbtnIN");
            this.rbtnIN.Name = "rbtnIN";
            this.rbtnIN.TabStop = true;
            // 
            // grpOperationType
            // 
            this.grpOperationType.Controls.Add(this.rbtnExport);
            this.grpOperationType.Controls.Add(this.rbtnImport);
            resources.ApplyResources(this.grpOperationType, "grpOperationType");
            this.grpOperationType.Name = "grpOperationType";
            this.grpOperationType.TabStop = false;
            // 
            // rbtnExport
            // 
            this.rbtnExport.Checked = true;
            resources.ApplyResources(this.rbtnExport, "rbtnExport");
            this.rbtnExport.Name = "rbtnExport";
            this.rbtnExport.TabStop = true;
            // 
            // rbtnImport
            // 
            resources.ApplyResources(this.rbtnImport, "rbtnImport");
            this.rbtnImport.Name = "rbtnImport";
            this.rbtnImport.CheckedChanged += new System.EventHandler(this.rbtnImport_CheckedChanged);
            // 
            // grpFlavourType
            // 
            this.grpFlavourType.Controls.Add(this.rbtnStandard);
            this.grpFlavourType.Controls.Add(this.rbtnPCDMIS);
            resources.ApplyResources(this.grpFlavourType, "grpFlavourType");
            this.grpFlavourType.Name = "grpFlavourType";
            this.grpFlavourType.TabStop = false;
            // 
            // rbtnStandard
            // 
            this.rbtnStandard.Checked = true;
            resources.ApplyResources(this.rbtnStandard, "rbtnStandard");
            this.rbtnStandard.Name = "rbtnStandard";
            this.rbtnStandard.TabStop = true;
            // 
            // rbtnPCDMIS
            // 
            resources.ApplyResources(this.rbtnPCDMIS, "rbtnPCDMIS");
            this.rbtnPCDMIS.Name = "rbtnPCDMIS";
            this.rbtnPCDMIS.TabStop = true;
            this.rbtnPCDMIS.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnShowResult
            // 
            this.btnShowResult.Checked = true;
            this.btnShowResult.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.btnShowResult, "btnShowResult");
            this.btnShowResult.Name = "btnShowResult";
            this.btnShowResult.CheckedChanged += new System.EventHandler(this.btnShowResult_CheckedChanged);
            // 
            // txtExternalEditorPath
            // 
            resources.ApplyResources(this.txtExternalEditorPath, "txtExternalEditorPath");
            this.txtExternalEditorPath.Name = "txtExternalEditorPath";
            // 
            // btnSelectExternalEditor
            // 
            resources.ApplyResources(this.btnSelectExternalEditor, "btnSelectExternalEditor");
            this.btnSelectExternalEditor.Name = "btnSelectExternalEditor";
            this.btnSelectExternalEditor.Click += new System.EventHandler(this.btnSelectExternalEditor_Click);
            // 
            // m_open_file_dialog
            // 
            this.m_open_file_dialog.DefaultExt = "dms";
            resources.ApplyResources(this.m_open_file_dialog, "m_open_file_dialog");
            // 
            // m_save_file_dialog
            // 
            this.m_save_file_dialog.DefaultExt = "dms";
            resources.ApplyResources(this.m_save_file_dialog, "m_save_file_dialog");
            // 
            // btnOptions
            // 
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // UIOptions
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnSelectExternalEditor);
            this.Controls.Add(this.txtExternalEditorPath);
            this.Controls.Add(this.btnShowResult);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpOperationType);
            this.Controls.Add(this.grpFormatType);
            this.Controls.Add(this.grpFlavourType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UIOptions";
            this.grpFormatType.ResumeLayout(false);
            this.grpOperationType.ResumeLayout(false);
            this.grpFlavourType.ResumeLayout(false);
            this.grpFlavourType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// A new Options object is built on every read, from the current radio buttons and the
        /// fields as last set by OK and the options dialog.
        /// </summary>
        public Options selected_options
        {
            get 
            {
                ACTION            current_action = this.current_action;
                Common.dmisFlavourType  current_flavour = this.current_flavour;

                Options selected_options = new Options( current_action, m_sFilename, current_flavour, m_enable_format_tool_name, m_tool_name);
                return selected_options;
            }
        }

        /// <summary>
        /// Export with In gives EXPORT_IN, Export with Out gives EXPORT_OUT, Import with In gives
        /// IMPORT_IN, and Import with Out gives IMPORT_OUT.
        /// </summary>
        private ACTION current_action
        {
            get 
            {
                if (rbtnExport.Checked)
                {
                    if (rbtnIN.Checked)
                    {
                        return ACTION.EXPORT_IN;
                    }
                    else
                    {
                        return ACTION.EXPORT_OUT;
                    }
                }
                else if (rbtnIN.Checked)
                {
                    return ACTION.IMPORT_IN;
                }
                else
                {
                    return ACTION.IMPORT_OUT;
                }                
            }
        }

        private Common.dmisFlavourType current_flavour
        {
            get
            {
                // ExportDMIS later resets the flavour to STANDARD, and import disables PC-DMIS.
                if (rbtnPCDMIS.Checked)
                {
                    return Common.dmisFlavourType.PCDMIS;
                }
                else if (rbtnStandard.Checked)
                {
                    return Common.dmisFlavourType.STANDARD;
                }
                else // we should never get to this point so just revert to standard
                {

                    return Common.dmisFlavourType.STANDARD;
                }
            }
        }

        private Common.Point3D alignment_point
        {
            get { return m_alignment_point; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The editor settings are saved before the file prompt, so they persist even if the
            // file dialog is cancelled; a path typed in the box wins over the last one picked.
            m_bIsShowResult = btnShowResult.Checked;
            m_sEditorPath = txtExternalEditorPath.Text;

            RegistryKey subKey = Registry.CurrentUser.CreateSubKey(m_csUIOptionsRegKey);
            
            subKey.SetValue(m_cbIsShowRegValName, m_bIsShowResult);
            subKey.SetValue(m_csEditorPathRegValName, m_sEditorPath);

            string fileName;

            // Without a chosen file, including every IMPORT_OUT case, DialogResult stays Cancel
            // and Close ends the dialog.
            if( DialogResult.OK == SelectFile(out fileName) ) {
                m_sFilename = fileName;
                DialogResult = DialogResult.OK;
            }

            Close();
        }

        /// <summary>
        /// Both exports use the save dialog and DMIS-IN import uses the open dialog; any other
        /// action shows nothing, returns None and leaves file_name empty.
        /// </summary>
        private DialogResult SelectFile(out string file_name)
        {
            file_name = string.Empty;
            DialogResult selResult = DialogResult.None;

            switch(current_action)
            {
            case ACTION.EXPORT_IN:
                selResult = m_save_file_dialog.ShowDialog();

                if (DialogResult.OK == selResult) {
                    file_name = m_save_file_dialog.FileName;
                }
                break;

            case ACTION.EXPORT_OUT:
                selResult = m_save_file_dialog.ShowDialog();

                if (DialogResult.OK == selResult) {
                    file_name = m_save_file_dialog.FileName;
                }
                break;

            case ACTION.IMPORT_IN:
                // The editor picker shares this dialog and leaves its own filter on it.
                m_open_file_dialog.Filter = m_save_file_dialog.Filter;
                selResult = m_open_file_dialog.ShowDialog();

                if (DialogResult.OK == selResult) {
                    file_name = m_open_file_dialog.FileName;
                }
                break;
            }

            return selResult;
        }

        private void btnSelectExternalEditor_Click(object sender, EventArgs e)
        {
            // This dialog is shared with the program import prompt, which sets its own filter again.
            m_open_file_dialog.Filter = @"Executable files (*.exe; *.bat; *.com)|*.exe;*.bat;*.com";

            // FilterIndex is 1-based, so this selects the single executable entry.
            m_open_file_dialog.FilterIndex = 1;
            DialogResult selResult = m_open_file_dialog.ShowDialog();

            if (DialogResult.OK == selResult)
            {
                // The text box is updated too, because btnOK_Click reads the path from it.
                m_sEditorPath = m_open_file_dialog.FileName;
                txtExternalEditorPath.Text = m_sEditorPath;
            } 
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                AdditionalOptions options_dialog = new AdditionalOptions( m_enable_format_tool_name, m_tool_name );

                if (options_dialog.ShowDialog() != DialogResult.OK) return;

                m_enable_format_tool_name = options_dialog.EnableFormatToolName;
                string new_name = options_dialog.ToolName;

                // When formatting is turned off, the previous format string is kept, so turning it
                // back on restores it.
                if (m_enable_format_tool_name)
                    m_tool_name = new_name;

                // These values are written as soon as the options dialog returns OK, even if the
                // main dialog is later cancelled.
                RegistryKey subKey = Registry.CurrentUser.CreateSubKey(m_csUIOptionsRegKey);
                subKey.SetValue(m_csEnableFormatToolNameRegValName, m_enable_format_tool_name);
                subKey.SetValue(m_csToolNameStringRegValName, m_tool_name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(LS.Lc("Error occurred while running DMIS addin: ") + ex.Message, LS.error_c, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// These reflect the values loaded from the registry, or those stored by the last OK click.
        /// </summary>
        internal bool IsShowResult
        {
            get { return m_bIsShowResult; }
        }
        internal string EditorPath
        {
            get { return m_sEditorPath; }
        }

        private void btnShowResult_CheckedChanged(object sender, EventArgs e)
        {
            update_file_select_box();
        }

        private void rbtnImport_CheckedChanged(object sender, EventArgs e)
        {
            // Import has no editor step and uses only the Standard flavour, so a PC-DMIS selection
            // is moved back to Standard before the editor controls are refreshed.
            btnShowResult.Enabled = !rbtnImport.Checked;
            rbtnPCDMIS.Enabled = !rbtnImport.Checked;

            if ((!rbtnPCDMIS.Enabled) && (rbtnPCDMIS.Checked))
            {
                rbtnStandard.Checked = true;
            }

            update_file_select_box();
        }
        private void wrong_input(object sender)
        {
            MessageBox.Show("Alignment point is not valid", "Incorrect Input");
        }

        private void update_file_select_box()
        {
            // The editor controls are usable only when show-result is both ticked and enabled,
            // that is, for an export.
            txtExternalEditorPath.Enabled = (btnShowResult.Checked && btnShowResult.Enabled);

            btnSelectExternalEditor.Enabled = (btnShowResult.Checked && btnShowResult.Enabled);
        }
    }
}
