/*
 * Keeps one receiver channel's form in step with its hardware and with the other channels. A timer
 * handler copies the last read-back values (the Current* fields) into the controls and into
 * Presets, detaching each control's change handler while it does so. Slaving events from other
 * channels are filtered, re-addressed to this channel's cards and queued as a set command, usually
 * followed by a read-back command, on the shared Creater.SyncdOutputCmdsQueue. The band-detect and
 * Enable*Band methods add band entries to the frequency context menu and record band modes.
 * Chassis TCP events update stress, reference, CF and attenuation state for the channel whose Tag
 * matches.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;


namespace RC600A {
	public partial class Receiver : System.Windows.Forms.Form {

    //-----------------------------------------------------------------------
    // Event to handle readback commands
    //-----------------------------------------------------------------------
    //Error handling with messy ".Enabled = false" on widgets 6.30.12
    public void ReadBackTmrHandler(object sender, System.EventArgs e) {
            // The timer is switched off on entry, so each enable of ReadBackTmr gives one pass
            // through this handler.
            ReadBackTmr.Enabled = false;
            
            // Each block below runs only when the read-back value differs from what the control
            // shows, so values that already match leave their controls alone.
            if (CurrentNumUpDnRF != numUpDnRF.Value)
            {
                numUpDnRF.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                this.lblInputFreq.Focus();

	                // Detaching the handler before setting Value means the programmatic change
	                // does not run numUpDnRF_ValueChanged. It is reattached after the try, whether
	                // or not the assignment threw.
	                numUpDnRF.ValueChanged -= new System.EventHandler(this.numUpDnRF_ValueChanged);

                try
                {
                    // A value outside the control's Minimum/Maximum throws here, so the empty
                    // catch leaves both the control and Presets.InputFreq unchanged.
                    this.numUpDnRF.Value = (decimal)CurrentNumUpDnRF;
                    this.Presets.InputFreq = (double)CurrentNumUpDnRF;
                }
                catch { };

                this.numUpDnRF.ValueChanged += new System.EventHandler(this.numUpDnRF_ValueChanged);
            }

            if( CurrentIFBW != this.cboIFBW.SelectedIndex)
            {
            	// The same detach, set, reattach pattern as the RF block. An out-of-range
            	// CurrentIFBW throws on the SelectedIndex assignment, which skips the Presets
            	// update.
            	this.cboIFBW.SelectedIndexChanged -= new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
                try {
                    this.cboIFBW.SelectedIndex = this.CurrentIFBW;
                    this.Presets.IFBW = this.cboIFBW.SelectedIndex;
                } catch { };

                this.cboIFBW.SelectedIndexChanged += new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
            }

            if (CurrentAFC != this.cboAFC.SelectedIndex)
            {
            	this.cboAFC.SelectedIndexChanged -= new System.EventHandler(this.cboAFC_SelectedIndexChanged);
                try {
                    // The AFC index decides which extra controls show: 4 shows the offset label,
                    // slider and text box and hides loop stress; 5 hides both groups; any other
                    // index shows loop stress only.
                    if (this.CurrentAFC == 4)
                    {
                        // SelectedIndex is set first in every branch, so an out-of-range
                        // CurrentAFC throws before any Visible change and before Presets.AFC is
                        // written.
                        this.cboAFC.SelectedIndex = this.CurrentAFC; this.lblAFCOffset.Visible = true;
                        this.sldrOffset.Visible = true;
                        this.txtAFCOffset.Visible = true;
                        this.ctrlLoopStress.Visible = false;
                        this.lblLoopStress.Visible = false;
                    }
                    else if (this.CurrentAFC == 5)
                    {
                        this.cboAFC.SelectedIndex = this.CurrentAFC;
                        this.lblAFCOffset.Visible = false;
                        this.sldrOffset.Visible = false;
                        this.txtAFCOffset.Visible = false;
                        this.ctrlLoopStress.Visible = false;
                        this.lblLoopStress.Visible = false;
                    }
                    else
                    {
                        this.cboAFC.SelectedIndex = this.CurrentAFC;
                        this.lblAFCOffset.Visible = false;
                        this.sldrOffset.Visible = false;
                        this.txtAFCOffset.Visible = false;
                        this.ctrlLoopStress.Visible = true;
                        this.lblLoopStress.Visible = true;
                    }
                    this.Presets.AFC = this.cboAFC.SelectedIndex;
                } catch { }

                this.cboAFC.SelectedIndexChanged += new System.EventHandler(this.cboAFC_SelectedIndexChanged);

                try {
                    // Whenever AFC changes, the offset is reapplied too. If it succeeds, the
                    // separate offset check that follows finds no difference.
                    this.sldrOffset.Value = this.CurrentAFCOffset;
                    this.Presets.Offset = (int)sldrOffset.Value;
                } catch { };
            }

            // This covers an offset that changed while AFC did not. Sliders have no handler
            // detached here, unlike the combo boxes.
            if (CurrentAFCOffset != this.sldrOffset.Value)
            {
                try {
                    this.sldrOffset.Value = this.CurrentAFCOffset;
                    this.Presets.Offset = (int)sldrOffset.Value;
                } catch { };
            }

            if (CurrentAGCTC != this.cboAGCTC.SelectedIndex)
            {
            	this.cboAGCTC.SelectedIndexChanged -= new System.EventHandler(this.cboAGCTC_SelectedIndexChanged);
                try {
                    this.cboAGCTC.SelectedIndex = this.CurrentAGCTC;
                    this.Presets.IFTC = this.cboAGCTC.SelectedIndex;
                } catch { };

                this.cboAGCTC.SelectedIndexChanged += new System.EventHandler(this.cboAGCTC_SelectedIndexChanged);
            }

            if (CurrentVideo0 != this.cboVideo0.SelectedIndex)
            {
            	this.cboVideo0.SelectedIndexChanged -= new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
                try {
                    this.cboVideo0.SelectedIndex = this.CurrentVideo0;
                    this.Presets.VideoBW0 = this.cboVideo0.SelectedIndex;
                } catch { };

                this.cboVideo0.SelectedIndexChanged += new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
            }

            if (CurrentVideo1 != this.cboVideo1.SelectedIndex)
            {
            	this.cboVideo1.SelectedIndexChanged -= new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
                try {
                    this.cboVideo1.SelectedIndex = this.CurrentVideo1;
                    this.Presets.VideoBW1 = this.cboVideo1.SelectedIndex;
                } catch { };

                this.cboVideo1.SelectedIndexChanged += new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
            }

            if (CurrentVideo0Gain != this.sldrVideo0.Value)
            {
                try {
                    // TrackBar.Value throws outside Minimum..Maximum, so the gain and its preset
                    // are only updated for in-range values.
                    this.sldrVideo0.Value = this.CurrentVideo0Gain;
                    this.Presets.VideoGain0 = this.sldrVideo0.Value;
                } catch { };
            }

            if (CurrentVideo1Gain != this.sldrVideo1.Value)
            {
                try {
                    this.sldrVideo1.Value = this.CurrentVideo1Gain;
                    this.Presets.VideoGain1 = this.sldrVideo1.Value;
                } catch { };
            }

            if (CurrentFMPOL != this.cboFMPol.SelectedIndex)
            {
                this.cboFMPol.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
                try {
                    // CurrentFMPOL is cast to int for SelectedIndex. The other combo fields are
                    // compared and assigned without a cast.
                    this.cboFMPol.SelectedIndex = (int)this.CurrentFMPOL;
                    this.Presets.VideoPol = this.cboFMPol.SelectedIndex;
                } catch { };

                this.cboFMPol.SelectedIndexChanged += new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
            }
        }

    //-----------------------------------------------------------------------
	//Event to handle command Events for Tx Chassis  * sets and queues commands
	//-----------------------------------------------------------------------
	private void CmdOutput_Slaving(object sender, SlavingEventArgs e)
	{
		// Addr, Data and CmdText start with placeholder values and are all overwritten before
		// anything is queued.
		UserTypes.CommandType Cmd;  
        string Addr = "0000", Data = "ZZZZ"; 
		string CmdText = "[0000ZZZZ000000]";

		// Calls from another thread are re-posted to the UI thread with BeginInvoke and return at
		// once. The posted call then takes the else branch.
		if (this.InvokeRequired) {
			SlavingEventHandler setTextCallback = new SlavingEventHandler(CmdOutput_Slaving);
			this.BeginInvoke(setTextCallback, new object[] {sender, e});
		} else {
		 // Only events whose source address is one of this channel's four SlaveAddress entries are
		 // handled. All others fall through with nothing queued.
		 if(SlaveAddress[0] == e.Addr || SlaveAddress[1] == e.Addr || SlaveAddress[2] == e.Addr || SlaveAddress[3] == e.Addr ) {
			// These command types are never slaved: CVAL, CRSI, CCBD and CEBD; CPBD when this
			// channel's card has P-Band; and any type not starting with "C" except STRT and DONE.
			// bPBandCard is indexed by Tag / 2, so Tags 0 and 1 share entry 0, and Tags 2 and 3
			// share entry 1.
			if(e.CmdType == "CVAL" || e.CmdType == "CRSI" || (e.CmdType == "CPBD" && this.Creater.bPBandCard[(int)this.Tag / 2])
				|| e.CmdType =="CCBD" || e.CmdType == "CEBD" || (e.CmdType.Substring(0,1) != "C"  && e.CmdType != "STRT" && e.CmdType != "DONE") ) { return; }
			if(e.CmdType == "STRT" && e.CmdData == "PRESET") { return; }
			if(e.CmdType == "CFDC"){
				// CFDC is passed on only while the C-Band mode is "0" and, on a P-Band card, the
				// P-Band mode is also "0".
				if(strCBandMode != "0" || (strPBandMode != "0" && this.Creater.bPBandCard[(int)this.Tag / 2])) { return; }
			}			
			// On a 70 MHz card, commands for source addresses 0101, 0102 and 0160 are dropped
			// unless their type is CIFB.
			if(this.Creater.bool70MHzCard) {
				if(e.CmdType != "CIFB"){
					if(e.Addr == "0101" || e.Addr == "0102" || e.Addr == "0160"){
						return;
					}
				}
			}	
			// A CGCZ with data ON0000 is dropped while static attenuation or zero is active on
			// this channel.
			if((boolSetStaticAtten && e.CmdType == "CGCZ" && e.CmdData == "ON0000")
				|| (boolZero && e.CmdType == "CGCZ" && e.CmdData == "ON0000") ){
				return; 
			}
			#region Card/Slot Chassis Addressing				//PCT is 0103, PCR is 0101, PCR-2 is 0201
		    // The source card address is mapped to this channel's own card address. For example,
		    // an event from 0122 is sent to CardAddress[1]. CardAddress[3] is not used by this
		    // mapping.
		    if(e.Addr == "0103" || e.Addr == "0104" || e.Addr == "0203" || e.Addr == "0204") { 
		    		Addr = CardAddress[0];
		    } else if(e.Addr == "0121" || e.Addr == "0122" || e.Addr == "0221" || e.Addr == "0222") { 
		    		Addr = CardAddress[1];
		    } else if(e.Addr == "0101" || e.Addr == "0102" || e.Addr == "0201" || e.Addr == "0202") { 
		    		  Addr = CardAddress[2];
		    } else if(e.Addr == "0160" && e.CmdType == "CVGN" && e.CmdData.Substring(1,1) != "2") { //Tracking Tuner 1.1
		    		  Addr = CardAddress[4];									//PTR (Probe) is addr 0160
					  // When this channel's tracking card is 0160 and its Tag differs from the
					  // video digit, the digit is swapped between 0 and 1. For example, with Tag
					  // 1, data "X0ABCD" becomes "X1ABCD".
					  if((CardAddress[4] == "0160" && this.Tag.ToString() != e.CmdData.Substring(1, 1)) ){	//PTR Video 0/1 Swap
					  if(e.CmdData.Substring(1,1) == "0"){
								 e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
			          	}else if(e.CmdData.Substring(1,1) == "1"){
								 e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
					  }
					  } else if( CardAddress[4] == "0260"){										//PTR-2 Video 2/3 Swap
						  if(this.Tag.ToString() == "2") {										//PTR-2 Left Channel
							  if(e.CmdData.Substring(1, 1) == "0") {
								  e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
							  } else if(e.CmdData.Substring(1,1) == "1") {
								  e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
							  }
						  } else if(this.Tag.ToString() == "3") {								//PTR-2 Right Channel
							  if(e.CmdData.Substring(1, 1) == "1") {
								  e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
							  } else if(e.CmdData.Substring(1,1) == "0") {
								  e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
							  }
						  }
					  } 
					  else { return; }
              } else if(e.Addr == "0260" && e.CmdType == "CVGN" && e.CmdData.Substring(1,1) != "2")  {	//Tracking Tuner 2.0 Video 0/1 Swap (PTR-2)
					Addr = CardAddress[4];
					// For a 0260 source, the channel is numbered from Tag minus 2. Tag 3 is
					// compared with "1", and a "0" in the data becomes "1".
					if(CardAddress[4] == "0260" && ((int)this.Tag - 2).ToString() != e.CmdData.Substring(1,1)){	//PTR-2 probe was used for tuning
							if(e.CmdData.Substring(1,1) == "0"){
								 e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
			          	} else if(e.CmdData.Substring(1,1) == "1"){
								 e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
							}
					} else if(CardAddress[4] == "0160") {							//PTR probe was used for tuning
						if(this.Tag.ToString() == "0") {
							if(e.CmdData.Substring(1, 1) == "0") {
								e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
							} else if(e.CmdData.Substring(1, 1) == "1") {
								e.CmdData = e.CmdData.Substring(0, 1) + "0" + e.CmdData.Substring(2, 4);
						}
					} else if(this.Tag.ToString() == "1") {
						if(e.CmdData.Substring(1, 1) == "1") {
							e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
						} else if(e.CmdData.Substring(1, 1) == "0") {
							e.CmdData = e.CmdData.Substring(0, 1) + "1" + e.CmdData.Substring(2, 4);
							}
						}
					} else {
						return;
					}
				} else {
					// Source addresses not matched above produce no command.
					return;
               }
	        #endregion Card/Slot Chassis Addressing

	        #region Set Queue to ERS
           	// Not using Enumerators.  Using throwaway string variables instead.
			CmdText = "[" + Addr + e.CmdType + e.CmdData + "]";
	        Cmd = new UserTypes.CommandType(CmdText, e.Delay);
        	
     	    // The set command goes on the queue owned by Creater, carrying the event's Delay.
     	    Creater.SyncdOutputCmdsQueue.Enqueue(Cmd);

            // No read-back follows for CGCZ, CGCF, or any source address ending in "60". The test
            // uses the incoming e.Addr, not the mapped Addr.
            if (e.CmdType == "CGCZ" || e.CmdType == "CGCF" || e.Addr.Substring(2, 2) == "60")
            {
            }
            else
            {
                // The read-back type is "R" plus characters 1 to 3 of the command type, with six
                // zeros as data. For example, CVGN to card 0121 is followed by "[0121RVGN000000]".
                Data = "R" + e.CmdType.Substring(1, 3);
                CmdText = "[" + Addr + Data + "000000]";
                Cmd = new UserTypes.CommandType(CmdText, e.Delay);
                Creater.SyncdOutputCmdsQueue.Enqueue(Cmd);
            }
           	#endregion Set Queue to ERS
         }
        }
	}

    //-----------------------------------------------------------------------
    //
    // Design Level code:
    //
    //-----------------------------------------------------------------------
    //-----------------------------------------------------------------------
    //Event to Handle P-Band command SLAVING
    //-----------------------------------------------------------------------
    private void Receiver_PBandDetect(object sender, StringEventArgs e)
    {
        // Only the second character of Data1 switches P-Band. "0" turns it off with mode "0", and
        // "1" turns it on. Any other character changes nothing, but the presets are still
        // rewritten.
        if( e.Data1.Substring(1, 1) == "0") {
				boolPBand = false; 					//Track P-Band boolean
				strPBandMode = "0";
		} else if (e.Data1.Substring(1, 1) == "1") {
				if( boolPBand == false){			//Only first P on/off set menu
					// The foreach with a break adds "P-Band" only to the submenu of the first
					// top-level item. The boolPBand check limits this to the first off-to-on
					// change.
					foreach (System.Windows.Forms.MenuItem tempItem in contextMenu_Freq.MenuItems)
                	{
                    	tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem("P-Band"));
                    	break;
                	}
				}
				boolPBand = true; 					//Track P-Band boolean						
				// The mode comes from the first character of Data1, but only when the card for
				// this Tag / 2 has P-Band. Otherwise the previous mode is kept.
				if(this.Creater.bPBandCard[(int)this.Tag / 2] == true ) {
					strPBandMode = e.Data1.Substring(0,1);
				}
		}
		this.Presets.PBand = boolPBand;
		this.Presets.PBandMode = strPBandMode;
    }

	public void EnablePBand() {
	}	

    //-----------------------------------------------------------------------
    //Event to Handle C-Band command SLAVING
    //-----------------------------------------------------------------------
    public void EnableCBand()
    {
              // EnableCBand and Receiver_CBandDetect share boolCBand, so whichever runs first adds
              // the single "C-Band" entry.
              if( boolCBand == false)					//Only first C on/off set menu
                {
                    foreach (System.Windows.Forms.MenuItem tempItem in this.contextMenu_Freq.MenuItems)
                    {
                        tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem("C-Band"));
                        break;
                    }
                }
	        this.boolCBand = true;					//Track boolean(s)
	        this.Presets.CBand = true;				//Update Preset
    }
    private void Receiver_CBandDetect(object sender, StringEventArgs e){
        
            if( boolCBand == false) {				//Only first C on/off set menu
                foreach (System.Windows.Forms.MenuItem tempItem in this.contextMenu_Freq.MenuItems)
                {
                    tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem("C-Band"));
                    break;
                }
            }
            this.boolCBand = true;						//Track boolean(s)
            // The mode is taken from the first character of Data1. Unlike P-Band, no second
            // character is checked, so every C-Band detect turns the band on.
            strCBandMode = e.Data1.Substring(0, 1);		//gets first digit
            this.Presets.CBand = this.boolCBand;		//Update Preset
            this.Presets.CBandMode = strCBandMode;	
    }

    //-----------------------------------------------------------------------
    //Event to Handle E-Band command SLAVING
    //-----------------------------------------------------------------------
    public void EnableEBand()
    {
            // A PCT602ECIF name of at least 11 characters is handled by its final character. For
            // example, "...ECIF5" adds the LowP and CIF entries. A last character other than 1, 2,
            // 4, 5 or 6 is treated like 6.
            if (strNameECIF.Contains("PCT602ECIF") == true && strNameECIF.Length >= 11)
            {   
                foreach (System.Windows.Forms.MenuItem tempItem in this.contextMenu_Freq.MenuItems)
                {
                    switch (strNameECIF.Substring(strNameECIF.Length - 1, 1))
                    {
                        case "1":
                            this.boolEBand_LowP = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strLowP));
                            break;
                        case "2":
                            this.boolEBand_FullP = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strFullP));
                            break;
                        case "4":
                            this.boolEBand_CIF = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strCIF));
                            break;
                        case "5":
                            this.boolEBand_LowP = true;
                            this.boolEBand_CIF = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strLowP));
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strCIF));
                            break;
                        case "6":
                            this.boolEBand_FullP = true;
                            this.boolEBand_CIF = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strFullP));
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strCIF));
                            break;
                        default:
                            this.boolEBand_FullP = true;
                            this.boolEBand_CIF = true;
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strFullP));
                            tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strCIF));
                            break;
                    }
                    break;
                }
            }
            else
            {
                // Names without PCT602ECIF, or shorter than 11 characters, get the FullP and CIF
                // entries.
                this.boolEBand_FullP = true;
                this.boolEBand_CIF = true;
                foreach (System.Windows.Forms.MenuItem tempItem in this.contextMenu_Freq.MenuItems)
                {
                    tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strFullP));
                    tempItem.MenuItems.Add(tempItem.MenuItems.Count, new System.Windows.Forms.MenuItem(strCIF));
                    break;
                }
            }
            this.Presets.EBand = true;
    }
    private void Receiver_EBandDetect(object sender, StringEventArgs e)
    {
            // The E-Band mode is the first two characters of Data1, so Data1 must hold at least
            // two.
            strEBandMode = e.Data1.Substring(0, 2); //gets first 2 digits from CIFB board
            this.Presets.EBand = true;
            this.Presets.EBandMode = strEBandMode;
    }

    //------------------------------------------------------------------------------
    // Event to handle a TCPCommand event from the chassis level, called externally
    //------------------------------------------------------------------------------
    private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
    {
            // Like the slaving handler, this re-posts itself to the UI thread before touching any
            // controls.
            if (this.InvokeRequired) 
            {
                TCPCommandEventHandler setTextCallback = new TCPCommandEventHandler(myChassisSocket_TCPCommand);
                this.BeginInvoke(setTextCallback, new object[] { sender, e });
            }
            else
            {
                // Events for other chassis are ignored. Within this chassis, most cases also
                // require e.Chan to equal this channel's Tag.
                if (e.ChassisAddress == this.Creater.IPAddress)
                {
                    switch (e.CmdType)
                    {
                        case 160:
                            // In this case the channel number comes from the TapePbkType payload
                            // rather than from e.Chan.
                            if (((TapePbkType)e.DataObj).Chan == (int)this.Tag)
                            {
                                this.SetPlayBack(((TapePbkType)e.DataObj).OnOff);
                            }
                            break;
                        case 133:
                            if (e.Chan == (int)this.Tag)
                            {
                                // The payload array replaces intStressRange by reference; it is
                                // not copied.
                                this.intStressRange = (int[])e.DataObj;
                                break;
                            }
                            break;
                        case 134:
                            if (e.Chan == (int)this.Tag)
                            {
                                double[] tempRefAndBaseArray = (double[])e.DataObj;
                                // The payload is read as [reference, base], so it must hold at
                                // least two doubles.
                                dblReference = tempRefAndBaseArray[0];
                                dblBase = tempRefAndBaseArray[1];
                            }
                            break;
                        case 135:
                            if (e.Chan == (int)this.Tag)
                            {
                                // The ON and OFF menu checks always mirror boolCF. The RSSI label
                                // shows ANTENNA while CF is on, and otherwise RELATIVE or ABSOLUTE
                                // depending on boolZero.
                                boolCF = ((UserTypes.CF)e.DataObj).boolON;
                                this.menuItemCF_OFF.Checked = !boolCF;
                                this.menuItemCF_ON.Checked = boolCF;
                            
                                if (boolCF == true)
                                {
                                    this.lblRSSI.Text = "ANTENNA";
                                    this.lblRSSI.ForeColor = System.Drawing.Color.Yellow;
                                }
                                else
                                {
                                    if (boolZero == true)
                                    {
                                        this.lblRSSI.Text = "RELATIVE";
                                        this.lblRSSI.ForeColor = System.Drawing.Color.DarkGreen;
                                    }
                                    else
                                    {
                                        this.lblRSSI.Text = "ABSOLUTE";
                                        this.lblRSSI.ForeColor = System.Drawing.Color.Firebrick;
                                    }
                                }

                                this.intCFValue = ((UserTypes.CF)e.DataObj).intValue;
                                this.txtCF.Text = this.intCFValue.ToString();
                            }
                            break;
                        case 143:
                            if (e.Chan == (int)this.Tag)
                            {
                                // The flag marks that decStaticAttenAGC now holds a table from the
                                // chassis.
                                boolStaticAttenFile = true;
                                decStaticAttenAGC = (decimal[])e.DataObj;
                            }
                            break;
                            //Added for manual atten pop-up context menu setup (ON/OFF) - 4.26.11
                        case 244:
                            if (e.Chan == (int)this.Tag)
                            {
                                // The manual attenuation menu is attached to the zero button on
                                // the first such event and kept after that. The payload bool then
                                // chooses which of ON and OFF is checked.
                                if (btnAGCZero.ContextMenu != this.contextMenu_ManualAtten)
                                {
                                    this.btnAGCZero.ContextMenu = this.contextMenu_ManualAtten;
                                }

                                if ((bool)e.DataObj == true)
                                {
                                    menuItemManualAttenOFF.Checked = false;
                                    menuItemManualAttenON.Checked = true;
                                    break;
                                }
                                else
                                {
                                    this.menuItemManualAttenOFF.Checked = true;
                                    this.menuItemManualAttenON.Checked = false;
                                    break;
                                }
                            }
                            break;
                        default:
                            break;
                    }	// switch(e.CmdType)
                }	// (e.ChassisAddress == this.Creater.IPAddress)
            }
    }	// myChassisSocket_TCPCommand
}
}
