/*
 * Keeps the demodulation dialog's settings in backing fields and copies each one into the form
 * control that shows it. It also turns a demodulation mode choice into a sequence of card
 * commands. Many properties for different modes write the same text box, check box or combo box,
 * so a control shows whichever setter ran last while each backing field keeps its own value.
 * LegacyRateA and LegacyRateB scale the displayed rate using the card type, the current mode and
 * intLineDecoder, so LineDecoder and DemodMode should be set before them. Picking a mode in
 * cboDemod sends that mode's commands and raises OnDemodFormat, while setting DemodMode from code
 * raises OnDemodFormat and updates the form but sends no mode commands.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
  public partial class Demodulation : System.Windows.Forms.Form
  {

/*******************************************/
#region Shared Variables
/*******************************************/

    public string DemodMode
    {
        get { return strDemodMode; }

        // Looks for an item in cboDemod whose text exactly matches value and selects the first
        // match. The value is then pushed to the form layout, to Presets.DemodMode and to
        // OnDemodFormat listeners. A value that matches no item leaves the combo box as it was.
        set
        {
            for (int i = 0; i < cboDemod.Items.Count; i++)
                if (cboDemod.Items[i].ToString() == value)
                {
                    // The change handler is detached while the index is set, so selecting an item
                    // here does not send the per-mode card commands that
                    // cboDemod_SelectedIndexChanged sends for a user's choice. It is reattached
                    // before returning.
                    cboDemod.SelectedIndexChanged -= new System.EventHandler(this.cboDemod_SelectedIndexChanged);
                    strDemodMode = value;
                    cboDemod.SelectedIndex = i;

                    // The form layout is refreshed here by calling the update step directly,
                    // because the detached handler will not run it.
                    cboDemod_SelectedIndexChanged_form_update();

                    if (cboDemod.SelectedItem != null)
                    {
                        // The stored mode is re-read from the combo box, so strDemodMode holds the
                        // item's own text.
                        strDemodMode = cboDemod.SelectedItem.ToString();

                        Presets.DemodMode = cboDemod.Items[i].ToString();

                        // When chkCustom is checked, the event always reports analog as true.
                        // Otherwise it passes the current boolAnalog.
                        if (chkCustom.Checked == true)
                            OnDemodFormat(new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, true));
                        else
                            OnDemodFormat(new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, boolAnalog));
                    }

                    cboDemod.SelectedIndexChanged += new System.EventHandler(this.cboDemod_SelectedIndexChanged);
                    return;
                }

            // Only reached when no item matched. The combo box, Presets and listeners are left
            // untouched, and only the stored mode becomes "Unknown".
            strDemodMode = "Unknown";
        }
    }
        public String Demod_Text
        {
            get { return cboDemod.Text; }
            set { cboDemod.Text = value; }
        }

        /// <summary>
        /// Unlike DemodMode, this setter leaves the change handler attached. A new index therefore
        /// runs cboDemod_SelectedIndexChanged and, on a MIMEZO card, sends the card commands for
        /// that mode.
        /// </summary>
        public int Demod_SelectedIndex
        {
            get { return cboDemod.SelectedIndex; }
            set { cboDemod.SelectedIndex = value; }
        }

        /// <summary>
        /// txtDataRateA is shared with DFMRate, PSKRate, SOQPSKRate, CPMHRate, SCDataRate and
        /// LegacyRateA. Each keeps its own backing field, but the box shows the last one set.
        /// </summary>
        public string FMRate
        {
            get { return strFMRate; }
            set {
                strFMRate = value;
                txtDataRateA.Text = value;
            }
        }

        public string DFMRate
        {
            get { return strDFMRate; }
            set {
                strDFMRate = value;
                txtDataRateA.Text = value; 
            }
        }
    
        /// <summary>
        /// txtSweepRange is shared by the PSK, SOQPSK, CPM and DFM sweep-range properties, and the
        /// matching sweep-step properties share txtSweepStep the same way.
        /// </summary>
        public string SweepRange_PSK
        {
            get { return strSweepRange_PSK; }
            set { 
                strSweepRange_PSK = value;
                txtSweepRange.Text = value;
            }
        }

        public string SweepStep_PSK
        {
            get { return strSweepStep_PSK; }
            set { 
                strSweepStep_PSK = value;
                txtSweepStep.Text = value;
            }
        }

        public string SweepRange_SOQPSK
        {
            get { return strSweepRange_SOQPSK; }
            set {
                strSweepRange_SOQPSK = value;
                txtSweepRange.Text = value;
            }
        }

        public string SweepStep_SOQPSK
        {
            get { return strSweepStep_SOQPSK; }
            set { 
                strSweepStep_SOQPSK = value;
                txtSweepStep.Text = value;
            }
        }

        public string SweepRange_CPM
        {
            get { return strSweepRange_CPM; }
            set { 
                strSweepRange_CPM = value;
                txtSweepRange.Text = value;
            }
        }

        public string SweepStep_CPM
        {
            get { return strSweepStep_CPM; }
            set {
                strSweepStep_CPM = value;
                txtSweepStep.Text = value;
            }
        }

        public string SweepRange_DFM
        {
            get { return strSweepRange_DFM; }
            set {
                strSweepRange_DFM = value;
                txtSweepRange.Text = value;
            }
        }

        public string SweepStep_DFM
        {
            get { return strSweepStep_DFM; }
            set { 
                strSweepStep_DFM = value;
                txtSweepStep.Text = value;
            }
        }

        /// <summary>
        /// txtDataRateB is also written by SubCarrier, SCCenterFreq and LegacyRateB. It holds
        /// whichever of these was set last.
        /// </summary>
        public string ModIndex
        {
            get { return strModIndex; }
            set {
                strModIndex = value;
                txtDataRateB.Text = value;
            }
        }

        public string Viterbi
        {
            get { return strViterbi; }
            set { 
                strViterbi = value;
                txtViterbi.Text = value;
            }
        }

        public string SubCarrier
        {
            get { return strSubCarrier; }
            set {
                strSubCarrier = value;
                txtDataRateB.Text = value;
            }
        }

        public string PSKRate
        {
            get { return strPSKRate; }
            set { 
                strPSKRate = value;
                txtDataRateA.Text = value;
            }
        }

        /// <summary>
        /// The stored value is always the raw legacy string. Only the displayed text is doubled,
        /// halved or copied, depending on the card type, strDemodMode and intLineDecoder. Both of
        /// those must already be current when this runs.
        /// </summary>
        public string LegacyRateA
        {
            get { return strLegacyRateA; }

            set 
            {
              // On a MIMEZO card, QPSK, UQPSK, SOQPSK and Multi-h CPM are shown unchanged when
              // intLineDecoder is above 3 and doubled otherwise. Every other mode is shown halved
              // above 3 and unchanged otherwise.
              if (isMIMEZODemod)
              {
                  if (strDemodMode == "QPSK" || strDemodMode == "UQPSK" || strDemodMode == "SOQPSK" || strDemodMode == "Multi-h CPM")
                  {
                    strLegacyRateA = value;
                    if (intLineDecoder > 3)
                    {// Shift bits per symbol down by one.
                      // With intLineDecoder above 3, these four modes show the legacy value as it
                      // is. For example, "2M" shows as "2M".
                      txtDataRateA.Text = value;
                    }
                    else
                    {// Keep bits per symbol the same.
                      // Non-MIMEZO QPSK/UQPSK and MIMEZO two-bit modes display twice the
                      // legacy rate. The last character is kept as the unit suffix and only the
                      // numeric part before it is scaled, so "500k" shows as "1000k". A value
                      // without a suffix loses its last digit, and an empty string throws.
                      txtDataRateA.Text = (System.Convert.ToDouble(strLegacyRateA.Substring(0, strLegacyRateA.Length - 1)) *2).ToString() + strLegacyRateA.Substring(strLegacyRateA.Length - 1, 1);
                    }
                  }
                  else
                  {
                    // Example for a mode outside the four named above: "3M" with intLineDecoder 4
                    // is split into "3" and "M". 3 / 2 gives 1.5, so the box shows "1.5M". The
                    // number is parsed and printed in the current culture.
                    strLegacyRateA = value;
                    if (intLineDecoder > 3)
                    {// Shift bits per symbol down by one.
                      txtDataRateA.Text = (System.Convert.ToDouble(strLegacyRateA.Substring(0, strLegacyRateA.Length - 1)) / 2).ToString() + strLegacyRateA.Substring(strLegacyRateA.Length - 1, 1);
                    }
                    else
                    {// Keep bits per symbol the same.
                      txtDataRateA.Text = value;
                    }
                  }
              }
              else
              {
                // Cards that are not MIMEZO ignore intLineDecoder. Only QPSK and UQPSK are shown
                // doubled, and every other mode shows the value unchanged.
                if (strDemodMode == "QPSK" || strDemodMode == "UQPSK")
                {
                  strLegacyRateA = value;
                  txtDataRateA.Text = (System.Convert.ToDouble(strLegacyRateA.Substring(0, strLegacyRateA.Length - 1)) * 2).ToString() + strLegacyRateA.Substring(strLegacyRateA.Length - 1, 1);
                }
                else
                {
                    strLegacyRateA = value;
                    txtDataRateA.Text = value;
                }
              }
            }
        }

        /// <summary>
        /// Unlike LegacyRateA, this ignores the card type and mode and depends only on
        /// intLineDecoder. With a value above 3, "2M" shows as "1M". The same suffix split applies,
        /// so a value without a suffix loses its last digit before halving.
        /// </summary>
        public string LegacyRateB
        {
            get { return strLegacyRateB; }
            set {

              strLegacyRateB = value;
              if (intLineDecoder > 3)
              {// Shift bits per symbol down by one.
                txtDataRateB.Text = (System.Convert.ToDouble(strLegacyRateB.Substring(0, strLegacyRateB.Length - 1)) / 2).ToString() + strLegacyRateB.Substring(strLegacyRateB.Length - 1, 1);
              }
              else
              {// Keep bits per symbol the same.
                txtDataRateB.Text = value;
              }

            }
        }

        /// <summary>
        /// Only PowerRateA is shown on the form, in txtQIPowerRatio.
        /// </summary>
        public string PowerRateA
        {
            get { return strPowerRateA; }
            set { 
                strPowerRateA = value;
                txtQIPowerRatio.Text = value;
            }
        }

        /// <summary>
        /// Stored only. No control on this form is updated.
        /// </summary>
        public string PowerRateB
        {
            get { return strPowerRateB; }
            set { strPowerRateB = value; }
        }

        /// <summary>
        /// Either card type stores the value and shows it in txtLoopBW_A the same way. LoopBW_T,
        /// LoopBW_T_CPM, LoopBW_T_DigitalFM and SCLoopBWBitSync write the same box.
        /// </summary>
        public string LoopBW_A
        {
            get { return strLoopBW_A; }
            set
            {
              if (isMIMEZODemod)
              {
              {
                strLoopBW_A = value;
                txtLoopBW_A.Text = value;
              }
              }
              else
              {
                strLoopBW_A = value;
                txtLoopBW_A.Text = value;
              }
            }
        }

        public string LoopBW_B
        {
            get { return strLoopBW_B; }
            // txtLoopBW_B is also written by LoopBW_F, LoopBW_F_CPM and LoopBW_F_DigitalFM.
            set {
              strLoopBW_B = value;
              txtLoopBW_B.Text = value;
            }
        }

        public string LoopBW_C
        {
            get { return strLoopBW_C; }
            // Both card types store the value and show it in txtLoopBW_Carrier. SCLoopBWCarrier
            // writes the same box.
            set 
            {
              if (isMIMEZODemod)
              {
              {
                strLoopBW_C = value;
                txtLoopBW_Carrier.Text = value;
              }
              }
              else
              {
                strLoopBW_C = value;
                txtLoopBW_Carrier.Text = value;
              }
            }
        }



        /// <summary>
        /// RRC and Bessel share txtPreFilterValue. Each is shown only while cboPreFilterType is at
        /// its own index: 1 for RRC and 2 for Bessel. Otherwise the value is stored without
        /// changing the box.
        /// </summary>
        public string RRC
        {
            get { return strRRC; }
            set { 
                strRRC = value;
                if (cboPreFilterType.SelectedIndex == 1)
                {
                    txtPreFilterValue.Text = value;
                }
            }
        }
        

        public string Bessel
        {
            get { return strBessel; }
            set { 
                strBessel = value;
                if (cboPreFilterType.SelectedIndex == 2)
                {
                    txtPreFilterValue.Text = value;
                }
            }
        }

        // Selects RRC or BESSEL filter setting
        public int PreFilterType
        {
            get { return intPreFilterType; }
            
            // The field is stored before the combo box is set. A value outside the item range
            // makes the SelectedIndex assignment throw, but only after intPreFilterType has
            // already changed. A value of -1 clears the selection.
            set {
                    intPreFilterType = value;     
                    cboPreFilterType.SelectedIndex = value;
                }
        }

        /// <summary>
        /// Stored only. No control on this form shows it.
        /// </summary>
        public string LockThreshold
        {
            get { return strLockThreshold; }
            set { strLockThreshold = value; }
        }
        
        public string SOQPSKRate
        {
            get { return strSOQPSKRate; }
            set { 
                strSOQPSKRate = value;
                txtDataRateA.Text = value;
            }
        }

        public string CPMHRate
        {
            get { return strCPMHRate; }
            set { 
                strCPMHRate = value;
                txtDataRateA.Text = value;
            }
        }

        public string LoopBW_T
        {
            get { return strLoopBW_T; }
            set {
                strLoopBW_T = value;
                txtLoopBW_A.Text = value;
            }
        }

        public string LoopBW_F
        {
            get { return strLoopBW_F; }
            set { 
                strLoopBW_F = value;
                txtLoopBW_B.Text = value;
            }
        }

        public string LoopBW_T_CPM
        {
            get { return strLoopBW_T_CPM; }
            set { 
                strLoopBW_T_CPM = value;
                txtLoopBW_A.Text = value;
            }
        }

        public string LoopBW_F_CPM
        {
            get { return strLoopBW_F_CPM; }
            set { 
                strLoopBW_F_CPM = value;
                txtLoopBW_B.Text = value;
            }
        }

        public string LoopBW_T_DigitalFM
        {
            get { return strLoopBW_T_DigitalFM; }
            set { 
                strLoopBW_T_DigitalFM = value;
                txtLoopBW_A.Text = value;
            }
        }

        public string LoopBW_F_DigitalFM
        {
            get { return strLoopBW_F_DigitalFM; }
            set { 
                strLoopBW_F_DigitalFM = value;
                txtLoopBW_B.Text = value;
            }
        }
        
        /// <summary>
        /// The polarity properties store an index and select it in the matching combo box. An index
        /// outside the list throws after the field is updated.
        /// </summary>
        public int DataPolA
        {
            get { return intDataPolA; }
            set { 
                intDataPolA = value;
                cboDataPolA.SelectedIndex = value;
            }
        }

        public int DataPolB
        {
            get { return intDataPolB; }
            set { 
                intDataPolB = value;
                cboDataPolB.SelectedIndex = value;
            }
        }

        public int ClockPolA
        {
            get { return intClockPolA; }
            set { 
                intClockPolA = value;
                cboClockPolA.SelectedIndex = value;
            }
        }

        public int ClockPolB
        {
            get { return intClockPolB; }
            set { 
                intClockPolB = value;
                cboClockPolB.SelectedIndex = value;
            }
        }

        /// <summary>
        /// DataPolS, DataPolM and DataPolF select in cboDataPolA, the same box as DataPolA.
        /// ClockPolS, ClockPolM and ClockPolF likewise share cboClockPolA.
        /// </summary>
        public int DataPolS
        {
            get { return intDataPolS; }
            set
            {
                intDataPolS = value;
                cboDataPolA.SelectedIndex = value;
            }
        }

        public int ClockPolS
        {
            get { return intClockPolS; }
            set
            {
                intClockPolS = value;
                cboClockPolA.SelectedIndex = value;
            }
        }

        public int DataPolM
        {
            get { return intDataPolM; }
            set
            {
                intDataPolM = value;
                cboDataPolA.SelectedIndex = value;
            }
        }

        public int ClockPolM
        {
            get { return intClockPolM; }
            set
            {
                intClockPolM = value;
                cboClockPolA.SelectedIndex = value;
            }
        }

        public int DataPolF
        {
            get { return intDataPolF; }
            set
            {
                intDataPolF = value;
                cboDataPolA.SelectedIndex = value;
            }
        }

        public int ClockPolF
        {
            get { return intClockPolF; }
            set
            {
                intClockPolF = value;
                cboClockPolA.SelectedIndex = value;
            }
        }

        public bool DeEmph
        {
            get { return boolDeEmph; }
            set { 
                boolDeEmph = value;
                chkDeEmph.Checked = value;
            }
        }

        public int Coupling
        {
            get { return intCoupling; }
            set { 
                intCoupling = value;
                cboCoupling.SelectedIndex = value;
            }
        }
    
        public int FIRFilter
        {
            get { return intFIRFilter; }
            set { 
                intFIRFilter = value;
                cboFIRCoefficient.SelectedIndex = value;
            }
        }

        /// <summary>
        /// intLineDecoder is what LegacyRateA and LegacyRateB compare against 3. Set this property
        /// before them so their displayed rates are scaled with the intended value.
        /// </summary>
        public int LineDecoder
        {
            get { return intLineDecoder; }
            set { 
                intLineDecoder = value;
                cboInputCode.SelectedIndex = value;
            }
        }

        public int DeRandomizer
        {
            get { return intDeRandomizer; }
            set { 
                intDeRandomizer = value;
                cboDerandomizer.SelectedIndex = value;
            }
        }

        public bool Interleaved
        {
            get { return boolInterleaved; }
            set {
                boolInterleaved = value;
                chkInterleaved.Checked = value;
            }
        }

        public bool HiDevPM_PSK
        {
            get { return boolHiDevPM_PSK; }
            set {
                boolHiDevPM_PSK = value;
                chkHiDevPM.Checked = value;
            }
        }

        /// <summary>
        /// The four AutoBW properties share chkAutoBW, and the AutoStep and AutoRange groups share
        /// chkAutoStep and chkAutoRange. Each check box reflects the last property of its group
        /// that was set.
        /// </summary>
        public bool AutoBW_PSK
        {
            get { return boolAutoBW_PSK; }
            set {
                boolAutoBW_PSK = value;
                chkAutoBW.Checked = value;
            }
        }

        public bool AutoBW_SOQPSK
        {
            get { return boolAutoBW_SOQPSK; }
            set { 
                boolAutoBW_SOQPSK = value;
                chkAutoBW.Checked = value;
            }
        }

        public bool AutoBW_CPM
        {
            get { return boolAutoBW_CPM; }
            set { 
                boolAutoBW_CPM = value;
                chkAutoBW.Checked = value;
            }
        }

        public bool AutoBW_DigitalFM
        {
            get { return boolAutoBW_DigitalFM; }
            set { 
                boolAutoBW_DigitalFM = value;
                chkAutoBW.Checked = value;
            }
        }

        public bool AutoStep_PSK
        {
            get { return boolAutoStep_PSK; }
            set {
                boolAutoStep_PSK = value;
                chkAutoStep.Checked = value;
            }
        }

        public bool AutoStep_SOQPSK
        {
            get { return boolAutoStep_SOQPSK; }
            set { 
                boolAutoStep_SOQPSK = value;
                chkAutoStep.Checked = value;
            }
        }

        public bool AutoStep_CPM
        {
            get { return boolAutoStep_CPM; }
            set { 
                boolAutoStep_CPM = value;
                chkAutoStep.Checked = value;
            }
        }

        public bool AutoStep_DFM
        {
            get { return boolAutoStep_DFM; }
            set { 
                boolAutoStep_DFM = value;
                chkAutoStep.Checked = value;
            }
        }

        public bool AutoRange_PSK
        {
            get { return boolAutoRange_PSK; }
            set { 
                boolAutoRange_PSK = value;
                chkAutoRange.Checked = value;
            }
        }

        public bool AutoRange_SOQPSK
        {
            get { return boolAutoRange_SOQPSK; }
            set { 
                boolAutoRange_SOQPSK = value;
                chkAutoRange.Checked = value;
            }
        }

        public bool AutoRange_CPM
        {
            get { return boolAutoRange_CPM; }
            set { 
                boolAutoRange_CPM = value;
                chkAutoRange.Checked = value;
            }
        }

        public bool AutoRange_DFM
        {
            get { return boolAutoRange_DFM; }
            set { 
                boolAutoRange_DFM = value;
                chkAutoRange.Checked = value;
            }
        }

        /// <summary>
        /// Stored only, with no check box. The value travels to listeners as the lock flag in
        /// OnDemodFormat, and cboDemod_SelectedIndexChanged overwrites it for each mode it handles.
        /// </summary>
        public bool CheckLock
        {
            get { return boolCheckLock; }
            set { 
                boolCheckLock = value;
            }
        }

        public bool Analog
        {
            get { return boolAnalog; }
            set {
                boolAnalog = value;
                chkAnalog.Checked = value;
            }
        }

        public bool Digital
        {
            get { return boolDigital; }
            set {
                boolDigital = value;
                chkDigital.Checked = value;
            }
        }

        //this is the props for the FIR Filter Enable button in the advanced dlg
        public bool AutoFIRFilter
        {
            get { return boolAutoFIRFilter; }
            set { 
                boolAutoFIRFilter = value;
                chkFIREnable.Checked = value;
            }
        }

        /// <summary>
        /// Write-only. The button shows the value as a percentage with two decimals, so in an en-US
        /// culture 0.125 shows as "12.50%".
        /// </summary>
        public decimal Deviation
        {
            set
            {
                deviation = value;
                btnSetDeviation.Text = value.ToString("P02");
            }
        }

//SC-QPSK form variables with setters to display the numbers entered on the form
        public string SCCenterFreq
        {
            get { return strSCCenterFreq; }
            set
            {
                strSCCenterFreq = value;
                txtDataRateB.Text = value;
            }
        }

        public string SCDataRate
        {
            get { return strSCDataRate; }
            set
            {
                strSCDataRate = value;
                txtDataRateA.Text = value;
            }
        }

        public string SCLoopBWCarrier
        {
            get { return strSCLoopBWCarrier; }
            set
            {
                strSCLoopBWCarrier = value;
                txtLoopBW_Carrier.Text = value;
            }
        }

        public string SCLoopBWBitSync
        {
            get { return strSCLoopBWBitSync; }
            set
            {
                strSCLoopBWBitSync = value;
                txtLoopBW_A.Text = value;
            }
        }

        public int SDIThreshold { get; set; }


        /// <summary>
        /// The field keeps the value even if the combo box rejects it. The try block stops an
        /// out-of-range index from escaping the setter.
        /// </summary>
        public int TrkCLoopBW
        {
            get { return intTrkCLoopBW; }
            set
            {
                intTrkCLoopBW = value;
                try
                {
                    cboCLoopBWDivide.SelectedIndex = value;
                
                }
                catch { }
            }
        }

        public bool FastAcq
        {
            get { return boolFastAcq; }
            set
            {
                boolFastAcq = value;
                chkFastAcq.Checked = value;
            }
        }
        #endregion

/*******************************************/
  #region Methods
/*******************************************/
  public void btnOK_Click(System.Object sender, System.EventArgs e)
  {
  }

  private void btnCancel_Click(System.Object sender, System.EventArgs e)
  {
     // For MIMEZO cards, the cancel step sends two RCPT codes and re-reads registers 0x82 to
     // 0x87. Other cards send only RCPT "0". The form is hidden rather than closed, so its state
     // persists for the next show.
     if (isMIMEZODemod)
        {
        CmdsOut.RCPT("0");
        CmdsOut.RCPT("4");
        CmdsOut.RDRG(0x82);
        CmdsOut.RDRG(0x84);
        CmdsOut.RDRG(0x85);
        CmdsOut.RDRG(0x86);
        CmdsOut.RDRG(0x87);
        }
     else
        CmdsOut.RCPT("0");
     this.Hide();
  }
 

  /// <summary>
  /// Toggles the check state and the advanced group's visibility together, so the two always match
  /// after a click.
  /// </summary>
  private void Advanced_Click(System.Object sender, System.EventArgs e)
  {
     
     if(Advanced.Checked == true)
     {
       Advanced.Checked = false;
       grpAdvanced.Visible = false;
     }
     else
     {
       Advanced.Checked = true;
       grpAdvanced.Visible = true;
     }
     
  }

  /// <summary>
  /// Runs when the user changes cboDemod, and whenever the index changes while the handler is
  /// attached. Nothing happens unless boolMCard is true.
  /// </summary>
  private void cboDemod_SelectedIndexChanged(System.Object sender, System.EventArgs e)
  {
    if (boolMCard == false)
      return;

    if (isMIMEZODemod == true)
    {
        // The form layout is updated before any card commands are sent. The data-rate and
        // loop-bandwidth steps below can then work with the controls that belong to the new mode.
        cboDemod_SelectedIndexChanged_form_update();

        // When suppressSTART is false, a MIMEZO card gets Start here and Done at the end of the
        // method, bracketing the mode commands. When it is true, the commands go out with neither.
        if (suppressSTART == false)
          CmdsOut.Start(CardAddress[0]);

        // Each case sets boolCheckLock and strDemodMode and sends that mode's command sequence. An
        // item text not listed here sends no mode commands and leaves strDemodMode unchanged, but
        // still raises OnDemodFormat below.
        switch (cboDemod.SelectedItem.ToString())
        {
            case "FM":
                // FM is the only handled mode that reports the lock check as off.
                boolCheckLock = false;      
                CmdsOut.CQMD("3");
                CmdsOut.CMOD("0");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDRG(0x7FFF, 0x0B);
                // If the data-rate entry is not accepted, the box is reset to "1M". The card gets
                // nothing from this step in that case, and listeners are told "1M".
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                break;
            case "Trellis FM":
                boolCheckLock = true;      
                CmdsOut.CQMD("9");
                CmdsOut.CMOD("9");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CTKD(0);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                break;
            case "PM":
                boolCheckLock = true;      
                CmdsOut.CQMD("1");
                CmdsOut.CMOD("A0");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_set();
                loop_bw_carrier_divide_set();
                break;
            case "BPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("4");
                CmdsOut.CMOD("A1");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_divide_set();
                break;
            case "QPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("5");
                CmdsOut.CMOD("A2");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_divide_set();
                break;
            case "UQPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("5");
                CmdsOut.CMOD("A3");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_divide_set();
                break;
            case "AQPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("7");
                CmdsOut.CMOD("A4");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                // AQPSK and AUQPSK carry a second rate in txtDataRateB, with the same "1M"
                // fallback.
                if (txtDataRateB_process_enter() == false) txtDataRateB.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_divide_set();
                break;
            case "AUQPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("7");
                CmdsOut.CMOD("A5");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                if (txtDataRateB_process_enter() == false) txtDataRateB.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_divide_set();
                break;
            case "SOQPSK":
                boolCheckLock = true;      
                CmdsOut.CQMD("8");
                CmdsOut.CMOD("B");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CFAF(false);
                CmdsOut.CDRG(0x7FFF, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                loop_bw_bs_set();
                loop_bw_carrier_set();
                loop_bw_carrier_divide_set();
                break;
            case "Multi-h CPM":
                boolCheckLock = true;      
                CmdsOut.CQMD("A");
                CmdsOut.CMOD("C");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CTKD(0);
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                CmdsOut.CFAF(false);
                // Multi-h CPM is the one mode that passes 0x100 instead of 0x7FFF as the first
                // CDRG argument.
                CmdsOut.CDRG(0x100, 0x0B);
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                break;
            case "PM/PSK":
                boolCheckLock = true;      
                // PM/PSK processes its rates and loop bandwidths before sending CMOD. It sends no
                // CQMD, and the result of the B-rate entry is not checked, so a rejected B rate
                // gets no fallback.
                if (txtDataRateA_process_enter() == false) txtDataRateA.Text = "1M";
                txtDataRateB_process_enter();
                loop_bw_bs_set();
                loop_bw_carrier_set();
                loop_bw_carrier_divide_set();
                CmdsOut.CDRG(0x7FFF, 0x0B);
                CmdsOut.CMOD("E");
                strDemodMode = cboDemod.SelectedItem.ToString();
                CmdsOut.CINL("0");
                CmdsOut.CDEM("11");
                CmdsOut.CDEM("12");
                CmdsOut.CDSC("0");
                CmdsOut.CDLE("0");
                CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
                break;
        }

        // Listeners get the mode text and both rate boxes after the defaults above have been
        // applied. The analog flag is forced true when chkCustom is checked.
        if (chkCustom.Checked == true)
          OnDemodFormat(new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, true));
        else
          OnDemodFormat(new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, boolAnalog));

        // Setting the index to 0 and then back to 1 makes the combo box change twice, so anything
        // listening to its SelectedIndexChanged runs again for index 1. Assigning 1 alone would
        // raise no event because the index would not change.
        if (this.cboDQM.SelectedIndex == 1)
        {
          this.cboDQM.SelectedIndex = 0;
          this.cboDQM.SelectedIndex = 1;
        }
    }

    // Done is outside the MIMEZO block, so other cards get Done without a matching Start from
    // this handler.
    if (suppressSTART == false)
      CmdsOut.Done(CardAddress[0]);
  }

  #endregion
    }
}
