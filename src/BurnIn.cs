/*
 * Shows a burn-in test's elapsed hours and minutes and its start, current and stop date/times in a
 * small window, mirrored into the creator's shared burn-in data. The constructor fills the labels
 * and copies their text into that shared data while marking it running. While the window is open,
 * the creator can read or change each label through the string properties. Closing stops the
 * creator's burn-in timer, stamps the stop time and marks the data not running. It then sends the
 * status through the creator's client and appends one summary line to two log files.
 */
namespace RC600A
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;


	public class BurnIn : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Label lblHours;
		private Label lblMinutes;
		private Label lblCurrentHours;
		private Label lblCurrentMinutes;
		private Label lblStart;
		private Label lblStop;
		private Label lblStartTime;
		private Label lblStopTime;
		private Label lblCurrentTime;
		private Label lblCurrent;
		private Label lblElapsedTime;

		// References to RC Controller
		private RC600A Creater;

		// BurnIn container
		BurnInData myBurnInData;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblHours = new System.Windows.Forms.Label();
			this.lblMinutes = new System.Windows.Forms.Label();
			this.lblCurrentHours = new System.Windows.Forms.Label();
			this.lblCurrentMinutes = new System.Windows.Forms.Label();
			this.lblStart = new System.Windows.Forms.Label();
			this.lblStop = new System.Windows.Forms.Label();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.lblStopTime = new System.Windows.Forms.Label();
			this.lblCurrentTime = new System.Windows.Forms.Label();
			this.lblCurrent = new System.Windows.Forms.Label();
			this.lblElapsedTime = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblHours
			// 
			this.lblHours.AutoSize = true;
			this.lblHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHours.Location = new System.Drawing.Point(50, 45);
			this.lblHours.Name = "lblHours";
			this.lblHours.Size = new System.Drawing.Size(61, 24);
			this.lblHours.TabIndex = 0;
			this.lblHours.Text = "Hours";
			// 
			// lblMinutes
			// 
			this.lblMinutes.AutoSize = true;
			this.lblMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinutes.Location = new System.Drawing.Point(166, 45);
			this.lblMinutes.Name = "lblMinutes";
			this.lblMinutes.Size = new System.Drawing.Size(76, 24);
			this.lblMinutes.TabIndex = 1;
			this.lblMinutes.Text = "Minutes";
			// 
			// lblCurrentHours
			// 
			this.lblCurrentHours.AutoSize = true;
			this.lblCurrentHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentHours.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrentHours.Location = new System.Drawing.Point(50, 69);
			this.lblCurrentHours.Name = "lblCurrentHours";
			this.lblCurrentHours.Size = new System.Drawing.Size(55, 37);
			this.lblCurrentHours.TabIndex = 2;
			this.lblCurrentHours.Text = "24";
			// 
			// lblCurrentMinutes
			// 
			this.lblCurrentMinutes.AutoSize = true;
			this.lblCurrentMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentMinutes.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrentMinutes.Location = new System.Drawing.Point(185, 69);
			this.lblCurrentMinutes.Name = "lblCurrentMinutes";
			this.lblCurrentMinutes.Size = new System.Drawing.Size(36, 37);
			this.lblCurrentMinutes.TabIndex = 3;
			this.lblCurrentMinutes.Text = "0";
			// 
			// lblStart
			// 
			this.lblStart.AutoSize = true;
			this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStart.Location = new System.Drawing.Point(65, 133);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(142, 24);
			this.lblStart.TabIndex = 4;
			this.lblStart.Text = "Start Date/Time:";
			// 
			// lblStop
			// 
			this.lblStop.AutoSize = true;
			this.lblStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStop.Location = new System.Drawing.Point(63, 284);
			this.lblStop.Name = "lblStop";
			this.lblStop.Size = new System.Drawing.Size(144, 24);
			this.lblStop.TabIndex = 5;
			this.lblStop.Text = "Stop Date/Time:";
			// 
			// lblStartTime
			// 
			this.lblStartTime.AutoSize = true;
			this.lblStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStartTime.ForeColor = System.Drawing.Color.Green;
			this.lblStartTime.Location = new System.Drawing.Point(33, 157);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(211, 29);
			this.lblStartTime.TabIndex = 6;
			this.lblStartTime.Text = "01/01/2011 12:00";
			// 
			// lblStopTime
			// 
			this.lblStopTime.AutoSize = true;
			this.lblStopTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStopTime.ForeColor = System.Drawing.Color.Red;
			this.lblStopTime.Location = new System.Drawing.Point(33, 308);
			this.lblStopTime.Name = "lblStopTime";
			this.lblStopTime.Size = new System.Drawing.Size(211, 29);
			this.lblStopTime.TabIndex = 7;
			this.lblStopTime.Text = "01/02/2011 12:00";
			// 
			// lblCurrentTime
			// 
			this.lblCurrentTime.AutoSize = true;
			this.lblCurrentTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentTime.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrentTime.Location = new System.Drawing.Point(33, 231);
			this.lblCurrentTime.Name = "lblCurrentTime";
			this.lblCurrentTime.Size = new System.Drawing.Size(211, 29);
			this.lblCurrentTime.TabIndex = 9;
			this.lblCurrentTime.Text = "01/02/2011 12:00";
			// 
			// lblCurrent
			// 
			this.lblCurrent.AutoSize = true;
			this.lblCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrent.Location = new System.Drawing.Point(53, 207);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new System.Drawing.Size(168, 24);
			this.lblCurrent.TabIndex = 8;
			this.lblCurrent.Text = "Current Date/Time:";
			// 
			// lblElapsedTime
			// 
			this.lblElapsedTime.AutoSize = true;
			this.lblElapsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblElapsedTime.Location = new System.Drawing.Point(80, 9);
			this.lblElapsedTime.Name = "lblElapsedTime";
			this.lblElapsedTime.Size = new System.Drawing.Size(127, 24);
			this.lblElapsedTime.TabIndex = 10;
			this.lblElapsedTime.Text = "Elapsed Time";
			// 
			// BurnIn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(275, 352);
			this.Controls.Add(this.lblElapsedTime);
			this.Controls.Add(this.lblCurrentTime);
			this.Controls.Add(this.lblCurrent);
			this.Controls.Add(this.lblStopTime);
			this.Controls.Add(this.lblStartTime);
			this.Controls.Add(this.lblStop);
			this.Controls.Add(this.lblStart);
			this.Controls.Add(this.lblCurrentMinutes);
			this.Controls.Add(this.lblCurrentHours);
			this.Controls.Add(this.lblMinutes);
			this.Controls.Add(this.lblHours);
			this.MaximizeBox = false;
			this.Name = "BurnIn";
			this.Text = "BurnIn";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		// Constructor
		public BurnIn(RC600A myCreater, DateTime StartDateTime)
		{
			// Must run first: the labels are null until this creates them, and every following
			// line writes to them.
			InitializeComponent();

			// Reference to RC controller
			Creater = myCreater;

			// Set initial time display
			lblCurrentHours.Text = "0";
			// Overwrites the designer's placeholder values (24 and 0) so the elapsed counter
			// starts at zero.
			lblCurrentMinutes.Text = "0";

			// Set initial date/time display
			lblStartTime.Text = StartDateTime.ToString("MM/dd/yyyy HH:mm");
			lblCurrentTime.Text = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm");
			// An empty stop time marks a test in progress; it is filled only when the window
			// closes.
			lblStopTime.Text = "";

			// Set burn-in indicator
			Creater.myBurnInData.Running = true;

			// Transfer current information to myData
			Creater.myBurnInData.Hours = lblCurrentHours.Text;
			// The shared data holds copies of the label strings, so its times keep the same
			// 24-hour "MM/dd/yyyy HH:mm" text the window shows.
			Creater.myBurnInData.Minutes = lblCurrentMinutes.Text;
			Creater.myBurnInData.StartTime = lblStartTime.Text;
			Creater.myBurnInData.CurrentTime = lblCurrentTime.Text;
			Creater.myBurnInData.StopTime = lblStopTime.Text;

			this.Text = "Burn In";

		}

		// Called from X button on upper right of window will close the child window.
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Stopping the creator's timer first keeps it from changing the labels while the final
			// values are recorded, sent and logged.
			Creater.tmrBurnIn.Stop();

			lblCurrentTime.Text = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm");
			// Copying the current label makes stop and current time the same single clock reading.
			lblStopTime.Text = lblCurrentTime.Text;

			// Transfer current values to myData
			Creater.myBurnInData.CurrentTime = lblCurrentTime.Text;
			Creater.myBurnInData.StopTime = lblStopTime.Text;
			Creater.myBurnInData.Running = false;

			// Send information to base/master unit
			Creater.Client.Send(
				(byte)SocketListener.Commands.BURNIN_SENDSTATUS, Creater.myBurnInData);

			// The writer is opened in append mode, so each close adds a line to BurnIn.txt beside
			// the executable; any failure here is ignored.
			try
			{
				StreamWriter writer = new StreamWriter(
					Application.StartupPath + "\\BurnIn.txt", true);
				// Each record is one comma-separated line: system name, then label/value pairs for
				// start, stop, total hours and total minutes.
				writer.WriteLine(Creater.NamingWindow.SysName + ", Start Date/Time, " 
					+ lblStartTime.Text + ", Stop Date/Time, " + lblStopTime.Text 
					+ ", Total Hours, " + lblCurrentHours.Text + ", Total Minutes, " 
					+ lblCurrentMinutes.Text);
				writer.Close();
			}
			catch
			{

			}

			// Writes the same line to a fixed second path; unlike the local write, a failure here
			// shows a message box. The close still goes ahead because e.Cancel is never set.
			try
			{
				StreamWriter writer = new StreamWriter(
					"\\\\mimezo1\\Vol1\\ATTS\\Test_Logs\\BurnIn\\BurnIn.txt", true);
				writer.WriteLine(Creater.NamingWindow.SysName + ", Start Date/Time, " 
					+ lblStartTime.Text + ", Stop Date/Time, " + lblStopTime.Text 
					+ ", Total Hours, " + lblCurrentHours.Text + ", Total Minutes, " 
					+ lblCurrentMinutes.Text);
				writer.Close();
			}
			catch
			{
				MessageBox.Show("Could not log data to BurnIn.txt log file on MIMEZO network drive");
			}
		}


		//---------------------------------------------------------------------
		// Properties
		//=====================================================================

		public String Hours
		{
			// These accessors go straight to the label text, so setting one changes only the
			// display and not the creator's shared burn-in data.
			get
			{
				return lblCurrentHours.Text;
			}
			set
			{
				lblCurrentHours.Text = value;
			}
		}

		public String Minutes
		{
			get
			{
				return lblCurrentMinutes.Text;
			}
			set
			{
				lblCurrentMinutes.Text = value;
			}
		}

		public String StartTime
		{
			get
			{
				return lblStartTime.Text;
			}
			set
			{
				lblStartTime.Text = value;
			}
		}

		public String CurrentTime
		{
			get
			{
				return lblCurrentTime.Text;
			}
			set
			{
				lblCurrentTime.Text = value;
			}
		}

		public String StopTime
		{
			get
			{
				return lblStopTime.Text;
			}
			set
			{
				lblStopTime.Text = value;
			}
		}
	}
}
