/*
 * Shows a dialog of DMIS conversion settings and keeps them as string values under one key in
 * HKEY_LOCAL_MACHINE. The constructor builds the controls, sets their captions, then loads each
 * stored value, falling back to defaults for missing or unknown ones. Save runs on OK and Apply
 * and writes every loaded value except DMIS_ShowOptDialog, storing enum member names, so the names
 * compared in the constructor must stay equal to the dmisFlavourType and ACTION members. Click
 * handlers on the three operation buttons switch which flavour buttons and option groups are
 * enabled. Callers read the choices through selected_options and the properties below it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
	[ComVisible(false)]
	public class UIOptions : System.Windows.Forms.Form
	{

		private System.Windows.Forms.GroupBox grbOperation;
		private System.Windows.Forms.RadioButton rbtnDMISExport;
		private System.Windows.Forms.RadioButton rbtnDMISIN;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grbDirection;
		private System.Windows.Forms.GroupBox grbOptions;
		private System.Windows.Forms.CheckBox chkResultView;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Label lblEditor;
		private System.Windows.Forms.TextBox txtEditor;
		private System.Windows.Forms.Button btnChangeEditor;
		private System.Windows.Forms.OpenFileDialog dlgChangeEditor;
		private System.Windows.Forms.ImageList imgButtonView;
		private System.Windows.Forms.GroupBox grbDMISFlavor;
		private System.Windows.Forms.RadioButton rbtnFlavorITAC;
		private System.Windows.Forms.RadioButton rbtnFlavorEmpac;
		private System.Windows.Forms.RadioButton rbtnFlavorAberlink;
		private System.Windows.Forms.RadioButton rbtnFlavorGeneric;
		private System.Windows.Forms.GroupBox grbWarning;
		private System.Windows.Forms.Label lblIgnoreWarning;
		private System.Windows.Forms.RadioButton rbtnDMISOUT;
		private System.Windows.Forms.RadioButton rbtnIgnoreWarnings;
		private System.Windows.Forms.RadioButton rbtnShowWarnings;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkEnableMovementOptimization;
        private CheckBox chkInteger2bit;
		private System.Windows.Forms.CheckBox chkNotShowOptions;
		private System.Windows.Forms.ToolTip ttDMISOptions;
		private System.Windows.Forms.ToolTip ttpNotShowOptions;

		/// <summary>
		/// Set once by the constructor and used only by selected_options, so it must be non-null
		/// before that property is read.
		/// </summary>
		private PIConnector pi_app = null;

		/// <summary>
		/// The constructor opens this key read-only and Save opens it writable, both under
		/// Registry.LocalMachine, so Save needs write access to that key.
		/// </summary>
		private const string reg_key_location = @"Software\Veltelio\PowerINSPECT\10\External";

		public UIOptions(PIConnector a_pi_con)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// InitializeComponent has to run first, because localize and the registry reads below
			// set properties on controls that stay null until it creates them.
			pi_app = a_pi_con;
			localize();
			
			//set Values from Reg
			RegistryKey reg_key = Registry.LocalMachine.OpenSubKey(reg_key_location);
			// Without the key, only the flavour, operation and warning buttons get defaults; the
			// editor path, result view, don't-show box, integer and movement boxes keep the states
			// the designer gave them.
			if (reg_key == null)
			{
				rbtnFlavorGeneric.Checked = true;
				rbtnDMISExport.Checked = true;
				IgnoreWarning = false;
				return;
			}
			// A value stored as anything but a string makes this cast throw InvalidCastException.
			// A missing value gives null, which falls to Generic, as does any other unmatched text
			// such as "generic", because the comparisons are case-sensitive.
			string reg_flavour = (string)reg_key.GetValue("DMIS_Flavour");
			if (reg_flavour == "ITAC")
				rbtnFlavorITAC.Checked = true;
			else if (reg_flavour == "EMPAC")
				rbtnFlavorEmpac.Checked = true;
			else if (reg_flavour == "ABERLINK")
				rbtnFlavorAberlink.Checked = true;
			else if (reg_flavour == "GENERIC")
				rbtnFlavorGeneric.Checked = true;
			else
				rbtnFlavorGeneric.Checked = true;
			
			// These strings are the ACTION member names that Save writes; an unknown or missing
			// value selects the first operation, EXPORT_IN.
			string reg_action = (string)reg_key.GetValue("DMIS_Action");
			if (reg_action == "EXPORT_IN")
				rbtnDMISExport.Checked = true;
			else if (reg_action == "EXPORT_OUT")
				rbtnDMISOUT.Checked = true;
			else if (reg_action == "IMPORT_IN")
				rbtnDMISIN.Checked = true;
			else
				rbtnDMISExport.Checked = true;

			string reg_str=(string)reg_key.GetValue("Editor");
			if (reg_str!=null)
				txtEditor.Text = reg_str;

			// A missing value leaves the checkbox as the designer set it, and any value other than
			// "true" clears it.
			string reg_result_view=(string)reg_key.GetValue("DMIS_ResultView");
			if (reg_result_view != null)
				if (reg_result_view=="true") chkResultView.Checked = true;
				else chkResultView.Checked = false;

			// A missing value means the dialog is shown; ShowOptions stores its inverse in
			// chkNotShowOptions.
			string reg_show_option_string =(string)reg_key.GetValue("DMIS_ShowOptDialog");
			if (reg_show_option_string == null)
				ShowOptions = true;
			else if (reg_show_option_string == "true") ShowOptions = true;
			else  ShowOptions = false;

			string ignore_warning_option_string = (string)reg_key.GetValue("DMIS_IGNORE_WARNINGS");
			if (ignore_warning_option_string == null)
				IgnoreWarning = false;
			else if (ignore_warning_option_string == "true")
				IgnoreWarning = true;
			else
				IgnoreWarning = false;

			string int2bit_option_string = (string)reg_key.GetValue("DMIS_INTEGER_2_BIT");
			if(int2bit_option_string == null)
				chkInteger2bit.Checked = false;
			else if (int2bit_option_string == "true")
				 chkInteger2bit.Checked = true;
			else
				chkInteger2bit.Checked = false;

			string optimize_movement_string = (string)reg_key.GetValue("DMIS_OPTIMIZE_MOVEMENT");
			chkEnableMovementOptimization.Checked = (optimize_movement_string == "true");

			reg_key.Close();
		}

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Each caption passes through LS.Lc after InitializeComponent, so it replaces the text
        /// that ApplyResources set from the form's resources.
        /// </summary>
        private void localize()
		{
			this.Text = LS.Lc("DMIS Options");
			grbOperation.Text = LS.Lc("Operations");
			rbtnDMISExport.Text = LS.Lc("Export PowerINSPECT program to DMIS");
			rbtnDMISOUT.Text = LS.Lc("Export PowerINSPECT to DMIS_OUT");
			rbtnDMISIN.Text = LS.Lc("Import DMIS to PowerINSPECT Program");

			grbDirection.Text = LS.Lc("Direction");

			grbDMISFlavor.Text = LS.Lc("Select flavor of DMIS ");
			rbtnFlavorITAC.Text = LS.Lc("ITAC");
			rbtnFlavorEmpac.Text = LS.Lc("Empac");
            rbtnFlavorAberlink.Text = LS.Lc("Aberlink scanner (DMIS 5.0)");
			rbtnFlavorGeneric.Text = LS.Lc("Generic (DMIS 5.0)");

			grbOptions.Text = LS.Lc("Options");

			chkResultView.Text = LS.Lc("Show result in Editor");
			lblEditor.Text = LS.Lc("Editor :");
			lblIgnoreWarning.Text = LS.Lc("Ignore warnings (some error and command strings might be skipped) D");

			grbWarning.Text = LS.Lc("Warning Settings");
			rbtnIgnoreWarnings.Text = LS.Lc("Ignore warnings");
			rbtnShowWarnings.Text = LS.Lc("Show warnings");

			btnApply.Text = LS.Lc("Apply");
			btnCancel.Text = LS.Lc("Cancel");
			btnOK.Text = LS.Lc("OK");
			dlgChangeEditor.Title = LS.Lc("Select Editor");

            string lc_chk_no_opt_menu = LS.Lc("Don't show this window next time");
            chkNotShowOptions.Text = LS.Lc("Don't show this window next time");
            ttpNotShowOptions.SetToolTip(chkNotShowOptions, lc_chk_no_opt_menu);
			ttpNotShowOptions.IsBalloon = true;

			//tool tips
			string lc_chk_mvmnt_opt = LS.Lc("Movement Optimization (54 command will be used)");
			this.ttDMISOptions.SetToolTip(chkEnableMovementOptimization, lc_chk_mvmnt_opt);
			this.ttDMISOptions.IsBalloon = true;
		}

        /// <summary>
        /// Builds a new Options on every read from the checked radio buttons: no operation checked
        /// gives EXPORT_IN, and no flavour checked gives GENERIC. The warning, editor and checkbox
        /// states are not part of it and are read through the properties below.
        /// </summary>
        internal Options selected_options
        {
            get {
                ACTION action;
                if (this.rbtnDMISExport.Checked)
                    action = ACTION.EXPORT_IN;
                else if (this.rbtnDMISOUT.Checked)
                    action = ACTION.EXPORT_OUT;
                else if (this.rbtnDMISIN.Checked)
                    action = ACTION.IMPORT_IN;
                else
                    action = ACTION.EXPORT_IN;

                dmisFlavourType flavour;
                if (this.rbtnFlavorITAC.Checked)
                    flavour = dmisFlavourType.ITAC;
                else if (this.rbtnFlavorEmpac.Checked)
                    flavour = dmisFlavourType.EMPAC;
                else if (this.rbtnFlavorAberlink.Checked)
                    flavour = dmisFlavourType.ABERLINK;
                else if (this.rbtnFlavorGeneric.Checked)
                    flavour = dmisFlavourType.GENERIC;
                else
                    flavour = dmisFlavourType.GENERIC;
                return new Options(action, pi_app.get_file_name(), flavour, false, ""); 
            }
        }

        internal string EditorPath
        {
            get { return txtEditor.Text; }
        }

        internal bool IsShowResult
        {
            get { return chkResultView.Checked; }
        }

        /// <summary>
        /// Inverse of the "Don't show" checkbox: setting ShowOptions to false checks it.
        /// </summary>
        public bool ShowOptions 
        {
            get { return !chkNotShowOptions.Checked; }
            set { chkNotShowOptions.Checked = !value; }
        }

        /// <summary>
        /// The two warning buttons share grbWarning, so checking one clears the other, and the
        /// getter only needs to look at rbtnIgnoreWarnings.
        /// </summary>
        public bool IgnoreWarning 
        {
            get { return this .rbtnIgnoreWarnings.Checked; }
            set 
            { 
                 if(value)
                     rbtnIgnoreWarnings.Checked = true;
                 else
                     rbtnShowWarnings.Checked = true;
            }
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UIOptions));
			System.ComponentModel.ComponentResourceManager resources_load = new System.ComponentModel.ComponentResourceManager(typeof(UIOptions));
			this.grbOperation = new System.Windows.Forms.GroupBox();
			this.rbtnDMISOUT = new System.Windows.Forms.RadioButton();
			this.rbtnDMISExport = new System.Windows.Forms.RadioButton();
			this.rbtnDMISIN = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbDirection = new System.Windows.Forms.GroupBox();
			this.grbOptions = new System.Windows.Forms.GroupBox();
            this.chkInteger2bit = new System.Windows.Forms.CheckBox();
			this.chkEnableMovementOptimization = new System.Windows.Forms.CheckBox();
			this.chkResultView = new System.Windows.Forms.CheckBox();
			this.btnChangeEditor = new System.Windows.Forms.Button();
			this.txtEditor = new System.Windows.Forms.TextBox();
			this.lblEditor = new System.Windows.Forms.Label();
			this.btnApply = new System.Windows.Forms.Button();
			this.dlgChangeEditor = new System.Windows.Forms.OpenFileDialog();
			this.imgButtonView = new System.Windows.Forms.ImageList(this.components);
			this.grbDMISFlavor = new System.Windows.Forms.GroupBox();
			this.rbtnFlavorGeneric = new System.Windows.Forms.RadioButton();
			this.rbtnFlavorAberlink = new System.Windows.Forms.RadioButton();
			this.rbtnFlavorEmpac = new System.Windows.Forms.RadioButton();
			this.rbtnFlavorITAC = new System.Windows.Forms.RadioButton();
			this.grbWarning = new System.Windows.Forms.GroupBox();
			this.rbtnIgnoreWarnings = new System.Windows.Forms.RadioButton();
			this.rbtnShowWarnings = new System.Windows.Forms.RadioButton();
			this.lblIgnoreWarning = new System.Windows.Forms.Label();
			this.chkNotShowOptions = new System.Windows.Forms.CheckBox();
			this.ttDMISOptions = new System.Windows.Forms.ToolTip(this.components);
			this.ttpNotShowOptions = new System.Windows.Forms.ToolTip(this.components);
			this.grbOperation.SuspendLayout();
			this.grbOptions.SuspendLayout();
			this.grbDMISFlavor.SuspendLayout();
			this.grbWarning.SuspendLayout();
			this.SuspendLayout();
			resources_load.ApplyResources(this.grbOperation, "grbOperation");
			this.grbOperation.Controls.Add(this.rbtnDMISOUT);
			this.grbOperation.Controls.Add(this.rbtnDMISExport);
			this.grbOperation.Controls.Add(this.rbtnDMISIN);
			this.grbOperation.Controls.Add(this.grbDirection);
			this.grbOperation.Name = "grbOperation";
			this.grbOperation.TabStop = false;
			// 
			// rbtnDMISOUT
			// 
			resources_load.ApplyResources(this.rbtnDMISOUT, "rbtnDMISOUT");
			this.rbtnDMISOUT.Name = "rbtnDMISOUT";
			this.rbtnDMISOUT.Tag = resources.GetString("rbtnDMISOUT.Tag");
			this.rbtnDMISOUT.Click += new System.EventHandler(this.rbtnDMISOUT_CheckedChanged);
			// 
			// rbtnDMISExport
			// 
			resources_load.ApplyResources(this.rbtnDMISExport, "rbtnDMISExport");
			this.rbtnDMISExport.Checked = true;
			this.rbtnDMISExport.Name = "rbtnDMISExport";
			this.rbtnDMISExport.TabStop = true;
			this.rbtnDMISExport.Tag = resources.GetString("rbtnDMISExport.Tag");
			this.rbtnDMISExport.Click += new System.EventHandler(this.rbtnDMISExport_CheckedChanged);
			// 
			// rbtnDMISIN
			// 
			resources_load.ApplyResources(this.rbtnDMISIN, "rbtnDMISIN");
			this.rbtnDMISIN.Name = "rbtnDMISIN";
			this.rbtnDMISIN.Tag = resources.GetString("rbtnDMISIN.Tag");
			this.rbtnDMISIN.Click += new System.EventHandler(this.rbtnDMISIN_CheckedChanged);
			// 
			// btnOK
			// 
			resources_load.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources_load.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grbDirection
			// 
			resources_load.ApplyResources(this.grbDirection, "grbDirection");
			this.grbDirection.Controls.Add(this.grbDMISFlavor);
			this.grbDirection.Name = "grbDirection";
			this.grbDirection.TabStop = false;
			// 
			// grbOptions
			// 
			resources_load.ApplyResources(this.grbOptions, "grbOptions");
			this.grbOptions.Controls.Add(this.chkInteger2bit);
			this.grbOptions.Controls.Add(this.chkEnableMovementOptimization);
			this.grbOptions.Controls.Add(this.chkResultView);
			this.grbOptions.Controls.Add(this.btnChangeEditor);
			this.grbOptions.Controls.Add(this.txtEditor);
			this.grbOptions.Controls.Add(this.lblEditor);
			this.grbOptions.Controls.Add(this.grbWarning);
			this.grbOptions.Name = "grbOptions";
			this.grbOptions.TabStop = false;
			// 
			// chkInteger2bit
			// 
			resources_load.ApplyResources(this.chkInteger2bit, "chkInteger2bit");
			this.chkInteger2bit.Name = "chkInteger2bit";
			this.chkInteger2bit.UseVisualStyleBackColor = true;
			// 
			// chkEnableMovementOptimization
			// 
			resources_load.ApplyResources(this.chkEnableMovementOptimization, "chkEnableMovementOptimization");
			this.chkEnableMovementOptimization.Name = "chkEnableMovementOptimization";
			this.chkEnableMovementOptimization.Click += new System.EventHandler(this.chkEnableMovementOptimization_Click);
			// 
			// chkResultView
			// 
			resources_load.ApplyResources(this.chkResultView, "chkResultView");
			this.chkResultView.ImageList = this.imgButtonView;
			this.chkResultView.Name = "chkResultView";
			this.chkResultView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnChangeEditor
			// 
			resources_load.ApplyResources(this.btnChangeEditor, "btnChangeEditor");
			this.btnChangeEditor.ImageList = this.imgButtonView;
			this.btnChangeEditor.Name = "btnChangeEditor";
			this.btnChangeEditor.Tag = "...";
			this.btnChangeEditor.Click += new System.EventHandler(this.btnChangeEditor_Click);
			// 
			// txtEditor
			// 
			resources_load.ApplyResources(this.txtEditor, "txtEditor");
			this.txtEditor.Name = "txtEditor";
			// 
			// lblEditor
			// 
			resources_load.ApplyResources(this.lblEditor, "lblEditor");
			this.lblEditor.Name = "lblEditor";
			// 
			// btnApply
			// 
			resources_load.ApplyResources(this.btnApply, "btnApply");
			this.btnApply.Name = "btnApply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// imgButtonView
			// 
			this.imgButtonView.ImageSize = new System.Drawing.Size(16, 16);
			this.imgButtonView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgButtonView.ImageStream")));
			this.imgButtonView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// grbDMISFlavor
			// 
			this.grbDMISFlavor.Controls.Add(this.rbtnFlavorGeneric);
			this.grbDMISFlavor.Controls.Add(this.rbtnFlavorAberlink);
			this.grbDMISFlavor.Controls.Add(this.rbtnFlavorEmpac);
			this.grbDMISFlavor.Controls.Add(this.rbtnFlavorITAC);
			resources_load.ApplyResources(this.grbDMISFlavor, "grbDMISFlavor");
			this.grbDMISFlavor.Name = "grbDMISFlavor";
			this.grbDMISFlavor.TabStop = false;
			// 
			// rbtnFlavorGeneric
			// 
			resources_load.ApplyResources(this.rbtnFlavorGeneric, "rbtnFlavorGeneric");
			this.rbtnFlavorGeneric.Name = "rbtnFlavorGeneric";
			this.rbtnFlavorGeneric.TabStop = true;
			// 
			// rbtnFlavorAberlink
			// 
			resources_load.ApplyResources(this.rbtnFlavorAberlink, "rbtnFlavorAberlink");
			this.rbtnFlavorAberlink.Name = "rbtnFlavorAberlink";
			this.rbtnFlavorAberlink.TabStop = true;
			// 
			// rbtnFlavorEmpac
			// 
			resources_load.ApplyResources(this.rbtnFlavorEmpac, "rbtnFlavorEmpac");
			this.rbtnFlavorEmpac.Name = "rbtnFlavorEmpac";
			this.rbtnFlavorEmpac.TabStop = true;
			// 
			// rbtnFlavorITAC
			// 
			resources_load.ApplyResources(this.rbtnFlavorITAC, "rbtnFlavorITAC");
			this.rbtnFlavorITAC.Name = "rbtnFlavorITAC";
			this.rbtnFlavorITAC.TabStop = true;
			// 
			// grbWarning
			// 
			this.grbWarning.Controls.Add(this.rbtnIgnoreWarnings);
			this.grbWarning.Controls.Add(this.rbtnShowWarnings);
			this.grbWarning.Controls.Add(this.lblIgnoreWarning);
			resources_load.ApplyResources(this.grbWarning, "grbWarning");
			this.grbWarning.Name = "grbWarning";
			this.grbWarning.TabStop = false;
			// 
			// rbtnIgnoreWarnings
			// 
			resources_load.ApplyResources(this.rbtnIgnoreWarnings, "rbtnIgnoreWarnings");
			this.rbtnIgnoreWarnings.Name = "rbtnIgnoreWarnings";
			this.rbtnIgnoreWarnings.TabStop = true;
			// 
			// rbtnShowWarnings
			// 
			resources_load.ApplyResources(this.rbtnShowWarnings, "rbtnShowWarnings");
			this.rbtnShowWarnings.Name = "rbtnShowWarnings";
			this.rbtnShowWarnings.TabStop = true;
			// 
			// lblIgnoreWarning
			// 
			resources_load.ApplyResources(this.lblIgnoreWarning, "lblIgnoreWarning");
			this.lblIgnoreWarning.Name = "lblIgnoreWarning";
			// 
			// chkNotShowOptions
			// 
			resources_load.ApplyResources(this.chkNotShowOptions, "chkNotShowOptions");
			this.chkNotShowOptions.Name = "chkNotShowOptions";
			// 
			// UIOptions
			// 
			resources_load.ApplyResources(this, "$this");
            this.Controls.Add(this.grbDMISFlavor);
			this.Controls.Add(this.chkNotShowOptions);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.grbOptions);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbOperation);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "UIOptions";
			this.grbOperation.ResumeLayout(false);
			this.grbOptions.ResumeLayout(false);
			this.grbOptions.PerformLayout();
			this.grbDMISFlavor.ResumeLayout(false);
			this.grbWarning.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only OK in the file dialog changes the path; cancelling keeps the previous text.
		/// </summary>
		private void btnChangeEditor_Click(object sender, System.EventArgs e)
		{
			if (dlgChangeEditor.ShowDialog()==DialogResult.OK)
				txtEditor.Text = dlgChangeEditor.FileName;
		}

		/// <summary>
		/// When Save returns false, DialogResult is set to Abort without calling Close. On a form
		/// shown with ShowDialog, setting a non-None DialogResult still ends the dialog, and the
		/// caller sees Abort.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			bool save_result = Save();
			if (save_result)
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
			else
				this.DialogResult = DialogResult.Abort;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Returns false only when the key can neither be opened for writing nor created;
		/// exceptions from the registry or dictionary calls are not caught and reach the button
		/// handler.
		/// </summary>
		private bool Save()
		{
			RegistryKey reg_key;
			reg_key = Registry.LocalMachine.OpenSubKey(reg_key_location, true);
			if (reg_key == null)
			{
				reg_key = Registry.LocalMachine.CreateSubKey(reg_key_location);
				if (reg_key == null)
					return false;
			}
			// Generic is tested before Aberlink here, unlike in selected_options, but at most one
			// button in the group can be checked, so the result is the same; with none checked it
			// stays GENERIC.
			dmisFlavourType fl_type = dmisFlavourType.GENERIC;
			if (this.rbtnFlavorITAC.Checked)
				fl_type = dmisFlavourType.ITAC;
			else if (this.rbtnFlavorEmpac.Checked)
				fl_type = dmisFlavourType.EMPAC;
			else if (this.rbtnFlavorGeneric.Checked)
				fl_type = dmisFlavourType.GENERIC;
			else if (this.rbtnFlavorAberlink.Checked)
				fl_type = dmisFlavourType.ABERLINK;

            ACTION action;
            if (this.rbtnDMISExport.Checked)
                action = ACTION.EXPORT_IN;
            else if (this.rbtnDMISOUT.Checked)
                action = ACTION.EXPORT_OUT;
            else if (this.rbtnDMISIN.Checked)
                action = ACTION.IMPORT_IN;
            else
                action = ACTION.EXPORT_IN;

            // Enum.GetName writes the member name, such as "EMPAC" or "IMPORT_IN", which is
            // exactly what the constructor compares against; renaming an enum member makes the
            // stored value fall back to the default on the next load.
            reg_key.SetValue("DMIS_Flavour", Enum.GetName(typeof(dmisFlavourType), fl_type));
            reg_key.SetValue("DMIS_INTEGER_2_BIT", chkInteger2bit.Checked ? "true" : "false");
            reg_key.SetValue("DMIS_Action", Enum.GetName(typeof(ACTION), action));
            reg_key.SetValue("Editor", txtEditor.Text);
            reg_key.SetValue("DMIS_ResultView", chkResultView.Checked ? "true" : "false");
            reg_key.SetValue("DMIS_IGNORE_WARNINGS", rbtnIgnoreWarnings.Checked ? "true" : "false");
            reg_key.SetValue("DMIS_OPTIMIZE_MOVEMENT", chkEnableMovementOptimization.Checked ? "true" : "false");

            //save the dmis directory to the dictionary if it doesn't exist
            DmisDictionary dmisDict = new DmisDictionary();

            string exportDir;
			// When the dictionary has no readable dmisExport entry, the EXPORT folder under
			// Personal is tried, then "My DMIS_OUT Programs" there, and if neither exists the temp
			// folder is used; the result is written back, while an entry that is already present
			// stays unchanged.
			if (dmisDict.readDirString("dmisExport", out exportDir) != FileReturnCode.SUCCEED)
			{
				
                // Check the private Documents folder.
				exportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PowerINSPECT\\EXPORT";
				

				// Did not work, so check 'My Documents' folder of current user (supplied in English).
				if (!System.IO.Directory.Exists(exportDir))
					exportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My DMIS_OUT Programs";

				// Did not work, so check the local user's temporary directory.
				if (!System.IO.Directory.Exists(exportDir))
				{
					// GetTempFileName creates an empty file on disk in order to return its name;
					// only that file's directory is kept.
					System.IO.FileInfo fi = new System.IO.FileInfo(System.IO.Path.GetTempFileName());
					exportDir = fi.DirectoryName;
				}

				dmisDict.writeDirString("dmisExport", exportDir);
			}

			dmisDict.read();

            // The result-view state reaches both DMIS_ResultView in the registry and, through
            // setExportDMISIN, the dictionary, between its read and its write.
            dmisDict.setExportDMISIN(chkResultView.Checked);

			dmisDict.write();

			return true;
		}

		/// <summary>
		/// Wired to Click, so it runs when the user clicks the button and not when code sets
		/// Checked. A checked EMPAC flavour is kept and any other is replaced by Generic: for
		/// example, choosing ABERLINK and then clicking Export leaves Generic checked. ITAC is then
		/// disabled.
		/// </summary>
		private void rbtnDMISExport_CheckedChanged(object sender, System.EventArgs e)
		{
			dmisFlavourType fl_type = dmisFlavourType.GENERIC;
			if (this.rbtnFlavorITAC.Checked)
				fl_type = dmisFlavourType.ITAC;
			else if (this.rbtnFlavorEmpac.Checked)
				fl_type = dmisFlavourType.EMPAC;
			else if (this.rbtnFlavorGeneric.Checked)
				fl_type = dmisFlavourType.GENERIC;
			else if (this.rbtnFlavorAberlink.Checked)
				fl_type = dmisFlavourType.ABERLINK;

            grbDMISFlavor.Enabled = true;
            grbDirection.Text = LS.Lc("From PowerINSPECT To DMIS Format");
            if (fl_type == dmisFlavourType.EMPAC)
                this.rbtnFlavorEmpac.Checked = true;
            else
                this.rbtnFlavorGeneric.Checked = true;
            grbOptions.Enabled = true;
			this.rbtnFlavorEmpac.Enabled = true;
            this.rbtnFlavorITAC.Enabled = false;
            this.rbtnFlavorGeneric.Enabled = true;
			this.rbtnFlavorAberlink.Enabled = true;
			this.chkResultView.Enabled = true;

		}

		/// <summary>
		/// Does the same as the export handler, except that EMPAC is disabled too, so only Generic
		/// and Aberlink stay enabled, and the direction caption names the native format.
		/// </summary>
		private void rbtnDMISOUT_CheckedChanged(object sender, EventArgs e)
		{
			dmisFlavourType fl_type = dmisFlavourType.GENERIC;
			if (this.rbtnFlavorITAC.Checked)
				fl_type = dmisFlavourType.ITAC;
			else if (this.rbtnFlavorEmpac.Checked)
				fl_type = dmisFlavourType.EMPAC;
			else if (this.rbtnFlavorGeneric.Checked)
				fl_type = dmisFlavourType.GENERIC;
			else if (this.rbtnFlavorAberlink.Checked)
				fl_type = dmisFlavourType.ABERLINK;

			grbDMISFlavor.Enabled = true;
			grbDirection.Text = LS.Lc("From PowerINSPECT To Native Format");
			if (fl_type == dmisFlavourType.EMPAC)
				this.rbtnFlavorEmpac.Checked = true;
			else
				this.rbtnFlavorGeneric.Checked = true;
			grbOptions.Enabled = true;
			this.rbtnFlavorEmpac.Enabled = false;
            this.rbtnFlavorITAC.Enabled = false;
			this.rbtnFlavorGeneric.Enabled = true;
			this.rbtnFlavorAberlink.Enabled = true;
			this.chkResultView.Enabled = true;
		}

		/// <summary>
		/// Disables the flavour and option groups without changing which flavour is checked, so
		/// Save still writes that flavour and selected_options still reports it.
		/// </summary>
		private void rbtnDMISIN_CheckedChanged(object sender, System.EventArgs e)
		{
			grbDMISFlavor.Enabled = false;
            grbDirection.Text = LS.Lc("From DMIS To PowerINSPECT Format");
            grbOptions.Enabled = false;
		}

		private void chkEnableMovementOptimization_Click(object sender, System.EventArgs e)
		{
		}
    }
}
