/*
 * Runs a two-demodulator control window for the cards addressed 0101 and 0102, covering
 * input-switch selection, analog gain sliders, FM polarity, and lock and derandomizer indicators.
 * User actions go out as commands through two Commands objects, or through the owning form's
 * receiver objects. Replies arrive through the chassis socket's Command event and are filtered by
 * chassis IP and card address before they update controls. During a system update, replies are
 * only recorded in the Current* fields, and a 3-second ReadBackTmr later copies them into the
 * controls with change handlers detached, so nothing is echoed back. Optional slaving handlers
 * watch the shared command output and queue copies of one demodulator's commands for the other.
 * Each socket, format and slaving handler re-posts itself to the UI thread with BeginInvoke before
 * it touches any control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for RC100.
	/// </summary>
	public class RC100 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns ReadBackTmr, which InitializeComponent creates with this container, so Dispose
		/// releases the timer along with the container.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shows demodulator 1's current mode as its text and, for non-FM modes, the lock state as
        /// its back color; clicking it opens receiver 0's demodulator controls.
        /// </summary>
        public System.Windows.Forms.Button btnDemod1;
        public System.Windows.Forms.Button btnDemod2;
        private System.Windows.Forms.Panel panel7;

        public System.Windows.Forms.GroupBox boxVideo0_1;            //box around VIDEO0 label, gang, value
        public System.Windows.Forms.Label lblVideo0PtoP1;            //displays P-P volts for Video output 0
        public System.Windows.Forms.TrackBar sldrVideo0_1;           //selects Video output 0 volts
        public System.Windows.Forms.Label lblVideo0Value1;           //displays value of Video output 0 as Index and %
        public System.Windows.Forms.Label lblVideo0;

        public System.Windows.Forms.GroupBox boxVideo1_1;            //box around VIDEO1 label, gang, value
        public System.Windows.Forms.TrackBar sldrVideo1_1;           //selects Video output 1 volts
        public System.Windows.Forms.Label lblVideo1Value1;           //displays value of Video output 1 as Index and %
        public System.Windows.Forms.Label lblVideo1;

        public System.Windows.Forms.Label lblDemod;
        public System.Windows.Forms.Label lblFMPol1;
        public System.Windows.Forms.ComboBox cboFMPol1;
        public System.Windows.Forms.Button btnBreakLock1;


        public System.Windows.Forms.Label lblSwitch1;
        public System.Windows.Forms.ComboBox cboSwitch1;

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cboSwitch2;
        public System.Windows.Forms.Label label2;

        public System.Windows.Forms.Label lblFMPol2;
        public System.Windows.Forms.ComboBox cboFMPol2;
        public System.Windows.Forms.Button btnBreakLock2;
        public System.Windows.Forms.GroupBox boxVideo0_2;
        public System.Windows.Forms.Label lblVideo0PtoP2;
        public System.Windows.Forms.TrackBar sldrVideo0_2;
        public System.Windows.Forms.Label lblVideo0Value2;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.GroupBox boxVideo1_2;
        public System.Windows.Forms.TrackBar sldrVideo1_2;
        public System.Windows.Forms.Label lblVideo1Value2;
        public System.Windows.Forms.Label label8;

        /// <summary>
        /// Shows OFF or ON from RDSC replies addressed to card 0101; any other reply data leaves
        /// the text as it was.
        /// </summary>
        private Label lblDeRandomizerState_1;
        private Label lblDeRandomizer_1;
        private Label lblDeRandomizerState_2;
        private Label lblDeRandomizer_2;
        /// <summary>
        /// Last input-switch index read back for each demodulator; stays -1 until the first RSW1 or
        /// RSW2 reply, and ReadBackTmrHandler copies these into the combo boxes.
        /// </summary>
        public int CurrentDemod1Input = -1;
        public int CurrentDemod2Input = -1;
        /// <summary>
        /// Last FM polarity index read back per demodulator, where index 0 is NORM and 1 is INVERT
        /// in the combo lists; stays -1 until an RVPL reply arrives.
        /// </summary>
        public int CurrentFMPOL_1 = -1;
        public int CurrentFMPOL_2 = -1;
        /// <summary>
        /// Focus target for ReadBackTmrHandler; InitializeComponent places it at x 525, outside the
        /// 460-pixel client width, so it can take focus without being seen.
        /// </summary>
        public TextBox textBox1;
        /// <summary>
        /// Gate for re-arming ReadBackTmr from replies; when false, replies received during a
        /// system update are still stored, but no new timer run is started to copy them into the
        /// controls.
        /// </summary>
        public bool boolReadBackTmrON = true;

        private Label lblSlaveDemod1;
        private Label lblSlavedDemod1To;
        private Label lblSlaveDemod2;
        private Label lblSlavedDemod2To;
        /// <summary>
        /// Behaves as a one-shot: the tick handler disables it first, and each matching reply
        /// restarts it, so it fires 3000 ms after the most recent reply.
        /// </summary>
        public Timer ReadBackTmr;

        /// <summary>
        /// Owning form, which supplies the chassis socket, the shared command output, the receiver
        /// objects, the IP address and the bSystemUpdated flag used throughout.
        /// </summary>
        public RC600A Creater;
        public RC100Settings Presets;
        /// <summary>
        /// The only card addresses whose replies myChassisSocket_Command acts on; replies for any
        /// other address return early.
        /// </summary>
        public string[] CardAddress;
        /// <summary>
        /// Command senders bound in the constructor to cards 0101 and 0102, one for each
        /// demodulator.
        /// </summary>
        public Commands CmdsOut1;
        public Commands CmdsOut2;
        /// <summary>
        /// Last gain values read back per output and demodulator, in slider units 0 to 204; they
        /// stay 0 until an RVGN reply arrives.
        /// </summary>
        public int CurrentVideo0Gain_1;
        public int CurrentVideo1Gain_1;
        public int CurrentVideo0Gain_2;
        public int CurrentVideo1Gain_2;


		/// <summary>
		/// Builds the controls, pins the window to the top-left corner, then wires the command
		/// senders, the socket, the timer and both demodulators' format events before asking for
		/// the switch states.
		/// </summary>
		public RC100(RC600A myCreater)
		{
			Creater = myCreater;

			InitializeComponent();
            this.Left = 0;
            this.Top = 0;
	        
            // The address string given to each sender matches the card that the later Break Lock
            // and switch commands target for that demodulator.
            CmdsOut1 = new Commands(Creater, "0101", 0);   
            CmdsOut2 = new Commands(Creater, "0102", 0);  

            // Order is not significant: the reply filter tests all four entries.
            CardAddress = new string[] { "0101", "0102", "0173", "0131"};

            // Replies from every card on every chassis arrive through this event;
            // myChassisSocket_Command narrows them by chassis IP and CardAddress.
            Creater.myChassisSocket.Command += new CommandEventHandler(this.myChassisSocket_Command);
            
            this.ReadBackTmr.Tick +=new EventHandler(this.ReadBackTmrHandler);
            
            // Rcvr[0] and Rcvr[1] correspond to demodulator 1 and 2 throughout this form, matching
            // CmdsOut1 and CmdsOut2.
            Demod1 = Creater.Rcvr[0].Demod;
            Demod1.DemodFormat += new DemodEventHandler(this.Demod1_DemodFormat);
            
            Demod2 = Creater.Rcvr[1].Demod;
            Demod2.DemodFormat += new DemodEventHandler(this.Demod2_DemodFormat);

            // Starts fresh here and is then kept current by RSW replies and ReadBackTmrHandler
            // runs.
            this.Presets = new RC100Settings(0);

            // The switch queries go out last, after the Command subscription above, so their
            // replies find myChassisSocket_Command already attached.
            CmdsOut1.RSW1();
            CmdsOut2.RSW2();
		}


        #region Hide & Show
        // This prevents the window from being closed from anywhere except the parent.
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling and calling Show keeps the form alive for the parent to show again;
            // base.OnClosing still runs, with Cancel already set.
            e.Cancel = true;
            Show();
            base.OnClosing(e);
        }

        // This allows the parent to close the window. It is usually handled by the
        // mainframe, but it can be processed from here for a window that has no mainframe.
        public void HardClose()
        {
            // Detaching the Command handler first stops socket replies from being marshalled onto
            // a form whose handle is about to be destroyed; the demodulator format handlers stay
            // attached.
            Creater.myChassisSocket.Command -= new CommandEventHandler(this.myChassisSocket_Command);
            this.Hide();
            this.DestroyHandle();
        }
        #endregion

        #region RC600 Interconnection
        /// <summary>
        /// Two card addresses whose commands are copied for demodulator 1; it must hold at least
        /// two entries before SlaveMode_1(true), since CmdOutput_1_Slaving reads indices 0 and 1.
        /// </summary>
        private string[] SlaveAddress_1;
        #region SlaveAddr_1
        /// <summary>
        /// Plain pass-through; the array reference is stored as given, so later changes to the
        /// caller's array are seen by the slaving filter.
        /// </summary>
        public string[] SlaveAddr_1
        {
            get { return SlaveAddress_1; }
            set { SlaveAddress_1 = value; }
        }
        #endregion

        #region SlaveMode_1
        // This method tags in the CmdOutput_Slaving to the main CmdOutputer in the Mainframe.
        public void SlaveMode_1(bool boolSlaved)
        {
            // Each true call adds one more subscription and each false call removes one, so calls
            // should alternate to keep exactly one copy per slaved command.
            if (boolSlaved)
            {
                Creater.CmdOutput.Slaving += new SlavingEventHandler(this.CmdOutput_1_Slaving);
                lblSlaveDemod1.Visible = true;
                lblSlavedDemod1To.Visible = true;
                lblSlavedDemod1To.Text = "Demod 2";
            }
            else
            {
                // Removing with a newly created delegate works because delegate equality compares
                // target and method, not the delegate instance.
                Creater.CmdOutput.Slaving -= new SlavingEventHandler(this.CmdOutput_1_Slaving);
                lblSlaveDemod1.Visible = false;
                lblSlavedDemod1To.Text = "None";
                lblSlavedDemod1To.Visible = false;
            }        }
        #endregion

        /// <summary>
        /// Mirror of SlaveAddress_1 for demodulator 2, read by CmdOutput_2_Slaving with the same
        /// two-entry requirement.
        /// </summary>
        private string[] SlaveAddress_2;
        #region SlaveAddr_2
        public string[] SlaveAddr_2
        {
            get { return SlaveAddress_2; }
            set { SlaveAddress_2 = value; }
        }
        #endregion

        #region SlaveMode_2
        // This method tags in the CmdOutput_Slaving to the main CmdOutputer in the Mainframe.
        public void SlaveMode_2(bool boolSlaved)
        {
            // Same pairing rule as SlaveMode_1, with the labels naming Demod 1 as the source.
            if (boolSlaved)
            {
                Creater.CmdOutput.Slaving += new SlavingEventHandler(this.CmdOutput_2_Slaving);
                lblSlaveDemod2.Visible = true;
                lblSlavedDemod2To.Visible = true;
                lblSlavedDemod2To.Text = "Demod 1";
            }
            else
            {
                Creater.CmdOutput.Slaving -= new SlavingEventHandler(this.CmdOutput_2_Slaving);
                lblSlaveDemod2.Visible = false;
                lblSlavedDemod2To.Text = "None";
                lblSlavedDemod2To.Visible = false;
            }
        }
        #endregion

        #endregion

		#region Properties
		/// <summary>
		/// Sets the input-switch selection without sending CSW1; an out-of-range index, such as 6
		/// with six items, is swallowed and leaves the old selection.
		/// </summary>
		public int cboSwitch1_SelectedIndex
		{
			get 
			{
				return cboSwitch1.SelectedIndex;
			}
			set
			{
				// Detached around the assignment so the change handler does not send the value to
				// the card.
				cboSwitch1.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
				try
				{
					cboSwitch1.SelectedIndex = value;
				}
				catch
				{
					
				}
				// Reattached after the catch, so the handler is restored whether or not the
				// assignment threw.
				cboSwitch1.SelectedIndexChanged += new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);

			}
		}
		/// <summary>
		/// Same as cboSwitch1_SelectedIndex for the second demodulator, which suppresses CSW2
		/// instead.
		/// </summary>
		public int cboSwitch2_SelectedIndex
		{
			get 
			{
				return cboSwitch2.SelectedIndex;
			}
			set
			{
				cboSwitch2.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
				try
				{
					cboSwitch2.SelectedIndex = value;
				}
				catch
				{
					
				}
				cboSwitch2.SelectedIndexChanged += new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);

			}
		}
		#endregion

		#region Commands
		/// <summary>
		/// Both forms go to card 0173 through CmdsOut1; the flag only decides whether the PRESET
		/// argument is passed.
		/// </summary>
		public void Start(bool IsSystemPreset)
		{
            // A STRT carrying PRESET data is one of the commands the slaving handlers refuse to
            // copy.
            if (IsSystemPreset)
            {
                CmdsOut1.Start("0173", "PRESET");
            }
            else
            {
                CmdsOut1.Start("0173");
            }
        }
		/// <summary>
		/// Sent to card 0173, the same card that Start addresses.
		/// </summary>
		public void Done()
		{
			CmdsOut1.Done("0173");
		}
        #endregion

        #region mSec Delay ReadBack timers
        /// <summary>
        /// Copies each last read-back value into its control where the two differ, so controls left
        /// untouched during a system update catch up with the hardware.
        /// </summary>
        public void ReadBackTmrHandler(System.Object sender, System.EventArgs e)
        {
            // Focus moves to the hidden textBox1 first, so it leaves whichever slider or combo the
            // user last touched before the values are rewritten.
            textBox1.Select();
            // Disabled first so each arming yields one run; the next matching reply re-arms it.
            ReadBackTmr.Enabled = false;
            // Check input switch state
            if (CurrentDemod1Input != cboSwitch1.SelectedIndex)
            {
                // Detached so the restored value does not send CSW1 back to the card it was just
                // read from.
                this.cboSwitch1.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
                try
                {
                    // A stored -1 clears the selection; an out-of-range value throws and is
                    // swallowed, which also skips the Presets update.
                    cboSwitch1.SelectedIndex = CurrentDemod1Input;
                    this.Presets.Demod1Input = cboSwitch1.SelectedIndex;
                }
                catch { }
                this.cboSwitch1.SelectedIndexChanged += new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
            }
            
            // Same restoration for demodulator 2's switch, recording the result in
            // Presets.Demod2Input.
            if (CurrentDemod2Input != cboSwitch2.SelectedIndex)
            {
                this.cboSwitch2.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
                try
                {
                    cboSwitch2.SelectedIndex = CurrentDemod2Input;
                    this.Presets.Demod2Input = cboSwitch2.SelectedIndex;
                }
                catch { }
                this.cboSwitch2.SelectedIndexChanged += new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
            }

            // Check gain states
            if (CurrentVideo0Gain_1 != sldrVideo0_1.Value)
            {
                // Sliders need no detaching, because ValueChanged only refreshes the percent label
                // and values are handed to the receivers only from MouseUp and KeyUp.
                try
                {
                    // A value outside 0 to 204 throws from the TrackBar and is swallowed, so the
                    // slider keeps its old value.
                    sldrVideo0_1.Value = CurrentVideo0Gain_1;
                }
                catch { }
            }
            
            // Gain B is restored even while its box is hidden by the current mode.
            if (CurrentVideo1Gain_1 != sldrVideo1_1.Value)
            {
                try
                {
                    sldrVideo1_1.Value = CurrentVideo1Gain_1;
                }
                catch { }
            }

            // Check FM Polarity state
            if (CurrentFMPOL_1 != cboFMPol1.SelectedIndex)
            {
                // Detached so restoring the polarity does not pass it to Rcvr[0] again.
                this.cboFMPol1.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
                try
                {
                    cboFMPol1.SelectedIndex = CurrentFMPOL_1;
                }
                catch { }
                this.cboFMPol1.SelectedIndexChanged += new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
            }
            
            // Check gain states
            if (CurrentVideo0Gain_2 != sldrVideo0_2.Value)
            {
                try
                {
                    sldrVideo0_2.Value = CurrentVideo0Gain_2;
                }
                catch { }
            }

            // Same gain B restoration for demodulator 2.
            if (CurrentVideo1Gain_2 != sldrVideo1_2.Value)
            {
                try
                {
                    sldrVideo1_2.Value = CurrentVideo1Gain_2;
                }
                catch { }
            }
            // Check FM Polarity state
            if (CurrentFMPOL_2 != cboFMPol2.SelectedIndex)
            {
                // Same silent restoration for the second demodulator's polarity, without calling
                // Rcvr[1].
                this.cboFMPol2.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
                try
                {
                    cboFMPol2.SelectedIndex = CurrentFMPOL_2;
                }
                catch { }
                this.cboFMPol2.SelectedIndexChanged += new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Copies commands for demodulator 2's card onto demodulator 1. A command for 0102 is
        /// re-addressed to 0101 unchanged, and a CSW2 for 0173 becomes CSW1 on 0173. For example,
        /// 0102 with CSTR and data 0 gives [0101CSTR0], and 0173 with CSW2 and data 3 gives
        /// [0173CSW13].
        /// </summary>
        private void CmdOutput_1_Slaving(object sender, SlavingEventArgs e)
        {
            // CmdOutput2 -> Copy to CmdOutput1
            string outaddr = "0000";
            string outcmd = "[0000ZZZZ000000]";
            string outdata = "000000";
            string outcmdtype = "ZZZZ";

            // The event may be raised on another thread; the handler re-posts itself to the UI
            // thread and returns, so the code below always runs on the UI thread, after the event
            // has returned.
            if (this.InvokeRequired)
            {
                SlavingEventHandler ed = new SlavingEventHandler(CmdOutput_1_Slaving);
                this.BeginInvoke(ed, new Object[] { sender, e });
                return;
            }

            // Only CardType 0 events are considered; any other type queues nothing.
            if ((e.CardType == 0))
            {
                // Condition pass-through based on the type of command from CmdOutputer2.
                if ((SlaveAddress_1[0] != e.Addr) && (SlaveAddress_1[1] != e.Addr))
                    return;

                // After the address check, CVAL and CIFB are dropped. Any other type must start
                // with C or be STRT, DONE or VMDE, and the Substring call needs a CmdType of at
                // least one character.
                if (e.CmdType == "CVAL" || e.CmdType == "CIFB")
                    return;
                if (e.CmdType.Substring(0, 1) != "C" && e.CmdType != "STRT" && e.CmdType != "DONE" && e.CmdType != "VMDE")
                    return;
                // Preset starts are not mirrored, while plain STRT and DONE markers are.
                if (e.CmdType == "STRT" && e.CmdData == "PRESET")
                    return;

                // Routing: 0102 commands keep their type and data, and 0173 passes only CSW2,
                // renamed CSW1. Every other address ends here, even after passing the
                // slave-address check.
                if (e.Addr == "0102")
                {
                    outaddr = "0101";
                    outdata = e.CmdData;
                    outcmdtype = e.CmdType;
                }
                else if (e.Addr == "0173")
                {
                    if (e.CmdType == "CSW2")
                    {
                        outaddr = e.Addr;
                        outdata = e.CmdData;
                        outcmdtype = "CSW1";
                    }
                    else
                        return;
                }
                else
                    return;
                // Same layout as the placeholder above: opening bracket, address, command type,
                // data, closing bracket.
                outcmd = "[" + outaddr + outcmdtype + outdata + "]";

                // e.Delay is passed on unchanged, so the copy is queued with the original's delay.
                Creater.CmdOutput.AddToOutputQueue(outcmd, e.Delay);
            }
        }

        // Opposite of CmdOutput_1_Slaving.
        private void CmdOutput_2_Slaving(object sender, SlavingEventArgs e)
        {
            // CmdOutput1 -> Copy to CmdOutput2
            string outaddr = "0000";
            // Placeholders mirror CmdOutput_1_Slaving; each is overwritten before use on every
            // path that queues.
            string outcmd = "[0000ZZZZ000000]";
            string outdata = "000000";
            string outcmdtype = "ZZZZ";

            // Same UI-thread re-posting as in CmdOutput_1_Slaving.
            if (this.InvokeRequired)
            {
                SlavingEventHandler ed = new SlavingEventHandler(CmdOutput_2_Slaving);
                this.BeginInvoke(ed, new Object[] { sender, e });
                return;
            }

            // Same CardType, slave-address and command-type filters as CmdOutput_1_Slaving, in the
            // same order, but checked against SlaveAddress_2.
            if ((e.CardType == 0))
            {
                // Condition pass-through based on the type of command from CmdOutputer1.
                if ((SlaveAddress_2[0] != e.Addr) && (SlaveAddress_2[1] != e.Addr))
                    return;

                if (e.CmdType == "CVAL" || e.CmdType == "CIFB")
                    return;
                if (e.CmdType.Substring(0, 1) != "C" && e.CmdType != "STRT" && e.CmdType != "DONE" && e.CmdType != "VMDE")
                    return;
                if (e.CmdType == "STRT" && e.CmdData == "PRESET")
                    return;

                // For example, 0101 with CSTR and data 1 gives [0102CSTR1], and 0173 with CSW1 and
                // data 2 gives [0173CSW22]; any other 0173 type is dropped.
                if (e.Addr == "0101")
                {
                    outaddr = "0102";
                    outdata = e.CmdData;
                    outcmdtype = e.CmdType;
                }
                else if (e.Addr == "0173")
                {
                    if (e.CmdType == "CSW1")
                    {
                        outaddr = e.Addr;
                        outdata = e.CmdData;
                        outcmdtype = "CSW2";
                    }
                    else
                        return;
                }
                else
                    return;
                outcmd = "[" + outaddr + outcmdtype + outdata + "]";
                
                // Queued with the original delay, as in the other direction.
                Creater.CmdOutput.AddToOutputQueue(outcmd, e.Delay);

            }
        
        }
        /// <summary>
        /// Rebuilds demodulator 1's panel from a format event: the mode name becomes the button
        /// text and then decides which gain boxes, polarity controls and Break Lock button show.
        /// </summary>
        private void Demod1_DemodFormat(object sender, DemodEventArgs e)
        {
            if (this.InvokeRequired)
            {
                DemodEventHandler ed = new DemodEventHandler(Demod1_DemodFormat);
                this.BeginInvoke(ed, new Object[] { sender, e });
                return;
            }

            // The switch below reads back this text, so an unlisted mode name still appears on the
            // button.
            btnDemod1.Text = e.DemodMode;

            // Single-output modes (FM, Trellis FM, PM, BPSK) show gain A only, while the
            // quadrature and CPM modes show A and B. When e.Analog is false, every gain box and
            // the polarity controls hide, whatever the mode.
            switch (btnDemod1.Text)
            {
                case "FM":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    // FM hides Break Lock and resets the button color to ControlDark; other modes
                    // keep whatever lock color RLCK last painted.
                    btnBreakLock1.Visible = false;
                    btnDemod1.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                    break;
                // PSK-S/C, like the default branch, changes only the button text; visibility stays
                // as the previous mode left it.
                case "PSK-S/C":
                    break;
                case "Trellis FM":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    // Trellis FM keeps the FM gain layout but shows Break Lock, whose click
                    // handler acts for any non-FM mode.
                    btnBreakLock1.Visible = true;

                    break;
                case "PM":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "BPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                // From QPSK on, gain box B appears together with A whenever the format is analog.
                case "QPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "UQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "AQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "AUQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "SOQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                case "Multi-h CPM":
                    if (e.Analog)
                    {
                        boxVideo0_1.Visible = true;
                        boxVideo1_1.Visible = true;
                        lblFMPol1.Visible = true;
                        cboFMPol1.Visible = true;
                    }
                    else
                    {
                        boxVideo0_1.Visible = false;
                        boxVideo1_1.Visible = false;
                        lblFMPol1.Visible = false;
                        cboFMPol1.Visible = false;
                    }
                    btnBreakLock1.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirror of Demod1_DemodFormat for the second demodulator's controls, using the same mode
        /// table.
        /// </summary>
        private void Demod2_DemodFormat(object sender, DemodEventArgs e)
        {
            if (this.InvokeRequired)
            {
                DemodEventHandler ed = new DemodEventHandler(Demod2_DemodFormat);
                this.BeginInvoke(ed, new Object[] { sender, e });
                return;
            }

            btnDemod2.Text = e.DemodMode;

            switch (btnDemod2.Text)
            {
                case "FM":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    // FM again hides Break Lock and clears any lock color on the demodulator 2
                    // button.
                    btnBreakLock2.Visible = false;
                    btnDemod2.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                    break;
                case "PSK-S/C":
                    break;
                case "Trellis FM":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "PM":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "BPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "QPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "UQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "AQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "AUQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "SOQPSK":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                case "Multi-h CPM":
                    if (e.Analog)
                    {
                        boxVideo0_2.Visible = true;
                        boxVideo1_2.Visible = true;
                        lblFMPol2.Visible = true;
                        cboFMPol2.Visible = true;
                    }
                    else
                    {
                        boxVideo0_2.Visible = false;
                        boxVideo1_2.Visible = false;
                        lblFMPol2.Visible = false;
                        cboFMPol2.Visible = false;
                    }
                    btnBreakLock2.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set in the constructor from Rcvr[0] and Rcvr[1]; RLCK reads their DemodMode to choose
        /// the lock-color rule.
        /// </summary>
        public Demodulation Demod1;
        public Demodulation Demod2;
        /// <summary>
        /// Handles replies from the chassis socket: ignores other chassis and other cards, then
        /// updates or records state by command name.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            if (this.InvokeRequired)
            {
                CommandEventHandler ed = new CommandEventHandler(this.myChassisSocket_Command);
                this.BeginInvoke(ed, new Object[] { sender, e });
                return;
            }

            // Replies from other chassis share the socket event and are ignored by comparing
            // against the owner's IP address.
            if (e.ChassisAddress == Creater.IPAddress)
            {
                // If a command was received by the Mainframe that was not RC100-related then return.
                // Commands that the RC100 cares about:
                // RSW1 - Recall input switch 1 state
                // RSW2 - Recall input switch 2 state
                if (CardAddress[0] != e.Addr && CardAddress[1] != e.Addr && CardAddress[2] != e.Addr && CardAddress[3] != e.Addr)
                    return;

                // Do not update the GUI based on receipt of these commands during a preset load.
                switch (e.Cmd)
                {
                    case "RSW1":
                        // Update input switch 1
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            // Disabling and then enabling resets the 3000 ms countdown, so a burst
                            // of replies during an update leads to one timer run after the last
                            // reply.
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }
                        try
                        {

                            this.cboSwitch1.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
                            // The combo is set directly only outside a system update; during one,
                            // the value waits for ReadBackTmrHandler.
                            if (!Creater.bSystemUpdated)
                            {
                                // The first character of the data is the switch index, e.g. data 3
                                // selects CMB.1. Empty data, a non-digit, or an index above 5 set
                                // here throws and lands in the catch.
                                cboSwitch1.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            }
                            // Recorded even when the combo is not touched, so the timer run can
                            // apply it later.
                            CurrentDemod1Input = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            this.Presets.Demod1Input = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            this.cboSwitch1.SelectedIndexChanged += new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
                        }
                        catch
                        {
                            // Reattaches the handler on failure; statements after the failing one,
                            // such as the Presets update, are skipped.
                            this.cboSwitch1.SelectedIndexChanged += new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
                        }

                        break;
                    // Same flow as RSW1 for the second demodulator's switch, CurrentDemod2Input
                    // and Presets.Demod2Input.
                    case "RSW2":
                        // Update input switch 2
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            // Re-arming here also delays any restoration already pending for
                            // demodulator 1.
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }

                        try
                        {

                            this.cboSwitch2.SelectedIndexChanged -= new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
                            if (!Creater.bSystemUpdated)
                            {
                                cboSwitch2.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            }
                            CurrentDemod2Input = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            this.Presets.Demod2Input = Convert.ToInt16(e.CmdData.Substring(0, 1));
                            this.cboSwitch2.SelectedIndexChanged += new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
                        }
                        catch
                        {
                            this.cboSwitch2.SelectedIndexChanged += new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
                        }

                        break;
                    case "RVP1":
                        // read back volts connected on Channel 0 first BNC
                        try
                        {
                            // The data is in thousandths of a volt: 1234 becomes 1.234, is rounded
                            // to 1.23 and is shown as 1.23 V. Non-numeric data is swallowed and
                            // the label is unchanged.
                            lblVideo0PtoP1.Text = Math.Round(Convert.ToDecimal(e.CmdData) / 1000, 2).ToString() + " V";
                        }
                        catch
                        {
                        }
                        break;
                    
                    case "RVP2":
                        // read back volts connected on Channel 0 first BNC
                        try
                        {

                            // Selected by command name rather than address; it fills demodulator
                            // 2's peak-to-peak label with the same scaling.
                            lblVideo0PtoP2.Text = Math.Round(Convert.ToDecimal(e.CmdData) / 1000, 2).ToString() + " V";

                        }
                        catch
                        {
                        }
                        
                        break;
                    
                    case "RLCK":
                        // Change "Lock Indicator" color based on data contents
                        Color LockColor;
                        string DemodMode;
                        // Placeholder mode for addresses other than 0101 and 0102; it matches
                        // neither FM nor Multi-h CPM, so the PSK rule runs but the color reaches
                        // no button.
                        DemodMode = "0000";
                        if (e.Addr == "0101")
                            DemodMode = Demod1.DemodMode;
                        else if (e.Addr == "0102")
                            DemodMode = Demod2.DemodMode;

                        // For FM the button color is not changed here; Demod1_DemodFormat and
                        // Demod2_DemodFormat set it to ControlDark.
                        if (DemodMode == "FM")
                        {
                            LockColor = Color.Blue;
                        }
                        else
                        {
                            try
                            {

                                // The PSK rule reads two flag characters: 11 gives LawnGreen, 10
                                // gives Yellow, and anything else gives Red. A single character 1
                                // throws at the second Substring and leaves the color, while a
                                // single 0 gives Red.
                                if (DemodMode != "Multi-h CPM")
                                {
                                    // PSK
                                    if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "1")
                                        LockColor = Color.LawnGreen;
                                    else if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "0")
                                        LockColor = Color.Yellow;
                                    else
                                        LockColor = Color.Red;

                                    if (e.Addr == "0101")
                                        btnDemod1.BackColor = LockColor;
                                    else if (e.Addr == "0102")
                                        btnDemod2.BackColor = LockColor;
                                }
                                else
                                {
                                    // CPM
                                    if (e.CmdData.Substring(0, 1) == "1")
                                        LockColor = Color.LawnGreen;
                                    else
                                        LockColor = Color.Red;

                                    // The CPM rule uses only the first character: 1 gives
                                    // LawnGreen and anything else gives Red.
                                    if (e.Addr == "0101")
                                        btnDemod1.BackColor = LockColor;
                                    else if (e.Addr == "0102")
                                        btnDemod2.BackColor = LockColor;
                                }
                                
                                
                            }
                            catch
                            {

                            }
                        }
                        break;
                    case "RVPL":
                        // Update FM Video polarity
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            // The timer restarts before the address check, so even a reply for
                            // 0173 or 0131 delays a pending restoration.
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }
                        if (e.Addr == "0101")
                        {
                            // Detached so a direct update does not pass the polarity back to
                            // Rcvr[0].
                            this.cboFMPol1.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
                            try
                            {
                                if (!Creater.bSystemUpdated)
                                {
                                    // The whole data string is the index: 0 selects NORM and 1
                                    // selects INVERT; other numbers throw here and are swallowed,
                                    // leaving CurrentFMPOL_1 unchanged.
                                    cboFMPol1.SelectedIndex = Convert.ToInt16(e.CmdData);
                                }
                                // Stored even during a system update so ReadBackTmrHandler can
                                // restore it later.
                                CurrentFMPOL_1 = Convert.ToInt16(e.CmdData);
                            }
                            catch { }
                            this.cboFMPol1.SelectedIndexChanged += new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
                        }
                        else if (e.Addr == "0102")
                        {
                            // Same polarity handling for card 0102, using CurrentFMPOL_2 and
                            // receiver 1's combo.
                            this.cboFMPol2.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
                            try
                            {
                                if (!Creater.bSystemUpdated)
                                {
                                    cboFMPol2.SelectedIndex = Convert.ToInt16(e.CmdData);
                                }
                                CurrentFMPOL_2 = Convert.ToInt16(e.CmdData);
                            }
                            catch { }
                            this.cboFMPol2.SelectedIndexChanged += new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
                        }
                        break;

                    // Six-character data carries gain A in the first three digits and gain B in
                    // the last three, so 102204 gives A 102 and B 204. Any other length reads only
                    // gain A from the first three characters.
                    case "RVGN":
                        // Update voltage gain scales 0 and 1
                        try
                        {
                            if (Creater.bSystemUpdated && boolReadBackTmrON)
                            {
                                ReadBackTmr.Enabled = false;
                                ReadBackTmr.Enabled = true;
                            }
                            if (e.Addr == "0101")
                            {
                                if (e.CmdData.Length == 6)
                                {
                                    if (!Creater.bSystemUpdated) 
                                    {
                                        // B is written before A, so a B above the 204 maximum
                                        // throws before A and both Current values are set, and the
                                        // whole reply is dropped.
                                        sldrVideo1_1.Value = (int)Convert.ToInt16(e.CmdData.Substring(3, 3));
                                        sldrVideo0_1.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
                                    }
                                    CurrentVideo1Gain_1 = Convert.ToInt16(e.CmdData.Substring(3, 3));
                                    CurrentVideo0Gain_1 = Convert.ToInt16(e.CmdData.Substring(0, 3));
                                }
                                else
                                {
                                    // With one gain value, gain B and CurrentVideo1Gain_1 keep
                                    // their previous values.
                                    if (!Creater.bSystemUpdated) 
                                    {
                                        sldrVideo0_1.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
                                    }
                                    CurrentVideo0Gain_1 = Convert.ToInt16(e.CmdData.Substring(0, 3));
                                }
                            }
                            else if (e.Addr == "0102")
                            {
                                // Same parsing for card 0102 and the second demodulator's sliders
                                // and Current values.
                                if (e.CmdData.Length == 6)
                                {
                                    if (!Creater.bSystemUpdated) 
                                    {
                                        sldrVideo1_2.Value = (int)Convert.ToInt16(e.CmdData.Substring(3, 3));
                                        sldrVideo0_2.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
                                    }
                                    CurrentVideo1Gain_2 = Convert.ToInt16(e.CmdData.Substring(3, 3));
                                    CurrentVideo0Gain_2 = Convert.ToInt16(e.CmdData.Substring(0, 3));
                                }
                                else
                                {
                                    if (!Creater.bSystemUpdated) 
                                    {
                                        sldrVideo0_2.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
                                    }
                                    CurrentVideo0Gain_2 = Convert.ToInt16(e.CmdData.Substring(0, 3));
                                }
                            }

                        }
                        catch
                        {
                        }
                        break;
                    // Only exactly 0 or 1 change the label; any other data leaves it unchanged.
                    case "RDSC":
                        // Update DeScrambler/DeRandomizer state
                        try
                        {
                            if (e.Addr == "0101")
                            {
                                if (e.CmdData == "0")
                                {
                                    lblDeRandomizerState_1.Text = "OFF";
                                }
                                else if (e.CmdData == "1")
                                {
                                    lblDeRandomizerState_1.Text = "ON";
                                }
                            }
                            else if (e.Addr == "0102")
                            {
                                if (e.CmdData == "0")
                                {
                                    lblDeRandomizerState_2.Text = "OFF";
                                }
                                else if (e.CmdData == "1")
                                {
                                    lblDeRandomizerState_2.Text = "ON";
                                }
                            }
                        }
                        catch
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }
		#endregion


		#region RC100 Button Click Event Handling

		// Opens the Demodulator controls.
		private void btnDemod1_Click(object sender, System.EventArgs e)
		{
            // Delegates to receiver 0's handler, passing this form as sender with empty event
            // data.
            Creater.Rcvr[0].btnDemod_Click(this, new System.EventArgs());
		}

		// Opens the Demodulator controls.
		private void btnDemod2_Click(object sender, System.EventArgs e)
		{
            // Same delegation for demodulator 2 through Rcvr[1].
            Creater.Rcvr[1].btnDemod_Click(this, new System.EventArgs());
		}

		#endregion


		#region RC100 Control Events

        /// <summary>
        /// Sends the new index as a string through CmdsOut1; choosing CH.2 sends 2. Replies and
        /// restorations detach this handler first, so they do not echo back to the card.
        /// </summary>
        private void cboSwitch1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CmdsOut1.CSW1(cboSwitch1.SelectedIndex.ToString());
        }
        /// <summary>
        /// Same for demodulator 2 through CmdsOut2.CSW2.
        /// </summary>
        private void cboSwitch2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CmdsOut2.CSW2(cboSwitch2.SelectedIndex.ToString());
        }

        /// <summary>
        /// Write-only. It sets the polarity combo silently and records the value as CurrentFMPOL_1,
        /// so a later ReadBackTmrHandler run does not revert it; if the index is rejected,
        /// CurrentFMPOL_1 keeps its old value.
        /// </summary>
        public int cboFMPol1_SelectedIndex
        {
            set
            {
                cboFMPol1.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
                try
                {
                    cboFMPol1.SelectedIndex = value;
                    CurrentFMPOL_1 = value;
                }
                catch
                {

                }
                cboFMPol1.SelectedIndexChanged += new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);

            }
        }

        /// <summary>
        /// Hands the user's polarity choice to receiver 0 through its cboFMPol_SendSelectedIndex
        /// property.
        /// </summary>
        private void cboFMPol1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[0].cboFMPol_SendSelectedIndex = cboFMPol1.SelectedIndex;
        }

        /// <summary>
        /// Same as cboFMPol1_SelectedIndex for demodulator 2 and CurrentFMPOL_2.
        /// </summary>
        public int cboFMPol2_SelectedIndex
        {
            set
            {
                cboFMPol2.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
                try
                {
                    cboFMPol2.SelectedIndex = value;
                    CurrentFMPOL_2 = value;
                }
                catch
                {

                }
                cboFMPol2.SelectedIndexChanged += new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);

            }
        }
        /// <summary>
        /// Hands demodulator 2's polarity choice to receiver 1.
        /// </summary>
        private void cboFMPol2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[1].cboFMPol_SendSelectedIndex = cboFMPol2.SelectedIndex;
        }

        /// <summary>
        /// The value is handed over only on mouse release, not on every ValueChanged step while
        /// dragging.
        /// </summary>
        private void sldrVideo0_1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Creater.Rcvr[0].sldrVideo0_SendValue = sldrVideo0_1.Value;
        }

        /// <summary>
        /// Shows the percent of full scale to one decimal: 102 of 204 gives 50 %, and 100 gives 49
        /// % because 49.0196 rounds to 49.0.
        /// </summary>
        private void sldrVideo0_1_ValueChanged(object sender, System.EventArgs e)
        {
            double Value = Math.Round(((double)sldrVideo0_1.Value / (double)sldrVideo0_1.Maximum) * 100, 1);
            lblVideo0Value1.Text = Value.ToString() + " %";
		}

        /// <summary>
        /// Keyboard moves are handed over on key release, matching the mouse path.
        /// </summary>
        private void sldrVideo0_1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Creater.Rcvr[0].sldrVideo0_SendValue = sldrVideo0_1.Value;
        }

        /// <summary>
        /// Gain B for demodulator 1 goes to receiver 0's sldrVideo1_SendValue on mouse release.
        /// </summary>
        private void sldrVideo1_1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Creater.Rcvr[0].sldrVideo1_SendValue = sldrVideo1_1.Value;
        }

        /// <summary>
        /// Same percent formula for gain B, over the same 204 maximum.
        /// </summary>
        private void sldrVideo1_1_ValueChanged(object sender, System.EventArgs e)
        {
            double Value = Math.Round(((double)sldrVideo1_1.Value / (double)sldrVideo1_1.Maximum) * 100, 1);
            lblVideo1Value1.Text = Value.ToString() + " %";
		}

        private void sldrVideo1_1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Creater.Rcvr[0].sldrVideo1_SendValue = sldrVideo1_1.Value;
        }



        /// <summary>
        /// Demodulator 2's gain A goes to receiver 1 on mouse release.
        /// </summary>
        private void sldrVideo0_2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Creater.Rcvr[1].sldrVideo0_SendValue = sldrVideo0_2.Value;
        }

        /// <summary>
        /// Same percent formula for demodulator 2's gain A.
        /// </summary>
        private void sldrVideo0_2_ValueChanged(object sender, System.EventArgs e)
        {

            double Value = Math.Round(((double)sldrVideo0_2.Value / (double)sldrVideo0_2.Maximum) * 100, 1);
            lblVideo0Value2.Text = Value.ToString() + " %";
		}

        private void sldrVideo0_2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Creater.Rcvr[1].sldrVideo0_SendValue = sldrVideo0_2.Value;
        }


        /// <summary>
        /// Demodulator 2's gain B goes to receiver 1 on mouse release.
        /// </summary>
        private void sldrVideo1_2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Creater.Rcvr[1].sldrVideo1_SendValue = sldrVideo1_2.Value;
        }

        /// <summary>
        /// Same percent formula for demodulator 2's gain B.
        /// </summary>
        private void sldrVideo1_2_ValueChanged(object sender, System.EventArgs e)
        {

            double Value = Math.Round(((double)sldrVideo1_2.Value / (double)sldrVideo1_2.Maximum) * 100, 1);
            lblVideo1Value2.Text = Value.ToString() + " %";
		}

        private void sldrVideo1_2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Creater.Rcvr[1].sldrVideo1_SendValue = sldrVideo1_2.Value;
        }

        #endregion

        #region RC100 Control Events

        /// <summary>
        /// Stops a pending timer run so a restoration cannot overwrite the polarity while the user
        /// is choosing; the next matching reply re-arms it.
        /// </summary>
        private void cboFMPol1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }


        private void cboFMPol2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// Stops the timer for a slider drag; Select gives the slider focus so arrow keys then
        /// reach its KeyUp handler.
        /// </summary>
        private void sldrVideo0_1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo0_1.Select();
        }

        private void sldrVideo1_1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo1_1.Select();
        }

        private void sldrVideo0_2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo0_2.Select();
        }

        private void sldrVideo1_2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo1_2.Select();
        }

        /// <summary>
        /// Sends CSTR 0 and then CSTR 1 to card 0101, in that order; FM also hides this button in
        /// Demod1_DemodFormat.
        /// </summary>
        private void btnBreakLock1_Click(object sender, System.EventArgs e)
        {
            // Only non-FM modes need this.
            if (Creater.Rcvr[0].Demod.DemodMode != "FM")
            {
                CmdsOut1.CSTR("0");
                CmdsOut1.CSTR("1");
            }
	    }

        /// <summary>
        /// Same two-step sequence for card 0102 through CmdsOut2, when receiver 1 is not in FM.
        /// </summary>
        private void btnBreakLock2_Click(object sender, System.EventArgs e)
        {
            // Only non-FM modes need this.
            if (Creater.Rcvr[1].Demod.DemodMode != "FM")
            {
                CmdsOut2.CSTR("0");
                CmdsOut2.CSTR("1");
            }
        }
        #endregion

        #region InitializeComponent
		/// <summary>
		/// Designer-built layout. The sliders span 0 to 204, which is the percent denominator and
		/// the range RVGN values must fit. ReadBackTmr gets its 3000 ms interval here, and the
		/// combo item order defines the indices sent and read back.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RC100));
            this.boxVideo0_1 = new System.Windows.Forms.GroupBox();
            this.lblVideo0PtoP1 = new System.Windows.Forms.Label();
            this.sldrVideo0_1 = new System.Windows.Forms.TrackBar();
            this.lblVideo0Value1 = new System.Windows.Forms.Label();
            this.lblVideo0 = new System.Windows.Forms.Label();
            this.boxVideo1_1 = new System.Windows.Forms.GroupBox();
            this.sldrVideo1_1 = new System.Windows.Forms.TrackBar();
            this.lblVideo1Value1 = new System.Windows.Forms.Label();
            this.lblVideo1 = new System.Windows.Forms.Label();
            this.lblDemod = new System.Windows.Forms.Label();
            this.lblFMPol1 = new System.Windows.Forms.Label();
            this.cboFMPol1 = new System.Windows.Forms.ComboBox();
            this.btnBreakLock1 = new System.Windows.Forms.Button();
            this.btnDemod1 = new System.Windows.Forms.Button();
            this.lblSwitch1 = new System.Windows.Forms.Label();
            this.cboSwitch1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSwitch2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFMPol2 = new System.Windows.Forms.Label();
            this.cboFMPol2 = new System.Windows.Forms.ComboBox();
            this.btnBreakLock2 = new System.Windows.Forms.Button();
            this.btnDemod2 = new System.Windows.Forms.Button();
            this.boxVideo0_2 = new System.Windows.Forms.GroupBox();
            this.lblVideo0PtoP2 = new System.Windows.Forms.Label();
            this.sldrVideo0_2 = new System.Windows.Forms.TrackBar();
            this.lblVideo0Value2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.boxVideo1_2 = new System.Windows.Forms.GroupBox();
            this.sldrVideo1_2 = new System.Windows.Forms.TrackBar();
            this.lblVideo1Value2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblDeRandomizerState_1 = new System.Windows.Forms.Label();
            this.lblDeRandomizer_1 = new System.Windows.Forms.Label();
            this.lblDeRandomizerState_2 = new System.Windows.Forms.Label();
            this.lblDeRandomizer_2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblSlaveDemod1 = new System.Windows.Forms.Label();
            this.lblSlavedDemod1To = new System.Windows.Forms.Label();
            this.lblSlaveDemod2 = new System.Windows.Forms.Label();
            this.lblSlavedDemod2To = new System.Windows.Forms.Label();
            this.ReadBackTmr = new System.Windows.Forms.Timer(this.components);
            this.boxVideo0_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo0_1)).BeginInit();
            this.boxVideo1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo1_1)).BeginInit();
            this.boxVideo0_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo0_2)).BeginInit();
            this.boxVideo1_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo1_2)).BeginInit();
            this.SuspendLayout();
            // 
            // boxVideo0_1
            // 
            this.boxVideo0_1.Controls.Add(this.lblVideo0PtoP1);
            this.boxVideo0_1.Controls.Add(this.sldrVideo0_1);
            this.boxVideo0_1.Controls.Add(this.lblVideo0Value1);
            this.boxVideo0_1.Controls.Add(this.lblVideo0);
            this.boxVideo0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.boxVideo0_1.Location = new System.Drawing.Point(11, 135);
            this.boxVideo0_1.Name = "boxVideo0_1";
            this.boxVideo0_1.Size = new System.Drawing.Size(184, 77);
            this.boxVideo0_1.TabIndex = 139;
            this.boxVideo0_1.TabStop = false;
            // 
            // lblVideo0PtoP1
            // 
            this.lblVideo0PtoP1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo0PtoP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo0PtoP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo0PtoP1.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo0PtoP1.Location = new System.Drawing.Point(100, 52);
            this.lblVideo0PtoP1.Name = "lblVideo0PtoP1";
            this.lblVideo0PtoP1.Size = new System.Drawing.Size(60, 16);
            this.lblVideo0PtoP1.TabIndex = 171;
            this.lblVideo0PtoP1.Text = "2.00 Vp-p";
            this.lblVideo0PtoP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sldrVideo0_1
            // 
            this.sldrVideo0_1.AutoSize = false;
            this.sldrVideo0_1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrVideo0_1.LargeChange = 8;
            this.sldrVideo0_1.Location = new System.Drawing.Point(4, 32);
            this.sldrVideo0_1.Maximum = 204;
            this.sldrVideo0_1.Name = "sldrVideo0_1";
            this.sldrVideo0_1.Size = new System.Drawing.Size(176, 16);
            this.sldrVideo0_1.TabIndex = 170;
            this.sldrVideo0_1.TabStop = false;
            this.sldrVideo0_1.TickFrequency = 16;
            this.sldrVideo0_1.ValueChanged += new System.EventHandler(this.sldrVideo0_1_ValueChanged);
            this.sldrVideo0_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo0_1_KeyUp);
            this.sldrVideo0_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_1_MouseDown);
            this.sldrVideo0_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_1_MouseUp);
            // 
            // lblVideo0Value1
            // 
            this.lblVideo0Value1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo0Value1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo0Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo0Value1.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo0Value1.Location = new System.Drawing.Point(28, 52);
            this.lblVideo0Value1.Name = "lblVideo0Value1";
            this.lblVideo0Value1.Size = new System.Drawing.Size(52, 16);
            this.lblVideo0Value1.TabIndex = 55;
            this.lblVideo0Value1.Text = "0%";
            this.lblVideo0Value1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVideo0
            // 
            this.lblVideo0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo0.Location = new System.Drawing.Point(49, 16);
            this.lblVideo0.Name = "lblVideo0";
            this.lblVideo0.Size = new System.Drawing.Size(88, 16);
            this.lblVideo0.TabIndex = 54;
            this.lblVideo0.Text = "Analog A Gain";
            // 
            // boxVideo1_1
            // 
            this.boxVideo1_1.Controls.Add(this.sldrVideo1_1);
            this.boxVideo1_1.Controls.Add(this.lblVideo1Value1);
            this.boxVideo1_1.Controls.Add(this.lblVideo1);
            this.boxVideo1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.boxVideo1_1.Location = new System.Drawing.Point(11, 218);
            this.boxVideo1_1.Name = "boxVideo1_1";
            this.boxVideo1_1.Size = new System.Drawing.Size(184, 75);
            this.boxVideo1_1.TabIndex = 138;
            this.boxVideo1_1.TabStop = false;
            this.boxVideo1_1.Visible = false;
            // 
            // sldrVideo1_1
            // 
            this.sldrVideo1_1.AutoSize = false;
            this.sldrVideo1_1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrVideo1_1.LargeChange = 8;
            this.sldrVideo1_1.Location = new System.Drawing.Point(4, 32);
            this.sldrVideo1_1.Maximum = 204;
            this.sldrVideo1_1.Name = "sldrVideo1_1";
            this.sldrVideo1_1.Size = new System.Drawing.Size(176, 16);
            this.sldrVideo1_1.TabIndex = 171;
            this.sldrVideo1_1.TabStop = false;
            this.sldrVideo1_1.TickFrequency = 16;
            this.sldrVideo1_1.ValueChanged += new System.EventHandler(this.sldrVideo1_1_ValueChanged);
            this.sldrVideo1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo1_1_KeyUp);
            this.sldrVideo1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_1_MouseDown);
            this.sldrVideo1_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_1_MouseUp);
            // 
            // lblVideo1Value1
            // 
            this.lblVideo1Value1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo1Value1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo1Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo1Value1.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo1Value1.Location = new System.Drawing.Point(63, 51);
            this.lblVideo1Value1.Name = "lblVideo1Value1";
            this.lblVideo1Value1.Size = new System.Drawing.Size(52, 16);
            this.lblVideo1Value1.TabIndex = 56;
            this.lblVideo1Value1.Text = "0%";
            this.lblVideo1Value1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVideo1
            // 
            this.lblVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo1.Location = new System.Drawing.Point(49, 16);
            this.lblVideo1.Name = "lblVideo1";
            this.lblVideo1.Size = new System.Drawing.Size(90, 16);
            this.lblVideo1.TabIndex = 55;
            this.lblVideo1.Text = "Analog B Gain";
            // 
            // lblDemod
            // 
            this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemod.Location = new System.Drawing.Point(136, 20);
            this.lblDemod.Name = "lblDemod";
            this.lblDemod.Size = new System.Drawing.Size(69, 15);
            this.lblDemod.TabIndex = 144;
            this.lblDemod.Text = "DEMOD 1";
            // 
            // lblFMPol1
            // 
            this.lblFMPol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFMPol1.Location = new System.Drawing.Point(71, 89);
            this.lblFMPol1.Name = "lblFMPol1";
            this.lblFMPol1.Size = new System.Drawing.Size(72, 16);
            this.lblFMPol1.TabIndex = 143;
            this.lblFMPol1.Text = "POLARITY";
            // 
            // cboFMPol1
            // 
            this.cboFMPol1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFMPol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFMPol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFMPol1.ForeColor = System.Drawing.Color.Blue;
            this.cboFMPol1.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
            this.cboFMPol1.Location = new System.Drawing.Point(71, 108);
            this.cboFMPol1.Name = "cboFMPol1";
            this.cboFMPol1.Size = new System.Drawing.Size(72, 21);
            this.cboFMPol1.TabIndex = 142;
            this.cboFMPol1.TabStop = false;
            this.cboFMPol1.SelectedIndexChanged += new System.EventHandler(this.cboFMPol1_SelectedIndexChanged);
            this.cboFMPol1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboFMPol1_MouseDown);
            // 
            // btnBreakLock1
            // 
            this.btnBreakLock1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnBreakLock1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBreakLock1.Location = new System.Drawing.Point(125, 61);
            this.btnBreakLock1.Name = "btnBreakLock1";
            this.btnBreakLock1.Size = new System.Drawing.Size(80, 20);
            this.btnBreakLock1.TabIndex = 141;
            this.btnBreakLock1.TabStop = false;
            this.btnBreakLock1.Text = "Break Lock";
            this.btnBreakLock1.UseVisualStyleBackColor = false;
            this.btnBreakLock1.Visible = false;
            this.btnBreakLock1.Click += new System.EventHandler(this.btnBreakLock1_Click);
            // 
            // btnDemod1
            // 
            this.btnDemod1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnDemod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDemod1.ForeColor = System.Drawing.Color.Blue;
            this.btnDemod1.Location = new System.Drawing.Point(125, 36);
            this.btnDemod1.Name = "btnDemod1";
            this.btnDemod1.Size = new System.Drawing.Size(80, 22);
            this.btnDemod1.TabIndex = 140;
            this.btnDemod1.TabStop = false;
            this.btnDemod1.Text = "UNKNOWN";
            this.btnDemod1.UseVisualStyleBackColor = false;
            this.btnDemod1.Click += new System.EventHandler(this.btnDemod1_Click);
            // 
            // lblSwitch1
            // 
            this.lblSwitch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitch1.Location = new System.Drawing.Point(12, 21);
            this.lblSwitch1.Name = "lblSwitch1";
            this.lblSwitch1.Size = new System.Drawing.Size(97, 16);
            this.lblSwitch1.TabIndex = 146;
            this.lblSwitch1.Text = "Demod 1 Input";
            // 
            // cboSwitch1
            // 
            this.cboSwitch1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboSwitch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSwitch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSwitch1.ForeColor = System.Drawing.Color.Blue;
            this.cboSwitch1.Items.AddRange(new object[] {
            "OFF",
            "CH.1",
            "CH.2",
            "CMB.1",
            "EXT. 1",
            "EXT. 2"});
            this.cboSwitch1.Location = new System.Drawing.Point(24, 40);
            this.cboSwitch1.Name = "cboSwitch1";
            this.cboSwitch1.Size = new System.Drawing.Size(67, 21);
            this.cboSwitch1.TabIndex = 145;
            this.cboSwitch1.TabStop = false;
            this.cboSwitch1.SelectedIndexChanged += new System.EventHandler(this.cboSwitch1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(262, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 16);
            this.label1.TabIndex = 156;
            this.label1.Text = "Demod 2 Input";
            // 
            // cboSwitch2
            // 
            this.cboSwitch2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboSwitch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSwitch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSwitch2.ForeColor = System.Drawing.Color.Blue;
            this.cboSwitch2.Items.AddRange(new object[] {
            "OFF",
            "CH.1",
            "CH.2",
            "CMB.1",
            "EXT. 1",
            "EXT. 2"});
            this.cboSwitch2.Location = new System.Drawing.Point(273, 41);
            this.cboSwitch2.Name = "cboSwitch2";
            this.cboSwitch2.Size = new System.Drawing.Size(68, 21);
            this.cboSwitch2.TabIndex = 155;
            this.cboSwitch2.TabStop = false;
            this.cboSwitch2.SelectedIndexChanged += new System.EventHandler(this.cboSwitch2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(385, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 154;
            this.label2.Text = "DEMOD 2";
            // 
            // lblFMPol2
            // 
            this.lblFMPol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFMPol2.Location = new System.Drawing.Point(321, 89);
            this.lblFMPol2.Name = "lblFMPol2";
            this.lblFMPol2.Size = new System.Drawing.Size(72, 16);
            this.lblFMPol2.TabIndex = 153;
            this.lblFMPol2.Text = "POLARITY";
            // 
            // cboFMPol2
            // 
            this.cboFMPol2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFMPol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFMPol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFMPol2.ForeColor = System.Drawing.Color.Blue;
            this.cboFMPol2.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
            this.cboFMPol2.Location = new System.Drawing.Point(321, 108);
            this.cboFMPol2.Name = "cboFMPol2";
            this.cboFMPol2.Size = new System.Drawing.Size(72, 21);
            this.cboFMPol2.TabIndex = 152;
            this.cboFMPol2.TabStop = false;
            this.cboFMPol2.SelectedIndexChanged += new System.EventHandler(this.cboFMPol2_SelectedIndexChanged);
            this.cboFMPol2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboFMPol2_MouseDown);
            // 
            // btnBreakLock2
            // 
            this.btnBreakLock2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnBreakLock2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBreakLock2.Location = new System.Drawing.Point(375, 61);
            this.btnBreakLock2.Name = "btnBreakLock2";
            this.btnBreakLock2.Size = new System.Drawing.Size(80, 20);
            this.btnBreakLock2.TabIndex = 151;
            this.btnBreakLock2.TabStop = false;
            this.btnBreakLock2.Text = "Break Lock";
            this.btnBreakLock2.UseVisualStyleBackColor = false;
            this.btnBreakLock2.Visible = false;
            this.btnBreakLock2.Click += new System.EventHandler(this.btnBreakLock2_Click);
            // 
            // btnDemod2
            // 
            this.btnDemod2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnDemod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDemod2.ForeColor = System.Drawing.Color.Blue;
            this.btnDemod2.Location = new System.Drawing.Point(375, 36);
            this.btnDemod2.Name = "btnDemod2";
            this.btnDemod2.Size = new System.Drawing.Size(80, 22);
            this.btnDemod2.TabIndex = 150;
            this.btnDemod2.TabStop = false;
            this.btnDemod2.Text = "UNKNOWN";
            this.btnDemod2.UseVisualStyleBackColor = false;
            this.btnDemod2.Click += new System.EventHandler(this.btnDemod2_Click);
            // 
            // boxVideo0_2
            // 
            this.boxVideo0_2.Controls.Add(this.lblVideo0PtoP2);
            this.boxVideo0_2.Controls.Add(this.sldrVideo0_2);
            this.boxVideo0_2.Controls.Add(this.lblVideo0Value2);
            this.boxVideo0_2.Controls.Add(this.label6);
            this.boxVideo0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.boxVideo0_2.Location = new System.Drawing.Point(261, 135);
            this.boxVideo0_2.Name = "boxVideo0_2";
            this.boxVideo0_2.Size = new System.Drawing.Size(184, 77);
            this.boxVideo0_2.TabIndex = 149;
            this.boxVideo0_2.TabStop = false;
            // 
            // lblVideo0PtoP2
            // 
            this.lblVideo0PtoP2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo0PtoP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo0PtoP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo0PtoP2.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo0PtoP2.Location = new System.Drawing.Point(100, 52);
            this.lblVideo0PtoP2.Name = "lblVideo0PtoP2";
            this.lblVideo0PtoP2.Size = new System.Drawing.Size(60, 16);
            this.lblVideo0PtoP2.TabIndex = 171;
            this.lblVideo0PtoP2.Text = "2.00 Vp-p";
            this.lblVideo0PtoP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sldrVideo0_2
            // 
            this.sldrVideo0_2.AutoSize = false;
            this.sldrVideo0_2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrVideo0_2.LargeChange = 8;
            this.sldrVideo0_2.Location = new System.Drawing.Point(4, 32);
            this.sldrVideo0_2.Maximum = 204;
            this.sldrVideo0_2.Name = "sldrVideo0_2";
            this.sldrVideo0_2.Size = new System.Drawing.Size(176, 16);
            this.sldrVideo0_2.TabIndex = 170;
            this.sldrVideo0_2.TabStop = false;
            this.sldrVideo0_2.TickFrequency = 16;
            this.sldrVideo0_2.ValueChanged += new System.EventHandler(this.sldrVideo0_2_ValueChanged);
            this.sldrVideo0_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo0_2_KeyUp);
            this.sldrVideo0_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_2_MouseDown);
            this.sldrVideo0_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_2_MouseUp);
            // 
            // lblVideo0Value2
            // 
            this.lblVideo0Value2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo0Value2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo0Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo0Value2.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo0Value2.Location = new System.Drawing.Point(28, 52);
            this.lblVideo0Value2.Name = "lblVideo0Value2";
            this.lblVideo0Value2.Size = new System.Drawing.Size(52, 16);
            this.lblVideo0Value2.TabIndex = 55;
            this.lblVideo0Value2.Text = "0%";
            this.lblVideo0Value2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(49, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.TabIndex = 54;
            this.label6.Text = "Analog A Gain";
            // 
            // boxVideo1_2
            // 
            this.boxVideo1_2.Controls.Add(this.sldrVideo1_2);
            this.boxVideo1_2.Controls.Add(this.lblVideo1Value2);
            this.boxVideo1_2.Controls.Add(this.label8);
            this.boxVideo1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.boxVideo1_2.Location = new System.Drawing.Point(261, 218);
            this.boxVideo1_2.Name = "boxVideo1_2";
            this.boxVideo1_2.Size = new System.Drawing.Size(184, 75);
            this.boxVideo1_2.TabIndex = 148;
            this.boxVideo1_2.TabStop = false;
            this.boxVideo1_2.Visible = false;
            // 
            // sldrVideo1_2
            // 
            this.sldrVideo1_2.AutoSize = false;
            this.sldrVideo1_2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrVideo1_2.LargeChange = 8;
            this.sldrVideo1_2.Location = new System.Drawing.Point(4, 32);
            this.sldrVideo1_2.Maximum = 204;
            this.sldrVideo1_2.Name = "sldrVideo1_2";
            this.sldrVideo1_2.Size = new System.Drawing.Size(176, 16);
            this.sldrVideo1_2.TabIndex = 171;
            this.sldrVideo1_2.TabStop = false;
            this.sldrVideo1_2.TickFrequency = 16;
            this.sldrVideo1_2.ValueChanged += new System.EventHandler(this.sldrVideo1_2_ValueChanged);
            this.sldrVideo1_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo1_2_KeyUp);
            this.sldrVideo1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_2_MouseDown);
            this.sldrVideo1_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_2_MouseUp);
            // 
            // lblVideo1Value2
            // 
            this.lblVideo1Value2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideo1Value2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideo1Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideo1Value2.ForeColor = System.Drawing.Color.Blue;
            this.lblVideo1Value2.Location = new System.Drawing.Point(63, 51);
            this.lblVideo1Value2.Name = "lblVideo1Value2";
            this.lblVideo1Value2.Size = new System.Drawing.Size(52, 16);
            this.lblVideo1Value2.TabIndex = 56;
            this.lblVideo1Value2.Text = "0%";
            this.lblVideo1Value2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(49, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 16);
            this.label8.TabIndex = 55;
            this.label8.Text = "Analog B Gain";
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(215, -3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(32, 307);
            this.panel7.TabIndex = 157;
            // 
            // lblDeRandomizerState_1
            // 
            this.lblDeRandomizerState_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeRandomizerState_1.ForeColor = System.Drawing.Color.Blue;
            this.lblDeRandomizerState_1.Location = new System.Drawing.Point(158, 96);
            this.lblDeRandomizerState_1.Name = "lblDeRandomizerState_1";
            this.lblDeRandomizerState_1.Size = new System.Drawing.Size(27, 12);
            this.lblDeRandomizerState_1.TabIndex = 507;
            this.lblDeRandomizerState_1.Text = "OFF";
            this.lblDeRandomizerState_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDeRandomizer_1
            // 
            this.lblDeRandomizer_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeRandomizer_1.Location = new System.Drawing.Point(149, 84);
            this.lblDeRandomizer_1.Name = "lblDeRandomizer_1";
            this.lblDeRandomizer_1.Size = new System.Drawing.Size(48, 17);
            this.lblDeRandomizer_1.TabIndex = 506;
            this.lblDeRandomizer_1.Text = "Drndmzr";
            this.lblDeRandomizer_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDeRandomizerState_2
            // 
            this.lblDeRandomizerState_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeRandomizerState_2.ForeColor = System.Drawing.Color.Blue;
            this.lblDeRandomizerState_2.Location = new System.Drawing.Point(409, 97);
            this.lblDeRandomizerState_2.Name = "lblDeRandomizerState_2";
            this.lblDeRandomizerState_2.Size = new System.Drawing.Size(27, 12);
            this.lblDeRandomizerState_2.TabIndex = 509;
            this.lblDeRandomizerState_2.Text = "OFF";
            this.lblDeRandomizerState_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDeRandomizer_2
            // 
            this.lblDeRandomizer_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeRandomizer_2.Location = new System.Drawing.Point(400, 85);
            this.lblDeRandomizer_2.Name = "lblDeRandomizer_2";
            this.lblDeRandomizer_2.Size = new System.Drawing.Size(48, 17);
            this.lblDeRandomizer_2.TabIndex = 508;
            this.lblDeRandomizer_2.Text = "Drndmzr";
            this.lblDeRandomizer_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(525, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(36, 20);
            this.textBox1.TabIndex = 510;
            this.textBox1.TabStop = false;
            // 
            // lblSlaveDemod1
            // 
            this.lblSlaveDemod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlaveDemod1.Location = new System.Drawing.Point(49, 4);
            this.lblSlaveDemod1.Name = "lblSlaveDemod1";
            this.lblSlaveDemod1.Size = new System.Drawing.Size(60, 12);
            this.lblSlaveDemod1.TabIndex = 512;
            this.lblSlaveDemod1.Text = "Slaved To:";
            this.lblSlaveDemod1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSlaveDemod1.Visible = false;
            // 
            // lblSlavedDemod1To
            // 
            this.lblSlavedDemod1To.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSlavedDemod1To.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSlavedDemod1To.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlavedDemod1To.ForeColor = System.Drawing.Color.Red;
            this.lblSlavedDemod1To.Location = new System.Drawing.Point(110, 4);
            this.lblSlavedDemod1To.Name = "lblSlavedDemod1To";
            this.lblSlavedDemod1To.Size = new System.Drawing.Size(56, 12);
            this.lblSlavedDemod1To.TabIndex = 511;
            this.lblSlavedDemod1To.Text = "None";
            this.lblSlavedDemod1To.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSlavedDemod1To.Visible = false;
            // 
            // lblSlaveDemod2
            // 
            this.lblSlaveDemod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlaveDemod2.Location = new System.Drawing.Point(299, 4);
            this.lblSlaveDemod2.Name = "lblSlaveDemod2";
            this.lblSlaveDemod2.Size = new System.Drawing.Size(60, 12);
            this.lblSlaveDemod2.TabIndex = 514;
            this.lblSlaveDemod2.Text = "Slaved To:";
            this.lblSlaveDemod2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSlaveDemod2.Visible = false;
            // 
            // lblSlavedDemod2To
            // 
            this.lblSlavedDemod2To.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSlavedDemod2To.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSlavedDemod2To.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlavedDemod2To.ForeColor = System.Drawing.Color.Red;
            this.lblSlavedDemod2To.Location = new System.Drawing.Point(360, 4);
            this.lblSlavedDemod2To.Name = "lblSlavedDemod2To";
            this.lblSlavedDemod2To.Size = new System.Drawing.Size(56, 12);
            this.lblSlavedDemod2To.TabIndex = 513;
            this.lblSlavedDemod2To.Text = "None";
            this.lblSlavedDemod2To.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSlavedDemod2To.Visible = false;
            // 
            // ReadBackTmr
            // 
            this.ReadBackTmr.Interval = 3000;
            // 
            // RC100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 304);
            this.Controls.Add(this.lblSlaveDemod2);
            this.Controls.Add(this.lblSlavedDemod2To);
            this.Controls.Add(this.lblSlaveDemod1);
            this.Controls.Add(this.lblSlavedDemod1To);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblDeRandomizerState_2);
            this.Controls.Add(this.lblDeRandomizer_2);
            this.Controls.Add(this.lblDeRandomizerState_1);
            this.Controls.Add(this.lblDeRandomizer_1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSwitch2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFMPol2);
            this.Controls.Add(this.cboFMPol2);
            this.Controls.Add(this.btnBreakLock2);
            this.Controls.Add(this.btnDemod2);
            this.Controls.Add(this.boxVideo0_2);
            this.Controls.Add(this.boxVideo1_2);
            this.Controls.Add(this.lblSwitch1);
            this.Controls.Add(this.cboSwitch1);
            this.Controls.Add(this.lblDemod);
            this.Controls.Add(this.lblFMPol1);
            this.Controls.Add(this.cboFMPol1);
            this.Controls.Add(this.btnBreakLock1);
            this.Controls.Add(this.btnDemod1);
            this.Controls.Add(this.boxVideo0_1);
            this.Controls.Add(this.boxVideo1_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RC100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Demod Control and Assignment";
            this.boxVideo0_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo0_1)).EndInit();
            this.boxVideo1_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo1_1)).EndInit();
            this.boxVideo0_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo0_2)).EndInit();
            this.boxVideo1_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideo1_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Disposes the components container, which includes ReadBackTmr, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
