using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
	public partial class Demodulation : System.Windows.Forms.Form
	{
		private void show_hide_contorls_by_Demod()
		{
            switch (cboDemod.SelectedItem.ToString())
			{
                case "FM":
				    lblInputCode.Visible = true;
				    cboInputCode.Visible = true;
				    lblDerandomizer.Visible = true;
				    cboDerandomizer.Visible = true;
				    lblDataRateA.Text = "DataRate";
                    lblDataRateA.Visible = true;
                    txtDataRateA.Visible = true;
                    lblDataRateB.Visible = false;
                    txtDataRateB.Visible = false;
                    lblDataPolA.Text = "Data Polarity";
                    lblDataPolA.Visible = true;
                    cboDataPolA.Visible = true;
                    lblDataPolB.Visible = false;
                    cboDataPolB.Visible = false;
                    lblClockPolA.Text = "Clk Polarity";
                    lblClockPolA.Visible = true;
                    cboClockPolA.Visible = true;
                    lblClockPolB.Visible = false;
                    cboClockPolB.Visible = false;
                    lblLoopBW_A.Text = "LoopBW %";
                    if (boolAutoBW_PSK)
                    {
                        lblLoopBW_A.Visible = false;
                        txtLoopBW_A.Visible = false;
                    }
                    else
                    {
                        lblLoopBW_A.Visible = true;
                        txtLoopBW_A.Visible = true;
                    }
                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    lblSweepRange.Visible = false;
                    txtSweepRange.Visible = false;
                    lblSweepStep.Visible = false;
                    txtSweepStep.Visible = false;
                    chkAutoStep.Visible = false;
                    chkAutoRange.Visible = false;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = true;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = false;
                    chkAutoBW.Visible = true;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = true;
                    btnFM_AFC.Visible = true;
                    chkAutoFMSweep.Visible = true;
                    lblViterbi.Visible = false;
                    cboCLoopBWDivide.Visible = false;
				    break;

				case "Trellis FM":
					lblInputCode.Visible = true;
					cboInputCode.Visible = true;
					lblDerandomizer.Visible = true;
					cboDerandomizer.Visible = true;
					
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					txtDataRateA.Visible = true;
					
					lblDataRateB.Text = "Mod Index";
                    txtDataRateB.Text = strModIndex;
					lblDataRateB.Visible = true;
					txtDataRateB.Visible = true;
					
					lblQIPowerRatio.Visible = false;
					txtQIPowerRatio.Visible = false;

                    lblDataPolA.Text = "Data Polarity";
                    lblDataPolA.Visible = true;
                    cboDataPolA.Visible = true;
                    lblDataPolB.Visible = false;
                    cboDataPolB.Visible = false;
                    lblClockPolA.Text = "Clk Polarity";
                    lblClockPolA.Visible = true;
                    cboClockPolA.Visible = true;
                    lblClockPolB.Visible = false;
                    cboClockPolB.Visible = false;
                    lblLoopBW_A.Text = "LoopBW %";

                    lblLoopBW_A.Visible = false;
                    txtLoopBW_A.Visible = false;
                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    
                    chkAutoBW.Visible = false;

                    lblSweepStep.Visible = false;
                    txtSweepStep.Visible = false;
                    chkAutoStep.Visible = false;

                    lblSweepRange.Visible = false;
                    txtSweepRange.Visible = false;
                    chkAutoRange.Visible = false;

                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = true;
		            chkHiDevPM.Visible = false;
                    btnSetDeviation.Visible = true;
                    lblSetDeviation.Visible = true;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                 	lblViterbi.Visible = false;
                    cboCLoopBWDivide.Visible = false;
					break;

                case "AUQPSK":
                case "AQPSK":
                lblInputCode.Visible = true;
                cboInputCode.Visible = true;
                lblDerandomizer.Visible = true;
                cboDerandomizer.Visible = true;

                lblDataRateA.Text = "DataRate \"A\"";
                lblDataRateA.Visible = true;
                txtDataRateA.Visible = true;
                lblDataRateB.Text = "DataRate \"B\"";
                lblDataRateB.Visible = true;
                txtDataRateB.Visible = true;

                lblDataPolA.Text = "Data Polarity";
                lblDataPolA.Visible = true;
                cboDataPolA.Visible = true;
                lblDataPolB.Text = "Data Polarity \"B\"";
                lblDataPolB.Visible = false;
                cboDataPolB.Visible = false;
                lblClockPolA.Text = "Clk Polarity";
                lblClockPolA.Visible = true;
                cboClockPolA.Visible = true;
                lblClockPolB.Text = "Clk Polarity \"B\"";
                lblClockPolB.Visible = false;
                cboClockPolB.Visible = false;
                lblLoopBW_A.Text = "LoopBW %";
                lblLoopBW_B.Text = "LoopBW % \"B\"";
                lblLoopBW_Carrier.Text = "LoopBW \"Carrier\" %";

                if (boolAutoBW_PSK)
                {
                    lblLoopBW_A.Visible = false;
                    txtLoopBW_A.Visible = false;
                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    if (bCloopBWDiv_en)
                    {
                        lblViterbi.Visible = false;
                        cboCLoopBWDivide.Visible = false;
                    }
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                    chkFastAcq.Visible = false;
                } 
                else
                {
                    lblLoopBW_A.Visible = true;
                    txtLoopBW_A.Visible = true;
                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    lblLoopBW_Carrier.Visible = true;
                    txtLoopBW_Carrier.Visible = true;
                    if (bCloopBWDiv_en)
                    {
                        lblViterbi.Visible = true;
                        cboCLoopBWDivide.Visible = true;
                    }
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                    chkFastAcq.Visible = false;
                }
                break;

                case "Multi-h CPM":
                lblInputCode.Visible = true;
                cboInputCode.Visible = true;
                lblDerandomizer.Visible = true;
                cboDerandomizer.Visible = true;

                lblDataRateA.Text = "DataRate";
                lblDataRateA.Visible = true;
                txtDataRateA.Visible = true;
                lblDataRateB.Visible = false;
                txtDataRateB.Visible = false;

                lblQIPowerRatio.Visible = false;
                txtQIPowerRatio.Visible = false;

                lblDataPolA.Text = "Data Polarity";
                lblDataPolA.Visible = true;
                cboDataPolA.Visible = true;
                lblDataPolB.Visible = false;
                cboDataPolB.Visible = false;
                lblClockPolA.Text = "Clk Polarity";
                lblClockPolA.Visible = true;
                cboClockPolA.Visible = true;
                lblClockPolB.Visible = false;
                cboClockPolB.Visible = false;
                lblLoopBW_A.Text = "LoopBW %";

                lblLoopBW_Carrier.Visible = false;
                txtLoopBW_Carrier.Visible = false;
                    lblLoopBW_A.Visible = false;
                    txtLoopBW_A.Visible = false;
                lblLoopBW_B.Visible = false;
                txtLoopBW_B.Visible = false;

                chkAutoBW.Visible = false;
                    lblSweepStep.Visible = false;
                    txtSweepStep.Visible = false;
                chkAutoStep.Visible = false;
                    lblSweepRange.Visible = false;
                    txtSweepRange.Visible = false;
                chkAutoRange.Visible = false;

				chkAnalog.Visible = true;
				chkDigital.Visible = true;
				chkCustom.Visible = true;
                chkDeEmph.Visible = false;
                chkInterleaved.Visible = false;
                chkAutoIndex.Visible = false;
		        chkHiDevPM.Visible = false;
                btnSetDeviation.Visible = false;
                lblSetDeviation.Visible = false;
                lblFMSweep.Visible = false;
                btnFM_AFC.Visible = false;
                chkAutoFMSweep.Visible = false;
                lblViterbi.Visible = false;
                cboCLoopBWDivide.Visible = false;
                chkFastAcq.Visible = false;
                break;

                case "SOQPSK":
                lblInputCode.Visible = true;
                cboInputCode.Visible = true;
                lblDerandomizer.Visible = true;
                cboDerandomizer.Visible = true;

                lblDataRateA.Text = "DataRate";
                lblDataRateA.Visible = true;
                txtDataRateA.Visible = true;
                lblDataRateB.Visible = false;
                txtDataRateB.Visible = false; 

                lblQIPowerRatio.Visible = false;
                txtQIPowerRatio.Visible = false;

                lblDataPolA.Text = "Data Polarity";
                lblDataPolA.Visible = true;
                cboDataPolA.Visible = true;
                lblDataPolB.Visible = false;
                cboDataPolB.Visible = false;
                lblClockPolA.Text = "Clk Polarity";
                lblClockPolA.Visible = true;
                cboClockPolA.Visible = true;
                lblClockPolB.Visible = false;
                cboClockPolB.Visible = false;
                lblLoopBW_A.Text = "LoopBW %";
                lblLoopBW_Carrier.Text = "LoopBW \"Carrier\" %";

                if (boolAutoBW_PSK)
                {
                    lblLoopBW_A.Visible = false;
                    txtLoopBW_A.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    lblViterbi.Visible = false;
                    cboCLoopBWDivide.Visible = false;

                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = false;
		            chkHiDevPM.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                } 
                else
                {
                    lblLoopBW_A.Visible = true;
                    txtLoopBW_A.Visible = true;
                    lblLoopBW_Carrier.Visible = true;
                    txtLoopBW_Carrier.Visible = true;
                    if (bCloopBWDiv_en)
                    {
                        lblViterbi.Visible = true;
                        cboCLoopBWDivide.Visible = true;
                    }

                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    chkInterleaved.Visible = false;
                    chkAutoIndex.Visible = false;
                    chkHiDevPM.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                }
                break;

                case "PM/PSK":
                lblInputCode.Visible = false;
                cboInputCode.Visible = false;
                lblDerandomizer.Visible = false;
                cboDerandomizer.Visible = false;

                lblDataRateA.Text = "DataRate";
                lblDataRateA.Visible = true;
                txtDataRateA.Visible = true;
                lblDataRateB.Visible = true;
                txtDataRateB.Visible = true;
                lblDataRateB.Text = "SubCarrier";

                lblQIPowerRatio.Visible = false;
                txtQIPowerRatio.Visible = false;

                lblDataPolA.Text = "Data Polarity";
                lblDataPolA.Visible = true;
                cboDataPolA.Visible = true;
                lblDataPolB.Visible = false;
                cboDataPolB.Visible = false;
                lblClockPolA.Text = "Clk Polarity";
                lblClockPolA.Visible = true;
                cboClockPolA.Visible = true;
                lblClockPolB.Visible = false;
                cboClockPolB.Visible = false;
                lblLoopBW_A.Text = "LoopBW %";
                lblLoopBW_Carrier.Text = "LoopBW \"Carrier\" %";

                lblLoopBW_A.Visible = true;
                txtLoopBW_A.Visible = true;
                lblLoopBW_Carrier.Visible = true;
                txtLoopBW_Carrier.Visible = true;
                lblLoopBW_B.Visible = false;
                txtLoopBW_B.Visible = false;

                chkAutoBW.Visible = false;
                    lblSweepStep.Visible = false;
                    txtSweepStep.Visible = false;
                chkAutoStep.Visible = false;
                    lblSweepRange.Visible = false;
                    txtSweepRange.Visible = false;
                chkAutoRange.Visible = false;

                chkAnalog.Visible = true;
                chkDigital.Visible = true;
                chkCustom.Visible = true;
                chkDeEmph.Visible = false;
                chkInterleaved.Visible = false;
                chkAutoIndex.Visible = false;
		      chkHiDevPM.Visible = false;
                btnSetDeviation.Visible = false;
                lblSetDeviation.Visible = false;
                txtDataRateA.Text = SCDataRate;
                txtDataRateB.Text = SCCenterFreq;
                txtLoopBW_A.Text = SCLoopBWBitSync;
                txtLoopBW_Carrier.Text = SCLoopBWCarrier;
                lblFMSweep.Visible = false;
                btnFM_AFC.Visible = false;
                chkAutoFMSweep.Visible = false;
                lblViterbi.Visible = false;
                cboCLoopBWDivide.Visible = false;
                chkFastAcq.Visible = false;
                break;

                default:
                lblInputCode.Visible = true;
                cboInputCode.Visible = true;
                lblDerandomizer.Visible = true;
                cboDerandomizer.Visible = true;

                lblDataRateA.Text = "DataRate";
                lblDataRateA.Visible = true;
                txtDataRateA.Visible = true;
                lblDataRateB.Visible = false;
                txtDataRateB.Visible = false;

                lblQIPowerRatio.Visible = false;
                txtQIPowerRatio.Visible = false;

                lblDataPolA.Text = "Data Polarity";
                lblDataPolA.Visible = true;
                cboDataPolA.Visible = true;
                lblDataPolB.Visible = false;
                cboDataPolB.Visible = false;
                lblClockPolA.Text = "Clk Polarity";
                lblClockPolA.Visible = true;
                cboClockPolA.Visible = true;
                lblClockPolB.Visible = false;
                cboClockPolB.Visible = false;
                lblLoopBW_A.Text = "LoopBW %";
                lblLoopBW_Carrier.Text = "LoopBW \"Carrier\" %";

                if (boolAutoBW_PSK)
                {
                    lblLoopBW_A.Visible = false;
                    txtLoopBW_A.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    if (bCloopBWDiv_en)
                    {
                        lblViterbi.Visible = false;
                        cboCLoopBWDivide.Visible = false;
                    }

                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    if (cboDemod.SelectedItem.ToString() == "QPSK" || cboDemod.SelectedItem.ToString() == "UQPSK")
                    {
                        chkInterleaved.Visible = true;
                    }
                    else
                    {
                        chkInterleaved.Visible = false;
                    }

                    chkAutoIndex.Visible = false;
                    chkHiDevPM.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                    chkFastAcq.Visible = false;
                } 
                else
                {
                    lblLoopBW_A.Visible = true;
                    txtLoopBW_A.Visible = true;
                    lblLoopBW_Carrier.Visible = true;
                    txtLoopBW_Carrier.Visible = true;
                    if (bCloopBWDiv_en)
                    {
                        lblViterbi.Visible = true;
                        cboCLoopBWDivide.Visible = true;
                    }

                    lblLoopBW_B.Visible = false;
                    txtLoopBW_B.Visible = false;
                    chkAutoBW.Visible = true;

                    if (boolAutoStep_PSK)
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
                    else
                    {
                        lblSweepStep.Visible = true;
                        txtSweepStep.Visible = true;
                    }

                    chkAutoStep.Visible = true;

                    if (boolAutoRange_PSK)
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
                    else
                    {
                        lblSweepRange.Visible = true;
                        txtSweepRange.Visible = true;
                    }

                    chkAutoRange.Visible = true;
                    chkAnalog.Visible = true;
                    chkDigital.Visible = true;
                    chkCustom.Visible = true;
                    chkDeEmph.Visible = false;
                    if (cboDemod.SelectedItem.ToString() == "QPSK" || cboDemod.SelectedItem.ToString() == "UQPSK")
                    {
                        chkInterleaved.Visible = true;
                    }
                    else
                    {
                        chkInterleaved.Visible = false;
                    }

                    chkAutoIndex.Visible = false;
                    chkHiDevPM.Visible = false;
                    btnSetDeviation.Visible = false;
                    lblSetDeviation.Visible = false;
                    lblFMSweep.Visible = false;
                    btnFM_AFC.Visible = false;
                    chkAutoFMSweep.Visible = false;
                    chkFastAcq.Visible = false;
                }
                break;
            }
		}

		private void cboDemod_SelectedIndexChanged_form_update()
		{
            lblQIPowerRatio.Visible = false;
            txtQIPowerRatio.Visible = false;

            lblPreFilterType.Visible = false;
            cboPreFilterType.Visible = false;
            lblPreFilterValue.Visible = false;
            txtPreFilterValue.Visible = false;
			
			lblViterbi.Visible = false;
            txtViterbi.Visible = false;
            chkFastAcq.Visible = true;

            txtDataRateA.TextChanged -= new EventHandler(txtDataRateA_TextChanged);
            txtDataRateB.TextChanged -= new EventHandler(txtDataRateB_TextChanged);
			
            switch (cboDemod.SelectedItem.ToString())
            {
                case "SOQPSK":
                case "Multi-h CPM":
                case "QPSK":
                case "UQPSK":
                    if (intLineDecoder > 3)
                    {
                        txtDataRateA.Text = strLegacyRateA;
                    }
                    else
                    {
                        txtDataRateA.Text = Convert.ToDouble(strLegacyRateA.Substring(0,strLegacyRateA.Length-1)) * 2 + strLegacyRateA.Substring(strLegacyRateA.Length-1,1);
                    }
                    break;
                case "PM/PSK":
                    txtDataRateA.Text = strSCDataRate;
                    txtDataRateB.Text = strSCCenterFreq;
                    break;
                case "Trellis FM":
                    if (intLineDecoder > 3)
                    {
                        txtDataRateA.Text = Convert.ToDouble(strLegacyRateA.Substring(0, strLegacyRateA.Length - 1)) / 2 + strLegacyRateA.Substring(strLegacyRateA.Length - 1, 1);
                    }
                    else
                    {
                        txtDataRateA.Text = strLegacyRateA;
                    }

                    txtDataRateB.Text = strModIndex;
                    if (txtDataRateB.Text == "0")
                        chkAutoIndex.Checked = true;
                    break;
				default:
                    if (intLineDecoder > 3)
                    {
                        txtDataRateA.Text = Convert.ToDouble(strLegacyRateA.Substring(0, strLegacyRateA.Length - 1)) / 2 + strLegacyRateA.Substring(strLegacyRateA.Length - 1, 1);
                        txtDataRateB.Text = Convert.ToDouble(strLegacyRateB.Substring(0, strLegacyRateB.Length - 1)) / 2 + strLegacyRateB.Substring(strLegacyRateB.Length - 1, 1);
                    }
                    else
                    {
                        txtDataRateA.Text = strLegacyRateA;
                        txtDataRateB.Text = strLegacyRateB;
                    }
                    break;
            }

            txtDataRateA.TextChanged += new EventHandler(txtDataRateA_TextChanged);
            txtDataRateB.TextChanged += new EventHandler(txtDataRateB_TextChanged);

		    chkHiDevPM.Visible = false;

            lblSweepStep.Text = "Sweep Rate (Hz/S)";
            chkAutoStep.Text = "Auto Sweep Rate";

            if ((int)Tag > 3) //Monitors receiver
            {
                if (Creater.Cmbr[(int)Tag-4].strNameIF.Substring(0,6) == "PCR628") //Filter Board Exists
                {
                    //Filter Coupling
                    lblCoupling.Visible = true;
                    cboCoupling.Visible = true;
                    btnConfigureOutputs.Enabled = true;
                }
                else if (Creater.Cmbr[(int)Tag-4].strNameIF.Substring(0,7) == "PCR616N") //Decoder Card is PCR616N
                {
                    //Filter Coupling
                    lblCoupling.Visible = true;
                    cboCoupling.Visible = true;
                    btnConfigureOutputs.Enabled = true;
                }
            }

            
            if ((int)Tag < 4) // Main Receiver Section
            {
                if (Creater.Rcvr[(int)Tag].strNameIF.Substring(0,7) == "PCR616N") //Decoder Card is PCR616N
                {
                    //Filter Coupling
                    lblCoupling.Visible = true;
                    cboCoupling.Visible = true;
                    btnConfigureOutputs.Enabled = true;
                }
                else if (Creater.Rcvr[(int)Tag].strNameIF.Substring(0,6) == "PCR618") //IF Card is PCR618
                {
                    //Filter Coupling
                    lblCoupling.Visible = true;
                    cboCoupling.Visible = true;
                    btnConfigureOutputs.Enabled = true;
                }
                else
                {
                  for (var cardPtr = 0; Creater.SystemCards[cardPtr] != null; cardPtr++)
                   {
                        if (Creater.SystemCards[cardPtr].UpperAddr == 1 && Creater.SystemCards[cardPtr].LowerAddr == ((int)Tag/2)+7)
                        {
	                        if (Creater.Rcvr[(int)Tag].strNameIF.Substring(0,6) == "PCR628") //Filter Board Exists
	                        {
	                            //Filter Coupling
	                            lblCoupling.Visible = true;
	                            cboCoupling.Visible = true;
	                            btnConfigureOutputs.Enabled = true;
	                        }
                        }
                   }
                }
            }

            show_hide_contorls_by_Demod();
		}

		private void chkAutoIndex_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkAutoIndex.Checked)
            {
                txtDataRateB.Text = "0";
                txtDataRateB_process_enter();
            }
            
            if (!chkAutoIndex.Checked)
            {
                txtDataRateB.Text = "";
            }
		}

		private void cboPreFilterType_SelectedIndexChanged(object sender, System.EventArgs e)  // Handles cbo_PreFilterType.SelectedIndexChanged
		{
			switch (cboPreFilterType.SelectedIndex)
			{
				case 0:
					lblPreFilterValue.Visible = false;
					txtPreFilterValue.Visible = false;
					break;
				case 1: // Root-Raised Cosine
					lblPreFilterValue.Visible = true;
					lblPreFilterValue.Text = "Filter BW";
					txtPreFilterValue.Visible = true;
					txtPreFilterValue.Text = strRRC;
					break;
				case 2: // Bessel
					lblPreFilterValue.Visible = true;
					lblPreFilterValue.Text = "RollOff Factor";
					txtPreFilterValue.Visible = true;
					txtPreFilterValue.Text = strBessel;
					break;
			}
		}

		private void chkAutoBW_CheckedChanged(object sender, System.EventArgs e) // Handles chkAutoBW.CheckedChanged
		{
		    double fdiv = 0.0;

            if (isMIMEZODemod)
            {
                if (chkAutoBW.Checked)
                {
                    lblLoopBW_A.Visible = false;
                    lblLoopBW_B.Visible = false;
                    lblLoopBW_Carrier.Visible = false;
                    txtLoopBW_A.Visible = false;
                    txtLoopBW_B.Visible = false;
                    txtLoopBW_Carrier.Visible = false;
                    if (bCloopBWDiv_en)
                    {
                        cboCLoopBWDivide.Visible = false;
                        lblViterbi.Visible = false;
                    }
                }

                if (!chkAutoBW.Checked)
                {
                    lblLoopBW_A.Visible = true;
                    txtLoopBW_A.Visible = true;
                    if (cboDemod.SelectedItem.ToString() != "FM" && cboDemod.SelectedItem.ToString() != "GMSK")
                    {
                        lblLoopBW_Carrier.Visible = true;
                        txtLoopBW_Carrier.Visible = true;
                        if (bCloopBWDiv_en)
                        {
                            cboCLoopBWDivide.Visible = true;
                            lblViterbi.Visible = true;
                        }
                    }
                }

                Presets.AutoBW_PSK = boolAutoBW_PSK = chkAutoBW.Checked;
                loop_bw_carrier_set();
                loop_bw_carrier_divide_set();
                loop_bw_bs_set();

                CmdsOut.CABL(boolAutoBW_PSK);
            }
            else
            {
                if (chkAutoBW.Checked)
                {
                    if (cboDemod.Text == "SOQPSK" || cboDemod.Text == "Multi-h CPM" || cboDemod.Text == "Trellis FM")
                    {
                        lblLoopBW_A.Visible = false;
                        lblLoopBW_B.Visible = false;
                        txtLoopBW_A.Visible = false;
                        txtLoopBW_B.Visible = false;
                    }
                    else if (cboDemod.Text == "PM" || cboDemod.Text == "BPSK" || cboDemod.Text == "QPSK" || cboDemod.Text == "UPSK")
                    {
                        lblLoopBW_A.Visible = false;
                        lblLoopBW_Carrier.Visible = false;
                        txtLoopBW_A.Visible = false;
                        txtLoopBW_Carrier.Visible = false;
                    }
                    else if (cboDemod.Text == "AQPSK" || cboDemod.Text == "AUQPSK")
                    {
                        lblLoopBW_A.Visible = false;
                        lblLoopBW_B.Visible = false;
                        lblLoopBW_Carrier.Visible = false;
                        txtLoopBW_A.Visible = false;
                        txtLoopBW_B.Visible = false;
                        txtLoopBW_Carrier.Visible = false;
                    }
                }

                if (!chkAutoBW.Checked)
                {
                    if (cboDemod.Text == "SOQPSK" || cboDemod.Text == "Multi-h CPM" || cboDemod.Text == "Trellis FM")
                    {
                        lblLoopBW_A.Visible = true;
                        lblLoopBW_B.Visible = true;
                        txtLoopBW_A.Visible = true;
                        txtLoopBW_B.Visible = true;
                    }
                    else if (cboDemod.Text == "PM" || cboDemod.Text == "BPSK" || cboDemod.Text == "QPSK" || cboDemod.Text == "UPSK")
                    {
                        lblLoopBW_A.Visible = true;
                        lblLoopBW_Carrier.Visible = true;
                        txtLoopBW_A.Visible = true;
                        txtLoopBW_Carrier.Visible = true;
                    }
                    else if (cboDemod.Text == "AQPSK" || cboDemod.Text == "AUQPSK")
                    {
                        lblLoopBW_A.Visible = true;
                        lblLoopBW_B.Visible = true;
                        lblLoopBW_Carrier.Visible = true;
                        txtLoopBW_A.Visible = true;
                        txtLoopBW_B.Visible = true;
                        txtLoopBW_Carrier.Visible = true;
                    }

                    if (cboDemod.Text == "PM")
                    {
                        chkAutoStep.Checked = false;

                        switch (txtLoopBW_Carrier.Text.Substring(txtLoopBW_Carrier.Text.Length - 1, 1))
                        {
                            case "M": // # Hz = 1 MHz * (nn)
                                fdiv = 1e6 * Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length - 1));
                                break;
                            case "m":
                                fdiv = 1e6 * Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length - 1));
                                break;
                            case "K": // # Hz = 1 kHz * (nn)
                                fdiv = 1000 * Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length - 1));
                                break;
                            case "k":
                                fdiv = 1000 * Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length - 1));
                                break;
                            default: // # Hz = nn
                                fdiv = Convert.ToDouble(txtLoopBW_Carrier.Text);
                                break;
                        }

                        txtSweepStep.Text = (Math.Round(fdiv * 0.05 / 1000, 2)).ToString();
                    }
                }
            }
		}

		private void chkAutoRange_CheckedChanged(object sender, System.EventArgs e) // Handles chkAutoRange.CheckedChanged
		{
			
			if ((isMIMEZODemod == false))
			{
				if (chkAutoRange.Checked)
				{
                    if ((cboDemod.Text != "FM") || (cboDemod.Text != "GMSK") || (cboDemod.Text != "PM/PSK"))
                    {
                        lblSweepRange.Visible = false;
                        txtSweepRange.Visible = false;
                    }
				}


				if ((!chkAutoRange.Checked) && (cboDemod.Text != "FM") && (cboDemod.Text != "GMSK") && (cboDemod.Text != "PM/PSK"))
				{
					lblSweepRange.Visible = true;
					txtSweepRange.Visible = true;
				}
			}
			else
			{
			    if (chkAutoRange.Checked)
			    {
			        lblSweepRange.Visible = false;
			        txtSweepRange.Visible = false;
			    }

			    if (!chkAutoRange.Checked)
			    {
			        if (cboDemod.Text != "FM" && cboDemod.Text != "GMSK" && cboDemod.Text != "PM/PSK" && cboDemod.Text != "Trellis FM")
			        {
			            lblSweepRange.Visible = true;
			            txtSweepRange.Visible = true;
			        }
			        else
			        {
			            lblSweepRange.Visible = false;
			            txtSweepRange.Visible = false;
			        }
			    }

			    Presets.AutoRange_PSK = boolAutoRange_PSK = chkAutoRange.Checked;

			    if ((cboDemod.SelectedItem.ToString() == "SOQPSK") && boolFastAcq && boolAutoRange_PSK)
			    {
			        CmdsOut.CARL('2');
			    }
			    else
			    {
			        CmdsOut.CARL(boolAutoRange_PSK);
			    } 

			    sweep_range_set();
			}
		}

		private void chkAutoStep_CheckedChanged_1(object sender, System.EventArgs e) // Handles chkAutoStep.CheckedChanged
		{
			
			if ((isMIMEZODemod == false))
			{
				if (chkAutoStep.Checked)
				{
                    if ((cboDemod.Text != "FM") || (cboDemod.Text != "GMSK") || (cboDemod.Text != "PM/PSK"))
                    {
                        lblSweepStep.Visible = false;
                        txtSweepStep.Visible = false;
                    }
				}

				if ((!chkAutoStep.Checked) && (cboDemod.Text != "FM") && (cboDemod.Text != "GMSK") && (cboDemod.Text != "PM/PSK"))
				{
					lblSweepStep.Visible = true;
					txtSweepStep.Visible = true;
				}
			}
			else
			{
			    if (chkAutoStep.Checked)
			    {
			        lblSweepStep.Visible = false;
			        txtSweepStep.Visible = false;
			    }

			    if (!chkAutoStep.Checked)
			    {
			        if (cboDemod.Text != "FM" && cboDemod.Text != "GMSK" && cboDemod.Text != "PM/PSK" && cboDemod.Text != "Trellis FM")
			        {
			            lblSweepStep.Visible = true;
			            txtSweepStep.Visible = true;
			        }
			        else
			        {
			            lblSweepStep.Visible = false;
			            txtSweepStep.Visible = false;
			        }
			    }
			}

			Presets.AutoStep_PSK = boolAutoStep_PSK = chkAutoStep.Checked;
			sweep_rate_set();
			CmdsOut.CASL(boolAutoStep_PSK);
		}
	}
}
