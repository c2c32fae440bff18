/*
 * Small fixed progress window driven in two ways. The init_progress overloads set the range, the
 * start value and the step, and tick adds the step. The update_progress method and the progress
 * property set an absolute value that only moves forward unless rollback_mode is on. ExportDMIS
 * uses ticks; ImportDMISIN wires the parser's events to init_progress and update_progress.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
	[ComVisible(false)]
	public class wndProgress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar ctrlProgress;
		private System.ComponentModel.Container components;

		private int		m_step = 0;
		private bool m_rollback_mode = false;

		public wndProgress(string a_title)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = a_title;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.ctrlProgress = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// ctrlProgress
			// 
			this.ctrlProgress.Location = new System.Drawing.Point(0, 0);
			this.ctrlProgress.Name = "ctrlProgress";
			this.ctrlProgress.Size = new System.Drawing.Size(288, 16);
			this.ctrlProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.ctrlProgress.TabIndex = 0;
			// 
			// wndProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 13);
			this.Controls.Add(this.ctrlProgress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wndProgress";
			this.ShowInTaskbar = false;
			this.Text = "DMIS Processing Progress";
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// The argument order is value, min, max, step, unlike the three-argument overload's min,
		/// max, start. ExportDMIS calls this as (0, 0, 100, 50).
		/// </summary>
		public void init_progress(
			int	a_value, 
			int a_min, 
			int a_max,
			int a_step
		)
		{
			ctrlProgress.Minimum = a_min;
			ctrlProgress.Maximum = a_max;
			// The range is set before the value, because ProgressBar throws
			// ArgumentOutOfRangeException for a value outside Minimum..Maximum.
			ctrlProgress.Value = a_value;
			m_step = a_step;
		}

		public void init_progress(
			int	a_min, 
			int a_max,
			int a_start_value
		)
		{
			ctrlProgress.Minimum = a_min;
			ctrlProgress.Maximum = a_max;
			ctrlProgress.Value = a_start_value;
			m_step = 1;
		}

		public int step
		{
			get {return m_step;}
			set {m_step = value;}
		}

		public void tick()
		{
			// Callers must keep the ticks within range: with max 100 and step 50, a third tick
			// from 0 would reach 150 and throw.
			ctrlProgress.Value += m_step;
		}

		public void update_progress(int a_progress)
		{
			progress = a_progress;
		}

		public int progress
		{
			get {return ctrlProgress.Value;}
			set {
				// For example, from 40 a request for 30 or 40 is ignored and 60 is applied; with
				// rollback_mode on, 30 is applied too.
				if ((value <= ctrlProgress.Value) && ! rollback_mode) return;
				ctrlProgress.Value = value;
			}
		}

		public bool rollback_mode
		{
			get { return m_rollback_mode; }
			set { m_rollback_mode = value; }
		}
	}
}
