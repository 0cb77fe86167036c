/*
 * A 280 by 40 user control shows three read-only text boxes on a dark blue panel, whose text is
 * read and written through the Address, Name and Version properties. Its right-click menu holds
 * one public item that callers can hook up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	public class SystemCard : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlCard;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtVersion;
		public System.Windows.Forms.ContextMenu contextMenu_Ctrl;
		public System.Windows.Forms.MenuItem menuItem_AGC;
		private System.ComponentModel.Container components = null;

		public SystemCard()
		{
			InitializeComponent();

			// This runs after InitializeComponent because the menu field is still null before that
			// call creates it.
			this.ContextMenu = this.contextMenu_Ctrl;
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
		
		/// <summary>
		/// This public wrapper lets callers run the disposing path directly, which releases
		/// components and then the base control.
		/// </summary>
		public void DisposeIt()
		{
			Dispose(true);
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			pnlCard = new System.Windows.Forms.Panel();
			txtAddress = new System.Windows.Forms.TextBox();
			txtName = new System.Windows.Forms.TextBox();
			txtVersion = new System.Windows.Forms.TextBox();
			contextMenu_Ctrl = new System.Windows.Forms.ContextMenu();
			menuItem_AGC = new System.Windows.Forms.MenuItem();
			pnlCard.SuspendLayout();
			SuspendLayout();
			//
			// pnlCard
			//
			pnlCard.BackColor = System.Drawing.Color.MidnightBlue;
			pnlCard.Controls.Add(txtAddress);
			pnlCard.Controls.Add(txtName);
			pnlCard.Controls.Add(txtVersion);
			pnlCard.ForeColor = System.Drawing.SystemColors.ControlText;
			pnlCard.Location = new System.Drawing.Point(0, 0);
			pnlCard.Name = "pnlCard";
			pnlCard.Size = new System.Drawing.Size(280, 40);
			pnlCard.TabIndex = 0;
			//
			// txtAddress
			//
			txtAddress.Cursor = System.Windows.Forms.Cursors.Default;
			txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			txtAddress.Location = new System.Drawing.Point(224, 8);
			txtAddress.Name = "txtAddress";
			txtAddress.ReadOnly = true;
			txtAddress.Size = new System.Drawing.Size(48, 26);
			txtAddress.TabIndex = 3;
			txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// txtName
			//
			txtName.Cursor = System.Windows.Forms.Cursors.Default;
			txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			txtName.Location = new System.Drawing.Point(8, 8);
			txtName.Name = "txtName";
			txtName.ReadOnly = true;
			txtName.Size = new System.Drawing.Size(114, 26);
			txtName.TabIndex = 1;
			txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// txtVersion
			//
			txtVersion.Cursor = System.Windows.Forms.Cursors.Default;
			txtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			txtVersion.Location = new System.Drawing.Point(128, 8);
			txtVersion.Name = "txtVersion";
			txtVersion.ReadOnly = true;
			txtVersion.Size = new System.Drawing.Size(56, 26);
			txtVersion.TabIndex = 2;
			txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// contextMenu_Ctrl
			//
			contextMenu_Ctrl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { menuItem_AGC });
			//
			// menuItem_AGC
			//
			menuItem_AGC.Index = 0;
			menuItem_AGC.Text = "AGC Component";
			//
			// SystemCard
			//
			Controls.Add(pnlCard);
			Name = "SystemCard";
			Size = new System.Drawing.Size(280, 40);
			pnlCard.ResumeLayout(false);
			pnlCard.PerformLayout();
			ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// The text box's ReadOnly setting stops only the user from typing, so this setter can
		/// still change the text.
		/// </summary>
		public string Address
		{
			get
			{
				return this.txtAddress.Text;
			}
			set
			{
				this.txtAddress.Text = value;
			}
		}

		public string Name
		{
			get
			{
				return this.txtName.Text;
			}
			set
			{
				this.txtName.Text = value;
			}
		}

		public string Version
		{
			get
			{
				return this.txtVersion.Text;
			}
			set
			{
				this.txtVersion.Text = value;
			}
		}
	}
}
