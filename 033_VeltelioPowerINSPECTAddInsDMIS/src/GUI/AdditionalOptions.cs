/*
 * Modal dialog that edits whether tool names are formatted and the format string used. The
 * constructor fills the controls from the caller's values and defaults the result to Cancel. The
 * checkbox enables or disables the text box, and OK validates the input before storing the text
 * and returning OK. After ShowDialog, the caller reads EnableFormatToolName and ToolName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
	[ComVisible(false)]
	public class AdditionalOptions : System.Windows.Forms.Form
	{
		private bool m_enable_format_tool_name = false;
		private string m_tool_name = "";

		#region Windows Form Designer generated code
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpFormatToolName;
		private System.Windows.Forms.CheckBox chkFormatToolName;
		private System.Windows.Forms.TextBox txtFormatToolName;
		private System.Windows.Forms.ToolTip tltFormatOptions;
		private System.ComponentModel.IContainer components;

		#endregion

		public AdditionalOptions(bool enable_format_tool_name, string tool_name_string)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_enable_format_tool_name = enable_format_tool_name;
			m_tool_name = tool_name_string;
			
			btnCancel.Text = LS.Lc("Cancel");
			btnOK.Text = LS.Lc("OK");

			grpFormatToolName.Text = LS.Lc("Format Tool Name");
			chkFormatToolName.Text = LS.Lc("Enable tool name formatting");
			chkFormatToolName.Checked = m_enable_format_tool_name;

			txtFormatToolName.Text = m_tool_name;

			string lc_tool_tip_title_1 = LS.Lc("Tool name");
			string lc_tool_tip_title_2 = LS.Lc("Probe Angle A");
			string lc_tool_tip_title_3 = LS.Lc("Probe Angle B");
			// The placeholders are shown literally, because fmt is never passed through
			// string.Format; the tooltip explains what {0}, {1} and {2} in the format string stand
			// for.
			string fmt = "{0} - " + lc_tool_tip_title_1 + "\n{1} - " + lc_tool_tip_title_2 + "\n{2} - " + lc_tool_tip_title_3;
			tltFormatOptions.SetToolTip(txtFormatToolName, fmt);
			tltFormatOptions.ToolTipTitle = LS.Lc("Formatting Options");
			// The tooltip appears as soon as the pointer rests on the text box.
			tltFormatOptions.InitialDelay = 0;

			// Closing by Cancel or by the title bar reports Cancel; only a validated OK sets
			// DialogResult.OK.
			this.DialogResult = DialogResult.Cancel;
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdditionalOptions));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpFormatToolName = new System.Windows.Forms.GroupBox();
			this.txtFormatToolName = new System.Windows.Forms.TextBox();
			this.chkFormatToolName = new System.Windows.Forms.CheckBox();
			this.tltFormatOptions = new System.Windows.Forms.ToolTip(this.components);
			this.grpFormatToolName.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpFormatToolName
			// 
			this.grpFormatToolName.Controls.Add(this.txtFormatToolName);
			this.grpFormatToolName.Controls.Add(this.chkFormatToolName);
			resources.ApplyResources(this.grpFormatToolName, "grpFormatToolName");
			this.grpFormatToolName.Name = "grpFormatToolName";
			this.grpFormatToolName.TabStop = false;
			// 
			// txtFormatToolName
			// 
			resources.ApplyResources(this.txtFormatToolName, "txtFormatToolName");
			this.txtFormatToolName.Name = "txtFormatToolName";
			// 
			// chkFormatToolName
			// 
			resources.ApplyResources(this.chkFormatToolName, "chkFormatToolName");
			this.chkFormatToolName.Name = "chkFormatToolName";
			this.chkFormatToolName.CheckedChanged += new System.EventHandler(this.chkFormatToolName_CheckedChanged);
			// 
			// tltFormatOptions
			// 
			this.tltFormatOptions.ToolTipTitle = "Title";
			// 
			// AdditionalOptions
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.grpFormatToolName);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AdditionalOptions";
			this.grpFormatToolName.ResumeLayout(false);
			this.grpFormatToolName.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		internal bool EnableFormatToolName
		{
			get { return m_enable_format_tool_name; }
		}

		internal string ToolName
		{
			get { return m_tool_name; }
		}

		/// <summary>
		/// A whitespace-only format string passes this check.
		/// </summary>
		private bool verify_input()
		{
			// если форматирование вкючено, то провериить не пуста ли строка с форматом
			return (!chkFormatToolName.Checked || !string.IsNullOrEmpty(this.txtFormatToolName.Text));
		}

		private void wrong_input(Object sender)
		{
			MessageBox.Show(LS.Lc("Tool name format string can't be empty"), LS.Lc("Incorrect Input"));
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (verify_input())
			{
				// Text is copied only on OK, so an edit followed by Cancel leaves ToolName
				// unchanged.
				m_tool_name = txtFormatToolName.Text;
				this.DialogResult = DialogResult.OK;
				Close();
			}
			else
				wrong_input(sender);
		}

		private void chkFormatToolName_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag follows the checkbox at once, even if the dialog is later cancelled;
			// UIOptions reads it only after OK.
			m_enable_format_tool_name = chkFormatToolName.Checked;
			txtFormatToolName.Enabled = m_enable_format_tool_name;
		}
	}
}
