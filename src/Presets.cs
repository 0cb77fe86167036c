/*
 * A tool window with ten one-touch preset buttons. Clicking a button copies the matching stored
 * system setting into the owning RC600A, has the owner load it, then sends it to the owner's IP
 * address through the server found two Creater links further up. A slot whose file name is "None"
 * does nothing. Closing the window only hides it, so the form and the button captions that the
 * owner writes through the ten text properties stay in place. Resizing snaps the form between a
 * single column and a single row, and two flags record which layout is current.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for Presets.
	/// </summary>
	public class Presets : System.Windows.Forms.Form
	{
		/// <summary>
		/// The owning RC600A. The constructor dereferences it right away, so it must be non-null.
		/// The click handlers use it for the preset slots, the current setting, the target IP
		/// address and the server reached through its own Creater chain.
		/// </summary>
		public RC600A Creater;//My little creator, a handle to access internal data
		/// <summary>
		/// Set once the resize handler has switched to the column layout. Resetting Width and
		/// Height inside the handler raises Resize again, and this flag stops that nested call from
		/// repeating the column layout. Both flags start false.
		/// </summary>
		private bool bVertical;
		/// <summary>
		/// Set once the row layout has been applied. A later Resize that still has a small height
		/// then returns early instead of reapplying the row.
		/// </summary>
		private bool bHorizontal;
		/// <summary>
		/// Each slot has a panel, a label and a button, and the number in their names is the slot
		/// index plus one. For example, panel3 holds slot index 2.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblPreset_3;
		private System.Windows.Forms.Button btnPreset_3;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblPreset_8;
		private System.Windows.Forms.Button btnPreset_8;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblPreset_1;
		private System.Windows.Forms.Button btnPreset_1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label lblPreset_9;
		private System.Windows.Forms.Button btnPreset_9;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label lblPreset_7;
		private System.Windows.Forms.Button btnPreset_7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label lblPreset_6;
		private System.Windows.Forms.Button btnPreset_6;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lblPreset_5;
		private System.Windows.Forms.Button btnPreset_5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblPreset_2;
		private System.Windows.Forms.Button btnPreset_2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblPreset_4;
		private System.Windows.Forms.Button btnPreset_4;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label lblPreset_10;
		private System.Windows.Forms.Button btnPreset_10;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first because it sets Text to "One-Touch Presets" and
		/// creates the controls. The constructor then builds the title as "&lt;system name&gt;
		/// //&lt;IP address&gt;  One-Touch Presets" from the owner's own Creater.
		/// </summary>
		public Presets( RC600A myCreater )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			// Creater.Creater, its MySystem.SysNames and its IPAddress must all be non-null here,
			// or construction throws.
			this.Text = Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString()+"  "+ this.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			// The base class then disposes the child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Cancelling the close keeps the form object alive, so a user close never disposes it. It
		/// can be shown again with its captions and layout unchanged.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
			// The base call still raises the Closing event, so subscribers see e.Cancel already
			// set to true.
			base.OnClosing (e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblPreset_3 = new System.Windows.Forms.Label();
			this.btnPreset_3 = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblPreset_8 = new System.Windows.Forms.Label();
			this.btnPreset_8 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblPreset_1 = new System.Windows.Forms.Label();
			this.btnPreset_1 = new System.Windows.Forms.Button();
			this.panel9 = new System.Windows.Forms.Panel();
			this.lblPreset_9 = new System.Windows.Forms.Label();
			this.btnPreset_9 = new System.Windows.Forms.Button();
			this.panel7 = new System.Windows.Forms.Panel();
			this.lblPreset_7 = new System.Windows.Forms.Label();
			this.btnPreset_7 = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.lblPreset_6 = new System.Windows.Forms.Label();
			this.btnPreset_6 = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblPreset_5 = new System.Windows.Forms.Label();
			this.btnPreset_5 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblPreset_2 = new System.Windows.Forms.Label();
			this.btnPreset_2 = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblPreset_4 = new System.Windows.Forms.Label();
			this.btnPreset_4 = new System.Windows.Forms.Button();
			this.panel10 = new System.Windows.Forms.Panel();
			this.lblPreset_10 = new System.Windows.Forms.Label();
			this.btnPreset_10 = new System.Windows.Forms.Button();
			this.panel3.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lblPreset_3);
			this.panel3.Controls.Add(this.btnPreset_3);
			this.panel3.Location = new System.Drawing.Point(1, 128);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(112, 64);
			this.panel3.TabIndex = 40;
			// 
			// lblPreset_3
			// 
			this.lblPreset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_3.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_3.Name = "lblPreset_3";
			this.lblPreset_3.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_3.TabIndex = 9;
			this.lblPreset_3.Text = "Preset# 3";
			this.lblPreset_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_3
			// 
			this.btnPreset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_3.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_3.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_3.Name = "btnPreset_3";
			this.btnPreset_3.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_3.TabIndex = 8;
			this.btnPreset_3.Text = "Preset# 3 Name";
			this.btnPreset_3.Click += new System.EventHandler(this.btnPreset_3_Click);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.lblPreset_8);
			this.panel8.Controls.Add(this.btnPreset_8);
			this.panel8.Location = new System.Drawing.Point(1, 448);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(112, 64);
			this.panel8.TabIndex = 47;
			// 
			// lblPreset_8
			// 
			this.lblPreset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_8.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_8.Name = "lblPreset_8";
			this.lblPreset_8.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_8.TabIndex = 19;
			this.lblPreset_8.Text = "Preset# 8";
			this.lblPreset_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_8
			// 
			this.btnPreset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_8.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_8.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_8.Name = "btnPreset_8";
			this.btnPreset_8.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_8.TabIndex = 18;
			this.btnPreset_8.Text = "Preset# 8 Name";
			this.btnPreset_8.Click += new System.EventHandler(this.btnPreset_8_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblPreset_1);
			this.panel1.Controls.Add(this.btnPreset_1);
			this.panel1.Location = new System.Drawing.Point(1, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(112, 64);
			this.panel1.TabIndex = 41;
			// 
			// lblPreset_1
			// 
			this.lblPreset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_1.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_1.Name = "lblPreset_1";
			this.lblPreset_1.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_1.TabIndex = 7;
			this.lblPreset_1.Text = "Preset# 1";
			this.lblPreset_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_1
			// 
			this.btnPreset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_1.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_1.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_1.Name = "btnPreset_1";
			this.btnPreset_1.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_1.TabIndex = 6;
			this.btnPreset_1.Text = "Preset# 1 Name";
			this.btnPreset_1.Click += new System.EventHandler(this.btnPreset_1_Click);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.lblPreset_9);
			this.panel9.Controls.Add(this.btnPreset_9);
			this.panel9.Location = new System.Drawing.Point(1, 512);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(112, 64);
			this.panel9.TabIndex = 48;
			// 
			// lblPreset_9
			// 
			this.lblPreset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_9.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_9.Name = "lblPreset_9";
			this.lblPreset_9.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_9.TabIndex = 20;
			this.lblPreset_9.Text = "Preset# 9";
			this.lblPreset_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_9
			// 
			this.btnPreset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_9.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_9.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_9.Name = "btnPreset_9";
			this.btnPreset_9.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_9.TabIndex = 19;
			this.btnPreset_9.Text = "Preset# 9 Name";
			this.btnPreset_9.Click += new System.EventHandler(this.btnPreset_9_Click);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.lblPreset_7);
			this.panel7.Controls.Add(this.btnPreset_7);
			this.panel7.Location = new System.Drawing.Point(1, 384);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(112, 64);
			this.panel7.TabIndex = 46;
			// 
			// lblPreset_7
			// 
			this.lblPreset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_7.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_7.Name = "lblPreset_7";
			this.lblPreset_7.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_7.TabIndex = 18;
			this.lblPreset_7.Text = "Preset# 7";
			this.lblPreset_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_7
			// 
			this.btnPreset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_7.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_7.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_7.Name = "btnPreset_7";
			this.btnPreset_7.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_7.TabIndex = 17;
			this.btnPreset_7.Text = "Preset# 7 Name";
			this.btnPreset_7.Click += new System.EventHandler(this.btnPreset_7_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.lblPreset_6);
			this.panel6.Controls.Add(this.btnPreset_6);
			this.panel6.Location = new System.Drawing.Point(1, 320);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(112, 64);
			this.panel6.TabIndex = 45;
			// 
			// lblPreset_6
			// 
			this.lblPreset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_6.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_6.Name = "lblPreset_6";
			this.lblPreset_6.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_6.TabIndex = 17;
			this.lblPreset_6.Text = "Preset# 6";
			this.lblPreset_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_6
			// 
			this.btnPreset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_6.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_6.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_6.Name = "btnPreset_6";
			this.btnPreset_6.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_6.TabIndex = 16;
			this.btnPreset_6.Text = "Preset# 6 Name";
			this.btnPreset_6.Click += new System.EventHandler(this.btnPreset_6_Click);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.lblPreset_5);
			this.panel5.Controls.Add(this.btnPreset_5);
			this.panel5.Location = new System.Drawing.Point(1, 256);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(112, 64);
			this.panel5.TabIndex = 44;
			// 
			// lblPreset_5
			// 
			this.lblPreset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_5.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_5.Name = "lblPreset_5";
			this.lblPreset_5.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_5.TabIndex = 11;
			this.lblPreset_5.Text = "Preset# 5";
			this.lblPreset_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_5
			// 
			this.btnPreset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_5.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_5.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_5.Name = "btnPreset_5";
			this.btnPreset_5.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_5.TabIndex = 10;
			this.btnPreset_5.Text = "Preset# 5 Name";
			this.btnPreset_5.Click += new System.EventHandler(this.btnPreset_5_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblPreset_2);
			this.panel2.Controls.Add(this.btnPreset_2);
			this.panel2.Location = new System.Drawing.Point(1, 64);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(112, 64);
			this.panel2.TabIndex = 42;
			// 
			// lblPreset_2
			// 
			this.lblPreset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_2.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_2.Name = "lblPreset_2";
			this.lblPreset_2.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_2.TabIndex = 8;
			this.lblPreset_2.Text = "Preset# 2";
			this.lblPreset_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_2
			// 
			this.btnPreset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_2.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_2.Name = "btnPreset_2";
			this.btnPreset_2.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_2.TabIndex = 7;
			this.btnPreset_2.Text = "Preset# 2 Name";
			this.btnPreset_2.Click += new System.EventHandler(this.btnPreset_2_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lblPreset_4);
			this.panel4.Controls.Add(this.btnPreset_4);
			this.panel4.Location = new System.Drawing.Point(1, 192);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(112, 64);
			this.panel4.TabIndex = 43;
			// 
			// lblPreset_4
			// 
			this.lblPreset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_4.Location = new System.Drawing.Point(20, 4);
			this.lblPreset_4.Name = "lblPreset_4";
			this.lblPreset_4.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_4.TabIndex = 10;
			this.lblPreset_4.Text = "Preset# 4";
			this.lblPreset_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_4
			// 
			this.btnPreset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_4.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_4.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_4.Name = "btnPreset_4";
			this.btnPreset_4.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_4.TabIndex = 9;
			this.btnPreset_4.Text = "Preset# 4 Name";
			this.btnPreset_4.Click += new System.EventHandler(this.btnPreset_4_Click);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.lblPreset_10);
			this.panel10.Controls.Add(this.btnPreset_10);
			this.panel10.Location = new System.Drawing.Point(1, 576);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(112, 64);
			this.panel10.TabIndex = 49;
			// 
			// lblPreset_10
			// 
			this.lblPreset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreset_10.Location = new System.Drawing.Point(16, 4);
			this.lblPreset_10.Name = "lblPreset_10";
			this.lblPreset_10.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_10.TabIndex = 21;
			this.lblPreset_10.Text = "Preset# 10";
			this.lblPreset_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_10
			// 
			this.btnPreset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPreset_10.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_10.Location = new System.Drawing.Point(4, 28);
			this.btnPreset_10.Name = "btnPreset_10";
			this.btnPreset_10.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_10.TabIndex = 20;
			this.btnPreset_10.Text = "Preset# 10 Name";
			this.btnPreset_10.Click += new System.EventHandler(this.btnPreset_10_Click);
			// 
			// Presets
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(112, 638);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel10);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "Presets";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "One-Touch Presets";
			this.Resize += new System.EventHandler(this.Presets_Resize);
			this.panel3.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Slot index 0. All ten handlers follow the same steps and differ only in the index, which
		/// is the button number minus one. Each step can throw, and any exception is reported in a
		/// dialog, not passed up.
		/// </summary>
		private void btnPreset_1_Click(object sender, System.EventArgs e)
		{
			// "None" marks an empty slot and is compared exactly, so it is case-sensitive. Both
			// arrays must hold at least ten entries for the later handlers.
			if (Creater.OTPresetConfig.strFileNames[0] == "None") return;
			else
			{
				try
				{
					// LoadSystemSettings takes no argument, so the chosen setting must be stored
					// in SystemSetting first. If loading throws, the assignment stays in place.
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[0];
					Creater.LoadSystemSettings();
					// The send comes after the local load. If loading throws, control jumps to the
					// catch and nothing is sent. The message ID sSYSSETT tags the payload as a
					// system setting.
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					// The dialog appends the exception text, so failures from loading and from
					// sending show the same title.
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 1.
		/// </summary>
		private void btnPreset_2_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[1] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[1];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 2.
		/// </summary>
		private void btnPreset_3_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[2] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[2];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 3.
		/// </summary>
		private void btnPreset_4_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[3] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[3];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 4.
		/// </summary>
		private void btnPreset_5_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[4] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[4];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 5.
		/// </summary>
		private void btnPreset_6_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[5] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[5];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 6.
		/// </summary>
		private void btnPreset_7_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[6] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[6];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 7.
		/// </summary>
		private void btnPreset_8_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[7] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[7];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 8.
		/// </summary>
		private void btnPreset_9_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[8] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[8];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Same steps as preset 1, using slot index 9, the last entry of the ten-slot arrays.
		/// </summary>
		private void btnPreset_10_Click(object sender, System.EventArgs e)
		{
			if (Creater.OTPresetConfig.strFileNames[9] == "None") return;
			else
			{
				try
				{
					Creater.SystemSetting = Creater.OTPresetConfig.sysSettings[9];
					Creater.LoadSystemSettings();
					Creater.Creater.Creater.Server.Send( 
						Creater.IPAddress, 
						Constants.sSYSSETT,    //NetWorking MSG ID
						Creater.SystemSetting );    //custom object
				}
				catch (Exception ex) 
				{
					MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n"
						+ ex.Message , 
						"System Preset Not Valid", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Two independent snap checks run in order. A width of 120 or less switches to a 120 by
		/// 664 column. A height of 88 or less switches to a 1092 by 88 row.
		/// </summary>
		private void Presets_Resize(object sender, System.EventArgs e)
		{
			if (this.Width <= 120 && !bVertical)
			{
				// Both flags are updated before Width and Height are changed, because those
				// setters raise Resize again. The nested call then sees bVertical already true and
				// skips this block.
				bVertical = true;
				bHorizontal = false;
				this.Width = 120;
				this.Height = 664;

				panel1.Left = 0;
				panel2.Left = 0;
				panel3.Left = 0;
				panel4.Left = 0;
				panel5.Left = 0;
				panel6.Left = 0;
				panel7.Left = 0;
				panel8.Left = 0;
				panel9.Left = 0;
				panel10.Left = 0;
				// Panels are stacked 64 pixels apart starting at -4, so panel2 sits at 60 and
				// panel10 at 572. The 4 pixels above each label fall outside the panel's visible
				// slot.
				panel1.Top = -4;
				panel2.Top = panel1.Top+64;
				panel3.Top = panel1.Top+128;
				panel4.Top = panel1.Top+192;
				panel5.Top = panel1.Top+256;
				panel6.Top = panel1.Top+320;
				panel7.Top = panel1.Top+384;
				panel8.Top = panel1.Top+448;
				panel9.Top = panel1.Top+512;
				panel10.Top = panel1.Top+576;
			}
			// This check does not depend on the first one. It only needs the height to have
			// dropped to 88 or less.
			if (this.Height <= 88)
			{
				// The first small-height Resize applies the row. Later ones return at once, so the
				// row is not reapplied while the height stays at 88.
				if (!bHorizontal) bHorizontal = true;
				else return;
				bVertical = false;
				this.Width = 1092;
				this.Height = 88;
				panel1.Top = -4;
				panel2.Top = -4;
				panel3.Top = -4;
				panel4.Top = -4;
				panel5.Top = -4;
				panel6.Top = -4;
				panel7.Top = -4;
				panel8.Top = -4;
				panel9.Top = -4;
				panel10.Top = -4;
				panel1.Left = 0;
				// Panels are 112 wide but step by 108, so neighbours overlap by 4 pixels. panel10
				// starts at 972 and ends at 1084, which fits inside the 1092-wide form.
				panel2.Left = panel1.Left+108;
				panel3.Left = panel1.Left+216;
				panel4.Left = panel1.Left+324;
				panel5.Left = panel1.Left+432;
				panel6.Left = panel1.Left+540;
				panel7.Left = panel1.Left+648;
				panel8.Left = panel1.Left+756;
				panel9.Left = panel1.Left+864;
				panel10.Left = panel1.Left+972;
			}
		}

		/// <summary>
		/// Exposes button 1's caption to the owner. The value is stored unchanged, and the default
		/// caption is "Preset# 1 Name".
		/// </summary>
		public string btnPreset_1_Text
		{
			get
			{
				return btnPreset_1.Text; 
			}
			set
			{
				btnPreset_1.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 2, read and written directly.
		/// </summary>
		public string btnPreset_2_Text
		{
			get
			{
				return btnPreset_2.Text; 
			}
			set
			{
				btnPreset_2.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 3, read and written directly.
		/// </summary>
		public string btnPreset_3_Text
		{
			get
			{
				return btnPreset_3.Text; 
			}
			set
			{
				btnPreset_3.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 4, read and written directly.
		/// </summary>
		public string btnPreset_4_Text
		{
			get
			{
				return btnPreset_4.Text; 
			}
			set
			{
				btnPreset_4.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 5, read and written directly.
		/// </summary>
		public string btnPreset_5_Text
		{
			get
			{
				return btnPreset_5.Text; 
			}
			set
			{
				btnPreset_5.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 6, read and written directly.
		/// </summary>
		public string btnPreset_6_Text
		{
			get
			{
				return btnPreset_6.Text; 
			}
			set
			{
				btnPreset_6.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 7, read and written directly.
		/// </summary>
		public string btnPreset_7_Text
		{
			get
			{
				return btnPreset_7.Text; 
			}
			set
			{
				btnPreset_7.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 8, read and written directly.
		/// </summary>
		public string btnPreset_8_Text
		{
			get
			{
				return btnPreset_8.Text; 
			}
			set
			{
				btnPreset_8.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 9, read and written directly.
		/// </summary>
		public string btnPreset_9_Text
		{
			get
			{
				return btnPreset_9.Text; 
			}
			set
			{
				btnPreset_9.Text = value; 
			}
		}

		/// <summary>
		/// Caption of button 10, read and written directly. The caption does not affect which slot
		/// the button loads, since the click handler uses fixed index 9.
		/// </summary>
		public string btnPreset_10_Text
		{
			get
			{
				return btnPreset_10.Text; 
			}
			set
			{
				btnPreset_10.Text = value; 
			}
		}
	}
}
