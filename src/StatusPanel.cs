using System;
using System.Drawing ;
using System.ComponentModel;
using System.Windows.Forms;
using RC600A;

namespace RC600A
{
	public class StatusPanel : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
	
		public StatusPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1544, 934);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StatusPanel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Status";
		}
		#endregion

		/// <summary>
		/// Closing is cancelled so the panel and its MDI children survive being hidden; only
		/// HardClose tears the window down.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			//prevent real close, just hide
			e.Cancel = true;
			this.Hide();

			base.OnClosing (e);
		}

		/// <summary>
		/// Destroys the native handle directly, bypassing OnClosing, so the cancel-and-hide path is
		/// not taken.
		/// </summary>
		public void HardClose()
		{
			this.DestroyHandle();
		}

		/// <summary>
		/// Children are re-shown each time the panel becomes visible, since hiding the MDI parent
		/// also hides them.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			//show child windows
			if (this.Visible)
			{
				foreach (Form childForm in this.MdiChildren )
					childForm.Show();
			}
			base.OnVisibleChanged(e);
		}

		#region Property StatusPanelName
		public string StatusPanelName
		{
			get	{return this.Text;}
			set {this.Text = value;}
		}
		#endregion
	}
}
