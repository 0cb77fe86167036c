using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using System.Net.Sockets;
using System.Linq;


using System.Windows.Forms.DataVisualization.Charting;
using RC600A;

namespace RC600A
{
    public partial class scope : Form
    {

        /// <summary>
        /// Owning main form; it supplies the SDI events, the chassis socket, the IP address and the
        /// bool70MHzCard flag used here.
        /// </summary>
        public RC600A Creater;
        private string strChanName = "Default";
        private string strIPAddress = "0.0.0.0";
        /// <summary>
        /// Command sender bound to this card address; used for RDRG reads and CDRG writes of
        /// register 0x28.
        /// </summary>
        private Commands CmdsOut;
        /// <summary>
        /// One-element array holding the card address; OnClosing and the command filter compare
        /// against element 0.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Mode flags: both false means scope off with SDI status handling, boolEyeMode means eye
        /// diagram, boolConstMode means constellation. Every place that sets them here sets both,
        /// so at most one is true.
        /// </summary>
        private bool boolEyeMode = false;
        private bool boolConstMode = false;
        private bool boolLogData = false;
        private bool DebugShow = false;
        /// <summary>
        /// X positions 1..8 for the eight samples of each eye trace; the eye axes are fixed to this
        /// same 1..8 range.
        /// </summary>
        short[] Xaxis = { 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>
        /// Constellation samples, one I/Q pair per point, 256 per frame.
        /// </summary>
        short[] I = new short[256];
        short[] Q = new short[256];
        /// <summary>
        /// 32 eye traces of 8 samples each; the inner arrays are only created in main_Load, so eye
        /// decoding relies on Load having run.
        /// </summary>
        short[][] Ieye = new short[32][];
        short[][] Qeye = new short[32][];
        /// <summary>
        /// Bound to Series3 in the hidden debug chart area on every frame.
        /// </summary>
        short[] DataCount = new short[256];

        /// <summary>
        /// Latest 11-bit counts decoded from an SDI status message.
        /// </summary>
        ushort interior_count = 0;
        ushort exterior_count = 0;

        /// <summary>
        /// Last shown state of each LED; null means unknown, so the next property set always
        /// repaints that LED.
        /// </summary>
        bool? ep = null;
        bool? ip = null;
        bool? rcvlock = null;
        /// <summary>
        /// Smoothing factor of the exponential averages shown on the meters: each new count adds 5%
        /// and the old average keeps 95%.
        /// </summary>
        double alpha = 0.95;
        double i_avg = 0;
        double e_avg = 0;
        /// <summary>
        /// Number of SDI status messages handled on the UI thread.
        /// </summary>
        uint rxcount = 0;
        bool SDImsgStarted = false;

        /// <summary>
        /// Copy of the latest SDI status message.
        /// </summary>
        List<byte> MsgBuffer = new List<byte>();
        public scope(RC600A myCreater, string myCardAddress, string myIPAddress)
        {
            // Designer setup must come first, because the loop below adds series to chart1.
            InitializeComponent();
            this.Creater = myCreater;
            CardAddress = new string[] { myCardAddress };
            CmdsOut = new Commands(this.Creater, myCardAddress, 0);
            // Each known address maps to one SDI event of the owner and a title suffix; any other
            // address subscribes to no SDI event, so ProcessData never runs for it.
            if(myCardAddress == "0101")
            {
                this.Creater.CommandSDI_CH1 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Receiver CH.1)";
                // On a 70 MHz card the first two channels are titled as demodulators instead.
                if (this.Creater.bool70MHzCard)
                {
                    strChanName = "(Demod 1)";
                }
            }
            else if (myCardAddress == "0102")
            {
                this.Creater.CommandSDI_CH2 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Receiver CH.2)";
                if (this.Creater.bool70MHzCard)
                {
                    strChanName = "(Demod 2)";
                }
            }
            else if (myCardAddress == "0109")
            {
                this.Creater.CommandSDI_CMB1 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Combiner CH.1)";
            }
            else if (myCardAddress == "0201")
            {
                this.Creater.CommandSDI_CH3 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Receiver CH.3)";
            }
            else if (myCardAddress == "0202")
            {
                this.Creater.CommandSDI_CH4 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Receiver CH.4)";
            }
            else if (myCardAddress == "0209")
            {
                this.Creater.CommandSDI_CMB2 += new ByteArrayEventHandler(ProcessData);
                this.strChanName = "(Combiner CH.2)";
            }
            this.strIPAddress = myIPAddress;
            this.Text = this.Text + " " + this.strChanName + " //" + this.strIPAddress;
            // Every chassis command reply reaches this handler; it filters by chassis and card
            // address itself.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            for (int i = 1; i < 32; i++)
            {
                this.chart1.Series.Add("SeriesI" + i.ToString());
                this.chart1.Series["SeriesI" + i.ToString()].ChartArea = "ChartArea1";
                this.chart1.Series["SeriesI" + i.ToString()].ChartType = SeriesChartType.Spline;
                this.chart1.Series["SeriesI" + i.ToString()].MarkerSize = 2;
                this.chart1.Series["SeriesI" + i.ToString()].YValuesPerPoint = 2;
                this.chart1.Series["SeriesI" + i.ToString()].Color = Color.FromArgb(192, 0, 0);

                this.chart1.Series.Add("SeriesQ" + i.ToString());
                this.chart1.Series["SeriesQ" + i.ToString()].ChartArea = "ChartArea2";
                this.chart1.Series["SeriesQ" + i.ToString()].ChartType = SeriesChartType.Spline;
                this.chart1.Series["SeriesQ" + i.ToString()].MarkerSize = 2;
                this.chart1.Series["SeriesQ" + i.ToString()].YValuesPerPoint = 2;
                this.chart1.Series["SeriesQ" + i.ToString()].Color = Color.FromArgb(192, 0, 0);
            }
            // Reads mode register 0x28; the RDRG reply sets the initial mode and hides the
            // configuring label that is visible at start.
            CmdsOut.RDRG(0x28);
        }


        /// <summary>
        /// Detaches the same handlers the constructor attached; removing a newly built delegate
        /// works because delegates compare equal by target and method. Without this the closed form
        /// would keep receiving events.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (CardAddress[0] == "0101")
            {
                this.Creater.CommandSDI_CH1 -= new ByteArrayEventHandler(ProcessData);
            }
            else if (CardAddress[0] == "0102")
            {
                this.Creater.CommandSDI_CH2 -= new ByteArrayEventHandler(ProcessData);
            }
            else if (CardAddress[0] == "0109")
            {
                this.Creater.CommandSDI_CMB1 -= new ByteArrayEventHandler(ProcessData);
            }
            else if (CardAddress[0] == "0201")
            {
                this.Creater.CommandSDI_CH3 -= new ByteArrayEventHandler(ProcessData);
            }
            else if (CardAddress[0] == "0202")
            {
                this.Creater.CommandSDI_CH4 -= new ByteArrayEventHandler(ProcessData);
            }
            else if (CardAddress[0] == "0209")
            {
                this.Creater.CommandSDI_CMB2 -= new ByteArrayEventHandler(ProcessData);
            }
            this.Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            // Writes 0x03 to register 0x28, the same value btnMode writes when switching the scope
            // off.
            CmdsOut.CDRG(0x03,0x28);
            base.OnClosing(e);
        }

        /// <summary>
        /// Handles RDRG replies for register 0x28 and mirrors the hardware mode in the UI.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Socket events can arrive off the UI thread; the call is re-posted asynchronously and
            // handled there.
            if (this.InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] { sender, e });
                return;
            }
            // Replies from other chassis or other cards are ignored.
            if (e.ChassisAddress != Creater.IPAddress)
                return;
            if (CardAddress[0] != e.Addr)
                return;

            switch (e.Cmd)
            {
                case "RDRG":
                    try
                    {

                        // Any RDRG reply for this card ends the configuring blink, even one that
                        // fails to parse below.
                        lblConfig.Visible = false;
                        timer1.Stop();

                        // The first two characters name the register and character 5 holds the
                        // mode digit. A string too short makes Substring throw, which the empty
                        // catch swallows, leaving the display unchanged.
                        if (e.CmdData.Substring(0, 2) == "28")
                        {
                            // Digits 0 and 3 both mean off; only 3 also clears the LEDs and meters
                            // and resets the lock state to unknown.
                            if ((e.CmdData.Substring(5, 1) == "0") || (e.CmdData.Substring(5, 1) == "3"))  //check for 'OFF'
                            {
                                boolEyeMode = false; boolConstMode = false;
                                btnMode.Text = "OFF (SDI Output Enabled)";
                                chart1.Visible = false;
                                this.Text = "OFF (SDI Output Enabled) " + this.strChanName + " //" + this.strIPAddress;
                                if (e.CmdData.Substring(5, 1) == "3")
                                {
                                    grpSDI.Visible = false;
                                    
                                    pbEp.Image = global::RC600A.Properties.Resources.clear_led;
                                    pbIp.Image = global::RC600A.Properties.Resources.clear_led;
                                    
                                    pbRcvLock.Image = global::RC600A.Properties.Resources.clear_led;
                                    
                                    // Null makes the next SDI message repaint each LED even if its
                                    // state is the same as before.
                                    this.rcvlock = null;
                                    this.ip = null;
                                    this.ep = null;
                                    
                                    vMeterI.FloodValue = 0;
                                    vMeterI.MeterText = "0";

                                    vMeterQ.FloodValue = 0;
                                    vMeterQ.MeterText = "0";
                                }
                                else
                                {
                                    grpSDI.Visible = false;
                                }
                            }
                            else
                            if (e.CmdData.Substring(5, 1) == "1")  //check for 'Constellation'
                            {
                                // Constellation: only series 0 is drawn, as points in ChartArea1;
                                // the per-trace eye series are disabled and the Q area hidden.
                                // With the ±32768 limits set in ProcessData, a 32768 grid interval
                                // puts lines at the limits and at zero, splitting the plot into
                                // quadrants.
                                boolEyeMode = false; boolConstMode = true;
                                btnMode.Text = "Constellation";
                                chart1.Series[0].Points.Clear();
                                this.chart1.Series[0].ChartType = SeriesChartType.FastPoint;
                                for (int i = 1; i < 32; i++)
                                {
                                    this.chart1.Series["SeriesI" + i.ToString()].Enabled = false;
                                    this.chart1.Series["SeriesQ" + i.ToString()].Enabled = false;
                                }
                                this.chart1.ChartAreas[1].Visible = false;
                                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 32768;
                                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = 32768;
                                this.Text = "Constellation " + this.strChanName + " //" + this.strIPAddress;

                                chart1.Visible = true;
                                grpSDI.Visible = false;
                            }
                            else
                            if (e.CmdData.Substring(5, 1) == "2")  //check for 'Eye Diagram'
                            {
                                // Eye diagram: series 0 goes back to spline, traces are re-enabled
                                // and cleared, the Q area is shown again, and interval 0 returns
                                // grid spacing to automatic.
                                boolEyeMode = true; boolConstMode = false;
                                btnMode.Text = "Eye Diagram";
                                this.chart1.Series[0].ChartType = SeriesChartType.Spline;
                                chart1.Series[0].Points.Clear();
                                for (int i = 1; i < 31; i++)
                                {
                                    this.chart1.Series["SeriesI" + i.ToString()].Enabled = true;
                                    this.chart1.Series["SeriesQ" + i.ToString()].Enabled = true;
                                    this.chart1.Series["SeriesI" + i.ToString()].Points.Clear();
                                    this.chart1.Series["SeriesQ" + i.ToString()].Points.Clear();
                                }
                                this.chart1.ChartAreas[1].Visible = true;
                                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 0;
                                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                                this.Text = "Eye Diagram " + this.strChanName + " //" + this.strIPAddress;

                                chart1.Visible = true;
                                grpSDI.Visible = false;
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Cycles Off, Eye Diagram, Constellation, Off. Each step writes the new mode to register
        /// 0x28, starts the blinking label and updates the UI at once, without waiting for a reply.
        /// </summary>
        private void btnMode_Click(object sender, EventArgs e)
        {
            if ((boolEyeMode == false) && (boolConstMode == false))  //if we are on 'Off', turn on 'Eye Diagram'
            {
                // 0x02 is the value Rsync also writes while in eye mode.
                CmdsOut.CDRG(0x02,0x28);
                lblConfig.Visible = true;
                timer1.Start();

                boolConstMode = false; boolEyeMode = true;
                btnMode.Text = "Eye Diagram";
                this.chart1.Series[0].ChartType = SeriesChartType.Spline;
                chart1.Series[0].Points.Clear();
                for (int i = 1; i < 31; i++)
                {
                    this.chart1.Series["SeriesI" + i.ToString()].Enabled = true;
                    this.chart1.Series["SeriesQ" + i.ToString()].Enabled = true;
                    this.chart1.Series["SeriesI" + i.ToString()].Points.Clear();
                    this.chart1.Series["SeriesQ" + i.ToString()].Points.Clear();
                }
                this.chart1.ChartAreas[1].Visible = true;
                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 0;
                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                this.Text = "Eye Diagram " + this.strChanName + " //" + this.strIPAddress;
                chart1.Visible = true;
                grpSDI.Visible = false;
            }
            else
            if (boolEyeMode == true)  //if we are on 'Eye Diagram', turn to 'Constellation' mode
            {
                // 0x01 is the value Rsync also writes while in constellation mode.
                CmdsOut.CDRG(0x01,0x28);
                lblConfig.Visible = true;
                timer1.Start();

                boolEyeMode = false; boolConstMode = true;
                btnMode.Text = "Constellation";
                chart1.Series[0].Points.Clear();
                this.chart1.Series[0].ChartType = SeriesChartType.FastPoint;
                for (int i = 1; i < 32; i++)
                {
                    this.chart1.Series["SeriesI" + i.ToString()].Enabled = false;
                    this.chart1.Series["SeriesQ" + i.ToString()].Enabled = false;
                }
                this.chart1.ChartAreas[1].Visible = false;
                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 32768;
                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = 32768;
                this.Text = "Constellation " + this.strChanName + " //" + this.strIPAddress;

                chart1.Visible = true;
                grpSDI.Visible = false;
            }
            else
            if (boolConstMode == true)  //if we are on 'Constellation', turn off
            {
                // 0x03 is also written by OnClosing.
                CmdsOut.CDRG(0x03,0x28);
                lblConfig.Visible = true;
                timer1.Start();

                boolEyeMode = false; boolConstMode = false;
                btnMode.Text = "OFF (SDI Output Enabled)";
                chart1.Visible = false;
                this.Text = "OFF (SDI Output Enabled) " + this.strChanName + " //" + this.strIPAddress;

                grpSDI.Visible = false;
            }
        }

        private void btnRsync_Click(object sender, EventArgs e)
        {
            Rsync();
        }

        /// <summary>
        /// Rewrites the current mode to register 0x28; in off mode nothing is sent.
        /// </summary>
        private void Rsync()
        {
            if (boolEyeMode == true)
            {
                CmdsOut.CDRG(0x02,0x28);
            }
            else
            if (boolConstMode == true)
            {
                CmdsOut.CDRG(0x01,0x28);
            }
        }

        private void chkLogData_CheckedChanged(object sender, EventArgs e)
        {
            // boolLogData just mirrors the check box.
            boolLogData = chkLogData.Checked;
        }

        private void main_Load(object sender, EventArgs e)
        {
            // Creates the eight-sample buffers for all 32 traces that ProcessData fills in eye
            // mode.
            for (int i = 0; i < 32; i++)
            {
                Ieye[i] = new short[8];
                Qeye[i] = new short[8];
            }
        }

        /// <summary>
        /// Toggles a larger debug layout that also shows ChartArea3 with Series3.
        /// </summary>
        private void scope_DoubleClick(object sender, EventArgs e)
        {
            DebugShow = !DebugShow;
            if (DebugShow == true)
            {
                this.ClientSize = new System.Drawing.Size(925, 797);
                this.chart1.ChartAreas[2].Visible = true;
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(482, 538);
                this.chart1.ChartAreas[2].Visible = false;
            }
        }

        #region Private Methods

        /// <summary>
        /// LED properties: the getter treats unknown (null) as false; the setter swaps the image
        /// only when the value changes, then stores it, so repeated equal states do not reload
        /// images.
        /// </summary>
        private bool Reciever_Lock
        {
            get
            {
                return this.rcvlock != null && (bool)this.rcvlock;
            }
            set
            {
                if (this.rcvlock != value)
                {
                    if (value)
                    {
                        this.pbRcvLock.Image = global::RC600A.Properties.Resources.green_led;
                    }
                    else
                    {
                        this.pbRcvLock.Image = global::RC600A.Properties.Resources.red_led;
                    }
                }

                this.rcvlock = value;
            }
        }

        private bool Ep_Lock
        {
            get
            {
                return ep != null && (bool)ep;
            }
            set
            {
                if (this.ep != value)
                {
                    if (value)
                    {
                        this.pbEp.Image = global::RC600A.Properties.Resources.green_led;
                    }
                    else
                    {
                        this.pbEp.Image = global::RC600A.Properties.Resources.red_led;
                    }
                }

                this.ep = value;
            }
        }

        private bool Ip_Lock
        {
            get
            {
                return ip != null && (bool)ip;
            }
            set
            {
                if (this.ip != value)
                {
                    if (value)
                    {
                        this.pbIp.Image = global::RC600A.Properties.Resources.green_led;
                    }
                    else
                    {
                        this.pbIp.Image = global::RC600A.Properties.Resources.red_led;
                    }
                }
                this.ip = value;
            }
        }

        /// <summary>
        /// Decodes an SDI status message of at least 5 bytes: byte 0 gives receiver lock, bytes 1-2
        /// the exterior count and Ep flag, bytes 3-4 the interior count and Ip flag, then updates
        /// the smoothed meters.
        /// </summary>
        private void process_SDI_msg(List<byte> msg)
        {
            // ProcessData already calls this on the UI thread; from another thread it blocks on
            // Invoke, and short messages are dropped before marshalling.
            if (this.InvokeRequired)
            {
                if (msg.Count < 5)
                    return;

                this.Invoke(
                    (Action<List<byte>>)process_SDI_msg, msg);
                return;
            }

            rxcount++;

            try
            {
                if (msg.Count < 5)
                    return;



                // Only 0x16 in byte 0 counts as locked; any other value shows unlocked.
                if (msg[0] == 0x16)
                    Reciever_Lock = true;
                else
                    Reciever_Lock = false; 

                ushort ext_temp = 0;
                ushort int_temp = 0;


                // Byte 1 supplies the upper bits and byte 2 its low 7 bits. Bit 7 of byte 1 is a
                // flag, clear meaning Ep locked; masking with 0x7ff keeps 11 bits and drops it.
                // Example: bytes 0x85, 0x23 give 0x42A3, Ep unlocked, count 0x2A3 = 675.
                ext_temp =      (ushort)((msg[1] << 7) | (msg[2] & 0x7f));
                Ep_Lock = (msg[1] & 0x80) != 0 ? false : true;

                exterior_count = (ushort)(ext_temp & 0x7ff);
                // With a steady count of 675 starting from zero, the average reads 33.75, then
                // 65.81, and approaches 675 over many messages.
                e_avg = alpha * e_avg + (1.0 - alpha) * (double)exterior_count;
                
                
                // Same layout for the interior count and the Ip flag in bytes 3 and 4.
                int_temp =      (ushort)((msg[3] << 7) | (msg[4] & 0x7f));
                Ip_Lock = (msg[3] & 0x80) != 0 ? false : true;

                interior_count = (ushort)(int_temp & 0x7ff);
                i_avg = alpha * i_avg + (1.0 - alpha) * (double)interior_count;

                // Interior values drive vMeterI and exterior values drive vMeterQ; both meters
                // span 0..1023.
                vMeterI.FloodValue = i_avg;
                vMeterI.MeterText = Math.Round(i_avg).ToString();

                vMeterQ.FloodValue = e_avg;
                vMeterQ.MeterText = Math.Round(e_avg).ToString();


            }
            catch (Exception E)
            {
                // Errors are written to the console and the rest of the message is skipped.
                System.Console.WriteLine(E.ToString());

            }
        }

        /// <summary>
        /// Handles each packet from the card's SDI event; the current mode flags decide how it is
        /// read.
        /// </summary>
        private void ProcessData(object sender, byte[] scopedata)
        {
            // Re-posts to the UI thread asynchronously before touching controls or the shared
            // buffers.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ByteArrayEventHandler(ProcessData), new object[] { sender, scopedata });
                return;
            }


            // In off mode the packet is an SDI status message of any length.
            if ((boolConstMode == false) && (boolEyeMode == false))  //SDI Config Mode
            {
                this.MsgBuffer = new List<byte>(scopedata);
                process_SDI_msg(MsgBuffer);

                return;
            }


            if (scopedata.Length >= 0x600)
            {
                if (boolEyeMode == true)    //Load Eye Diagram Data
                {
                    for (int i = 0; i < 32; i++)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            int datapos = j * 6 + i * (8 * 6);

                            // The shift and OR build an unsigned 16-bit value; the cast to short
                            // reads it as signed, so 0x8000 becomes -32768.
                            Ieye[i][j] = (short)((scopedata[datapos + 2] << 8) | scopedata[datapos + 3]);
                            Qeye[i][j] = (short)((scopedata[datapos + 4] << 8) | scopedata[datapos + 5]);
                        }
                    }

                    for (int i = 0; i < 32; i++)
                    {
                        // Names SeriesI0..31 exist because the designer adds index 0 and the
                        // constructor adds 1..31.
                        chart1.Series["SeriesI" + i.ToString()].Points.DataBindXY(Xaxis, Ieye[i]);
                        chart1.Series["SeriesQ" + i.ToString()].Points.DataBindXY(Xaxis, Qeye[i]);
                    }
                    chart1.Series["Series3"].Points.DataBindY(DataCount);

                    // Fixed limits cover the full signed 16-bit range and the 1..8 sample
                    // positions, so traces keep the same scale from frame to frame.
                    chart1.ChartAreas[0].AxisY.Maximum = 32768;
                    chart1.ChartAreas[0].AxisY.Minimum = -32768;
                    chart1.ChartAreas[0].AxisX.Maximum = 8;
                    chart1.ChartAreas[0].AxisX.Minimum = 1;

                    chart1.ChartAreas[1].AxisY.Maximum = 32768;
                    chart1.ChartAreas[1].AxisY.Minimum = -32768;
                    chart1.ChartAreas[1].AxisX.Maximum = 8;
                    chart1.ChartAreas[1].AxisX.Minimum = 1;
                }
                else
                if (boolConstMode == true)    //Load Constellation Data
                {
                    // Record i starts at i*6; i = 255 reads bytes 1532-1535.
                    for (int i = 0; i < 256; i++)
                    {
                        I[i] = (short)((scopedata[i * 6 + 2] << 8) | scopedata[i * 6 + 3]);
                        Q[i] = (short)((scopedata[i * 6 + 4] << 8) | scopedata[i * 6 + 5]);
                    }

                    this.chart1.Series[0].Points.DataBindXY(I, Q);
                    this.chart1.Series[0].ChartType = SeriesChartType.Point;

                    chart1.ChartAreas[0].AxisY.Maximum = 32768;
                    chart1.ChartAreas[0].AxisY.Minimum = -32768;
                    chart1.ChartAreas[0].AxisX.Maximum = 32768;
                    chart1.ChartAreas[0].AxisX.Minimum = -32768;

                    chart1.Series["Series3"].Points.DataBindY(DataCount);
                }
            }
        }

        /// <summary>
        /// Every 500 ms while the label is visible, alternates its text between empty and the
        /// message so it blinks; once hidden, restores the text and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (lblConfig.Visible == true)
            {
                bT1 = !bT1;
                if (bT1 == true)
                {
                    lblConfig.Text = "";
                }
                else
                {
                    lblConfig.Text = "Configuring Hardware....";
                }
            }
            else
            {
                lblConfig.Text = "Configuring Hardware....";
                this.timer1.Stop();
            }
        }
        /// <summary>
        /// Blink phase of the configuring label.
        /// </summary>
        private bool bT1 = false;
        #endregion


    }
}
