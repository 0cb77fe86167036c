/*
 * Keeps editable display names for one connected unit's sub-systems, receiver channels, combiners,
 * tape channels, audio sub-carriers and two spectral cards, and applies them to the owning
 * window's live views. Two naming objects, SystemNames and SpectralNames, hold the saved values,
 * while the text boxes hold what the user is editing. The Update methods copy the stored values
 * into the string properties. Each property setter writes its text box and then relabels the
 * matching view, if that view currently exists. Save copies the boxes back into the objects,
 * re-applies them through the same setters and sends both objects out through Server.Send to the
 * owner's IPAddress. Closing only hides the form, so one instance is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
	public class NamingOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owning RC600A window; almost every setter reaches through it, and through its own
		/// Creater chain, to menus, panels, receiver and combiner views, so it must not be null.
		/// </summary>
		private RC600A Creater;

		/// <summary>
		/// Stored name set, replaced through SysNames; it can differ from the text boxes until Save
		/// copies them across.
		/// </summary>
		private SystemNaming SystemNames;
		/// <summary>
		/// Stored spectral names plus the per-channel visibility flags that the channel setters
		/// read.
		/// </summary>
		private SpectralNaming SpectralNames;
		private System.Windows.Forms.GroupBox grpChan1Name;
		private System.Windows.Forms.TextBox txtChan1Name;
		private System.Windows.Forms.GroupBox grpChan2Name;
		private System.Windows.Forms.TextBox txtChan2Name;
		private System.Windows.Forms.GroupBox grpCmbr1Name;
		private System.Windows.Forms.TextBox txtCmbr1Name;
		private System.Windows.Forms.GroupBox grpTape12Name;
		private System.Windows.Forms.TextBox txtTape12Name;
		private System.Windows.Forms.GroupBox grpCmbr2Name;
		private System.Windows.Forms.TextBox txtCmbr2Name;
		private System.Windows.Forms.GroupBox grpChan4Name;
		private System.Windows.Forms.TextBox txtChan4Name;
		private System.Windows.Forms.GroupBox grpChan3Name;
		private System.Windows.Forms.TextBox txtChan3Name;
		private System.Windows.Forms.GroupBox grpTape34Name;
		private System.Windows.Forms.TextBox txtTape34Name;
		private System.Windows.Forms.GroupBox grpSysName;
		private System.Windows.Forms.TextBox txtSysName;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.GroupBox grpSubSys1Name;
		private System.Windows.Forms.TextBox txtSubSys1Name;
		private System.Windows.Forms.GroupBox grpSubSys2Name;
		private System.Windows.Forms.TextBox txtSubSys2Name;
		private System.Windows.Forms.GroupBox grpAudioSC6Name;
		private System.Windows.Forms.GroupBox grpAudioSC4Name;
		private System.Windows.Forms.GroupBox grpAudioSC5Name;
		private System.Windows.Forms.GroupBox grpAudioSC3Name;
		private System.Windows.Forms.GroupBox grpAudioSC1Name;
		private System.Windows.Forms.GroupBox grpAudioSC2Name;
		private System.Windows.Forms.TextBox txtAudioSC6Name;
		private System.Windows.Forms.TextBox txtAudioSC4Name;
		private System.Windows.Forms.TextBox txtAudioSC5Name;
		private System.Windows.Forms.TextBox txtAudioSC3Name;
		private System.Windows.Forms.TextBox txtAudioSC1Name;
		private System.Windows.Forms.TextBox txtAudioSC2Name;

		private System.Windows.Forms.GroupBox grpSpecCard2_CH3Name;
		private System.Windows.Forms.TextBox txtCard2_CH3Name;
		private System.Windows.Forms.GroupBox grpSpecCard2_CH2Name;
		private System.Windows.Forms.TextBox txtCard2_CH2Name;
		private System.Windows.Forms.GroupBox grpSpecCard2_CH1Name;
		private System.Windows.Forms.TextBox txtCard2_CH1Name;
		private System.Windows.Forms.GroupBox grpSpecCard1_CH3Name;
		private System.Windows.Forms.TextBox txtCard1_CH3Name;
		private System.Windows.Forms.GroupBox grpSpecCard1_CH2Name;
		private System.Windows.Forms.TextBox txtCard1_CH2Name;
		private System.Windows.Forms.GroupBox grpSpecCard1_CH1Name;
		private System.Windows.Forms.TextBox txtCard1_CH1Name;
		private System.Windows.Forms.GroupBox grpSpecCard2Name;
		private System.Windows.Forms.TextBox txtCard2Name;
		private System.Windows.Forms.GroupBox grpSpecCard1Name;
		private System.Windows.Forms.TextBox txtCard1Name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because the property setters write to the text boxes
		/// it creates. Both naming objects start new until the owner assigns loaded ones.
		/// </summary>
		public NamingOptions(RC600A Creater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Creater = Creater;
			SystemNames = new SystemNaming();

			SpectralNames = new SpectralNaming();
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
		/// Closing never disposes this form (see OnClosing), so this is how the owner releases it.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NamingOptions));
			this.grpChan1Name = new System.Windows.Forms.GroupBox();
			this.txtChan1Name = new System.Windows.Forms.TextBox();
			this.grpChan2Name = new System.Windows.Forms.GroupBox();
			this.txtChan2Name = new System.Windows.Forms.TextBox();
			this.grpCmbr1Name = new System.Windows.Forms.GroupBox();
			this.txtCmbr1Name = new System.Windows.Forms.TextBox();
			this.grpTape12Name = new System.Windows.Forms.GroupBox();
			this.txtTape12Name = new System.Windows.Forms.TextBox();
			this.grpCmbr2Name = new System.Windows.Forms.GroupBox();
			this.txtCmbr2Name = new System.Windows.Forms.TextBox();
			this.grpChan4Name = new System.Windows.Forms.GroupBox();
			this.txtChan4Name = new System.Windows.Forms.TextBox();
			this.grpChan3Name = new System.Windows.Forms.GroupBox();
			this.txtChan3Name = new System.Windows.Forms.TextBox();
			this.grpTape34Name = new System.Windows.Forms.GroupBox();
			this.txtTape34Name = new System.Windows.Forms.TextBox();
			this.grpSysName = new System.Windows.Forms.GroupBox();
			this.txtSysName = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpSubSys1Name = new System.Windows.Forms.GroupBox();
			this.txtSubSys1Name = new System.Windows.Forms.TextBox();
			this.grpSubSys2Name = new System.Windows.Forms.GroupBox();
			this.txtSubSys2Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC6Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC6Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC4Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC4Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC5Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC5Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC3Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC3Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC1Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC1Name = new System.Windows.Forms.TextBox();
			this.grpAudioSC2Name = new System.Windows.Forms.GroupBox();
			this.txtAudioSC2Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard2_CH3Name = new System.Windows.Forms.GroupBox();
			this.txtCard2_CH3Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard2_CH2Name = new System.Windows.Forms.GroupBox();
			this.txtCard2_CH2Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard2_CH1Name = new System.Windows.Forms.GroupBox();
			this.txtCard2_CH1Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard1_CH3Name = new System.Windows.Forms.GroupBox();
			this.txtCard1_CH3Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard1_CH2Name = new System.Windows.Forms.GroupBox();
			this.txtCard1_CH2Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard1_CH1Name = new System.Windows.Forms.GroupBox();
			this.txtCard1_CH1Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard2Name = new System.Windows.Forms.GroupBox();
			this.txtCard2Name = new System.Windows.Forms.TextBox();
			this.grpSpecCard1Name = new System.Windows.Forms.GroupBox();
			this.txtCard1Name = new System.Windows.Forms.TextBox();
			this.grpChan1Name.SuspendLayout();
			this.grpChan2Name.SuspendLayout();
			this.grpCmbr1Name.SuspendLayout();
			this.grpTape12Name.SuspendLayout();
			this.grpCmbr2Name.SuspendLayout();
			this.grpChan4Name.SuspendLayout();
			this.grpChan3Name.SuspendLayout();
			this.grpTape34Name.SuspendLayout();
			this.grpSysName.SuspendLayout();
			this.grpSubSys1Name.SuspendLayout();
			this.grpSubSys2Name.SuspendLayout();
			this.grpAudioSC6Name.SuspendLayout();
			this.grpAudioSC4Name.SuspendLayout();
			this.grpAudioSC5Name.SuspendLayout();
			this.grpAudioSC3Name.SuspendLayout();
			this.grpAudioSC1Name.SuspendLayout();
			this.grpAudioSC2Name.SuspendLayout();
			this.grpSpecCard2_CH3Name.SuspendLayout();
			this.grpSpecCard2_CH2Name.SuspendLayout();
			this.grpSpecCard2_CH1Name.SuspendLayout();
			this.grpSpecCard1_CH3Name.SuspendLayout();
			this.grpSpecCard1_CH2Name.SuspendLayout();
			this.grpSpecCard1_CH1Name.SuspendLayout();
			this.grpSpecCard2Name.SuspendLayout();
			this.grpSpecCard1Name.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpChan1Name
			// 
			this.grpChan1Name.Controls.Add(this.txtChan1Name);
			this.grpChan1Name.Location = new System.Drawing.Point(8, 112);
			this.grpChan1Name.Name = "grpChan1Name";
			this.grpChan1Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan1Name.TabIndex = 0;
			this.grpChan1Name.TabStop = false;
			this.grpChan1Name.Text = "Channel 1 Name";
			// 
			// txtChan1Name
			// 
			this.txtChan1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan1Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan1Name.Name = "txtChan1Name";
			this.txtChan1Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan1Name.TabIndex = 0;
			// 
			// grpChan2Name
			// 
			this.grpChan2Name.Controls.Add(this.txtChan2Name);
			this.grpChan2Name.Location = new System.Drawing.Point(8, 216);
			this.grpChan2Name.Name = "grpChan2Name";
			this.grpChan2Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan2Name.TabIndex = 1;
			this.grpChan2Name.TabStop = false;
			this.grpChan2Name.Text = "Channel 2 Name";
			// 
			// txtChan2Name
			// 
			this.txtChan2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan2Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan2Name.Name = "txtChan2Name";
			this.txtChan2Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan2Name.TabIndex = 0;
			// 
			// grpCmbr1Name
			// 
			this.grpCmbr1Name.Controls.Add(this.txtCmbr1Name);
			this.grpCmbr1Name.Location = new System.Drawing.Point(8, 164);
			this.grpCmbr1Name.Name = "grpCmbr1Name";
			this.grpCmbr1Name.Size = new System.Drawing.Size(256, 44);
			this.grpCmbr1Name.TabIndex = 2;
			this.grpCmbr1Name.TabStop = false;
			this.grpCmbr1Name.Text = "Combiner 1 Name";
			// 
			// txtCmbr1Name
			// 
			this.txtCmbr1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCmbr1Name.Location = new System.Drawing.Point(12, 16);
			this.txtCmbr1Name.Name = "txtCmbr1Name";
			this.txtCmbr1Name.Size = new System.Drawing.Size(232, 22);
			this.txtCmbr1Name.TabIndex = 0;
			// 
			// grpTape12Name
			// 
			this.grpTape12Name.Controls.Add(this.txtTape12Name);
			this.grpTape12Name.Location = new System.Drawing.Point(8, 268);
			this.grpTape12Name.Name = "grpTape12Name";
			this.grpTape12Name.Size = new System.Drawing.Size(256, 44);
			this.grpTape12Name.TabIndex = 3;
			this.grpTape12Name.TabStop = false;
			this.grpTape12Name.Text = "Tape Chan. 1+2 Name";
			// 
			// txtTape12Name
			// 
			this.txtTape12Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTape12Name.Location = new System.Drawing.Point(12, 16);
			this.txtTape12Name.Name = "txtTape12Name";
			this.txtTape12Name.Size = new System.Drawing.Size(232, 22);
			this.txtTape12Name.TabIndex = 0;
			// 
			// grpCmbr2Name
			// 
			this.grpCmbr2Name.Controls.Add(this.txtCmbr2Name);
			this.grpCmbr2Name.Location = new System.Drawing.Point(8, 424);
			this.grpCmbr2Name.Name = "grpCmbr2Name";
			this.grpCmbr2Name.Size = new System.Drawing.Size(256, 44);
			this.grpCmbr2Name.TabIndex = 6;
			this.grpCmbr2Name.TabStop = false;
			this.grpCmbr2Name.Text = "Combiner 2 Name";
			// 
			// txtCmbr2Name
			// 
			this.txtCmbr2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCmbr2Name.Location = new System.Drawing.Point(12, 16);
			this.txtCmbr2Name.Name = "txtCmbr2Name";
			this.txtCmbr2Name.Size = new System.Drawing.Size(232, 22);
			this.txtCmbr2Name.TabIndex = 0;
			// 
			// grpChan4Name
			// 
			this.grpChan4Name.Controls.Add(this.txtChan4Name);
			this.grpChan4Name.Location = new System.Drawing.Point(8, 476);
			this.grpChan4Name.Name = "grpChan4Name";
			this.grpChan4Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan4Name.TabIndex = 5;
			this.grpChan4Name.TabStop = false;
			this.grpChan4Name.Text = "Channel 4 Name";
			// 
			// txtChan4Name
			// 
			this.txtChan4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan4Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan4Name.Name = "txtChan4Name";
			this.txtChan4Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan4Name.TabIndex = 0;
			// 
			// grpChan3Name
			// 
			this.grpChan3Name.Controls.Add(this.txtChan3Name);
			this.grpChan3Name.Location = new System.Drawing.Point(8, 372);
			this.grpChan3Name.Name = "grpChan3Name";
			this.grpChan3Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan3Name.TabIndex = 4;
			this.grpChan3Name.TabStop = false;
			this.grpChan3Name.Text = "Channel 3 Name";
			// 
			// txtChan3Name
			// 
			this.txtChan3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan3Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan3Name.Name = "txtChan3Name";
			this.txtChan3Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan3Name.TabIndex = 0;
			// 
			// grpTape34Name
			// 
			this.grpTape34Name.Controls.Add(this.txtTape34Name);
			this.grpTape34Name.Location = new System.Drawing.Point(8, 528);
			this.grpTape34Name.Name = "grpTape34Name";
			this.grpTape34Name.Size = new System.Drawing.Size(256, 44);
			this.grpTape34Name.TabIndex = 7;
			this.grpTape34Name.TabStop = false;
			this.grpTape34Name.Text = "Tape Chan. 3+4 Name";
			// 
			// txtTape34Name
			// 
			this.txtTape34Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTape34Name.Location = new System.Drawing.Point(12, 16);
			this.txtTape34Name.Name = "txtTape34Name";
			this.txtTape34Name.Size = new System.Drawing.Size(232, 22);
			this.txtTape34Name.TabIndex = 0;
			// 
			// grpSysName
			// 
			this.grpSysName.Controls.Add(this.txtSysName);
			this.grpSysName.Location = new System.Drawing.Point(8, 8);
			this.grpSysName.Name = "grpSysName";
			this.grpSysName.Size = new System.Drawing.Size(256, 44);
			this.grpSysName.TabIndex = 8;
			this.grpSysName.TabStop = false;
			this.grpSysName.Text = "System Name";
			// 
			// txtSysName
			// 
			this.txtSysName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSysName.Location = new System.Drawing.Point(12, 16);
			this.txtSysName.Name = "txtSysName";
			this.txtSysName.Size = new System.Drawing.Size(232, 22);
			this.txtSysName.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(246, 754);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 40);
			this.btnSave.TabIndex = 9;
			this.btnSave.Text = "Save + Exit";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// grpSubSys1Name
			// 
			this.grpSubSys1Name.Controls.Add(this.txtSubSys1Name);
			this.grpSubSys1Name.Location = new System.Drawing.Point(8, 60);
			this.grpSubSys1Name.Name = "grpSubSys1Name";
			this.grpSubSys1Name.Size = new System.Drawing.Size(256, 44);
			this.grpSubSys1Name.TabIndex = 10;
			this.grpSubSys1Name.TabStop = false;
			this.grpSubSys1Name.Text = "Sub-System 1 Name";
			// 
			// txtSubSys1Name
			// 
			this.txtSubSys1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSubSys1Name.Location = new System.Drawing.Point(12, 16);
			this.txtSubSys1Name.Name = "txtSubSys1Name";
			this.txtSubSys1Name.Size = new System.Drawing.Size(232, 22);
			this.txtSubSys1Name.TabIndex = 0;
			// 
			// grpSubSys2Name
			// 
			this.grpSubSys2Name.Controls.Add(this.txtSubSys2Name);
			this.grpSubSys2Name.Location = new System.Drawing.Point(8, 320);
			this.grpSubSys2Name.Name = "grpSubSys2Name";
			this.grpSubSys2Name.Size = new System.Drawing.Size(256, 44);
			this.grpSubSys2Name.TabIndex = 11;
			this.grpSubSys2Name.TabStop = false;
			this.grpSubSys2Name.Text = "Sub-System 2 Name";
			// 
			// txtSubSys2Name
			// 
			this.txtSubSys2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSubSys2Name.Location = new System.Drawing.Point(12, 16);
			this.txtSubSys2Name.Name = "txtSubSys2Name";
			this.txtSubSys2Name.Size = new System.Drawing.Size(232, 22);
			this.txtSubSys2Name.TabIndex = 0;
			// 
			// grpAudioSC6Name
			// 
			this.grpAudioSC6Name.Controls.Add(this.txtAudioSC6Name);
			this.grpAudioSC6Name.Location = new System.Drawing.Point(308, 268);
			this.grpAudioSC6Name.Name = "grpAudioSC6Name";
			this.grpAudioSC6Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC6Name.TabIndex = 16;
			this.grpAudioSC6Name.TabStop = false;
			this.grpAudioSC6Name.Text = "Audio Sub-Carrier Ch. 6 Name";
			// 
			// txtAudioSC6Name
			// 
			this.txtAudioSC6Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC6Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC6Name.Name = "txtAudioSC6Name";
			this.txtAudioSC6Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC6Name.TabIndex = 0;
			// 
			// grpAudioSC4Name
			// 
			this.grpAudioSC4Name.Controls.Add(this.txtAudioSC4Name);
			this.grpAudioSC4Name.Location = new System.Drawing.Point(308, 164);
			this.grpAudioSC4Name.Name = "grpAudioSC4Name";
			this.grpAudioSC4Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC4Name.TabIndex = 15;
			this.grpAudioSC4Name.TabStop = false;
			this.grpAudioSC4Name.Text = "Audio Sub-Carrier Ch. 4 Name";
			// 
			// txtAudioSC4Name
			// 
			this.txtAudioSC4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC4Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC4Name.Name = "txtAudioSC4Name";
			this.txtAudioSC4Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC4Name.TabIndex = 0;
			// 
			// grpAudioSC5Name
			// 
			this.grpAudioSC5Name.Controls.Add(this.txtAudioSC5Name);
			this.grpAudioSC5Name.Location = new System.Drawing.Point(308, 216);
			this.grpAudioSC5Name.Name = "grpAudioSC5Name";
			this.grpAudioSC5Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC5Name.TabIndex = 14;
			this.grpAudioSC5Name.TabStop = false;
			this.grpAudioSC5Name.Text = "Audio Sub-Carrier Ch. 5 Name";
			// 
			// txtAudioSC5Name
			// 
			this.txtAudioSC5Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC5Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC5Name.Name = "txtAudioSC5Name";
			this.txtAudioSC5Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC5Name.TabIndex = 0;
			// 
			// grpAudioSC3Name
			// 
			this.grpAudioSC3Name.Controls.Add(this.txtAudioSC3Name);
			this.grpAudioSC3Name.Location = new System.Drawing.Point(308, 112);
			this.grpAudioSC3Name.Name = "grpAudioSC3Name";
			this.grpAudioSC3Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC3Name.TabIndex = 13;
			this.grpAudioSC3Name.TabStop = false;
			this.grpAudioSC3Name.Text = "Audio Sub-Carrier Ch. 3 Name";
			// 
			// txtAudioSC3Name
			// 
			this.txtAudioSC3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC3Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC3Name.Name = "txtAudioSC3Name";
			this.txtAudioSC3Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC3Name.TabIndex = 0;
			// 
			// grpAudioSC1Name
			// 
			this.grpAudioSC1Name.Controls.Add(this.txtAudioSC1Name);
			this.grpAudioSC1Name.Location = new System.Drawing.Point(308, 8);
			this.grpAudioSC1Name.Name = "grpAudioSC1Name";
			this.grpAudioSC1Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC1Name.TabIndex = 12;
			this.grpAudioSC1Name.TabStop = false;
			this.grpAudioSC1Name.Text = "Audio Sub-Carrier Ch. 1 Name";
			// 
			// txtAudioSC1Name
			// 
			this.txtAudioSC1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC1Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC1Name.Name = "txtAudioSC1Name";
			this.txtAudioSC1Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC1Name.TabIndex = 0;
			// 
			// grpAudioSC2Name
			// 
			this.grpAudioSC2Name.Controls.Add(this.txtAudioSC2Name);
			this.grpAudioSC2Name.Location = new System.Drawing.Point(308, 60);
			this.grpAudioSC2Name.Name = "grpAudioSC2Name";
			this.grpAudioSC2Name.Size = new System.Drawing.Size(256, 44);
			this.grpAudioSC2Name.TabIndex = 17;
			this.grpAudioSC2Name.TabStop = false;
			this.grpAudioSC2Name.Text = "Audio Sub-Carrier Ch. 2 Name";
			// 
			// txtAudioSC2Name
			// 
			this.txtAudioSC2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAudioSC2Name.Location = new System.Drawing.Point(12, 16);
			this.txtAudioSC2Name.Name = "txtAudioSC2Name";
			this.txtAudioSC2Name.Size = new System.Drawing.Size(232, 22);
			this.txtAudioSC2Name.TabIndex = 0;
			// 
			// grpSpecCard2_CH3Name
			// 
			this.grpSpecCard2_CH3Name.Controls.Add(this.txtCard2_CH3Name);
			this.grpSpecCard2_CH3Name.Location = new System.Drawing.Point(308, 680);
			this.grpSpecCard2_CH3Name.Name = "grpSpecCard2_CH3Name";
			this.grpSpecCard2_CH3Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard2_CH3Name.TabIndex = 33;
			this.grpSpecCard2_CH3Name.TabStop = false;
			this.grpSpecCard2_CH3Name.Text = "Spectral Card 2 CH.3 Name";
			// 
			// txtCard2_CH3Name
			// 
			this.txtCard2_CH3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard2_CH3Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard2_CH3Name.Name = "txtCard2_CH3Name";
			this.txtCard2_CH3Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard2_CH3Name.TabIndex = 0;
			// 
			// grpSpecCard2_CH2Name
			// 
			this.grpSpecCard2_CH2Name.Controls.Add(this.txtCard2_CH2Name);
			this.grpSpecCard2_CH2Name.Location = new System.Drawing.Point(308, 630);
			this.grpSpecCard2_CH2Name.Name = "grpSpecCard2_CH2Name";
			this.grpSpecCard2_CH2Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard2_CH2Name.TabIndex = 32;
			this.grpSpecCard2_CH2Name.TabStop = false;
			this.grpSpecCard2_CH2Name.Text = "Spectral Card 2 CH.2 Name";
			// 
			// txtCard2_CH2Name
			// 
			this.txtCard2_CH2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard2_CH2Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard2_CH2Name.Name = "txtCard2_CH2Name";
			this.txtCard2_CH2Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard2_CH2Name.TabIndex = 0;
			// 
			// grpSpecCard2_CH1Name
			// 
			this.grpSpecCard2_CH1Name.Controls.Add(this.txtCard2_CH1Name);
			this.grpSpecCard2_CH1Name.Location = new System.Drawing.Point(308, 578);
			this.grpSpecCard2_CH1Name.Name = "grpSpecCard2_CH1Name";
			this.grpSpecCard2_CH1Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard2_CH1Name.TabIndex = 31;
			this.grpSpecCard2_CH1Name.TabStop = false;
			this.grpSpecCard2_CH1Name.Text = "Spectral Card 2 CH.1 Name";
			// 
			// txtCard2_CH1Name
			// 
			this.txtCard2_CH1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard2_CH1Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard2_CH1Name.Name = "txtCard2_CH1Name";
			this.txtCard2_CH1Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard2_CH1Name.TabIndex = 0;
			// 
			// grpSpecCard1_CH3Name
			// 
			this.grpSpecCard1_CH3Name.Controls.Add(this.txtCard1_CH3Name);
			this.grpSpecCard1_CH3Name.Location = new System.Drawing.Point(308, 474);
			this.grpSpecCard1_CH3Name.Name = "grpSpecCard1_CH3Name";
			this.grpSpecCard1_CH3Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard1_CH3Name.TabIndex = 30;
			this.grpSpecCard1_CH3Name.TabStop = false;
			this.grpSpecCard1_CH3Name.Text = "Spectral Card 1 CH.3 Name";
			// 
			// txtCard1_CH3Name
			// 
			this.txtCard1_CH3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard1_CH3Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard1_CH3Name.Name = "txtCard1_CH3Name";
			this.txtCard1_CH3Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard1_CH3Name.TabIndex = 0;
			// 
			// grpSpecCard1_CH2Name
			// 
			this.grpSpecCard1_CH2Name.Controls.Add(this.txtCard1_CH2Name);
			this.grpSpecCard1_CH2Name.Location = new System.Drawing.Point(308, 424);
			this.grpSpecCard1_CH2Name.Name = "grpSpecCard1_CH2Name";
			this.grpSpecCard1_CH2Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard1_CH2Name.TabIndex = 29;
			this.grpSpecCard1_CH2Name.TabStop = false;
			this.grpSpecCard1_CH2Name.Text = "Spectral Card 1 CH.2 Name";
			// 
			// txtCard1_CH2Name
			// 
			this.txtCard1_CH2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard1_CH2Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard1_CH2Name.Name = "txtCard1_CH2Name";
			this.txtCard1_CH2Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard1_CH2Name.TabIndex = 0;
			// 
			// grpSpecCard1_CH1Name
			// 
			this.grpSpecCard1_CH1Name.Controls.Add(this.txtCard1_CH1Name);
			this.grpSpecCard1_CH1Name.Location = new System.Drawing.Point(308, 372);
			this.grpSpecCard1_CH1Name.Name = "grpSpecCard1_CH1Name";
			this.grpSpecCard1_CH1Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard1_CH1Name.TabIndex = 28;
			this.grpSpecCard1_CH1Name.TabStop = false;
			this.grpSpecCard1_CH1Name.Text = "Spectral Card 1 CH.1 Name";
			// 
			// txtCard1_CH1Name
			// 
			this.txtCard1_CH1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard1_CH1Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard1_CH1Name.Name = "txtCard1_CH1Name";
			this.txtCard1_CH1Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard1_CH1Name.TabIndex = 0;
			// 
			// grpSpecCard2Name
			// 
			this.grpSpecCard2Name.Controls.Add(this.txtCard2Name);
			this.grpSpecCard2Name.Location = new System.Drawing.Point(308, 528);
			this.grpSpecCard2Name.Name = "grpSpecCard2Name";
			this.grpSpecCard2Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard2Name.TabIndex = 27;
			this.grpSpecCard2Name.TabStop = false;
			this.grpSpecCard2Name.Text = "Spectral Card 2 Name";
			// 
			// txtCard2Name
			// 
			this.txtCard2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard2Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard2Name.Name = "txtCard2Name";
			this.txtCard2Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard2Name.TabIndex = 0;
			// 
			// grpSpecCard1Name
			// 
			this.grpSpecCard1Name.Controls.Add(this.txtCard1Name);
			this.grpSpecCard1Name.Location = new System.Drawing.Point(308, 320);
			this.grpSpecCard1Name.Name = "grpSpecCard1Name";
			this.grpSpecCard1Name.Size = new System.Drawing.Size(256, 44);
			this.grpSpecCard1Name.TabIndex = 26;
			this.grpSpecCard1Name.TabStop = false;
			this.grpSpecCard1Name.Text = "Spectral Card 1 Name";
			// 
			// txtCard1Name
			// 
			this.txtCard1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCard1Name.Location = new System.Drawing.Point(12, 16);
			this.txtCard1Name.Name = "txtCard1Name";
			this.txtCard1Name.Size = new System.Drawing.Size(232, 22);
			this.txtCard1Name.TabIndex = 0;
			// 
			// NamingOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(570, 806);
			this.Controls.Add(this.grpSpecCard2_CH3Name);
			this.Controls.Add(this.grpSpecCard2_CH2Name);
			this.Controls.Add(this.grpSpecCard2_CH1Name);
			this.Controls.Add(this.grpSpecCard1_CH3Name);
			this.Controls.Add(this.grpSpecCard1_CH2Name);
			this.Controls.Add(this.grpSpecCard1_CH1Name);
			this.Controls.Add(this.grpSpecCard2Name);
			this.Controls.Add(this.grpSpecCard1Name);
			this.Controls.Add(this.grpAudioSC6Name);
			this.Controls.Add(this.grpAudioSC4Name);
			this.Controls.Add(this.grpAudioSC5Name);
			this.Controls.Add(this.grpAudioSC3Name);
			this.Controls.Add(this.grpAudioSC1Name);
			this.Controls.Add(this.grpAudioSC2Name);
			this.Controls.Add(this.grpSubSys1Name);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpSysName);
			this.Controls.Add(this.grpTape34Name);
			this.Controls.Add(this.grpCmbr2Name);
			this.Controls.Add(this.grpChan4Name);
			this.Controls.Add(this.grpChan3Name);
			this.Controls.Add(this.grpTape12Name);
			this.Controls.Add(this.grpCmbr1Name);
			this.Controls.Add(this.grpChan2Name);
			this.Controls.Add(this.grpChan1Name);
			this.Controls.Add(this.grpSubSys2Name);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NamingOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Naming Options";
			this.grpChan1Name.ResumeLayout(false);
			this.grpChan1Name.PerformLayout();
			this.grpChan2Name.ResumeLayout(false);
			this.grpChan2Name.PerformLayout();
			this.grpCmbr1Name.ResumeLayout(false);
			this.grpCmbr1Name.PerformLayout();
			this.grpTape12Name.ResumeLayout(false);
			this.grpTape12Name.PerformLayout();
			this.grpCmbr2Name.ResumeLayout(false);
			this.grpCmbr2Name.PerformLayout();
			this.grpChan4Name.ResumeLayout(false);
			this.grpChan4Name.PerformLayout();
			this.grpChan3Name.ResumeLayout(false);
			this.grpChan3Name.PerformLayout();
			this.grpTape34Name.ResumeLayout(false);
			this.grpTape34Name.PerformLayout();
			this.grpSysName.ResumeLayout(false);
			this.grpSysName.PerformLayout();
			this.grpSubSys1Name.ResumeLayout(false);
			this.grpSubSys1Name.PerformLayout();
			this.grpSubSys2Name.ResumeLayout(false);
			this.grpSubSys2Name.PerformLayout();
			this.grpAudioSC6Name.ResumeLayout(false);
			this.grpAudioSC6Name.PerformLayout();
			this.grpAudioSC4Name.ResumeLayout(false);
			this.grpAudioSC4Name.PerformLayout();
			this.grpAudioSC5Name.ResumeLayout(false);
			this.grpAudioSC5Name.PerformLayout();
			this.grpAudioSC3Name.ResumeLayout(false);
			this.grpAudioSC3Name.PerformLayout();
			this.grpAudioSC1Name.ResumeLayout(false);
			this.grpAudioSC1Name.PerformLayout();
			this.grpAudioSC2Name.ResumeLayout(false);
			this.grpAudioSC2Name.PerformLayout();
			this.grpSpecCard2_CH3Name.ResumeLayout(false);
			this.grpSpecCard2_CH3Name.PerformLayout();
			this.grpSpecCard2_CH2Name.ResumeLayout(false);
			this.grpSpecCard2_CH2Name.PerformLayout();
			this.grpSpecCard2_CH1Name.ResumeLayout(false);
			this.grpSpecCard2_CH1Name.PerformLayout();
			this.grpSpecCard1_CH3Name.ResumeLayout(false);
			this.grpSpecCard1_CH3Name.PerformLayout();
			this.grpSpecCard1_CH2Name.ResumeLayout(false);
			this.grpSpecCard1_CH2Name.PerformLayout();
			this.grpSpecCard1_CH1Name.ResumeLayout(false);
			this.grpSpecCard1_CH1Name.PerformLayout();
			this.grpSpecCard2Name.ResumeLayout(false);
			this.grpSpecCard2Name.PerformLayout();
			this.grpSpecCard1Name.ResumeLayout(false);
			this.grpSpecCard1Name.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Cancels the close and hides the form instead, keeping the instance and its text box
		/// contents for the next time it is shown.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			Hide();
			base.OnClosing (e);
		}

		/// <summary>
		/// Pushes each stored system name through its property setter, so the text box and any live
		/// view both update; call after assigning SysNames. The combiner setters also reapply
		/// SystemNames.HideCmbDev here.
		/// </summary>
		public void UpdateSystemNames()
		{
			SysName = SystemNames.SysName;
			SubSys1Name = SystemNames.SubSys1Name;
			SubSys2Name = SystemNames.SubSys2Name;
			Chan1Name = SystemNames.Chan1Name;
			Chan2Name = SystemNames.Chan2Name;
			Chan3Name = SystemNames.Chan3Name;
			Chan4Name = SystemNames.Chan4Name;
			Cmbr1Name = SystemNames.Cmbr1Name;
			Cmbr2Name = SystemNames.Cmbr2Name;
			Tape12Name = SystemNames.Tape12Name;
			Tape34Name = SystemNames.Tape34Name;
			AudioSC1Name = SystemNames.AudioSC1Name;
			AudioSC2Name = SystemNames.AudioSC2Name;
			AudioSC3Name = SystemNames.AudioSC3Name;
			AudioSC4Name = SystemNames.AudioSC4Name;
			AudioSC5Name = SystemNames.AudioSC5Name;
			AudioSC6Name = SystemNames.AudioSC6Name;
		}

		/// <summary>
		/// Same as UpdateSystemNames for the spectral names; the channel setters also reapply each
		/// channel's visibility flag from SpectralNames.
		/// </summary>
		public void UpdateSpectralNames()
		{
			Card1Name = SpectralNames.Card1Name;
			Card2Name = SpectralNames.Card2Name;
			Card1_CH1Name = SpectralNames.Card1_CH1Name;
			Card1_CH2Name = SpectralNames.Card1_CH2Name;
			Card1_CH3Name = SpectralNames.Card1_CH3Name;
			Card2_CH1Name = SpectralNames.Card2_CH1Name;
			Card2_CH2Name = SpectralNames.Card2_CH2Name;
			Card2_CH3Name = SpectralNames.Card2_CH3Name;
		}

		/// <summary>
		/// Assigning only swaps the stored object and leaves the boxes and views unchanged until
		/// UpdateSpectralNames runs.
		/// </summary>
		public SpectralNaming SpecNames
		{
			set
			{
				this.SpectralNames = value;
			}

			get
			{
				return SpectralNames;
			}
		}

		/// <summary>
		/// Card 1 maps to menuItemCH1_CH2 and to SpectralWindow[0]; Card2Name uses menuItemCH3_CH4
		/// and SpectralWindow[1]. A name set before the window exists, or after it is disposed,
		/// reaches only the box and the menu item.
		/// </summary>
		public string Card1Name
		{
			set
			{
				txtCard1Name.Text = value;
				//Set Menu Item
				Creater.menuItemCH1_CH2.Text = value;
				// Set Panel Title
				if(Creater.Creater.SpectralWindow[0]!=null
					&& !Creater.Creater.SpectralWindow[0].IsDisposed)
				{
					Creater.Creater.SpectralWindow[0].WindowName = txtCard1Name.Text;
				}
			}
			get
			{
				return txtCard1Name.Text;
			}
		}

		public string Card2Name
		{
			set
			{
				txtCard2Name.Text = value;
				//Set Menu Item
				Creater.menuItemCH3_CH4.Text = value;
				// Set Panel Title
				if(Creater.Creater.SpectralWindow[1]!=null
					&& !Creater.Creater.SpectralWindow[1].IsDisposed)
				{
					Creater.Creater.SpectralWindow[1].WindowName = txtCard2Name.Text;
				}
			}
			get
			{
				return txtCard2Name.Text;
			}
		}

		/// <summary>
		/// Card 1 channels 1 to 3 map to chart areas 0 to 2 of SpectralWindow[0], and card 2
		/// channels map the same way on SpectralWindow[1]. Visibility comes from SpectralNames, not
		/// from the value being set.
		/// </summary>
		public string Card1_CH1Name
		{
			set
			{
				txtCard1_CH1Name.Text = value;
				if(Creater.Creater.SpectralWindow[0]!=null
					&& !Creater.Creater.SpectralWindow[0].IsDisposed)
				{
					Creater.Creater.SpectralWindow[0].SetChartAreaName(0,txtCard1_CH1Name.Text);
					Creater.Creater.SpectralWindow[0].SetChartAreaVisible(0,SpectralNames.Card1_CH1Visible);
				}
			}
			get
			{
				return txtCard1_CH1Name.Text;
			}
		}

		public string Card1_CH2Name
		{
			set
			{
				txtCard1_CH2Name.Text = value;
				if(Creater.Creater.SpectralWindow[0]!=null
					&& !Creater.Creater.SpectralWindow[0].IsDisposed)
				{
					Creater.Creater.SpectralWindow[0].SetChartAreaName(1,txtCard1_CH2Name.Text);
					Creater.Creater.SpectralWindow[0].SetChartAreaVisible(1,SpectralNames.Card1_CH2Visible);
				}
			}
			get
			{
				return txtCard1_CH2Name.Text;
			}
		}

		public string Card1_CH3Name
		{
			set
			{
				txtCard1_CH3Name.Text = value;
				if(Creater.Creater.SpectralWindow[0]!=null
					&& !Creater.Creater.SpectralWindow[0].IsDisposed)
				{
					Creater.Creater.SpectralWindow[0].SetChartAreaName(2,txtCard1_CH3Name.Text);
					Creater.Creater.SpectralWindow[0].SetChartAreaVisible(2,SpectralNames.Card1_CH3Visible);
				}
			}
			get
			{
				return txtCard1_CH3Name.Text;
			}
		}

		public string Card2_CH1Name
		{
			set
			{
				txtCard2_CH1Name.Text = value;
				if(Creater.Creater.SpectralWindow[1]!=null
					&& !Creater.Creater.SpectralWindow[1].IsDisposed)
				{
					Creater.Creater.SpectralWindow[1].SetChartAreaName(0,txtCard2_CH1Name.Text);
					Creater.Creater.SpectralWindow[1].SetChartAreaVisible(0,SpectralNames.Card2_CH1Visible);
				}
			}
			get
			{
				return txtCard2_CH1Name.Text;
			}
		}

		public string Card2_CH2Name
		{
			set
			{
				txtCard2_CH2Name.Text = value;
				if(Creater.Creater.SpectralWindow[1]!=null
					&& !Creater.Creater.SpectralWindow[1].IsDisposed)
				{
					Creater.Creater.SpectralWindow[1].SetChartAreaName(1,txtCard2_CH2Name.Text);
					Creater.Creater.SpectralWindow[1].SetChartAreaVisible(1,SpectralNames.Card2_CH2Visible);
				}
			}
			get
			{
				return txtCard2_CH2Name.Text;
			}
		}

		public string Card2_CH3Name
		{
			set
			{
				txtCard2_CH3Name.Text = value;
				if(Creater.Creater.SpectralWindow[1]!=null
					&& !Creater.Creater.SpectralWindow[1].IsDisposed)
				{
					Creater.Creater.SpectralWindow[1].SetChartAreaName(2,txtCard2_CH3Name.Text);
					Creater.Creater.SpectralWindow[1].SetChartAreaVisible(2,SpectralNames.Card2_CH3Visible);
				}
			}
			get
			{
				return txtCard2_CH3Name.Text;
			}
		}

		/// <summary>
		/// Like SpecNames, this only swaps the stored object; UpdateSystemNames applies it to the
		/// boxes and views.
		/// </summary>
		public SystemNaming SysNames
		{
			set
			{
				this.SystemNames = value;
			}

			get
			{
				return SystemNames;
			}
		}

		/// <summary>
		/// Rebuilds the owner's SystemText title from the name, the IPAddress, and tags for
		/// connection rank and type.
		/// </summary>
		public string SysName
		{
			set
			{
				txtSysName.Text = value;
				// A rank or type that none of the branches below matches leaves its tag empty.
				string strPS=""; //Primary/Secondary
				string strCT="";	//Full/Status Only Command Rank
				if(Creater.myChassisSocket.myConnectionInfo.myConnectionRank ==  ConnectionRank.Primary)
					strPS="(P)";
				else if(Creater.myChassisSocket.myConnectionInfo.myConnectionRank ==  ConnectionRank.Secondary)
					strPS="(S)";

				if(Creater.myChassisSocket.myConnectionInfo.myConnectionType ==  ConnectionType.FullCtrl)
					strCT="(FC)";
				else if(Creater.myChassisSocket.myConnectionInfo.myConnectionType ==  ConnectionType.StatusOnly)
					strCT="(SO)";
				else if(Creater.myChassisSocket.myConnectionInfo.myConnectionType ==  ConnectionType.None)
					strCT="(NP)";
				else if(Creater.myChassisSocket.myConnectionInfo.myConnectionType ==  ConnectionType.RequestPending)
					strCT="(RQ)";
				else if(Creater.myChassisSocket.myConnectionInfo.myConnectionType ==  ConnectionType.RemoteLockout)
					strCT="(RL)";

				// Example: name "Sys", no file, rank Secondary, type StatusOnly gives "Sys //"
				// then IPAddress then " (S)(SO)". With a file name it is prefixed as "(name) ".
				if(Creater.strFileName!="")
					Creater.SystemText = "("+Creater.strFileName+") "+txtSysName.Text+" //"+Creater.IPAddress
						+" "+strPS+strCT;
				else
					Creater.SystemText = txtSysName.Text+" //"+Creater.IPAddress
						+" "+strPS+strCT;
			}
			get
			{
				return txtSysName.Text;
			}
		}

		public string SubSys1Name
		{
			set
			{
				txtSubSys1Name.Text = value;
				// The sub-system panel may not exist yet, in which case only the text box changes.
				// SubSys2Name uses SubSys2_Top the same way.
				if(Creater.SubSys1_Top!=null)
					Creater.SubSys1_Top.Label = txtSubSys1Name.Text;
			}
			get
			{
				return txtSubSys1Name.Text;
			}
		}

		public string SubSys2Name
		{
			set
			{
				txtSubSys2Name.Text = value;
				if(Creater.SubSys2_Top!=null)
					Creater.SubSys2_Top.Label = txtSubSys2Name.Text;
			}
			get
			{
				return txtSubSys2Name.Text;
			}
		}

		public string Chan1Name
		{
			set
			{
				txtChan1Name.Text = value;
				// Channels 1 to 4 map to Rcvr[0] to Rcvr[3]. Both the receiver and its AGC view
				// get the name, and AGC is used without a null check once the receiver exists.
				if(Creater.Rcvr[0]!=null)
				{
					Creater.Rcvr[0].ReceiverName = txtChan1Name.Text;
					Creater.Rcvr[0].AGC.RcvrName = txtChan1Name.Text;
				}
			}
			get
			{
				return txtChan1Name.Text;
			}
		}

		public string Chan2Name
		{
			set
			{
				txtChan2Name.Text = value;
				if(Creater.Rcvr[1]!=null)
				{
					Creater.Rcvr[1].ReceiverName = txtChan2Name.Text;
					Creater.Rcvr[1].AGC.RcvrName = txtChan2Name.Text;
				}
			}
			get
			{
				return txtChan2Name.Text;
			}
		}

		public string Chan3Name
		{
			set
			{
				txtChan3Name.Text = value;
				if(Creater.Rcvr[2]!=null)
				{
					Creater.Rcvr[2].ReceiverName = txtChan3Name.Text;
					Creater.Rcvr[2].AGC.RcvrName = txtChan3Name.Text;
				}
			}
			get
			{
				return txtChan3Name.Text;
			}
		}

		public string Chan4Name
		{
			set
			{
				txtChan4Name.Text = value;
				if(Creater.Rcvr[3]!=null)
				{
					Creater.Rcvr[3].ReceiverName = txtChan4Name.Text;
					Creater.Rcvr[3].AGC.RcvrName = txtChan4Name.Text;
				}
			}
			get
			{
				return txtChan4Name.Text;
			}
		}

		public string Cmbr1Name
		{
			set
			{
				txtCmbr1Name.Text = value;
				// Combiners 1 and 2 map to Cmbr[0] and Cmbr[1]. Setting a name also reapplies
				// HideFMDeviation from SystemNames.HideCmbDev, so a change to that flag only takes
				// effect when a combiner name is set.
				if(Creater.Cmbr[0]!=null)
				{
					Creater.Cmbr[0].CombinerName = txtCmbr1Name.Text;
					Creater.Cmbr[0].AGC.CmbrName = txtCmbr1Name.Text;
					Creater.Cmbr[0].HideFMDeviation(SystemNames.HideCmbDev);
				}
			}
			get
			{
				return txtCmbr1Name.Text;
			}
		}

		public string Cmbr2Name
		{
			set
			{
				txtCmbr2Name.Text = value;
				if(Creater.Cmbr[1]!=null)
				{
					Creater.Cmbr[1].CombinerName = txtCmbr2Name.Text;
					Creater.Cmbr[1].AGC.CmbrName = txtCmbr2Name.Text;
					Creater.Cmbr[1].HideFMDeviation(SystemNames.HideCmbDev);
				}
			}
			get
			{
				return txtCmbr2Name.Text;
			}
		}

		public string Tape12Name
		{
			set
			{
				txtTape12Name.Text = value;
				// Tape 1+2 maps to TapeChan[0] and Tape 3+4 to TapeChan[1]; a missing tape view
				// leaves only the text box set.
				if(Creater.TapeChan[0]!=null)
					Creater.TapeChan[0].TapeName = txtTape12Name.Text;
			}
			get
			{
				return txtTape12Name.Text;
			}
		}

		public string Tape34Name
		{
			set
			{
				txtTape34Name.Text = value;
				if(Creater.TapeChan[1]!=null)
					Creater.TapeChan[1].TapeName = txtTape34Name.Text;
			}
			get
			{
				return txtTape34Name.Text;
			}
		}

		public string AudioSC1Name
		{
			set
			{
				txtAudioSC1Name.Text = value;
				// Audio sub-carrier n maps to AudioSCChan[n-1] (1 to 0 through 6 to 5), each
				// skipped while null.
				if(Creater.AudioSCChan[0]!=null)
					Creater.AudioSCChan[0].AudioSCName = txtAudioSC1Name.Text;
			}
			get
			{
				return txtAudioSC1Name.Text;
			}
		}

		public string AudioSC2Name
		{
			set
			{
				txtAudioSC2Name.Text = value;
				if(Creater.AudioSCChan[1]!=null)
					Creater.AudioSCChan[1].AudioSCName = txtAudioSC2Name.Text;
			}
			get
			{
				return txtAudioSC2Name.Text;
			}
		}

		public string AudioSC3Name
		{
			set
			{
				txtAudioSC3Name.Text = value;
				if(Creater.AudioSCChan[2]!=null)
					Creater.AudioSCChan[2].AudioSCName = txtAudioSC3Name.Text;
			}
			get
			{
				return txtAudioSC3Name.Text;
			}
		}

		public string AudioSC4Name
		{
			set
			{
				txtAudioSC4Name.Text = value;
				if(Creater.AudioSCChan[3]!=null)
					Creater.AudioSCChan[3].AudioSCName = txtAudioSC4Name.Text;
			}
			get
			{
				return txtAudioSC4Name.Text;
			}
		}

		public string AudioSC5Name
		{
			set
			{
				txtAudioSC5Name.Text = value;
				if(Creater.AudioSCChan[4]!=null)
					Creater.AudioSCChan[4].AudioSCName = txtAudioSC5Name.Text;
			}
			get
			{
				return txtAudioSC5Name.Text;
			}
		}

		public string AudioSC6Name
		{
			set
			{
				txtAudioSC6Name.Text = value;
				if(Creater.AudioSCChan[5]!=null)
					Creater.AudioSCChan[5].AudioSCName = txtAudioSC6Name.Text;
			}
			get
			{
				return txtAudioSC6Name.Text;
			}
		}

		/// <summary>
		/// Applies edits in a fixed order: copy the boxes into SystemNames, re-run the setters,
		/// record the name on the owner, send, then do the same for the spectral names. HideCmbDev
		/// and the visibility flags are not edited here, so they keep their stored values.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SystemNames.SysName = txtSysName.Text;
			SystemNames.SubSys1Name = txtSubSys1Name.Text;
			SystemNames.SubSys2Name = txtSubSys2Name.Text;
			SystemNames.Chan1Name = txtChan1Name.Text;
			SystemNames.Chan2Name = txtChan2Name.Text;
			SystemNames.Chan3Name = txtChan3Name.Text;
			SystemNames.Chan4Name = txtChan4Name.Text;
			SystemNames.Cmbr1Name = txtCmbr1Name.Text;
			SystemNames.Cmbr2Name = txtCmbr2Name.Text;
			SystemNames.Tape12Name = txtTape12Name.Text;
			SystemNames.Tape34Name = txtTape34Name.Text;
			SystemNames.AudioSC1Name = txtAudioSC1Name.Text;
			SystemNames.AudioSC2Name = txtAudioSC2Name.Text;
			SystemNames.AudioSC3Name = txtAudioSC3Name.Text;
			SystemNames.AudioSC4Name = txtAudioSC4Name.Text;
			SystemNames.AudioSC5Name = txtAudioSC5Name.Text;
			SystemNames.AudioSC6Name = txtAudioSC6Name.Text;
			// Re-running the setters with the just-copied text is what refreshes the live views
			// and the title bar.
			UpdateSystemNames();

			// Records the system name on the owner before the names are sent.
			Creater.strSystemName = SystemNames.SysName;

			// Send message to remote units to set Names 
			Creater.Creater.Creater.Server.Send(Creater.IPAddress,
				Constants.sSYSNAMES,
				Creater.NamingWindow.SysNames);

			// Spectral fields are copied only after the system message is sent, so a failure in
			// that send leaves the spectral edits unsaved.
			SpectralNames.Card1Name = txtCard1Name.Text;
			SpectralNames.Card2Name = txtCard2Name.Text;
			SpectralNames.Card1_CH1Name = txtCard1_CH1Name.Text;
			SpectralNames.Card1_CH2Name = txtCard1_CH2Name.Text;
			SpectralNames.Card1_CH3Name = txtCard1_CH3Name.Text;
			SpectralNames.Card2_CH1Name = txtCard2_CH1Name.Text;
			SpectralNames.Card2_CH2Name = txtCard2_CH2Name.Text;
			SpectralNames.Card2_CH3Name = txtCard2_CH3Name.Text;
			UpdateSpectralNames();

			// Sends Creater.NamingWindow.SpecNames under sSPECNAMES to the same address.
			Creater.Creater.Creater.Server.Send(Creater.IPAddress,
				Constants.sSPECNAMES,
				Creater.NamingWindow.SpecNames);
				
			// Hides rather than closes, matching OnClosing, so the edited text stays in the boxes.
			this.Hide();
		}
	}
}
