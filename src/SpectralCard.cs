/*
 * A window that shows three spectrum traces for one card of a chassis and keeps its span controls
 * in step with that card. The constructor picks the card address from Index and subscribes to the
 * chassis socket's Command event. It then asks the card for each channel's span with RTRM_Spec.
 * RTRM replies update the span combo boxes without echoing back to the card. RFFT replies carry
 * sample frames, which are averaged over four frames, converted to dB and bound to the chart
 * series whose index equals the channel number. When the user changes a span, SetSpan sends CNFT
 * and CTRM_Spec; toggling Display Off stores the visibility in the shared SpecNames object and
 * sends it through the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
    public class SpectralCard : Form
    {
        /// <summary>
        /// Owner object; gives access to the chassis socket, the naming window and the chassis IP
        /// used to filter incoming commands.
        /// </summary>
        public RC600A Creater;
        /// <summary>
        /// Command sender bound to this card's address; used by initSA and SetSpan.
        /// </summary>
        private Commands CmdsOut;
        /// <summary>
        /// Holds one address; incoming commands are accepted only when e.Addr equals element 0.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Last plotted dB values per channel (0 to 2); each entry is the array built for the
        /// latest drawn frame.
        /// </summary>
        private double[][] y;
        /// <summary>
        /// Frequency-axis values per channel, rebuilt on each redraw to match the length of the y
        /// array.
        /// </summary>
        private double[][] x;
        /// <summary>
        /// Averaging buffer indexed [bin, slot, channel]: 4098 bins, num_avgs slots, 3 channels.
        /// </summary>
        private double[,,] avg;
        /// <summary>
        /// Per-channel frame counter; slot = counter % num_avgs. Because 256 % 4 == 0, the wrap
        /// from 255 to 0 keeps the slot sequence continuous.
        /// </summary>
        private byte[] avg_index;
        private const byte num_avgs = 4;
        /// <summary>
        /// When false, a channel is redrawn only on frames whose counter (before increment) is a
        /// multiple of num_avgs; when true, every frame is redrawn.
        /// </summary>
        private bool avg_rolling;
        /// <summary>
        /// Scratch result for one frame. A new array is allocated per frame, so assigning it to y
        /// does not alias a later frame.
        /// </summary>
        private double[] tmpy;
        /// <summary>
        /// Tracks whether the three setup panels are shown; btnSetup_Click flips it.
        /// </summary>
        private bool isSetupVisable;
        /// <summary>
        /// One row per span combo item, in the same order. Column 0 goes into the CNFT command and
        /// is stored in CH_nfft; column 1 goes into CTRM_Spec and is what RTRM replies are matched
        /// against.
        /// </summary>
        private string[,] SpanSettings;
        /// <summary>
        /// Column 0 of the chosen SpanSettings row, parsed as int, per channel; written only by
        /// SetSpan.
        /// </summary>
        private int[] CH_nfft;
        private IContainer components;
        private Chart sachart;
        private Panel pnlSetup1;
        private ComboBox cboSpan1;
        private Label lblCH1;
        private CheckBox chkDisplayOff1;
        private Panel pnlSetup2;
        private Label lblCH2;
        private CheckBox chkDisplayOff2;
        private ComboBox cboSpan2;
        private Panel pnlSetup3;
        private Label lblCH3;
        private CheckBox chkDisplayOff3;
        private ComboBox cboSpan3;
        private Button btnSetup;
        private CheckBox chkGridOn1;
        private CheckBox chkGridOn2;
        private CheckBox chkGridOn3;

        /// <summary>
        /// Index must be 1 or 2; it chooses the card address, the title and, through Tag, which
        /// Card1 or Card2 visibility fields the Display Off boxes write. CmdsOut is created before
        /// initSA, which uses it.
        /// </summary>
        public SpectralCard(RC600A myCreater, int Index)
        {
            y = new double[3][];
            x = new double[3][];
            // Size matches 4098 bins, num_avgs slots and three channels. A frame with more bins
            // makes the write throw, and the frame is then dropped by the catch in the RFFT
            // branch.
            avg = new double[4098, 4, 3];
            avg_index = new byte[3];
            // Rows line up with the combo items added in InitializeComponent: row 0 is the first
            // item, row 4 the last.
            string[,] strArrays = new string[5, 2];
            strArrays[0, 0] = "12";
            strArrays[0, 1] = "3990";
            strArrays[1, 0] = "12";
            strArrays[1, 1] = "3622";
            strArrays[2, 0] = "11";
            strArrays[2, 1] = "1574";
            strArrays[3, 0] = "10";
            strArrays[3, 1] = "0550";
            strArrays[4, 0] = "10";
            strArrays[4, 1] = "0066";
            SpanSettings = strArrays;
            CH_nfft = new int[3];
            InitializeComponent();
            Creater = myCreater;
            // Stored so the Display Off handlers can cast Tag back to int and pick the
            // card-specific SpecNames field.
            base.Tag = Index;
            if (Index == 1)
            {
                Text = string.Concat("SpectralCard CH.1/CH.2/CMB.1 (", myCreater.NamingWindow.SysName, " //", myCreater.Creater.IPAddress, ")");
                CardAddress = new string[] { "0190" };
                CmdsOut = new Commands(Creater, "0190", 5);
            }
            else if (Index == 2)
            {
                Text = string.Concat("SpectralCard CH.3/CH.4/CMB.2 (", myCreater.NamingWindow.SysName, " //", myCreater.Creater.IPAddress, ")");
                CardAddress = new string[] { "0290" };
                CmdsOut = new Commands(Creater, "0290", 5);
            }
            // Matched by the unsubscribe in OnClosing.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            // Y range 0 to -70; the RFFT conversion maps weak bins to -68, so they stay inside
            // this range.
            sachart.ChartAreas[0].AxisY.Maximum = 0;
            sachart.ChartAreas[0].AxisY.Minimum = -70;
            sachart.ChartAreas[1].AxisY.Maximum = 0;
            sachart.ChartAreas[1].AxisY.Minimum = -70;
            sachart.ChartAreas[2].AxisY.Maximum = 0;
            sachart.ChartAreas[2].AxisY.Minimum = -70;
            // InitializeComponent attached these handlers. They are detached here so that setting
            // the starting index does not call SetSpan and send span commands before the card has
            // reported its own settings.
            cboSpan1.SelectedIndexChanged -= new EventHandler(cboSpan1_SelectedIndexChanged);
            cboSpan2.SelectedIndexChanged -= new EventHandler(cboSpan2_SelectedIndexChanged);
            cboSpan3.SelectedIndexChanged -= new EventHandler(cboSpan3_SelectedIndexChanged);
            cboSpan1.SelectedIndex = 0;
            cboSpan2.SelectedIndex = 0;
            cboSpan3.SelectedIndex = 0;
            cboSpan1.SelectedIndexChanged += new EventHandler(cboSpan1_SelectedIndexChanged);
            cboSpan2.SelectedIndexChanged += new EventHandler(cboSpan2_SelectedIndexChanged);
            cboSpan3.SelectedIndexChanged += new EventHandler(cboSpan3_SelectedIndexChanged);
            // The replies arrive later as RTRM commands and set the combo boxes to the card's
            // actual spans.
            initSA();
        }

        /// <summary>
        /// Shows or hides all three setup panels together.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            if (isSetupVisable)
            {
                pnlSetup1.Visible = false;
                pnlSetup2.Visible = false;
                pnlSetup3.Visible = false;
                isSetupVisable = false;
                return;
            }
            pnlSetup1.Visible = true;
            pnlSetup2.Visible = true;
            pnlSetup3.Visible = true;
            isSetupVisable = true;
        }

        /// <summary>
        /// Sends the new span for channel 0 first, then sets the axis label format: two decimals
        /// for the first item, one for the rest. With no selection (-1), SetSpan sends nothing and
        /// no case matches.
        /// </summary>
        private void cboSpan1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSpan(cboSpan1.SelectedIndex, 0);
            switch (cboSpan1.SelectedIndex)
            {
                case 0:
                    {
                        sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.##";
                        break;
                    }
                case 1:
                    {
                        sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 2:
                    {
                        sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 3:
                    {
                        sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 4:
                    {
                        sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
            }
        }

        /// <summary>
        /// Same as cboSpan1_SelectedIndexChanged, for channel 1 and chart area 1.
        /// </summary>
        private void cboSpan2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSpan(cboSpan2.SelectedIndex, 1);
            switch (cboSpan2.SelectedIndex)
            {
                case 0:
                    {
                        sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.##";
                        break;
                    }
                case 1:
                    {
                        sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 2:
                    {
                        sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 3:
                    {
                        sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 4:
                    {
                        sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
            }
        }

        /// <summary>
        /// Same as cboSpan1_SelectedIndexChanged, for channel 2 and chart area 2.
        /// </summary>
        private void cboSpan3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSpan(cboSpan3.SelectedIndex, 2);
            switch (cboSpan3.SelectedIndex)
            {
                case 0:
                    {
                        sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.##";
                        break;
                    }
                case 1:
                    {
                        sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 2:
                    {
                        sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 3:
                    {
                        sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
                case 4:
                    {
                        sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                        break;
                    }
            }
        }

        /// <summary>
        /// Hides or shows chart area 0 and copies the resulting visibility into the SpecNames field
        /// for this card. The whole SpecNames object is sent even when Tag is neither 1 nor 2 and
        /// no field was written.
        /// </summary>
        private void chkDisplayOff1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayOff1.Checked)
            {
                sachart.ChartAreas[0].Visible = false;
            }
            else
            {
                sachart.ChartAreas[0].Visible = true;
            }
            // Tag holds the constructor's Index, boxed as int.
            if ((int)Tag == 1)
            {
                Creater.NamingWindow.SpecNames.Card1_CH1Visible = sachart.ChartAreas[0].Visible;
            }
            else if ((int)Tag == 2)
            {
                Creater.NamingWindow.SpecNames.Card2_CH1Visible = sachart.ChartAreas[0].Visible;
            }
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSPECNAMES, Creater.NamingWindow.SpecNames);
        }

        /// <summary>
        /// Same as chkDisplayOff1_CheckedChanged, for chart area 1.
        /// </summary>
        private void chkDisplayOff2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayOff2.Checked)
            {
                sachart.ChartAreas[1].Visible = false;
            }
            else
            {
                sachart.ChartAreas[1].Visible = true;
            }
            if ((int)Tag == 1)
            {
                Creater.NamingWindow.SpecNames.Card1_CH2Visible = sachart.ChartAreas[1].Visible;
            }
            else if ((int)Tag == 2)
            {
                Creater.NamingWindow.SpecNames.Card2_CH2Visible = sachart.ChartAreas[1].Visible;
            }
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSPECNAMES, Creater.NamingWindow.SpecNames);
        }

        /// <summary>
        /// Same as chkDisplayOff1_CheckedChanged, for chart area 2.
        /// </summary>
        private void chkDisplayOff3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayOff3.Checked)
            {
                sachart.ChartAreas[2].Visible = false;
            }
            else
            {
                sachart.ChartAreas[2].Visible = true;
            }
            if ((int)Tag == 1)
            {
                Creater.NamingWindow.SpecNames.Card1_CH3Visible = sachart.ChartAreas[2].Visible;
            }
            else if ((int)Tag == 2)
            {
                Creater.NamingWindow.SpecNames.Card2_CH3Visible = sachart.ChartAreas[2].Visible;
            }
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSPECNAMES, Creater.NamingWindow.SpecNames);
        }

        /// <summary>
        /// Turns both major grids of chart area 0 on or off together. The designer starts the box
        /// checked.
        /// </summary>
        private void chkGridOn1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGridOn1.Checked)
            {
                sachart.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                sachart.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                return;
            }
            sachart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            sachart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
        }

        private void chkGridOn2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGridOn2.Checked)
            {
                sachart.ChartAreas[1].AxisX.MajorGrid.Enabled = true;
                sachart.ChartAreas[1].AxisY.MajorGrid.Enabled = true;
                return;
            }
            sachart.ChartAreas[1].AxisX.MajorGrid.Enabled = false;
            sachart.ChartAreas[1].AxisY.MajorGrid.Enabled = false;
        }

        private void chkGridOn3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGridOn3.Checked)
            {
                sachart.ChartAreas[2].AxisX.MajorGrid.Enabled = true;
                sachart.ChartAreas[2].AxisY.MajorGrid.Enabled = true;
                return;
            }
            sachart.ChartAreas[2].AxisX.MajorGrid.Enabled = false;
            sachart.ChartAreas[2].AxisY.MajorGrid.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Requests the current span of channels 0, 1 and 2. The answers are handled in the RTRM
        /// branch of myChassisSocket_Command.
        /// </summary>
        private void initSA()
        {
            CmdsOut.RTRM_Spec("0");
            CmdsOut.RTRM_Spec("1");
            CmdsOut.RTRM_Spec("2");
        }

        /// <summary>
        /// Builds the chart with three areas and one FastLine series per area. The series are tied
        /// to their areas by name and added in order, so Series[n] belongs to ChartAreas[n]. Combo
        /// item text such as "10 MHz " is later reduced to its digits to give the x-axis width. The
        /// setup panels start hidden and the span and checkbox handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            ChartArea chartArea2 = new ChartArea();
            ChartArea chartArea3 = new ChartArea();
            Legend legend1 = new Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpectralCard));
            sachart = new Chart();
            pnlSetup1 = new Panel();
            chkGridOn1 = new CheckBox();
            lblCH1 = new Label();
            chkDisplayOff1 = new CheckBox();
            cboSpan1 = new ComboBox();
            pnlSetup2 = new Panel();
            chkGridOn2 = new CheckBox();
            lblCH2 = new Label();
            chkDisplayOff2 = new CheckBox();
            cboSpan2 = new ComboBox();
            pnlSetup3 = new Panel();
            chkGridOn3 = new CheckBox();
            lblCH3 = new Label();
            chkDisplayOff3 = new CheckBox();
            cboSpan3 = new ComboBox();
            btnSetup = new Button();
            ((System.ComponentModel.ISupportInitialize)sachart).BeginInit();
            pnlSetup1.SuspendLayout();
            pnlSetup2.SuspendLayout();
            pnlSetup3.SuspendLayout();
            base.SuspendLayout();

            sachart.BackColor = Color.Transparent;
            chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelStyle.Format = "##";
            chartArea1.AxisX.MajorGrid.LineColor = Color.Gray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.FromArgb(192, 0, 0);
            chartArea1.AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MinorGrid.LineColor = Color.FromArgb(192, 0, 0);
            chartArea1.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "CH1";
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.LineColor = Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.BackColor = Color.Black;
            chartArea1.Name = "ChartArea1";
            chartArea2.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea2.AxisX.LabelStyle.Format = "##";
            chartArea2.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisX.MinorGrid.LineColor = Color.Maroon;
            chartArea2.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea2.AxisX.Title = "CH2";
            chartArea2.AxisY.LabelStyle.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea2.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisY.MajorTickMark.Enabled = false;
            chartArea2.AxisY.MinorGrid.LineColor = Color.Maroon;
            chartArea2.BackColor = Color.Black;
            chartArea2.Name = "ChartArea2";
            chartArea3.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea3.AxisX.LabelStyle.Format = "##";
            chartArea3.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea3.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea3.AxisX.MinorGrid.LineColor = Color.Maroon;
            chartArea3.AxisX.Title = "CH3";
            chartArea3.AxisY.LabelStyle.Enabled = false;
            chartArea3.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea3.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea3.AxisY.MajorTickMark.Enabled = false;
            chartArea3.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea3.BackColor = Color.Black;
            chartArea3.Name = "ChartArea3";
            sachart.ChartAreas.Add(chartArea1);
            sachart.ChartAreas.Add(chartArea2);
            sachart.ChartAreas.Add(chartArea3);
            legend1.Alignment = StringAlignment.Center;
            legend1.BackColor = Color.FromArgb(224, 224, 224);
            legend1.Docking = Docking.Bottom;
            legend1.Enabled = false;
            legend1.InterlacedRowsColor = Color.White;
            legend1.Name = "Legend1";
            sachart.Legends.Add(legend1);
            sachart.Location = new Point(0, 0);
            sachart.Name = "sachart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.FastLine;
            series1.Color = Color.Red;
            series1.Legend = "Legend1";
            series1.Name = "CH1";
            series1.SmartLabelStyle.CalloutLineColor = Color.BlanchedAlmond;
            series2.ChartArea = "ChartArea2";
            series2.ChartType = SeriesChartType.FastLine;
            series2.Color = Color.White;
            series2.Legend = "Legend1";
            series2.Name = "CH2";
            series3.ChartArea = "ChartArea3";
            series3.ChartType = SeriesChartType.FastLine;
            series3.Color = Color.Blue;
            series3.Legend = "Legend1";
            series3.Name = "CH3";
            sachart.Series.Add(series1);
            sachart.Series.Add(series2);
            sachart.Series.Add(series3);
            sachart.Size = new Size(507, 593);
            sachart.TabIndex = 2;
            sachart.Text = "chart3";
            pnlSetup1.Anchor = AnchorStyles.None;
            pnlSetup1.BackColor = Color.Transparent;
            pnlSetup1.Controls.Add(chkGridOn1);
            pnlSetup1.Controls.Add(lblCH1);
            pnlSetup1.Controls.Add(chkDisplayOff1);
            pnlSetup1.Controls.Add(cboSpan1);
            pnlSetup1.Location = new Point(0, 627);
            pnlSetup1.Name = "pnlSetup1";
            pnlSetup1.Size = new Size(165, 91);
            pnlSetup1.TabIndex = 3;
            pnlSetup1.Visible = false;
            chkGridOn1.AutoSize = true;
            chkGridOn1.Checked = true;
            chkGridOn1.CheckState = CheckState.Checked;
            chkGridOn1.Location = new Point(19, 71);
            chkGridOn1.Name = "chkGridOn1";
            chkGridOn1.Size = new Size(62, 17);
            chkGridOn1.TabIndex = 4;
            chkGridOn1.Text = "Grid On";
            chkGridOn1.UseVisualStyleBackColor = true;
            chkGridOn1.CheckedChanged += new EventHandler(chkGridOn1_CheckedChanged);
            lblCH1.AutoSize = true;
            lblCH1.Location = new Point(50, 14);
            lblCH1.Name = "lblCH1";
            lblCH1.Size = new Size(62, 13);
            lblCH1.TabIndex = 2;
            lblCH1.Text = "CH 1 Setup";
            chkDisplayOff1.AutoSize = true;
            chkDisplayOff1.Location = new Point(19, 57);
            chkDisplayOff1.Name = "chkDisplayOff1";
            chkDisplayOff1.Size = new Size(77, 17);
            chkDisplayOff1.TabIndex = 1;
            chkDisplayOff1.Text = "Display Off";
            chkDisplayOff1.UseVisualStyleBackColor = true;
            chkDisplayOff1.CheckedChanged += new EventHandler(chkDisplayOff1_CheckedChanged);
            cboSpan1.FormattingEnabled = true;
            ComboBox.ObjectCollection items = cboSpan1.Items;
            object[] objArray = new object[] { "1 MHz ", "5 MHz ", "10 MHz ", "20 MHz", "40 MHz" };
            items.AddRange(objArray);
            cboSpan1.Location = new Point(19, 30);
            cboSpan1.Name = "cboSpan1";
            cboSpan1.Size = new Size(121, 21);
            cboSpan1.TabIndex = 0;
            cboSpan1.SelectedIndexChanged += new EventHandler(cboSpan1_SelectedIndexChanged);
            pnlSetup2.Anchor = AnchorStyles.None;
            pnlSetup2.Controls.Add(chkGridOn2);
            pnlSetup2.Controls.Add(lblCH2);
            pnlSetup2.Controls.Add(chkDisplayOff2);
            pnlSetup2.Controls.Add(cboSpan2);
            pnlSetup2.Location = new Point(167, 627);
            pnlSetup2.Name = "pnlSetup2";
            pnlSetup2.Size = new Size(165, 91);
            pnlSetup2.TabIndex = 4;
            pnlSetup2.Visible = false;
            chkGridOn2.AutoSize = true;
            chkGridOn2.Checked = true;
            chkGridOn2.CheckState = CheckState.Checked;
            chkGridOn2.Location = new Point(19, 71);
            chkGridOn2.Name = "chkGridOn2";
            chkGridOn2.Size = new Size(62, 17);
            chkGridOn2.TabIndex = 4;
            chkGridOn2.Text = "Grid On";
            chkGridOn2.UseVisualStyleBackColor = true;
            chkGridOn2.CheckedChanged += new EventHandler(chkGridOn2_CheckedChanged);
            lblCH2.AutoSize = true;
            lblCH2.Location = new Point(50, 14);
            lblCH2.Name = "lblCH2";
            lblCH2.Size = new Size(62, 13);
            lblCH2.TabIndex = 2;
            lblCH2.Text = "CH 2 Setup";
            chkDisplayOff2.AutoSize = true;
            chkDisplayOff2.Location = new Point(19, 57);
            chkDisplayOff2.Name = "chkDisplayOff2";
            chkDisplayOff2.Size = new Size(77, 17);
            chkDisplayOff2.TabIndex = 1;
            chkDisplayOff2.Text = "Display Off";
            chkDisplayOff2.UseVisualStyleBackColor = true;
            chkDisplayOff2.CheckedChanged += new EventHandler(chkDisplayOff2_CheckedChanged);
            cboSpan2.FormattingEnabled = true;
            ComboBox.ObjectCollection objectCollections = cboSpan2.Items;
            object[] objArray1 = new object[] { "1 MHz ", "5 MHz ", "10 MHz ", "20 MHz", "40 MHz" };
            objectCollections.AddRange(objArray1);
            cboSpan2.Location = new Point(19, 30);
            cboSpan2.Name = "cboSpan2";
            cboSpan2.Size = new Size(121, 21);
            cboSpan2.TabIndex = 0;
            cboSpan2.SelectedIndexChanged += new EventHandler(cboSpan2_SelectedIndexChanged);
            pnlSetup3.Anchor = AnchorStyles.None;
            pnlSetup3.Controls.Add(chkGridOn3);
            pnlSetup3.Controls.Add(lblCH3);
            pnlSetup3.Controls.Add(chkDisplayOff3);
            pnlSetup3.Controls.Add(cboSpan3);
            pnlSetup3.Location = new Point(338, 627);
            pnlSetup3.Name = "pnlSetup3";
            pnlSetup3.Size = new Size(165, 91);
            pnlSetup3.TabIndex = 5;
            pnlSetup3.Visible = false;
            chkGridOn3.AutoSize = true;
            chkGridOn3.Checked = true;
            chkGridOn3.CheckState = CheckState.Checked;
            chkGridOn3.Location = new Point(19, 71);
            chkGridOn3.Name = "chkGridOn3";
            chkGridOn3.Size = new Size(62, 17);
            chkGridOn3.TabIndex = 4;
            chkGridOn3.Text = "Grid On";
            chkGridOn3.UseVisualStyleBackColor = true;
            chkGridOn3.CheckedChanged += new EventHandler(chkGridOn3_CheckedChanged);
            lblCH3.AutoSize = true;
            lblCH3.Location = new Point(50, 14);
            lblCH3.Name = "lblCH3";
            lblCH3.Size = new Size(62, 13);
            lblCH3.TabIndex = 2;
            lblCH3.Text = "CH 3 Setup";
            chkDisplayOff3.AutoSize = true;
            chkDisplayOff3.Location = new Point(19, 57);
            chkDisplayOff3.Name = "chkDisplayOff3";
            chkDisplayOff3.Size = new Size(77, 17);
            chkDisplayOff3.TabIndex = 1;
            chkDisplayOff3.Text = "Display Off";
            chkDisplayOff3.UseVisualStyleBackColor = true;
            chkDisplayOff3.CheckedChanged += new EventHandler(chkDisplayOff3_CheckedChanged);
            cboSpan3.FormattingEnabled = true;
            ComboBox.ObjectCollection objectCollections1 = cboSpan3.Items;
            object[] objArray2 = new object[] { "1 MHz ", "5 MHz ", "10 MHz ", "20 MHz", "40 MHz" };
            objectCollections1.AddRange(objArray2);
            cboSpan3.Location = new Point(19, 30);
            cboSpan3.Name = "cboSpan3";
            cboSpan3.Size = new Size(121, 21);
            cboSpan3.TabIndex = 0;
            cboSpan3.SelectedIndexChanged += new EventHandler(cboSpan3_SelectedIndexChanged);
            btnSetup.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            btnSetup.Location = new Point(211, 599);
            btnSetup.Name = "btnSetup";
            btnSetup.Size = new Size(82, 22);
            btnSetup.TabIndex = 6;
            btnSetup.Text = "Setup";
            btnSetup.UseVisualStyleBackColor = true;
            btnSetup.Click += new EventHandler(btnSetup_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(509, 730);
            base.Controls.Add(btnSetup);
            base.Controls.Add(pnlSetup3);
            base.Controls.Add(pnlSetup2);
            base.Controls.Add(pnlSetup1);
            base.Controls.Add(sachart);
            base.ForeColor = Color.Black;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "SpectralCard";
            Text = "Spectral Card";
            ((System.ComponentModel.ISupportInitialize)sachart).EndInit();
            pnlSetup1.ResumeLayout(false);
            pnlSetup1.PerformLayout();
            pnlSetup2.ResumeLayout(false);
            pnlSetup2.PerformLayout();
            pnlSetup3.ResumeLayout(false);
            pnlSetup3.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Removes the socket subscription so the socket no longer holds this form or calls its
        /// handler after the window closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            base.OnClosing(e);
        }

        /// <summary>
        /// The socket may raise this off the UI thread, so the call is re-posted with BeginInvoke
        /// before any control is touched. Only commands for this chassis IP and card address are
        /// handled. RNFT and unknown commands are ignored, RFFT carries spectrum data, and RTRM
        /// reports a span.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] { sender, e });
                return;
            }
            if (e.ChassisAddress == Creater.IPAddress && CardAddress[0] == e.Addr)
            {
                string cmd = e.Cmd;
                if (cmd != null)
                {
                    if (cmd == "RNFT")
                    {
                        return;
                    }
                    // A command that is neither RTRM nor RFFT returns here; RTRM skips this block
                    // and continues at the span handling below.
                    if (cmd != "RTRM")
                    {
                        if (cmd != "RFFT")
                        {
                            return;
                        }
                        // Any parse or index error, such as an empty payload or too many bins,
                        // drops the whole frame silently.
                        try
                        {
                            // The first character is the channel number and must be '0', '1' or
                            // '2'.
                            if (Convert.ToChar(e.CmdData.Substring(0, 1)) >= '0' && Convert.ToChar(e.CmdData.Substring(0, 1)) < '3')
                            {
                                // Parses the digit; & 15 leaves 0 to 2 unchanged.
                                int num = (Convert.ToInt16(e.CmdData.Substring(0, 1)) & 15);
                                e.CmdData = e.CmdData.Substring(1);
                                // Two characters per bin, minus one pair. Example: 10 payload
                                // characters give 4 bins, and the loop below reads only the first
                                // 8. An odd count of 11 also gives 4.
                                int length = e.CmdData.Length / 2 - 1;
                                tmpy = new double[length];
                                ushort num1 = 0;
                                // Even positions give the low byte and odd positions give the high
                                // byte. Example: chars 0x34 then 0x12 give 0x1234 = 4660. Each bin
                                // is finished on the odd step.
                                for (int i = 0; i < length * 2; i++)
                                {
                                    int num2 = i / 2;
                                    if ((i & 1) == 1)
                                    {
                                        num1 = (ushort)(num1 | (ushort)((e.CmdData.ToCharArray()[i] << 8)));
                                        // Overwrites this frame's slot, so the buffer always holds
                                        // the latest num_avgs frames for each bin.
                                        avg[num2, avg_index[num] % num_avgs, num] = (double)num1;
                                        tmpy[num2] = 0;
                                        // The mean covers every slot, including ones not yet
                                        // filled. On a channel's first frame three slots are zero,
                                        // so the mean is a quarter of the value, about 12 dB
                                        // lower.
                                        for (int j = 0; j < num_avgs; j++)
                                        {
                                            tmpy[num2] += avg[num2, j, num];
                                        }
                                        tmpy[num2] /= (double)num_avgs;
                                        // Converts to dB with a fixed offset. Example: mean 1000
                                        // gives 20·3 - 84 = -24. The floor: 20·log10(6) - 84 ≈
                                        // -68.4, so bins with a mean of 6 or less are set to -68,
                                        // close to where the curve would reach anyway.
                                        if (tmpy[num2] > 6)
                                        {
                                            tmpy[num2] = Math.Log10(tmpy[num2]) * 20 - 84;
                                        }
                                        else
                                        {
                                            tmpy[num2] = -68;
                                        }
                                    }
                                    else
                                    {
                                        num1 = (ushort)e.CmdData.ToCharArray()[i];
                                    }
                                }
                                // Post-increment: the redraw test uses the counter from before
                                // this frame, so with avg_rolling false, frames 0, 4, 8 and so on
                                // are drawn.
                                byte num3 = avg_index[num];
                                avg_index[num] = (byte)(num3 + 1);
                                if (num3 % num_avgs == 0 || avg_rolling)
                                {
                                    // Step per bin. With zero bins it stays 0, which avoids a
                                    // division by zero; the arrays are then empty.
                                    double num4 = 0;
                                    if (tmpy.Length > 0)
                                    {
                                        num4 = 1.0 / (double)tmpy.Length;
                                    }
                                    x[num] = new double[tmpy.Length];
                                    // Fallback width used when the selected item cannot be parsed,
                                    // for example with no selection, where SelectedItem.ToString()
                                    // throws inside this try.
                                    int num5 = 43;
                                    try
                                    {
                                        switch (num)
                                        {
                                            case 0:
                                                {
                                                    // Strips every non-digit, so "10 MHz " becomes "10"
                                                    // and gives 10.
                                                    num5 = Convert.ToInt32(System.Text.RegularExpressions.Regex.Replace(cboSpan1.SelectedItem.ToString(), "[^\\d]", ""));
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    num5 = Convert.ToInt32(System.Text.RegularExpressions.Regex.Replace(cboSpan2.SelectedItem.ToString(), "[^\\d]", ""));
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    num5 = Convert.ToInt32(System.Text.RegularExpressions.Regex.Replace(cboSpan3.SelectedItem.ToString(), "[^\\d]", ""));
                                                    break;
                                                }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    for (int k = 0; k < tmpy.Length; k++)
                                    {
                                        // Spreads the bins across a width of num5 centred on 70.
                                        // Example: width 20 and 4 bins give 60, 65, 70, 75.
                                        x[num][k] = ((double)k * num4 - 0.5) * (double)num5 + 70;
                                    }
                                    y[num] = tmpy;
                                    // The series index equals the channel number because of the
                                    // order in InitializeComponent.
                                    sachart.Series[num].Points.DataBindXY(x[num], new System.Collections.IEnumerable[] { y[num] });
                                }
                            }
                        }
                        catch
                        {
                        }
                        return;
                    }
                    // RTRM branch. The handlers are detached so that showing the card's reported
                    // span does not send it straight back through SetSpan. They are re-attached at
                    // the end even if parsing throws, because the catch swallows the error.
                    cboSpan1.SelectedIndexChanged -= new EventHandler(cboSpan1_SelectedIndexChanged);
                    cboSpan2.SelectedIndexChanged -= new EventHandler(cboSpan2_SelectedIndexChanged);
                    cboSpan3.SelectedIndexChanged -= new EventHandler(cboSpan3_SelectedIndexChanged);
                    try
                    {
                        // Format: a channel digit, then a value matched against column 1 of
                        // SpanSettings. Rows 3 and 4 are matched as "550" and "66", without the
                        // leading zeros they have in the table.
                        string str = e.CmdData.Substring(0, 1);
                        if (str != null)
                        {
                            switch (str)
                            {
                                case "0":
                                    {
                                        string cmdData = e.CmdData.Substring(1);
                                        switch (cmdData)
                                        {
                                            case "3990":
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.##";
                                                    cboSpan1.SelectedIndex = 0;
                                                    break;
                                                }
                                            case "3622":
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan1.SelectedIndex = 1;
                                                    break;
                                                }
                                            case "1574":
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan1.SelectedIndex = 2;
                                                    break;
                                                }
                                            case "550":
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan1.SelectedIndex = 3;
                                                    break;
                                                }
                                            case "66":
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan1.SelectedIndex = 4;
                                                    break;
                                                }
                                            // For an unrecognised value the last item is selected,
                                            // and SetSpan is called explicitly because the handler
                                            // is detached. This pushes that span to the card.
                                            default:
                                                {
                                                    sachart.ChartAreas[0].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan1.SelectedIndex = 4;
                                                    SetSpan(cboSpan1.SelectedIndex, 0);
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case "1":
                                    {
                                        string str1 = e.CmdData.Substring(1);
                                        switch (str1)
                                        {
                                            case "3990":
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.##";
                                                    cboSpan2.SelectedIndex = 0;
                                                    break;
                                                }
                                            case "3622":
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan2.SelectedIndex = 1;
                                                    break;
                                                }
                                            case "1574":
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan2.SelectedIndex = 2;
                                                    break;
                                                }
                                            case "550":
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan2.SelectedIndex = 3;
                                                    break;
                                                }
                                            case "66":
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan2.SelectedIndex = 4;
                                                    break;
                                                }
                                            default:
                                                {
                                                    sachart.ChartAreas[1].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan2.SelectedIndex = 4;
                                                    SetSpan(cboSpan2.SelectedIndex, 1);
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case "2":
                                    {
                                        string cmdData1 = e.CmdData.Substring(1);
                                        switch (cmdData1)
                                        {
                                            case "3990":
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.##";
                                                    cboSpan3.SelectedIndex = 0;
                                                    break;
                                                }
                                            case "3622":
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan3.SelectedIndex = 1;
                                                    break;
                                                }
                                            case "1574":
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan3.SelectedIndex = 2;
                                                    break;
                                                }
                                            case "550":
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan3.SelectedIndex = 3;
                                                    break;
                                                }
                                            case "66":
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan3.SelectedIndex = 4;
                                                    break;
                                                }
                                            default:
                                                {
                                                    sachart.ChartAreas[2].AxisX.LabelStyle.Format = "##.#";
                                                    cboSpan3.SelectedIndex = 4;
                                                    SetSpan(cboSpan3.SelectedIndex, 2);
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Restores the handlers detached above so later user selections reach SetSpan
                    // again.
                    cboSpan1.SelectedIndexChanged += new EventHandler(cboSpan1_SelectedIndexChanged);
                    cboSpan2.SelectedIndexChanged += new EventHandler(cboSpan2_SelectedIndexChanged);
                    cboSpan3.SelectedIndexChanged += new EventHandler(cboSpan3_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Sets the axis title and the setup panel label of one channel. intIndex outside 0 to 2
        /// makes the ChartAreas indexer throw before the switch is reached.
        /// </summary>
        public void SetChartAreaName(int intIndex, string strName)
        {
            sachart.ChartAreas[intIndex].AxisX.Title = strName;
            int num = intIndex;
            switch (num)
            {
                case 0:
                    {
                        lblCH1.Text = string.Concat(strName, " (CH.1)");
                        return;
                    }
                case 1:
                    {
                        lblCH2.Text = string.Concat(strName, " (CH.2)");
                        return;
                    }
                case 2:
                    {
                        lblCH3.Text = string.Concat(strName, " (CH.3)");
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Applies a visibility given from outside and mirrors it in the Display Off box. The box's
        /// handler is detached during the change, so SpecNames is neither rewritten nor sent back
        /// to the server.
        /// </summary>
        public void SetChartAreaVisible(int intIndex, bool boolVisible)
        {
            sachart.ChartAreas[intIndex].Visible = boolVisible;
            int num = intIndex;
            if (num == 0)
            {
                chkDisplayOff1.CheckedChanged -= new EventHandler(chkDisplayOff1_CheckedChanged);
                chkDisplayOff1.Checked = !boolVisible;
                chkDisplayOff1.CheckedChanged += new EventHandler(chkDisplayOff1_CheckedChanged);
                return;
            }
            if (num == 1)
            {
                chkDisplayOff2.CheckedChanged -= new EventHandler(chkDisplayOff2_CheckedChanged);
                chkDisplayOff2.Checked = !boolVisible;
                chkDisplayOff2.CheckedChanged += new EventHandler(chkDisplayOff2_CheckedChanged);
                return;
            }
            if (num != 2)
            {
                return;
            }
            chkDisplayOff3.CheckedChanged -= new EventHandler(chkDisplayOff3_CheckedChanged);
            chkDisplayOff3.Checked = !boolVisible;
            chkDisplayOff3.CheckedChanged += new EventHandler(chkDisplayOff3_CheckedChanged);
        }

        /// <summary>
        /// Example: channel 1 with item 2 sends CNFT "111000" and CTRM_Spec "115740", and stores 11
        /// in CH_nfft[1]. A negative sel, meaning no selection, sends nothing.
        /// </summary>
        private void SetSpan(int sel, int ch)
        {
            if (sel >= 0)
            {
                CmdsOut.CNFT(string.Concat(ch.ToString(), SpanSettings[sel, 0], "000"));
                CmdsOut.CTRM_Spec(string.Concat(ch.ToString(), SpanSettings[sel, 1], "0"));
            }
            if (sel >= 0 && ch >= 0 && ch <= 2)
            {
                CH_nfft[ch] = Convert.ToInt32(SpanSettings[sel, 0]);
            }
        }

        /// <summary>
        /// Write-only; replaces the title set in the constructor.
        /// </summary>
        public string WindowName
        {
            set
            {
                Text = value;
            }
        }
    }
}
