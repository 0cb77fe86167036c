/*
 * A fixed tool window hosts the AGC settings forms as MDI children and keeps the RC600A object
 * that created it. Closing only hides it, and each time it becomes visible it reshows its children
 * and hides the AGC form for either combiner slot that lacks AGC support.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace RC600A
{
	/// <summary>
	/// Summary description for AGCPanel.
	/// </summary>
	public class AGCPanel : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private RC600A Creater;

		public AGCPanel(RC600A Creater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Creater must be set before the form is first shown, because OnVisibleChanged reads
			// it.
			this.Creater = Creater;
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

		public void DisposeIt()
		{
			Dispose(true);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AGCPanel));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(898, 368);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "AGCPanel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AGC Settings";
		}
		#endregion
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close and hiding keeps the form and its children alive, so the next
			// Show reuses them.
			e.Cancel = true;
			this.Hide();
			base.OnClosing(e);
		}
		protected override void OnVisibleChanged(System.EventArgs e)
		{
			if (this.Visible == true)
			{
				foreach (Form mdiform in this.MdiChildren)
				{
					mdiform.Show();
				}
				// Slot 0's AGC form is hidden only when no AGC card is installed and the combiner
				// name is not PCDC602 and contains neither PCDC603 nor DvCmbPrPtD.
				if(Creater.Cmbr[0]!=null && Creater.bAGCCardInstalled==false && Creater.Cmbr[0].strName!="PCDC602" && Creater.Cmbr[0].strName.Contains("PCDC603")==false && Creater.Cmbr[0].strName.Contains("DvCmbPrPtD")==false)
					Creater.AGCCmbr[0].Visible = false;
				if(Creater.Cmbr[1]!=null && Creater.bAGCCardInstalled==false && Creater.Cmbr[1].strName!="PCDC602" && Creater.Cmbr[1].strName.Contains("PCDC603")==false && Creater.Cmbr[1].strName.Contains("DvCmbPrPtD")==false)
					Creater.AGCCmbr[1].Visible = false;
			}
			base.OnVisibleChanged(e);
		}
	}
}
