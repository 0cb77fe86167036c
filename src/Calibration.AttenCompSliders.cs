using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
    public partial class Calibration : Form
    {
        private void sldrAtten_Comp_Downside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside4.Value / 256;
            LSB = sldrAtten_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside5.Value / 256;
            LSB = sldrAtten_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside5.Value / 256;
            LSB = sldrAtten_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside5.Text = (Val).ToString("X");
        }

        private void sldrAtten_Comp_Downside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside5.Value / 256;
            LSB = sldrAtten_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside6.Value / 256;
            LSB = sldrAtten_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside6.Value / 256;
            LSB = sldrAtten_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside6.Text = (Val).ToString("X");
        }

        private void sldrAtten_Comp_Downside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside6.Value / 256;
            LSB = sldrAtten_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside7.Value / 256;
            LSB = sldrAtten_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside7.Value / 256;
            LSB = sldrAtten_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside7.Text = (Val).ToString("X");
        }

        private void sldrAtten_Comp_Downside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside7.Value / 256;
            LSB = sldrAtten_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside8.Value / 256;
            LSB = sldrAtten_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside8.Value / 256;
            LSB = sldrAtten_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside8.Text = (Val).ToString("X");
        }

        private void sldrAtten_Comp_Downside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside8.Value / 256;
            LSB = sldrAtten_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside9.Value / 256;
            LSB = sldrAtten_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrAtten_Comp_Downside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside9.Value / 256;
            LSB = sldrAtten_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside9.Text = (Val).ToString("X");
        }

        private void sldrAtten_Comp_Downside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside9.Value / 256;
            LSB = sldrAtten_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrRSSI_Comp_Upside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside0.Value / 256;
            LSB = sldrRSSI_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }

        }

        private void sldrRSSI_Comp_Upside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside0.Value / 256;
            LSB = sldrRSSI_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside0.Text = (Val).ToString("X");
        }

        private void sldrRSSI_Comp_Upside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside0.Value / 256;
            LSB = sldrRSSI_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrRSSI_Comp_Upside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside1.Value / 256;
            LSB = sldrRSSI_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }

        }

        private void sldrRSSI_Comp_Upside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside1.Value / 256;
            LSB = sldrRSSI_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside1.Text = (Val).ToString("X");
        }

        private void sldrRSSI_Comp_Upside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside1.Value / 256;
            LSB = sldrRSSI_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrRSSI_Comp_Upside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside2.Value / 256;
            LSB = sldrRSSI_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }

        }

        private void sldrRSSI_Comp_Upside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside2.Value / 256;
            LSB = sldrRSSI_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside2.Text = (Val).ToString("X");
        }

        private void sldrRSSI_Comp_Upside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside2.Value / 256;
            LSB = sldrRSSI_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        private void sldrRSSI_Comp_Upside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside3.Value / 256;
            LSB = sldrRSSI_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91)) 
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }

        }

        private void sldrRSSI_Comp_Upside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside3.Value / 256;
            LSB = sldrRSSI_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside3.Text = (Val).ToString("X");
        }
    }
}
