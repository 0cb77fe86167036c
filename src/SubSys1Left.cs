/*
 * A borderless black MDI child strip whose width stays locked to the integer given at
 * construction, which is kept in Tag.
 */
namespace RC600A
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	
	public class SubSys1Left : System.Windows.Forms.Form
	{

		private System.ComponentModel.Container components;

		public SubSys1Left(int intVal, Form frmParent)
		{
			InitializeComponent();
			base.Tag = intVal;
			base.MdiParent = frmParent;
			base.Visible = true;
		}

		protected override void	Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public void DisposeIt()
		{
			Dispose(true);
		}

		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(8, 824);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SubSys1Left";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SubSys1_Top";
			this.SizeChanged += new System.EventHandler(this.SubSys1Left_SizeChanged);
		}

		private void SubSys1Left_SizeChanged(object sender, System.EventArgs e)
		{
			// Setting Width raises SizeChanged again, but the width then already matches, so it
			// stops.
			base.Width = (int)base.Tag;
		}

	}
}
