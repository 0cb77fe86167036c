/*
 * Provides a tool window for assigning saved system-settings files to ten one-touch preset slots
 * and for clearing them. Choosing a file deserializes it and stores the result in the owner's
 * OTPresetConfig under that slot's index. The file's base name goes to three places: the slot's
 * text box here, the matching button caption on the owner's PresetsWindow, and the strFileNames
 * array. After every load or reset, the whole OTPresetConfig is sent with Server.Send to the
 * owner's IPAddress. UpdatePresetButtonNames works the other way, copying the names already held
 * in strFileNames into both displays without sending anything.
 */
namespace RC600A
{
	/// <summary>
	/// Summary description for PresetConfig.
	/// </summary>
	public class PresetConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owning RC600A object, assigned once in the constructor. Every handler reaches
		/// PresetsWindow, OTPresetConfig, IPAddress and the Server chain through it, so it must be
		/// non-null before any button is clicked.
		/// </summary>
		public RC600A Creater;

		/// <summary>
		/// Controls come in ten sets of label, read-only name box, browse button and Reset button.
		/// Sets 1–5 sit in the left column (boxes at x=8) and sets 6–10 in the right column
		/// (x=312), with rows 56 pixels apart (boxes at y=32, 88, 144, 200, 256).
		/// </summary>
		private System.Windows.Forms.Label lblPreset_10;
		private System.Windows.Forms.Label lblPreset_9;
		private System.Windows.Forms.Label lblPreset_8;
		private System.Windows.Forms.Label lblPreset_7;
		private System.Windows.Forms.Label lblPreset_6;
		private System.Windows.Forms.Label lblPreset_5;
		private System.Windows.Forms.Label lblPreset_4;
		private System.Windows.Forms.Label lblPreset_3;
		private System.Windows.Forms.Label lblPreset_2;
		private System.Windows.Forms.Label lblPreset_1;
		/// <summary>
		/// Read-only and right-to-left with right alignment, so a long name stays anchored at its
		/// right end. It starts as "None", the same text the Reset handlers write back.
		/// </summary>
		private System.Windows.Forms.TextBox txtPresetFile_1;
		private System.Windows.Forms.Button btnPresetFile_1;
		/// <summary>
		/// One dialog instance serves all ten browse buttons. InitializeComponent restricts it to
		/// *.chs files, which the handlers then deserialize.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialogPresets;
		private System.Windows.Forms.Button btnPresetFile_2;
		private System.Windows.Forms.TextBox txtPresetFile_2;
		private System.Windows.Forms.Button btnPresetFile_3;
		private System.Windows.Forms.TextBox txtPresetFile_3;
		private System.Windows.Forms.Button btnPresetFile_4;
		private System.Windows.Forms.TextBox txtPresetFile_4;
		private System.Windows.Forms.Button btnPresetFile_5;
		private System.Windows.Forms.TextBox txtPresetFile_5;
		private System.Windows.Forms.Button btnPresetFile_6;
		private System.Windows.Forms.TextBox txtPresetFile_6;
		private System.Windows.Forms.Button btnPresetFile_7;
		private System.Windows.Forms.TextBox txtPresetFile_7;
		private System.Windows.Forms.Button btnPresetFile_8;
		private System.Windows.Forms.TextBox txtPresetFile_8;
		private System.Windows.Forms.Button btnPresetFile_9;
		private System.Windows.Forms.TextBox txtPresetFile_9;
		private System.Windows.Forms.Button btnPresetFile_10;
		private System.Windows.Forms.TextBox txtPresetFile_10;
		private System.Windows.Forms.Button btnReset_1;
		private System.Windows.Forms.Button btnReset_6;
		private System.Windows.Forms.Button btnReset_2;
		private System.Windows.Forms.Button btnReset_3;
		private System.Windows.Forms.Button btnReset_4;
		private System.Windows.Forms.Button btnReset_5;
		private System.Windows.Forms.Button btnReset_7;
		private System.Windows.Forms.Button btnReset_8;
		private System.Windows.Forms.Button btnReset_9;
		private System.Windows.Forms.Button btnReset_10;

		///
		/// Required designer variable.
		///
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first because it sets Text to the designer caption, which
		/// is then extended. Creater must be assigned before the title line, because the title
		/// reads the system name and IP address through it.
		/// </summary>
		public PresetConfig(RC600A myCreater)
		{
			InitializeComponent();
			// Kept so later handlers can reach the shared preset config and the other window.
			Creater = myCreater;
			// Set the caption bar text of the form.   
			Text = Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString() + "  " + this.Text; 
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and only on an explicit Dispose, not
			// on finalization. Child controls are released by the base Form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form releases its own handle whether or not disposing is
			// true.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Closing is turned into hiding, so the form object and its ten text boxes survive. The
		/// same instance can be shown again with its slot names intact.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Cancel must be set before base.OnClosing runs. Subscribers to the Closing event then
			// see the close as already cancelled.
			e.Cancel = true;
			// Hide only makes the form invisible. Dispose is not called, so the components
			// container stays alive.
			Hide();
			base.OnClosing(e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PresetConfig));
			this.lblPreset_10 = new System.Windows.Forms.Label();
			this.lblPreset_9 = new System.Windows.Forms.Label();
			this.lblPreset_8 = new System.Windows.Forms.Label();
			this.lblPreset_7 = new System.Windows.Forms.Label();
			this.lblPreset_6 = new System.Windows.Forms.Label();
			this.lblPreset_5 = new System.Windows.Forms.Label();
			this.lblPreset_4 = new System.Windows.Forms.Label();
			this.lblPreset_3 = new System.Windows.Forms.Label();
			this.lblPreset_2 = new System.Windows.Forms.Label();
			this.lblPreset_1 = new System.Windows.Forms.Label();
			this.txtPresetFile_1 = new System.Windows.Forms.TextBox();
			this.openFileDialogPresets = new System.Windows.Forms.OpenFileDialog();
			this.btnPresetFile_1 = new System.Windows.Forms.Button();
			this.btnPresetFile_2 = new System.Windows.Forms.Button();
			this.txtPresetFile_2 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_3 = new System.Windows.Forms.Button();
			this.txtPresetFile_3 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_4 = new System.Windows.Forms.Button();
			this.txtPresetFile_4 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_5 = new System.Windows.Forms.Button();
			this.txtPresetFile_5 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_6 = new System.Windows.Forms.Button();
			this.txtPresetFile_6 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_7 = new System.Windows.Forms.Button();
			this.txtPresetFile_7 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_8 = new System.Windows.Forms.Button();
			this.txtPresetFile_8 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_9 = new System.Windows.Forms.Button();
			this.txtPresetFile_9 = new System.Windows.Forms.TextBox();
			this.btnPresetFile_10 = new System.Windows.Forms.Button();
			this.txtPresetFile_10 = new System.Windows.Forms.TextBox();
			this.btnReset_1 = new System.Windows.Forms.Button();
			this.btnReset_6 = new System.Windows.Forms.Button();
			this.btnReset_2 = new System.Windows.Forms.Button();
			this.btnReset_3 = new System.Windows.Forms.Button();
			this.btnReset_4 = new System.Windows.Forms.Button();
			this.btnReset_5 = new System.Windows.Forms.Button();
			this.btnReset_7 = new System.Windows.Forms.Button();
			this.btnReset_8 = new System.Windows.Forms.Button();
			this.btnReset_9 = new System.Windows.Forms.Button();
			this.btnReset_10 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPreset_10
			// 
			this.lblPreset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_10.Location = new System.Drawing.Point(336, 232);
			this.lblPreset_10.Name = "lblPreset_10";
			this.lblPreset_10.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_10.TabIndex = 29;
			this.lblPreset_10.Text = "Preset# 10";
			this.lblPreset_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_9
			// 
			this.lblPreset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_9.Location = new System.Drawing.Point(336, 176);
			this.lblPreset_9.Name = "lblPreset_9";
			this.lblPreset_9.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_9.TabIndex = 28;
			this.lblPreset_9.Text = "Preset# 9";
			this.lblPreset_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_8
			// 
			this.lblPreset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_8.Location = new System.Drawing.Point(336, 120);
			this.lblPreset_8.Name = "lblPreset_8";
			this.lblPreset_8.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_8.TabIndex = 27;
			this.lblPreset_8.Text = "Preset# 8";
			this.lblPreset_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_7
			// 
			this.lblPreset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_7.Location = new System.Drawing.Point(336, 64);
			this.lblPreset_7.Name = "lblPreset_7";
			this.lblPreset_7.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_7.TabIndex = 26;
			this.lblPreset_7.Text = "Preset# 7";
			this.lblPreset_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_6
			// 
			this.lblPreset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_6.Location = new System.Drawing.Point(336, 8);
			this.lblPreset_6.Name = "lblPreset_6";
			this.lblPreset_6.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_6.TabIndex = 25;
			this.lblPreset_6.Text = "Preset# 6";
			this.lblPreset_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_5
			// 
			this.lblPreset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_5.Location = new System.Drawing.Point(32, 232);
			this.lblPreset_5.Name = "lblPreset_5";
			this.lblPreset_5.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_5.TabIndex = 24;
			this.lblPreset_5.Text = "Preset# 5";
			this.lblPreset_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_4
			// 
			this.lblPreset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_4.Location = new System.Drawing.Point(32, 176);
			this.lblPreset_4.Name = "lblPreset_4";
			this.lblPreset_4.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_4.TabIndex = 23;
			this.lblPreset_4.Text = "Preset# 4";
			this.lblPreset_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_3
			// 
			this.lblPreset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_3.Location = new System.Drawing.Point(32, 120);
			this.lblPreset_3.Name = "lblPreset_3";
			this.lblPreset_3.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_3.TabIndex = 22;
			this.lblPreset_3.Text = "Preset# 3";
			this.lblPreset_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_2
			// 
			this.lblPreset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_2.Location = new System.Drawing.Point(32, 64);
			this.lblPreset_2.Name = "lblPreset_2";
			this.lblPreset_2.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_2.TabIndex = 21;
			this.lblPreset_2.Text = "Preset# 2";
			this.lblPreset_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_1
			// 
			this.lblPreset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_1.Location = new System.Drawing.Point(32, 8);
			this.lblPreset_1.Name = "lblPreset_1";
			this.lblPreset_1.Size = new System.Drawing.Size(120, 24);
			this.lblPreset_1.TabIndex = 20;
			this.lblPreset_1.Text = "Preset# 1";
			this.lblPreset_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtPresetFile_1
			// 
			this.txtPresetFile_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_1.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_1.Location = new System.Drawing.Point(8, 32);
			this.txtPresetFile_1.Name = "txtPresetFile_1";
			this.txtPresetFile_1.ReadOnly = true;
			this.txtPresetFile_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_1.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_1.TabIndex = 30;
			this.txtPresetFile_1.Text = "None";
			this.txtPresetFile_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// openFileDialogPresets
			// 
			this.openFileDialogPresets.DefaultExt = "chs";
			this.openFileDialogPresets.Filter = "System Presets (*.chs)|*.chs";
			// 
			// btnPresetFile_1
			// 
			this.btnPresetFile_1.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_1.Image")));
			this.btnPresetFile_1.Location = new System.Drawing.Point(192, 24);
			this.btnPresetFile_1.Name = "btnPresetFile_1";
			this.btnPresetFile_1.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_1.TabIndex = 31;
			this.btnPresetFile_1.Click += new System.EventHandler(this.btnPresetFile_1_Click);
			// 
			// btnPresetFile_2
			// 
			this.btnPresetFile_2.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_2.Image")));
			this.btnPresetFile_2.Location = new System.Drawing.Point(192, 80);
			this.btnPresetFile_2.Name = "btnPresetFile_2";
			this.btnPresetFile_2.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_2.TabIndex = 33;
			this.btnPresetFile_2.Click += new System.EventHandler(this.btnPresetFile_2_Click);
			// 
			// txtPresetFile_2
			// 
			this.txtPresetFile_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_2.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_2.Location = new System.Drawing.Point(8, 88);
			this.txtPresetFile_2.Name = "txtPresetFile_2";
			this.txtPresetFile_2.ReadOnly = true;
			this.txtPresetFile_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_2.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_2.TabIndex = 32;
			this.txtPresetFile_2.Text = "None";
			this.txtPresetFile_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_3
			// 
			this.btnPresetFile_3.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_3.Image")));
			this.btnPresetFile_3.Location = new System.Drawing.Point(192, 136);
			this.btnPresetFile_3.Name = "btnPresetFile_3";
			this.btnPresetFile_3.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_3.TabIndex = 35;
			this.btnPresetFile_3.Click += new System.EventHandler(this.btnPresetFile_3_Click);
			// 
			// txtPresetFile_3
			// 
			this.txtPresetFile_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_3.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_3.Location = new System.Drawing.Point(8, 144);
			this.txtPresetFile_3.Name = "txtPresetFile_3";
			this.txtPresetFile_3.ReadOnly = true;
			this.txtPresetFile_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_3.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_3.TabIndex = 34;
			this.txtPresetFile_3.Text = "None";
			this.txtPresetFile_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_4
			// 
			this.btnPresetFile_4.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_4.Image")));
			this.btnPresetFile_4.Location = new System.Drawing.Point(192, 192);
			this.btnPresetFile_4.Name = "btnPresetFile_4";
			this.btnPresetFile_4.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_4.TabIndex = 37;
			this.btnPresetFile_4.Click += new System.EventHandler(this.btnPresetFile_4_Click);
			// 
			// txtPresetFile_4
			// 
			this.txtPresetFile_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_4.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_4.Location = new System.Drawing.Point(8, 200);
			this.txtPresetFile_4.Name = "txtPresetFile_4";
			this.txtPresetFile_4.ReadOnly = true;
			this.txtPresetFile_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_4.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_4.TabIndex = 36;
			this.txtPresetFile_4.Text = "None";
			this.txtPresetFile_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_5
			// 
			this.btnPresetFile_5.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_5.Image")));
			this.btnPresetFile_5.Location = new System.Drawing.Point(192, 248);
			this.btnPresetFile_5.Name = "btnPresetFile_5";
			this.btnPresetFile_5.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_5.TabIndex = 39;
			this.btnPresetFile_5.Click += new System.EventHandler(this.btnPresetFile_5_Click);
			// 
			// txtPresetFile_5
			// 
			this.txtPresetFile_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_5.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_5.Location = new System.Drawing.Point(8, 256);
			this.txtPresetFile_5.Name = "txtPresetFile_5";
			this.txtPresetFile_5.ReadOnly = true;
			this.txtPresetFile_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_5.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_5.TabIndex = 38;
			this.txtPresetFile_5.Text = "None";
			this.txtPresetFile_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_6
			// 
			this.btnPresetFile_6.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_6.Image")));
			this.btnPresetFile_6.Location = new System.Drawing.Point(496, 24);
			this.btnPresetFile_6.Name = "btnPresetFile_6";
			this.btnPresetFile_6.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_6.TabIndex = 41;
			this.btnPresetFile_6.Click += new System.EventHandler(this.btnPresetFile_6_Click);
			// 
			// txtPresetFile_6
			// 
			this.txtPresetFile_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_6.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_6.Location = new System.Drawing.Point(312, 32);
			this.txtPresetFile_6.Name = "txtPresetFile_6";
			this.txtPresetFile_6.ReadOnly = true;
			this.txtPresetFile_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_6.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_6.TabIndex = 40;
			this.txtPresetFile_6.Text = "None";
			this.txtPresetFile_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_7
			// 
			this.btnPresetFile_7.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_7.Image")));
			this.btnPresetFile_7.Location = new System.Drawing.Point(496, 80);
			this.btnPresetFile_7.Name = "btnPresetFile_7";
			this.btnPresetFile_7.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_7.TabIndex = 43;
			this.btnPresetFile_7.Click += new System.EventHandler(this.btnPresetFile_7_Click);
			// 
			// txtPresetFile_7
			// 
			this.txtPresetFile_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_7.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_7.Location = new System.Drawing.Point(312, 88);
			this.txtPresetFile_7.Name = "txtPresetFile_7";
			this.txtPresetFile_7.ReadOnly = true;
			this.txtPresetFile_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_7.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_7.TabIndex = 42;
			this.txtPresetFile_7.Text = "None";
			this.txtPresetFile_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_8
			// 
			this.btnPresetFile_8.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_8.Image")));
			this.btnPresetFile_8.Location = new System.Drawing.Point(496, 136);
			this.btnPresetFile_8.Name = "btnPresetFile_8";
			this.btnPresetFile_8.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_8.TabIndex = 45;
			this.btnPresetFile_8.Click += new System.EventHandler(this.btnPresetFile_8_Click);
			// 
			// txtPresetFile_8
			// 
			this.txtPresetFile_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_8.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_8.Location = new System.Drawing.Point(312, 144);
			this.txtPresetFile_8.Name = "txtPresetFile_8";
			this.txtPresetFile_8.ReadOnly = true;
			this.txtPresetFile_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_8.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_8.TabIndex = 44;
			this.txtPresetFile_8.Text = "None";
			this.txtPresetFile_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_9
			// 
			this.btnPresetFile_9.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_9.Image")));
			this.btnPresetFile_9.Location = new System.Drawing.Point(496, 192);
			this.btnPresetFile_9.Name = "btnPresetFile_9";
			this.btnPresetFile_9.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_9.TabIndex = 47;
			this.btnPresetFile_9.Click += new System.EventHandler(this.btnPresetFile_9_Click);
			// 
			// txtPresetFile_9
			// 
			this.txtPresetFile_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_9.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_9.Location = new System.Drawing.Point(312, 200);
			this.txtPresetFile_9.Name = "txtPresetFile_9";
			this.txtPresetFile_9.ReadOnly = true;
			this.txtPresetFile_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_9.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_9.TabIndex = 46;
			this.txtPresetFile_9.Text = "None";
			this.txtPresetFile_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPresetFile_10
			// 
			this.btnPresetFile_10.Image = ((System.Drawing.Image)(resources.GetObject("btnPresetFile_10.Image")));
			this.btnPresetFile_10.Location = new System.Drawing.Point(496, 248);
			this.btnPresetFile_10.Name = "btnPresetFile_10";
			this.btnPresetFile_10.Size = new System.Drawing.Size(32, 16);
			this.btnPresetFile_10.TabIndex = 49;
			this.btnPresetFile_10.Click += new System.EventHandler(this.btnPresetFile_10_Click);
			// 
			// txtPresetFile_10
			// 
			this.txtPresetFile_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPresetFile_10.ForeColor = System.Drawing.Color.Blue;
			this.txtPresetFile_10.Location = new System.Drawing.Point(312, 256);
			this.txtPresetFile_10.Name = "txtPresetFile_10";
			this.txtPresetFile_10.ReadOnly = true;
			this.txtPresetFile_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtPresetFile_10.Size = new System.Drawing.Size(176, 20);
			this.txtPresetFile_10.TabIndex = 48;
			this.txtPresetFile_10.Text = "None";
			this.txtPresetFile_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnReset_1
			// 
			this.btnReset_1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_1.Location = new System.Drawing.Point(192, 48);
			this.btnReset_1.Name = "btnReset_1";
			this.btnReset_1.Size = new System.Drawing.Size(40, 16);
			this.btnReset_1.TabIndex = 50;
			this.btnReset_1.Text = "Reset";
			this.btnReset_1.Click += new System.EventHandler(this.btnReset_1_Click);
			// 
			// btnReset_6
			// 
			this.btnReset_6.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_6.Location = new System.Drawing.Point(496, 48);
			this.btnReset_6.Name = "btnReset_6";
			this.btnReset_6.Size = new System.Drawing.Size(40, 16);
			this.btnReset_6.TabIndex = 51;
			this.btnReset_6.Text = "Reset";
			this.btnReset_6.Click += new System.EventHandler(this.btnReset_6_Click);
			// 
			// btnReset_2
			// 
			this.btnReset_2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_2.Location = new System.Drawing.Point(192, 104);
			this.btnReset_2.Name = "btnReset_2";
			this.btnReset_2.Size = new System.Drawing.Size(40, 16);
			this.btnReset_2.TabIndex = 52;
			this.btnReset_2.Text = "Reset";
			this.btnReset_2.Click += new System.EventHandler(this.btnReset_2_Click);
			// 
			// btnReset_3
			// 
			this.btnReset_3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_3.Location = new System.Drawing.Point(192, 160);
			this.btnReset_3.Name = "btnReset_3";
			this.btnReset_3.Size = new System.Drawing.Size(40, 16);
			this.btnReset_3.TabIndex = 53;
			this.btnReset_3.Text = "Reset";
			this.btnReset_3.Click += new System.EventHandler(this.btnReset_3_Click);
			// 
			// btnReset_4
			// 
			this.btnReset_4.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_4.Location = new System.Drawing.Point(192, 216);
			this.btnReset_4.Name = "btnReset_4";
			this.btnReset_4.Size = new System.Drawing.Size(40, 16);
			this.btnReset_4.TabIndex = 54;
			this.btnReset_4.Text = "Reset";
			this.btnReset_4.Click += new System.EventHandler(this.btnReset_4_Click);
			// 
			// btnReset_5
			// 
			this.btnReset_5.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_5.Location = new System.Drawing.Point(192, 272);
			this.btnReset_5.Name = "btnReset_5";
			this.btnReset_5.Size = new System.Drawing.Size(40, 16);
			this.btnReset_5.TabIndex = 55;
			this.btnReset_5.Text = "Reset";
			this.btnReset_5.Click += new System.EventHandler(this.btnReset_5_Click);
			// 
			// btnReset_7
			// 
			this.btnReset_7.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_7.Location = new System.Drawing.Point(496, 104);
			this.btnReset_7.Name = "btnReset_7";
			this.btnReset_7.Size = new System.Drawing.Size(40, 16);
			this.btnReset_7.TabIndex = 56;
			this.btnReset_7.Text = "Reset";
			this.btnReset_7.Click += new System.EventHandler(this.btnReset_7_Click);
			// 
			// btnReset_8
			// 
			this.btnReset_8.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_8.Location = new System.Drawing.Point(496, 160);
			this.btnReset_8.Name = "btnReset_8";
			this.btnReset_8.Size = new System.Drawing.Size(40, 16);
			this.btnReset_8.TabIndex = 57;
			this.btnReset_8.Text = "Reset";
			this.btnReset_8.Click += new System.EventHandler(this.btnReset_8_Click);
			// 
			// btnReset_9
			// 
			this.btnReset_9.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_9.Location = new System.Drawing.Point(496, 216);
			this.btnReset_9.Name = "btnReset_9";
			this.btnReset_9.Size = new System.Drawing.Size(40, 16);
			this.btnReset_9.TabIndex = 58;
			this.btnReset_9.Text = "Reset";
			this.btnReset_9.Click += new System.EventHandler(this.btnReset_9_Click);
			// 
			// btnReset_10
			// 
			this.btnReset_10.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnReset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset_10.Location = new System.Drawing.Point(496, 272);
			this.btnReset_10.Name = "btnReset_10";
			this.btnReset_10.Size = new System.Drawing.Size(40, 16);
			this.btnReset_10.TabIndex = 59;
			this.btnReset_10.Text = "Reset";
			this.btnReset_10.Click += new System.EventHandler(this.btnReset_10_Click);
			// 
			// PresetConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(544, 294);
			this.Controls.Add(this.btnReset_10);
			this.Controls.Add(this.btnReset_9);
			this.Controls.Add(this.btnReset_8);
			this.Controls.Add(this.btnReset_7);
			this.Controls.Add(this.btnReset_5);
			this.Controls.Add(this.btnReset_4);
			this.Controls.Add(this.btnReset_3);
			this.Controls.Add(this.btnReset_2);
			this.Controls.Add(this.btnReset_6);
			this.Controls.Add(this.btnReset_1);
			this.Controls.Add(this.btnPresetFile_10);
			this.Controls.Add(this.txtPresetFile_10);
			this.Controls.Add(this.btnPresetFile_9);
			this.Controls.Add(this.txtPresetFile_9);
			this.Controls.Add(this.btnPresetFile_8);
			this.Controls.Add(this.txtPresetFile_8);
			this.Controls.Add(this.btnPresetFile_7);
			this.Controls.Add(this.txtPresetFile_7);
			this.Controls.Add(this.btnPresetFile_6);
			this.Controls.Add(this.txtPresetFile_6);
			this.Controls.Add(this.btnPresetFile_5);
			this.Controls.Add(this.txtPresetFile_5);
			this.Controls.Add(this.btnPresetFile_4);
			this.Controls.Add(this.txtPresetFile_4);
			this.Controls.Add(this.btnPresetFile_3);
			this.Controls.Add(this.txtPresetFile_3);
			this.Controls.Add(this.btnPresetFile_2);
			this.Controls.Add(this.txtPresetFile_2);
			this.Controls.Add(this.btnPresetFile_1);
			this.Controls.Add(this.txtPresetFile_1);
			this.Controls.Add(this.lblPreset_10);
			this.Controls.Add(this.lblPreset_9);
			this.Controls.Add(this.lblPreset_8);
			this.Controls.Add(this.lblPreset_7);
			this.Controls.Add(this.lblPreset_6);
			this.Controls.Add(this.lblPreset_5);
			this.Controls.Add(this.lblPreset_4);
			this.Controls.Add(this.lblPreset_3);
			this.Controls.Add(this.lblPreset_2);
			this.Controls.Add(this.lblPreset_1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "PresetConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "One-Touch Preset Configuration";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Refreshes both displays from Creater.OTPresetConfig.strFileNames. Array index i feeds
		/// preset number i+1, so the array needs at least ten entries (indices 0–9). No settings
		/// are touched and nothing is sent, which makes this suitable after the config has been
		/// replaced from elsewhere.
		/// </summary>
		public void UpdatePresetButtonNames() {
			// The PresetsWindow caption is written before the local box for each slot. The order
			// has no effect, because both read the same array element.
			Creater.PresetsWindow.btnPreset_1_Text = Creater.OTPresetConfig.strFileNames[0];
			txtPresetFile_1.Text = Creater.OTPresetConfig.strFileNames[0];

			Creater.PresetsWindow.btnPreset_2_Text = Creater.OTPresetConfig.strFileNames[1];
			txtPresetFile_2.Text = Creater.OTPresetConfig.strFileNames[1];

			Creater.PresetsWindow.btnPreset_3_Text = Creater.OTPresetConfig.strFileNames[2];
			txtPresetFile_3.Text = Creater.OTPresetConfig.strFileNames[2];

			Creater.PresetsWindow.btnPreset_4_Text = Creater.OTPresetConfig.strFileNames[3];
			txtPresetFile_4.Text = Creater.OTPresetConfig.strFileNames[3];

			Creater.PresetsWindow.btnPreset_5_Text = Creater.OTPresetConfig.strFileNames[4];
			txtPresetFile_5.Text = Creater.OTPresetConfig.strFileNames[4];

			Creater.PresetsWindow.btnPreset_6_Text = Creater.OTPresetConfig.strFileNames[5];
			txtPresetFile_6.Text = Creater.OTPresetConfig.strFileNames[5];

			Creater.PresetsWindow.btnPreset_7_Text = Creater.OTPresetConfig.strFileNames[6];
			txtPresetFile_7.Text = Creater.OTPresetConfig.strFileNames[6];

			Creater.PresetsWindow.btnPreset_8_Text = Creater.OTPresetConfig.strFileNames[7];
			txtPresetFile_8.Text = Creater.OTPresetConfig.strFileNames[7];

			Creater.PresetsWindow.btnPreset_9_Text = Creater.OTPresetConfig.strFileNames[8];
			txtPresetFile_9.Text = Creater.OTPresetConfig.strFileNames[8];

			Creater.PresetsWindow.btnPreset_10_Text = Creater.OTPresetConfig.strFileNames[9];
			txtPresetFile_10.Text = Creater.OTPresetConfig.strFileNames[9];
		}

		/// <summary>
		/// Browse handler for preset 1, which maps to array index 0. The sequence is: pick a file,
		/// deserialize it, then update the name displays and the config, and finally send the
		/// config. Nothing changes if the dialog is cancelled or the load fails.
		/// </summary>
		private void btnPresetFile_1_Click(object sender, System.EventArgs e)
		{
			// Builds the one-character arrays that LastIndexOfAny needs. The same string variable
			// is reused, first holding a backslash and then a dot.
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			// Any result other than OK, such as Cancel or closing the dialog, skips the whole
			// block and leaves the slot as it was.
			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				// FirstLoc is the position of the last backslash, i.e. where the folder part ends.
				// SecondLoc is the position of the last dot, i.e. where the extension begins.
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					// OpenFile opens the chosen file for reading, and the using block closes it
					// even when Deserialize throws. The cast relies on OpenFile returning a
					// FileStream for a local file.
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						// The binder is attached before Deserialize, so the type names recorded in
						// the stream are resolved through RC600AStatus.GroupPresetBinder rather
						// than the formatter's default lookup.
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						// If the stream's root object is not a SystemSettings, the cast throws
						// InvalidCastException. That exception is caught below, just like a read
						// or format failure.
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					// Shows only the exception text and returns before any field, caption or
					// config entry is written. The send is skipped too, so a bad file leaves the
					// slot fully unchanged.
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				// Takes the text between the last backslash and the last dot. For example, with
				// "C:\Presets\Stage.chs", FirstLoc is 10 and SecondLoc is 16, so Substring(11, 5)
				// gives "Stage".
				txtPresetFile_1.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_1_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				// The name and the settings object are stored at the same index, so
				// strFileNames[0] always describes sysSettings[0].
				Creater.OTPresetConfig.strFileNames[0] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[0] = LoadedSettings;
				// Sends the entire OTPresetConfig with all ten slots, not just the changed one,
				// tagged with Constants.sOTPCFGS. This call comes last so the sent object already
				// holds the new slot.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);

			}
		}

		/// <summary>
		/// Same flow as preset 1, but for button 2 and array index 1.
		/// </summary>
		private void btnPresetFile_2_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				// As for preset 1, these are the last separator and the last dot of the chosen
				// path.
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					// On failure the message is shown, and slot 2's name, settings and caption
					// stay as they were.
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				// The base name, without folder or extension, is shown in text box 2 and on button
				// 2 of PresetsWindow.
				txtPresetFile_2.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_2_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[1] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[1] = LoadedSettings;
				// The full ten-slot config is sent after index 1 has been updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 3, which writes array index 2.
		/// </summary>
		private void btnPresetFile_3_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				// Same base-name extraction as above. For example, "D:\a.b\Show.chs" gives
				// FirstLoc 6 and SecondLoc 11, so the result is "Show".
				txtPresetFile_3.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_3_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[2] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[2] = LoadedSettings;
				// Sends the whole config once slot 3 holds the new settings.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 4, which writes array index 3.
		/// </summary>
		private void btnPresetFile_4_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					// A failed read or a wrong root type ends the handler here without changing
					// index 3.
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_4.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_4_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[3] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[3] = LoadedSettings;
				// Sends after both strFileNames[3] and sysSettings[3] have been replaced.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 5, the last slot in the left column, which writes array index
		/// 4.
		/// </summary>
		private void btnPresetFile_5_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_5.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_5_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[4] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[4] = LoadedSettings;
				// Sends the full config with index 4 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 6, the first slot in the right column, which writes array
		/// index 5.
		/// </summary>
		private void btnPresetFile_6_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_6.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_6_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[5] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[5] = LoadedSettings;
				// Sends the full config with index 5 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 7, which writes array index 6.
		/// </summary>
		private void btnPresetFile_7_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_7.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_7_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[6] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[6] = LoadedSettings;
				// Sends the full config with index 6 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 8, which writes array index 7.
		/// </summary>
		private void btnPresetFile_8_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_8.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_8_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[7] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[7] = LoadedSettings;
				// Sends the full config with index 7 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 9, which writes array index 8.
		/// </summary>
		private void btnPresetFile_9_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_9.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_9_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[8] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[8] = LoadedSettings;
				// Sends the full config with index 8 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Browse handler for preset 10, which writes array index 9, the highest index this form
		/// uses.
		/// </summary>
		private void btnPresetFile_10_Click(object sender, System.EventArgs e)
		{
			string delimiter = "\\";
			char[] delimit0r = delimiter.ToCharArray();
			delimiter = ".";
			char[] delimit1r = delimiter.ToCharArray();

			if (openFileDialogPresets.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string FileName = openFileDialogPresets.FileName;
				int FirstLoc = FileName.LastIndexOfAny(delimit0r);
				int SecondLoc = FileName.LastIndexOfAny(delimit1r);
				SystemSettings LoadedSettings;
				try {
					using (System.IO.FileStream myStream = (System.IO.FileStream)openFileDialogPresets.OpenFile()) {
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter myFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						myFormatter.Binder = new RC600AStatus.GroupPresetBinder();
						LoadedSettings = (SystemSettings) myFormatter.Deserialize(myStream);
						myStream.Close();
					}
				} catch (System.Exception ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message);
					return;
				}
				txtPresetFile_10.Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.PresetsWindow.btnPreset_10_Text = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.strFileNames[9] = FileName.Substring((FirstLoc + 1), (SecondLoc - (FirstLoc + 1)));
				Creater.OTPresetConfig.sysSettings[9] = LoadedSettings;
				// Sends the full config with index 9 updated.
				Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
			}
		}

		/// <summary>
		/// Clears preset 1 (index 0). The name becomes "None", matching the designer's initial
		/// text, and the settings entry becomes null. The config is then sent right away, so the
		/// cleared state is transmitted just like a load.
		/// </summary>
		private void btnReset_1_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_1.Text = "None";
			Creater.PresetsWindow.btnPreset_1_Text = "None";
			Creater.OTPresetConfig.strFileNames[0] = "None";
			// A null entry is how this form marks an empty slot. Code that reads sysSettings must
			// therefore expect null at any index that was reset.
			Creater.OTPresetConfig.sysSettings[0] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 2 (index 1) in the same way: "None" in the three name displays, null
		/// settings, then a send.
		/// </summary>
		private void btnReset_2_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_2.Text = "None";
			Creater.PresetsWindow.btnPreset_2_Text = "None";
			Creater.OTPresetConfig.strFileNames[1] = "None";
			Creater.OTPresetConfig.sysSettings[1] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 3 (index 2), then sends the full config.
		/// </summary>
		private void btnReset_3_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_3.Text = "None";
			Creater.PresetsWindow.btnPreset_3_Text = "None";
			Creater.OTPresetConfig.strFileNames[2] = "None";
			Creater.OTPresetConfig.sysSettings[2] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 4 (index 3), then sends the full config.
		/// </summary>
		private void btnReset_4_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_4.Text = "None";
			Creater.PresetsWindow.btnPreset_4_Text = "None";
			Creater.OTPresetConfig.strFileNames[3] = "None";
			Creater.OTPresetConfig.sysSettings[3] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 5 (index 4), then sends the full config.
		/// </summary>
		private void btnReset_5_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_5.Text = "None";
			Creater.PresetsWindow.btnPreset_5_Text = "None";
			Creater.OTPresetConfig.strFileNames[4] = "None";
			Creater.OTPresetConfig.sysSettings[4] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 6 (index 5). btnReset_6 is created and tab-ordered right after btnReset_1,
		/// but it still clears slot 6.
		/// </summary>
		private void btnReset_6_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_6.Text = "None";
			Creater.PresetsWindow.btnPreset_6_Text = "None";
			Creater.OTPresetConfig.strFileNames[5] = "None";
			Creater.OTPresetConfig.sysSettings[5] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 7 (index 6), then sends the full config.
		/// </summary>
		private void btnReset_7_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_7.Text = "None";
			Creater.PresetsWindow.btnPreset_7_Text = "None";
			Creater.OTPresetConfig.strFileNames[6] = "None";
			Creater.OTPresetConfig.sysSettings[6] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 8 (index 7), then sends the full config.
		/// </summary>
		private void btnReset_8_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_8.Text = "None";
			Creater.PresetsWindow.btnPreset_8_Text = "None";
			Creater.OTPresetConfig.strFileNames[7] = "None";
			Creater.OTPresetConfig.sysSettings[7] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 9 (index 8), then sends the full config.
		/// </summary>
		private void btnReset_9_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_9.Text = "None";
			Creater.PresetsWindow.btnPreset_9_Text = "None";
			Creater.OTPresetConfig.strFileNames[8] = "None";
			Creater.OTPresetConfig.sysSettings[8] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}

		/// <summary>
		/// Clears preset 10 (index 9), then sends the full config.
		/// </summary>
		private void btnReset_10_Click(object sender, System.EventArgs e)
		{
			txtPresetFile_10.Text = "None";
			Creater.PresetsWindow.btnPreset_10_Text = "None";
			Creater.OTPresetConfig.strFileNames[9] = "None";
			Creater.OTPresetConfig.sysSettings[9] = null;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOTPCFGS, Creater.OTPresetConfig);
		}
	}
}
