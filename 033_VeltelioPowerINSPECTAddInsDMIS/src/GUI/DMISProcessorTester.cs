/*
 * Stand-alone test window with one button; Main runs it as a Windows Forms application. A click
 * hands a new PIConnector to Starter.DoStuff, which shows the options dialog and performs the
 * chosen import or export.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
 
namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI

{
	[ComVisible(false)]
	public class DMISProcessorTester : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button m_btnDMISProcessor;


		private System.ComponentModel.Container components;

		public DMISProcessorTester()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = LS.Lc("DMIS Processor Tester");
			m_btnDMISProcessor.Text = LS.Lc("DMIS Processor");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_btnDMISProcessor = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_btnDMISProcessor
			// 
			this.m_btnDMISProcessor.Location = new System.Drawing.Point(72, 32);
			this.m_btnDMISProcessor.Name = "m_btnDMISProcessor";
			this.m_btnDMISProcessor.Size = new System.Drawing.Size(112, 40);
			this.m_btnDMISProcessor.TabIndex = 0;
			this.m_btnDMISProcessor.Text = "DMIS Processor";
			this.m_btnDMISProcessor.Click += new System.EventHandler(this.m_btnDMISProcessor_Click);
			// 
			// DMISProcessorTester
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 125);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		 this.m_btnDMISProcessor});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "DMISProcessorTester";
			this.Text = "DMIS Processor Tester";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms dialogs and COM calls need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			System.Windows.Forms.Application.Run(new DMISProcessorTester());
		}


		void m_btnDMISProcessor_Click(object sender, System.EventArgs e)
		{
			Starter strt = new Starter();
			// This connector is used by UIOptions for the registry path, while DMISConverter goes
			// through PIConnector.instance.
			PIConnector pi_con = new PIConnector();
			strt.DoStuff(pi_con);
		}
	}
}
