/*
 * Provides a debug terminal window for one IF card address on the serial port held in the parent
 * form's Comm1. Framed commands typed in the command and data boxes go out as "[" + address +
 * command + data + "]" through the port's delayed output queue. Parsed replies arrive through the
 * Command event and are logged with an "<IN" marker. Checking Pass-Thru stops parsed display and
 * the parent's update commands, shows raw bytes from the CommandNP event and sends keystrokes
 * straight to the port. Xmodem download and upload reuse pass-thru mode, buffer received bytes in
 * a ring and drive the xmodem state machine in a UI loop until it reports done.
 */
using System; 
using System.Drawing;
using System.Timers;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace RC600A
{
	/// <summary>
	/// Summary description for FormTerminal.
	/// </summary>
	public class IFCardTerm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Win32 SendMessage, used here to post WM_VSCROLL with SB_BOTTOM so the terminal box
        /// scrolls to its last line after raw text is appended.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);
        
        private const int WM_HSCROLL = 276; // Horizontal scroll
        private const int WM_VSCROLL = 277; // Vertical scroll
        private const int SB_LINEUP = 0; // Scrolls one line up
        private const int SB_LINELEFT = 0;// Scrolls one cell left
        private const int SB_LINEDOWN = 1; // Scrolls one line down
        private const int SB_LINERIGHT = 1;// Scrolls one cell right
        private const int SB_PAGEUP = 2; // Scrolls one page up
        private const int SB_PAGELEFT = 2;// Scrolls one page left
        private const int SB_PAGEDOWN = 3; // Scrolls one page down
        private const int SB_PAGERIGHT = 3; // Scrolls one page right
        private const int SB_THUMBPOSITION = 4; // The scroll box has been dragged to the position specified
        private const int SB_THUMBTRACK = 5;
        private const int SB_TOP = 6; // Scrolls to the upper left
        private const int SB_LEFT = 6; // Scrolls to the left
        private const int SB_BOTTOM = 7; // Scrolls to the lower right
        private const int SB_RIGHT = 7; // Scrolls to the right
        private const int SB_ENDSCROLL = 8; // Ends scroll

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.GroupBox grbXmodem;
		private System.Windows.Forms.GroupBox grbDebug;
		private System.Windows.Forms.TextBox txtTerminal;
		private System.Windows.Forms.CheckBox chkEcho;
		private System.Windows.Forms.CheckBox chkStopTimer;
		private System.Windows.Forms.TextBox txtData;
		private System.Windows.Forms.TextBox txtCardCommand;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkPassThru;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;

		SaveFileDialog sfdXmodem;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtFileSize;
		private System.Windows.Forms.TextBox txtErrors;
		private System.Windows.Forms.TextBox txtBlockCount;
		private System.Windows.Forms.TextBox txtRetry;
		private System.Windows.Forms.Button btnUpload;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.TextBox txtfilename;
	
		/// <summary>
		/// Owning form: its Comm1 port raises every event this window listens to and takes every
		/// byte it sends, and the Stop Timer Updates box toggles its boolSendUpdateCmds flag.
		/// </summary>
		public RC600A Creater;

		// Xmodem Byte Queue
		private xmodem FileXfer;

        /// <summary>
        /// Index mask for the 8192-byte ring below; it relies on the size being a power of two, so
        /// index &amp; 8191 wraps 8192 back to 0.
        /// </summary>
        private const int XBufMask = 8191;
		private byte [] XferQueue = new byte [8192];
		/// <summary>
		/// Write index, advanced by xfer_rx_handler; the read index XQueueOut is advanced by
		/// Xgetch, and the ring counts as empty whenever the two are equal.
		/// </summary>
		private int XQueueIn  = 0;
		private int XQueueOut = 0;
        /// <summary>
        /// False while pass-thru is on; serialport_CommandNP prints raw bytes only when this is
        /// false.
        /// </summary>
        bool ParseOn = true;

        /// <summary>
        /// True while an xmodem loop runs; it keeps raw bytes out of the terminal and makes Close
        /// do nothing.
        /// </summary>
        bool inTransfer = false;
        /// <summary>
        /// Mirrors the IF Card Only Commands box; when set, only addresses 0101, 0102, 0109, 0201,
        /// 0202 and 0209 are logged.
        /// </summary>
        private bool IFCmdsOnly = false;
        private OpenFileDialog openFileDialogBrowse;
        private Button btnFileBrowse;
        private GroupBox gboxSD;
        private Button btnDump;
        private Button btnSDwrite;
        private Button btnSDread;
        private TextBox txtSDData;
        private TextBox txtSDAddr;
        private Label label9;
        private Label label2;
        private CheckBox chkIFOnlyInOut;

        private string address; // This is the IFCard address that the terminal is responding to.

		/// <summary>
		/// Binds the terminal to one card address and to the parent's port; the parent's Comm1 must
		/// already exist, because the xmodem engine and all event hooks take it here.
		/// </summary>
		public IFCardTerm(RC600A myCreater, string addr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Creater = myCreater;

			this.txtTerminal.KeyPress  += new KeyPressEventHandler(txtTerminal_KeyPress);
			this.txtCardCommand.KeyPress  += new KeyPressEventHandler(txtCardCommand_KeyPress);
			this.txtData.KeyPress  += new KeyPressEventHandler(txtData_KeyPress);
			this.txtTerminal.DoubleClick += new EventHandler(txtTerminal_DoubleClick);
					
			// clear terminal window
			txtTerminal.Text = "";

            address = addr;
			// clear terminal window
			txtTerminal.Text = "";

			// The xmodem engine appends its messages to the terminal box and writes its bytes with
			// Comm1.Output directly, not through the delayed command queue.
			FileXfer = new xmodem(new StringDelegate(txtTerminal.AppendText), 
				new ByteArrayDelegate(Creater.Comm1.Output));
			
            // These handlers stay attached after Close, because Close only hides the form; each
            // display handler checks Visible or a mode flag before writing.
            Creater.Comm1.CommandNP += new ByteEventHandler(serialport_CommandNP);
			Creater.Comm1.Command += new CommandEventHandler(serialport_Command);

            Creater.Comm1.DebugOutput += new SlavingEventHandler(Comm1_DebugOutput);
		}

        // Echoes commands sent on the slave port to the terminal
        private void Comm1_DebugOutput(object sender, SlavingEventArgs e)
        {
            // Port events may be raised off the UI thread, so the call is re-posted to the form's
            // thread before any control is touched.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SlavingEventHandler(Comm1_DebugOutput), new object[] { sender, e });
                return;
            }
            // Outgoing commands are echoed only while the IF-only filter is on and the target is
            // an IF card at one of the six listed addresses; with the filter off, nothing is
            // echoed here.
            if (IFCmdsOnly && (e.CardType == CardTypeENUM.IFCard))
            {
                if ((e.Addr == "0101") || (e.Addr == "0102") || (e.Addr == "0109") ||
                    (e.Addr == "0201") || (e.Addr == "0202") || (e.Addr == "0209"))
                {
                    txtTerminal.AppendText(e.Addr + e.CmdType + e.CmdData + " OUT> \r\n");
                }
            }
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
            this.components = new System.ComponentModel.Container();
            this.openFileDialogBrowse = new System.Windows.Forms.OpenFileDialog();
            this.btnClose = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.grbXmodem = new System.Windows.Forms.GroupBox();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.txtErrors = new System.Windows.Forms.TextBox();
            this.txtBlockCount = new System.Windows.Forms.TextBox();
            this.txtRetry = new System.Windows.Forms.TextBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.txtfilename = new System.Windows.Forms.TextBox();
            this.grbDebug = new System.Windows.Forms.GroupBox();
            this.chkIFOnlyInOut = new System.Windows.Forms.CheckBox();
            this.txtTerminal = new System.Windows.Forms.TextBox();
            this.gboxSD = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDump = new System.Windows.Forms.Button();
            this.btnSDwrite = new System.Windows.Forms.Button();
            this.btnSDread = new System.Windows.Forms.Button();
            this.txtSDData = new System.Windows.Forms.TextBox();
            this.txtSDAddr = new System.Windows.Forms.TextBox();
            this.chkEcho = new System.Windows.Forms.CheckBox();
            this.chkStopTimer = new System.Windows.Forms.CheckBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.txtCardCommand = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPassThru = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sfdXmodem = new System.Windows.Forms.SaveFileDialog();
            this.grbXmodem.SuspendLayout();
            this.grbDebug.SuspendLayout();
            this.gboxSD.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialogBrowse
            // 
            this.openFileDialogBrowse.CheckFileExists = false;
            this.openFileDialogBrowse.Title = "Program Source File";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(257, 621);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 21);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grbXmodem
            // 
            this.grbXmodem.Controls.Add(this.btnFileBrowse);
            this.grbXmodem.Controls.Add(this.label8);
            this.grbXmodem.Controls.Add(this.label7);
            this.grbXmodem.Controls.Add(this.label6);
            this.grbXmodem.Controls.Add(this.label5);
            this.grbXmodem.Controls.Add(this.txtFileSize);
            this.grbXmodem.Controls.Add(this.txtErrors);
            this.grbXmodem.Controls.Add(this.txtBlockCount);
            this.grbXmodem.Controls.Add(this.txtRetry);
            this.grbXmodem.Controls.Add(this.btnUpload);
            this.grbXmodem.Controls.Add(this.btnDownload);
            this.grbXmodem.Controls.Add(this.txtfilename);
            this.grbXmodem.Location = new System.Drawing.Point(7, 469);
            this.grbXmodem.Name = "grbXmodem";
            this.grbXmodem.Size = new System.Drawing.Size(526, 146);
            this.grbXmodem.TabIndex = 31;
            this.grbXmodem.TabStop = false;
            this.grbXmodem.Text = "Xmodem";
            // 
            // btnFileBrowse
            // 
            this.btnFileBrowse.Location = new System.Drawing.Point(20, 28);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(67, 27);
            this.btnFileBrowse.TabIndex = 37;
            this.btnFileBrowse.Text = "Browse:";
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(327, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 14);
            this.label8.TabIndex = 36;
            this.label8.Text = "File Size:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(327, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 35;
            this.label7.Text = "Error Code:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(327, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 21);
            this.label6.TabIndex = 34;
            this.label6.Text = "Block Count:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(327, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 21);
            this.label5.TabIndex = 33;
            this.label5.Text = "Retry:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFileSize
            // 
            this.txtFileSize.Location = new System.Drawing.Point(407, 90);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(100, 20);
            this.txtFileSize.TabIndex = 32;
            this.txtFileSize.Text = "File Size";
            // 
            // txtErrors
            // 
            this.txtErrors.Location = new System.Drawing.Point(407, 118);
            this.txtErrors.Name = "txtErrors";
            this.txtErrors.ReadOnly = true;
            this.txtErrors.Size = new System.Drawing.Size(100, 20);
            this.txtErrors.TabIndex = 31;
            this.txtErrors.Text = "Errors";
            // 
            // txtBlockCount
            // 
            this.txtBlockCount.Location = new System.Drawing.Point(407, 55);
            this.txtBlockCount.Name = "txtBlockCount";
            this.txtBlockCount.ReadOnly = true;
            this.txtBlockCount.Size = new System.Drawing.Size(100, 20);
            this.txtBlockCount.TabIndex = 30;
            this.txtBlockCount.Text = "Block Count";
            // 
            // txtRetry
            // 
            this.txtRetry.Location = new System.Drawing.Point(407, 21);
            this.txtRetry.Name = "txtRetry";
            this.txtRetry.ReadOnly = true;
            this.txtRetry.Size = new System.Drawing.Size(100, 20);
            this.txtRetry.TabIndex = 29;
            this.txtRetry.Text = "retry";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(200, 76);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(87, 28);
            this.btnUpload.TabIndex = 28;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(100, 76);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(87, 28);
            this.btnDownload.TabIndex = 27;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // txtfilename
            // 
            this.txtfilename.Location = new System.Drawing.Point(93, 28);
            this.txtfilename.Name = "txtfilename";
            this.txtfilename.Size = new System.Drawing.Size(194, 20);
            this.txtfilename.TabIndex = 26;
            this.txtfilename.Text = "file.bin";
            // 
            // grbDebug
            // 
            this.grbDebug.Controls.Add(this.chkIFOnlyInOut);
            this.grbDebug.Controls.Add(this.txtTerminal);
            this.grbDebug.Controls.Add(this.gboxSD);
            this.grbDebug.Controls.Add(this.chkEcho);
            this.grbDebug.Controls.Add(this.chkStopTimer);
            this.grbDebug.Controls.Add(this.txtData);
            this.grbDebug.Controls.Add(this.txtCardCommand);
            this.grbDebug.Controls.Add(this.label3);
            this.grbDebug.Controls.Add(this.chkPassThru);
            this.grbDebug.Controls.Add(this.label4);
            this.grbDebug.Controls.Add(this.label1);
            this.grbDebug.Location = new System.Drawing.Point(7, 0);
            this.grbDebug.Name = "grbDebug";
            this.grbDebug.Size = new System.Drawing.Size(616, 466);
            this.grbDebug.TabIndex = 32;
            this.grbDebug.TabStop = false;
            this.grbDebug.Text = "Debug";
            // 
            // chkIFOnlyInOut
            // 
            this.chkIFOnlyInOut.Location = new System.Drawing.Point(14, 380);
            this.chkIFOnlyInOut.Name = "chkIFOnlyInOut";
            this.chkIFOnlyInOut.Size = new System.Drawing.Size(84, 31);
            this.chkIFOnlyInOut.TabIndex = 42;
            this.chkIFOnlyInOut.Text = "IF Card Only Commands";
            this.chkIFOnlyInOut.CheckedChanged += new System.EventHandler(this.chkIFOnlyInOut_CheckedChanged);
            // 
            // txtTerminal
            // 
            this.txtTerminal.AcceptsReturn = true;
            this.txtTerminal.BackColor = System.Drawing.Color.White;
            this.txtTerminal.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTerminal.ForeColor = System.Drawing.Color.Black;
            this.txtTerminal.HideSelection = false;
            this.txtTerminal.Location = new System.Drawing.Point(14, 19);
            this.txtTerminal.Multiline = true;
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTerminal.Size = new System.Drawing.Size(598, 288);
            this.txtTerminal.TabIndex = 1;
            this.txtTerminal.Text = "12345678901234567890123456789012345678901234567890123456789012345678901234567890";
            // 
            // gboxSD
            // 
            this.gboxSD.Controls.Add(this.label9);
            this.gboxSD.Controls.Add(this.label2);
            this.gboxSD.Controls.Add(this.btnDump);
            this.gboxSD.Controls.Add(this.btnSDwrite);
            this.gboxSD.Controls.Add(this.btnSDread);
            this.gboxSD.Controls.Add(this.txtSDData);
            this.gboxSD.Controls.Add(this.txtSDAddr);
            this.gboxSD.Location = new System.Drawing.Point(100, 376);
            this.gboxSD.Name = "gboxSD";
            this.gboxSD.Size = new System.Drawing.Size(313, 76);
            this.gboxSD.TabIndex = 41;
            this.gboxSD.TabStop = false;
            this.gboxSD.Text = "DEMOD Mod-Bus";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Data";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Register";
            // 
            // btnDump
            // 
            this.btnDump.Location = new System.Drawing.Point(212, 36);
            this.btnDump.Name = "btnDump";
            this.btnDump.Size = new System.Drawing.Size(75, 23);
            this.btnDump.TabIndex = 4;
            this.btnDump.Text = "Dump";
            this.btnDump.UseVisualStyleBackColor = true;
            this.btnDump.Click += new System.EventHandler(this.btnDump_Click);
            // 
            // btnSDwrite
            // 
            this.btnSDwrite.Location = new System.Drawing.Point(120, 51);
            this.btnSDwrite.Name = "btnSDwrite";
            this.btnSDwrite.Size = new System.Drawing.Size(56, 24);
            this.btnSDwrite.TabIndex = 3;
            this.btnSDwrite.Text = "write";
            this.btnSDwrite.Click += new System.EventHandler(this.btnSDwrite_Click);
            // 
            // btnSDread
            // 
            this.btnSDread.Location = new System.Drawing.Point(120, 19);
            this.btnSDread.Name = "btnSDread";
            this.btnSDread.Size = new System.Drawing.Size(56, 24);
            this.btnSDread.TabIndex = 2;
            this.btnSDread.Text = "Read";
            this.btnSDread.Click += new System.EventHandler(this.btnSDread_Click);
            // 
            // txtSDData
            // 
            this.txtSDData.Location = new System.Drawing.Point(56, 51);
            this.txtSDData.Name = "txtSDData";
            this.txtSDData.Size = new System.Drawing.Size(56, 20);
            this.txtSDData.TabIndex = 1;
            this.txtSDData.Text = "0";
            // 
            // txtSDAddr
            // 
            this.txtSDAddr.Location = new System.Drawing.Point(56, 19);
            this.txtSDAddr.Name = "txtSDAddr";
            this.txtSDAddr.Size = new System.Drawing.Size(32, 20);
            this.txtSDAddr.TabIndex = 0;
            this.txtSDAddr.Text = "01";
            // 
            // chkEcho
            // 
            this.chkEcho.Location = new System.Drawing.Point(194, 349);
            this.chkEcho.Name = "chkEcho";
            this.chkEcho.Size = new System.Drawing.Size(86, 21);
            this.chkEcho.TabIndex = 38;
            this.chkEcho.Text = "Echo Local";
            // 
            // chkStopTimer
            // 
            this.chkStopTimer.Location = new System.Drawing.Point(14, 348);
            this.chkStopTimer.Name = "chkStopTimer";
            this.chkStopTimer.Size = new System.Drawing.Size(173, 31);
            this.chkStopTimer.TabIndex = 37;
            this.chkStopTimer.Text = "Stop Timer Updates";
            this.chkStopTimer.CheckedChanged += new System.EventHandler(this.chkStopTimer_CheckedChanged);
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(380, 328);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(47, 20);
            this.txtData.TabIndex = 35;
            this.txtData.Text = "000000";
            // 
            // txtCardCommand
            // 
            this.txtCardCommand.Location = new System.Drawing.Point(300, 328);
            this.txtCardCommand.Name = "txtCardCommand";
            this.txtCardCommand.Size = new System.Drawing.Size(47, 20);
            this.txtCardCommand.TabIndex = 31;
            this.txtCardCommand.Text = "RNME";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(387, 314);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "Data";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkPassThru
            // 
            this.chkPassThru.Location = new System.Drawing.Point(14, 321);
            this.chkPassThru.Name = "chkPassThru";
            this.chkPassThru.Size = new System.Drawing.Size(140, 27);
            this.chkPassThru.TabIndex = 34;
            this.chkPassThru.Text = "Pass-Thru";
            this.chkPassThru.CheckedChanged += new System.EventHandler(this.chkPassThru_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(194, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 28);
            this.label4.TabIndex = 33;
            this.label4.Text = "Double Click Screen to Clear";
            // 
            // label1
            // 
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(300, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 32;
            this.label1.Text = "Command";
            // 
            // sfdXmodem
            // 
            this.sfdXmodem.Title = "Store Program File";
            // 
            // IFCardTerm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(650, 644);
            this.ControlBox = false;
            this.Controls.Add(this.grbDebug);
            this.Controls.Add(this.grbXmodem);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Menu = this.mainMenu1;
            this.Name = "IFCardTerm";
            this.Text = "IF Card Terminal";
            this.grbXmodem.ResumeLayout(false);
            this.grbXmodem.PerformLayout();
            this.grbDebug.ResumeLayout(false);
            this.grbDebug.PerformLayout();
            this.gboxSD.ResumeLayout(false);
            this.gboxSD.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Logs each parsed reply, applying the IF-only address filter when it is set. An RDRG
		/// reply carries a two-hex-digit register and then a four-hex-digit value, and both are
		/// copied into the register and data boxes in decimal. For example, CmdData "0A00FF" gives
		/// register 10 and data 255.
		/// </summary>
		private void serialport_Command(object sender, CommandEventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new CommandEventHandler( serialport_Command ), new object [] {sender, e} );
				return;
			}
            if (IFCmdsOnly)
            {
                if ((e.Addr == "0101") || (e.Addr == "0102") || (e.Addr == "0109") ||
                    (e.Addr == "0201") || (e.Addr == "0202") || (e.Addr == "0209"))
                {
                    if (this.Visible)
                    {
                        txtTerminal.AppendText(e.Addr + e.Cmd + e.CmdData + " <IN \r\n");
                        if (e.Cmd == "RDRG")
                        {
                            try
                            {
                                // Short or non-hex data throws in Substring or Convert; the
                                // exception is ignored and the remaining box updates are skipped.
                                txtSDAddr.Text = Convert.ToUInt16(e.CmdData.Substring(0, 2), 16).ToString();
                                txtSDData.Text = Convert.ToUInt16(e.CmdData.Substring(2, 4), 16).ToString();
                            }
                            catch { }  // cast error
                        }
                    }
                }
            }
            else if (this.Visible)
            {
                txtTerminal.AppendText(e.Addr + e.Cmd + e.CmdData + " <IN \r\n");
                if (e.Cmd == "RDRG")
                {
                    try
                    {
                        txtSDAddr.Text = Convert.ToUInt16(e.CmdData.Substring(0, 2), 16).ToString();
                        txtSDData.Text = Convert.ToUInt16(e.CmdData.Substring(2, 4), 16).ToString();
                    }
                    catch { } // cast error
                }
            }
		}
		
		/// <summary>
		/// Shows raw received bytes one at a time, only in pass-thru mode, while the window is
		/// visible and no transfer runs. Each byte is decoded on its own as UTF-8. Carriage returns
		/// are dropped and each line feed becomes CR LF, so the multiline box breaks lines.
		/// </summary>
		private void serialport_CommandNP(object sender, ByteEventArgs e)
		{
			if (this.InvokeRequired)
			{
                this.BeginInvoke(new ByteEventHandler(serialport_CommandNP), new object[] { sender, e });
				return;
			}

            try
            {
                if ((ParseOn == false) && (this.Visible == true) && (inTransfer == false))
                {
                    byte[] rxarray = new byte[] { e.Data };
                    // A lone byte above 0x7F is not complete UTF-8, so it decodes to the
                    // replacement character.
                    string rxstring = System.Text.Encoding.UTF8.GetString(rxarray);
                    rxstring = rxstring.Replace("\r", "");
                    rxstring = rxstring.Replace("\n", "\r\n");
                    // if number of chars in window > max, then drop the oldest chars

                    if ((txtTerminal.Text.Length + rxstring.Length) > txtTerminal.MaxLength)
                    {
                        // If appending would pass MaxLength, the same number of leading characters
                        // as are about to be added is cut from the front, so the length stays at
                        // the cap.
                        this.txtTerminal.Select(0, rxstring.Length);
                        this.txtTerminal.Cut();
                        this.txtTerminal.Select(txtTerminal.Text.Length, 1);
                    }
                    txtTerminal.AppendText(rxstring);
                    SendMessage(this.txtTerminal.Handle, WM_VSCROLL, (IntPtr)SB_BOTTOM, IntPtr.Zero);
                }

            }
            catch (InvalidOperationException)
            { //do nothing
            }

		}


		/// <summary>
		/// Turning pass-thru on stops parsed display and, through chkStopTimer's handler, the
		/// parent's update commands, then queues the QPAS command for this address. Turning it off
		/// writes 206 blocks of five 0x0A bytes, 1030 line feeds in all, straight to the port
		/// before parsing resumes.
		/// </summary>
		private void chkPassThru_CheckedChanged(object sender, EventArgs e)
		{
			if (chkPassThru.Checked)
			{
				ParseOn = false;
				chkStopTimer.Checked = true;
				AddToOutputQueue("["+address+"QPAS000000]");
			}
			else
			{
				for (int i = 0; i < 206; i++)
				{
					Creater.Comm1.Output(new byte[]{10,10,10,10,10});
				}
				ParseOn = true;
			}
		}

		/// <summary>
		/// In pass-thru, each key goes to the port as one byte, with Enter sent as a line feed. The
		/// char is cast to byte, so only its low eight bits are sent. The key shows in the box only
		/// when Echo Local is checked; otherwise it is swallowed.
		/// </summary>
		private void txtTerminal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (chkPassThru.Checked)
			{
				if (e.KeyChar == '\r')
				{
					Creater.Comm1.Output((byte) '\n');
				}
				else
				{
					Creater.Comm1.Output((byte) e.KeyChar);
				}
			}
			
			if (chkEcho.Checked == false)
			{
				e.Handled = true;
			}
          
		}

		/// <summary>
		/// On Enter, builds a framed command such as "[0101RNME000000]" from the address, the
		/// command box and the data box, and queues it. In pass-thru it instead sends the bare
		/// command text plus a line feed. Either way, the sent text is logged with " &gt;out".
		/// </summary>
		private void txtCardCommand_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				string s;

				if (chkPassThru.Checked)
				{
					s = txtCardCommand.Text + "\n";
					Creater.Comm1.Output(s);
				}
				else
				{
					s = "[" + address + txtCardCommand.Text + txtData.Text + "]";
					AddToOutputQueue(s);
				}
				txtTerminal.Text += s + " >out\r\n";
			}
		}

		private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Caps the data field at six characters while still letting backspace through. Enter
			// is also forwarded to the command handler with the same event args, so a full field
			// can still send.
			if ((txtData.Text.Length == 6) && (e.KeyChar != '\b'))
			{
				e.Handled = true;
			}
			
			// process command fields
			if (e.KeyChar == '\r')
			{
				this.txtCardCommand_KeyPress(sender, e);
			}
		}
		
		private void txtData_TextChanged(object sender, EventArgs e)
		{
			if (txtData.Text == "")
			{
				txtData.Text = "0";
			}
		}

		private void txtTerminal_DoubleClick(object sender, EventArgs e)
		{
			txtTerminal.Text = "";
		}

		/// <summary>
		/// Nothing is queued while the window is hidden, so commands issued after Close hides it
		/// are dropped.
		/// </summary>
		private void AddToOutputQueue(string s)
		{
			if (this.Visible == true)
			{
				Creater.Comm1.AddToOutputQueue(s, 200);  // adding delay to command
			}
		}



		/// <summary>
		/// Collects bytes during an xmodem transfer. Because the call is re-posted to the UI
		/// thread, bytes reach the ring only while the transfer loop yields in
		/// Application.DoEvents, so the ring is touched by one thread.
		/// </summary>
		private void xfer_rx_handler(object sender, ByteEventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new ByteEventHandler( xfer_rx_handler ), new object [] {sender, e} );
				return;
			}
			
            // The index is advanced and then masked, so after slot 8191 is written the next write
            // goes to slot 0.
            XferQueue[XQueueIn++] = e.Data;
            XQueueIn &= XBufMask;
		}

		/// <summary>
		/// Returns false and sets data to 0 when the ring is empty; the loops pass both straight
		/// into xmodem_state_machine on each pass.
		/// </summary>
		private bool Xgetch(ref byte data)
		{
			if (XQueueIn == XQueueOut)
			{
				data = 0;
				return (false);
			}
			else
			{
                data = XferQueue[XQueueOut++];
                XQueueOut &= XBufMask;
				return (true);
			}
		}

		/// <summary>
		/// Setting both indices to zero empties the ring and discards any unread bytes.
		/// </summary>
		private void XferQueueClear()
		{
			XQueueOut = XQueueIn = 0;
		}

		
		/// <summary>
		/// Asks before overwriting an existing file. Forces pass-thru, so parsing and the parent's
		/// updates stop, and hooks xfer_rx_handler to the raw byte event before start_download. The
		/// loop feeds at most one ring byte per pass until the state machine returns true,
		/// refreshing the retry, block, size and error boxes and yielding with DoEvents. It then
		/// unhooks the handler and restores the saved checkbox states.
		/// </summary>
		private void btnDownload_Click(object sender, System.EventArgs e)
		{
 
			if (File.Exists(txtfilename.Text))
			{
				if (MessageBox.Show("Do You Wish to Overwrite this file", "File Exists", System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}
 
			// let's get ready for file transfer
			// stop normal Updates data + pass through xmodem data

			// save old update states
			bool OldPassThru = chkPassThru.Checked;
			bool OldStopTimer = chkStopTimer.Checked;
			bool Done = false;

			
			// set new transfer state
			chkPassThru.Checked = true;
			// The mode boxes and both transfer buttons are disabled, because DoEvents inside the
			// loop still dispatches clicks.
			chkPassThru.Enabled = false;
			chkStopTimer.Enabled = false;
			btnDownload.Enabled = false;
			btnUpload.Enabled = false;

			Creater.Comm1.CommandNP += new ByteEventHandler(xfer_rx_handler);
			if (FileXfer.start_download(txtfilename.Text))
			{
				// wait till ready for transfer
				XferQueueClear();
				// Set only after start_download succeeds; it hides raw bytes from the terminal and
				// blocks Close until the loop ends.
				inTransfer = true;
				int count;
				byte inch   = 0;
				while (!Done)
				{
					Done = FileXfer.xmodem_state_machine(Xgetch(ref inch), inch);
					txtRetry.Text = FileXfer.Download_Retry.ToString();
					txtBlockCount.Text = FileXfer.Download_Block_Count.ToString();
					count = FileXfer.Bytes_Transfered;
					// Counts under 1024 bytes show as plain numbers and larger ones in whole
					// kilobytes rounded down, so 5000 bytes shows "4K".
					if (count < 1024 )
					{
						txtFileSize.Text = count.ToString();
					}
					else
					{
						count = (count / 1024);
						txtFileSize.Text = count.ToString() + "K";
					}
					txtErrors.Text = FileXfer.Xmodem_Error.ToString();
					Application.DoEvents();
				}
                inTransfer = false;
			}
			// Removing a newly built delegate works because delegates compare equal by target and
			// method, so this undoes the subscription made before the transfer.
			Creater.Comm1.CommandNP -= new ByteEventHandler(xfer_rx_handler);

			// Restoring the saved checkbox values below runs their CheckedChanged handlers
			// whenever a value changes. Leaving pass-thru sends the line-feed burst, and clearing
			// Stop Timer resumes the parent's updates.
			btnDownload.Enabled = true;
			

			
			// restore old transfer state
			chkPassThru.Checked = OldPassThru;
			chkStopTimer.Checked = OldStopTimer;
			btnUpload.Enabled = true;
			chkStopTimer.Enabled = true;
			chkPassThru.Enabled = true;
		}

		/// <summary>
		/// Follows the same flow as the download, but with no overwrite prompt, and the ring is
		/// cleared before start_upload instead of after it.
		/// </summary>
		private void btnUpload_Click(object sender, System.EventArgs e)
		{
			// let's get ready for file transfer
			// stop normal Updates data + pass through xmodem data

			// save old update states
			bool OldPassThru = chkPassThru.Checked;
			bool OldStopTimer = chkStopTimer.Checked;
			byte inch   = 0;
			int count;
			bool Done = false;

			// set new transfer state
			chkPassThru.Checked = true;
			chkPassThru.Enabled = false;
			btnDownload.Enabled = false;
			btnUpload.Enabled = false;
			chkStopTimer.Enabled = false;

			XferQueueClear();
			Creater.Comm1.CommandNP += new ByteEventHandler(xfer_rx_handler);
	
			if (FileXfer.start_upload(txtfilename.Text))
			{
                this.inTransfer = true;
				while (!Done)
				{
					Done = FileXfer.xmodem_state_machine(Xgetch(ref inch), inch);
					txtRetry.Text = FileXfer.Upload_Retries.ToString();
					txtBlockCount.Text = FileXfer.Upload_Packet_Count.ToString();
					count = FileXfer.Bytes_Transfered;
					if (count < 1024 )
					{
						txtFileSize.Text = count.ToString();
					}
					else
					{
						count = (count / 1024);
						txtFileSize.Text = count.ToString() + "K";
					}

					// Appends the total file size in the same format, so 2048 of 10240 bytes reads
					// "2K/10K".
					count = (int) FileXfer.Upload_File_Size;
					if (count < 1024 )
					{
						txtFileSize.AppendText("/" + count.ToString());
					}
					else
					{
						count = (count / 1024);
						txtFileSize.AppendText("/" + count.ToString() + "K");
					}

					txtErrors.Text = FileXfer.Xmodem_Error.ToString();

					Application.DoEvents();
				}
                this.inTransfer= false;
			}

			Creater.Comm1.CommandNP -= new ByteEventHandler(xfer_rx_handler);
			
			// restore old transfer state
			chkPassThru.Enabled = true;
			chkPassThru.Checked = OldPassThru;
			chkStopTimer.Checked = OldStopTimer;
			btnDownload.Enabled = true;
			chkStopTimer.Enabled = true;
			btnUpload.Enabled = true;
            
		}

		/// <summary>
		/// Does nothing while a transfer runs. Otherwise it leaves pass-thru and re-enables the
		/// parent's updates before hiding; the form is hidden, not disposed, so its text and port
		/// subscriptions remain.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if ((this.Visible == true) && (inTransfer == false))
			{
				chkPassThru.Checked = false;
				chkStopTimer.Checked = false;
				this.Hide();
			}
		}

		/// <summary>
		/// Checking stops the parent's periodic update commands. Unchecking first turns pass-thru
		/// off, which runs its handler, and then resumes the updates.
		/// </summary>
		private void chkStopTimer_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkStopTimer.Checked == true)
			{
                Creater.boolSendUpdateCmds = false;
			}
			else
			{
				if (chkPassThru.Checked == true)
				{
					chkPassThru.Checked = false;
				}
                
                Creater.boolSendUpdateCmds = true;
			}
		}

		private void btnFileBrowse_Click(object sender, EventArgs e)
		{
			if (openFileDialogBrowse.ShowDialog() == DialogResult.OK)
			{
				txtfilename.Text = openFileDialogBrowse.FileName;
			}
		}

        /// <summary>
        /// Queues an RDRG read for registers 1 to 76 in turn, each written as two lower-case hex
        /// digits; register 10 gives "[" + address + "RDRG0a0000]". The 150 ms sleep plus DoEvents
        /// spaces the requests and lets replies be logged between them, so the loop takes about 11
        /// seconds.
        /// </summary>
        private void btnDump_Click(object sender, EventArgs e)
        {
            string s;
            for (int i = 1; i < 77; i++)
            {
                s = "[" + address + "RDRG" + Convert.ToString(i,16).PadLeft(2,'0') + "0000]";
                AddToOutputQueue(s);
                System.Threading.Thread.Sleep(150);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reads one register; skipped in pass-thru. The register box holds a decimal number,
        /// converted to hex and padded to two digits, so "12" becomes "0c". Values over 255 give
        /// three or more digits, because PadLeft never truncates. Non-numeric or out-of-range input
        /// throws, and nothing is sent.
        /// </summary>
        private void btnSDread_Click(object sender, EventArgs e)
        {
            if (chkPassThru.Checked == false)
            {
                try
                {
                    string s;
                    s = "[" + address + "RDRG" + Convert.ToString(Convert.ToUInt16(txtSDAddr.Text, 10), 16).PadLeft(2, '0') + "0000]";
                    AddToOutputQueue(s);
                    txtTerminal.Text += s + " >out\r\n";
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes one register with CDRG, turning the decimal register and data into two and four
        /// hex digits. Register 1 with data 300 sends "[" + address + "CDRG01012c]". Bad input
        /// throws before anything is queued.
        /// </summary>
        private void btnSDwrite_Click(object sender, EventArgs e)
        {
            if (chkPassThru.Checked == false)
            {
                try
                {
                    string s;
                    s = "[" + address + "CDRG" + Convert.ToString(Convert.ToUInt16(txtSDAddr.Text, 10), 16).PadLeft(2, '0') + Convert.ToString(Convert.ToUInt16(txtSDData.Text, 10), 16).PadLeft(4, '0') + "]";
                    AddToOutputQueue(s);
                    txtTerminal.Text += s + " >out\r\n";
                }
                catch { }
            }
        }

        private void chkIFOnlyInOut_CheckedChanged(object sender, EventArgs e)
        {
            IFCmdsOnly = (chkIFOnlyInOut.Checked);
        }


	}
}
