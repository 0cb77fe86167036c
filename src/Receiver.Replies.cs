/*
 * Turns replies from the chassis into on-screen state for one receiver channel form, whose
 * zero-based channel index is held in Tag. Each reply enters myChassisSocket_Command, is moved
 * onto the UI thread, is filtered by chassis IP and card address, and is then dispatched on its
 * four-letter command. Cases share fields: MRSI and CGCZ set values that RSSI reads, MLST fills
 * the table that RLST interpolates, and RPBD, RCBD, REBD and RRFS set the band modes and switch
 * flag that RFDC reads. Before Creater.bSystemUpdated is set, settings replies write into the
 * controls; afterwards several of them update only Current* backups and restart ReadBackTmr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization.Charting.Utilities;

namespace RC600A
{
	public partial class Receiver : Form
	{
		// 디스패처 이벤트 
		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			// A reply raised off the UI thread is re-posted with BeginInvoke, which queues this
			// same handler with the same sender and arguments on the form's thread and returns at
			// once. The queued call then passes this check and does the work. As a result, every
			// control access below happens on the thread that owns the form, and queued replies
			// are handled one at a time in the order they were posted.
			if ((this.InvokeRequired))
			{
				this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] {sender, e});
				// Returning here stops the off-thread call, so only the queued call processes the
				// reply.
				return;
			}
			//====================================================================
			// 이벤트 파싱 처리 부분 
			if (e.ChassisAddress == Creater.IPAddress)
			{

				// Scratch for the RADC case: byteVolt holds the six reply characters as numbers,
				// read as three pairs of a status character and a low byte. dblVolt receives the
				// three detector voltages computed from those pairs.
				int[] byteVolt = new int[6];
				double[] dblVolt = new double[3];
				// intAddr receives the detector unit decoded from each status character. Each pass
				// of the RADC loop overwrites it, so the unit of the third pair is the one that
				// chooses which meters are updated.
				int intAddr = 4;

				// bool99 records, for each of the three detectors, whether its reading is
				// negative; it is filled and read within the same loop pass.
				bool[] bool99 = new bool[3];
				// Shared scratch values reused by different cases: dblTemp1 to dblTemp4 carry the
				// RSSI arithmetic, dblTemp5 and dblTemp6 the loop stress slope and intercept,
				// intTemp1 and intTemp2 the loop stress result and meter position (intTemp1 also
				// the AFC offset text), and intTemp4 the character position read by RMTX.
				double dblTemp1 = 0;
				double dblTemp2 = 0;
				double dblTemp3 = 0;
				double dblTemp4 = 0;
				int intTemp1 = 0;
				int intTemp2 = 0;
				double dblTemp5 = 0;
				double dblTemp6 = 0;
				int intTemp3 = 0;
				int intTemp4 = 0;
				// strSS is the formatted RSSI text. signedData, result, decResult and decTemp
				// decode hexadecimal words and the symbol rate in RDRG. dblCurrentNumUpDnRF
				// collects the frequency that RFDC finally stores in Presets.
				string strSS;
				string signedData;
				short result;
				decimal decResult;
				decimal decTemp;
				double dblCurrentNumUpDnRF;

				//====================================================================
				// 어드레스가 담당 모듈의 어드레스가 아닐 경우에는 응답 하지 않는다 

				// PCT600-P 카드는 외부 Reference 모듈이 옵션이므로 대비하여 
				// 두값을 Compare 한다 
				if ((CardAddress[0] != e.Addr) & (CardAddress[1] != e.Addr) 
					& (CardAddress[2] != e.Addr) & (CardAddress[3] != e.Addr)
					& (CardAddress[5] != e.Addr) & (CardAddress[6] != e.Addr)
					& (CardAddress[7] != e.Addr) & (CardAddress[8] != e.Addr)
					& (CardAddress[9] != e.Addr))
				{
					// The reply is ignored unless e.Addr equals one of the card address slots
					// compared above, which are slots 0 to 3 and 5 to 9; slot 4 is not among them.
					// Because the comparisons are joined with the non-short-circuit &, all of them
					// are evaluated before the decision.
					return;
				}              
				
                // Dispatch on the four-letter command; an unknown command matches no case and
                // changes nothing. Most cases wrap their parsing in an empty catch, so a malformed
                // or too-short CmdData leaves the previous display in place instead of stopping
                // the handler.
                switch (e.Cmd)
                {
                    // Configuring
                    case "STRT":
                        // 채널만 나타도 필요하다 
                        if (CardAddress[0] == e.Addr)
                        {
							// STRT acts only when it comes from the card in slot 0. Clearing
							// boolReadBackTmrON stops the other cases below from restarting
							// ReadBackTmr until DONE sets it again.
							boolReadBackTmrON = false;			
							if (this.Configuring != null && this.Configuring.IsDisposed == false)
							{
								// Any earlier Configuring window that is still alive is disposed
								// before a new one is created, so this field never refers to two
								// open windows at once.
								this.Configuring.Dispose();	
							}
							// 수신기 타입정보 획득
							string strIndex = ((int)this.Tag + 1).ToString();
							// The window title is built from the one-based channel number, so Tag
							// 2 gives "Receiver CH.3".
							string strName = "Receiver";
							this.Configuring = new Configuring(Creater, strName + " CH." + strIndex);
							// The Configuring window is an MDI child of Creater, so it is shown
							// inside the parent frame.
							this.Configuring.MdiParent = Creater; //이 폼의 부모폼은 MDI Form으로 함.
							// Windows are staggered by channel so they do not sit exactly on top
							// of each other. With a parent height of 800, Tag 1 gives Top = 400 -
							// 175 + 50 = 275, and Left moves right by 20 pixels per channel.
							this.Configuring.Top = Creater.Height / 2 - 175 + ((int)this.Tag) * 50;
							this.Configuring.Left = Creater.Width / 2 - 175 + ((int)this.Tag) * 20;
							// The whole parent is disabled until DONE arrives, which blocks user
							// input to it during configuration. The RC100Window is disabled as
							// well when the 70 MHz card flag is set.
							Creater.Enabled = false;	// 부모폼의 컨트롤 비활성화
							if( Creater.bool70MHzCard )
							{
								Creater.RC100Window.Enabled = false;
							}
						}
						break;
					case "DONE":
						//채널에 대해서 필요 
						if (CardAddress[0] == e.Addr)
						{
							boolReadBackTmrON = true;
							// DONE reverses STRT for slot 0. The read-back flag is set again, and
							// ReadBackTmr is stopped and started so its interval counts again from
							// this moment, leaving a full interval before the next read-back.
							ReadBackTmr.Enabled = false;
							ReadBackTmr.Enabled = true;
							// The parent is re-enabled before focus moves to its textBox1, because
							// a control on a disabled form cannot take focus. EndConfiguring is
							// called only while the Configuring window exists and is not disposed,
							// so a DONE without a matching STRT leaves it alone.
							Creater.Enabled = true;
							if (this.Configuring != null && this.Configuring.IsDisposed == false)
							{
								this.Configuring.EndConfiguring();	
							}
							Creater.textBox1.Select();
							// The RC100Window is re-enabled only under the same 70 MHz card flag
							// that disabled it in STRT.
							if( Creater.bool70MHzCard )
							{
								Creater.RC100Window.Enabled = true;
							}
						}
						break;
					case "RMTX":
						try
						{
						
							// The character position in CmdData depends on the channel. Tag 0 and
							// 1 read positions 0 and 1, and Tag 2 and 3 read positions 3 and 4, so
							// position 2 is never read. Any other Tag leaves intTemp4 at 0 and
							// reads position 0.
							switch ((int)this.Tag)
							{
								case 0:
								case 1:
									intTemp4 = (int)this.Tag;				
									break;
								case 2:
								case 3:
									intTemp4 = (int)this.Tag + 1;				
									break;
							}
								
								// The selected character maps to a source label. Digits 1, 2, 4
								// and 5 name CH.1 to CH.4, digits 3 and 6 name CMB.1 and CMB.2,
								// and letters A to F name AUX.1 to AUX.6. Any other character
								// leaves the label unchanged. A CmdData too short for the position
								// throws, and the catch swallows it.
								switch (e.CmdData.Substring(intTemp4, 1))
								{
									case "1":
									{
										lblDemodInputSource.Text = "(CH.1)";							
										break;
									}
									case "2":
									{
										lblDemodInputSource.Text = "(CH.2)";							
										break;
									}
									case "3":
									{
										lblDemodInputSource.Text = "(CMB.1)";							
										break;
									}
									case "A":
									{
										lblDemodInputSource.Text = "(AUX.1)";							
										break;
									}
									case "B":
									{
										lblDemodInputSource.Text = "(AUX.2)";							
										break;
									}
									case "C":
									{
										lblDemodInputSource.Text = "(AUX.3)";							
										break;
									}
									case "4":
									{
										lblDemodInputSource.Text = "(CH.3)";							
										break;
									}
									case "5":
									{
										lblDemodInputSource.Text = "(CH.4)";							
										break;
									}
									case "6":
									{
										lblDemodInputSource.Text = "(CMB.2)";							
										break;
									}
									case "D":
									{
										lblDemodInputSource.Text = "(AUX.4)";							
										break;
									}
									case "E":
									{
										lblDemodInputSource.Text = "(AUX.5)";							
										break;
									}
									case "F":
									{
										lblDemodInputSource.Text = "(AUX.6)";							
										break;
									}
								}
						}
						catch{}
						break;

						//RSSI Event	
					case "RSSI":						
						try
						{

							// The raw strength is the four characters after the first, parsed as a
							// 16-bit integer; if they are "0200" the value is 200. It is kept in
							// intRawSignalStrength so that a later CGCZ ON can capture it as the
							// zero point.
							intRawSignalStrength = (int)Convert.ToInt16(e.CmdData.Substring(1, 4));						

							// A raw count becomes a level using the scale and offset last set by
							// MRSI. With dblReference 2.5 and dblBase 130, raw 200 gives 200 / 2.5
							// - 130 = -50. Because this is double arithmetic, a dblReference of 0
							// produces an infinity rather than an exception.
							dblTemp1 = Convert.ToDouble(intRawSignalStrength) / dblReference - dblBase;
							// The same conversion, applied to the captured zero value, gives the
							// reference level that Zero mode subtracts.
							dblTemp2 =  Convert.ToDouble(intZeroValue) / dblReference - dblBase;

							// In CF mode the level is also shifted by intCFValue, which is added
							// to the dBm value; an intCFValue of 3 turns -50 into -47.
							dblTemp3 = dblTemp1 + intCFValue;										//CF될 때 나타내는 값(주파수에 따른 input level)


							// The three display modes are chosen in priority order: CF first, then
							// Zero, then absolute. CF wins even when Zero is also on, and in that
							// case the carrier indicator is not updated.
							if(boolCF == true)
							{
								// With the tenths option, the value is rounded to one decimal and
								// padded when it has no fractional part, so -50 shows as "-50.0"
								// rather than "-50". Without the option, it is rounded to a whole
								// number.
								if(Creater.Creater.boolRSSItenthsdB == true )
								{
									strSS = Math.Round(dblTemp3, 1).ToString();
									if( strSS.Contains(".") == false )
									{
										strSS = strSS + ".0";
									}
								}
								else
								{
									strSS = Math.Round(dblTemp3, 0).ToString();								
								}

								ctrlRSSI.MeterText = strSS + " dBm";							
								// The meter maps 0 dBm to 240 and falls 1.821429 per dB. So -50
								// dBm gives 240 - 50 * 1.821429, about 148.9, and roughly -132 dBm
								// reaches 0. The level is rounded to whole dB before scaling, even
								// when the text shows tenths.
								ctrlRSSI.FloodValue = 240 -  (0 - Math.Round(dblTemp3, 0)) * 1.821429;
							}
							else if(boolZero == true)
							{
								// Zero될 때 나타내는 값 ( 좀 더 자세하게 )
								dblTemp4 = dblTemp1 - dblTemp2;

								// Carrier lock 관련 추가 
								if(dblTemp4 >= 3)
								{
									// Zero mode also drives the carrier indicator. A rise of at
									// least 3 dB above the captured zero reads as LOCK; anything
									// lower, including a negative difference, reads as UNLOCK.
									lblCarrierStatus.Text = "LOCK";
									lblCarrierStatus.BackColor = Color.LawnGreen;					
								}
								else
								{
									lblCarrierStatus.Text = "UNLOCK";
									lblCarrierStatus.BackColor = Color.Red;								
								}

								if(Creater.Creater.boolRSSItenthsdB == true )
								{
									strSS = Math.Round(dblTemp4, 1).ToString();
									if( strSS.Contains(".") == false )
									{
										strSS = strSS + ".0";
									}
								}
								else
								{
									strSS = Math.Round(dblTemp4, 0).ToString();								
								}
															
								ctrlRSSI.MeterText = strSS + " dB";												
								// Relative readings scale at 1.722973 per dB from a base of 0. A
								// 10 dB rise puts the meter at about 17.2, and a negative
								// difference gives a negative position.
								ctrlRSSI.FloodValue = Math.Round(dblTemp4, 0) * 1.722973;
							}
							else
							{
								//ABS 일때 나타내는 값
								if(Creater.Creater.boolRSSItenthsdB == true )
								{
									strSS = Math.Round(dblTemp1, 1).ToString();
									if( strSS.Contains(".") == false )
									{
										strSS = strSS + ".0";
									}
								}
								else
								{
									strSS = Math.Round(dblTemp1, 0).ToString();								
								}

								ctrlRSSI.MeterText = strSS + " dBm";
								// Absolute mode uses the same dBm text and meter scale as CF mode,
								// but applied to the level without the intCFValue shift.
								ctrlRSSI.FloodValue = 240 -  (0 - Math.Round(dblTemp1, 0)) * 1.821429;
							}
	
						}//try						
						catch
						{}
						break;
					case "MRSI":
						try
						{
							
							// MRSI supplies the RSSI scale. The first two digits are tenths and
							// the next three are the base, so "25130" sets dblReference to 2.5 and
							// dblBase to 130. If only the second parse fails, dblReference is
							// already updated while dblBase keeps its old value.
							dblReference = (double)Convert.ToDouble(e.CmdData.Substring(0, 2)) / 10;
							dblBase =  (double)Convert.ToDouble(e.CmdData.Substring(2, 3));

						}//try						
						catch
						{}	
						break;

					case "CGCZ":					// = 5
						try
						{
							// ON captures the most recent raw RSSI reading as the zero reference,
							// so the relative reading starts near 0 dB. An RSSI reply must have
							// been handled first for the capture to reflect a real reading. The
							// captured value is stored in Presets.ZeroValue alongside the flag.
							if (e.CmdData == "ON")
							{
								boolZero = true;
								btnAGCZero.BackColor = Color.LawnGreen;
								btnAGCZero.Text = "ON";
								
								// The RSSI caption is switched between RELATIVE and ABSOLUTE only
								// while CF mode is off; with CF on, the caption is left untouched.
								if (boolCF == false)
								{
									lblRSSI.Text = "RELATIVE";   
									lblRSSI.ForeColor = Color.DarkGreen; 
								}

								// The carrier lock indicator is shown only while Zero is on, which
								// matches the RSSI case, where it is refreshed only in Zero mode
								// and only when CF is off.
								lblCarrier.Visible = true;
								lblCarrierStatus.Visible = true;

                                
								// The zero value is a plain copy of the last raw reading, so each
								// ON captures a fresh reference.
								intZeroValue = (int)Convert.ToInt16(intRawSignalStrength);

								this.Presets.ZeroValue = intZeroValue;
							}
							else if (e.CmdData == "OF")
							{
								// OF turns Zero off without clearing intZeroValue; the stored
								// reference stays until the next ON replaces it.
								boolZero = false;
								btnAGCZero.BackColor = SystemColors.ControlDark;
								btnAGCZero.Text = "OFF";

								if (boolCF == false)
								{
									lblRSSI.Text = "ABSOLUTE"; 
									lblRSSI.ForeColor = Color.Firebrick;
								}
								
								lblCarrier.Visible = false;
								lblCarrierStatus.Visible = false;
							}

							// A value other than ON or OF leaves boolZero unchanged, but the
							// preset is still rewritten with that current value.
							this.Presets.AGCZero = boolZero;
						}
						catch
						{}
						break;
						
					case "CGCF":					// = 6
						try
						{
							if (e.CmdData == "ON")
							{								
								// CGCF follows the same ON/OF protocol as CGCZ but only tracks the
								// freeze flag and its button; it does not touch the RSSI display.
								boolFreeze = true;
								btnAGCFreeze.BackColor = Color.LawnGreen;
								btnAGCFreeze.Text = "ON";
							}
							else if (e.CmdData == "OF")
							{
								boolFreeze = false;
								btnAGCFreeze.BackColor = SystemColors.ControlDark;
								btnAGCFreeze.Text = "OFF";
							}

							// Other values leave boolFreeze as it was, and the preset is rewritten
							// with that unchanged value.
							this.Presets.AGCFreeze = boolFreeze;
						}
						catch
						{}
						break;

					case "RTRK":
						try
						{
							if(e.Addr != "0150")					// Linekey module일때 미동작
							{
								// Replies from address 0150 are skipped here; RADC treats that
								// address as the backplane. CmdData is read as interleaved pairs:
								// characters 0 and 2 go to the A control, characters 1 and 3 to
								// the B control, and each control's AGCSettings returns the label
								// text.
								lblAGCASetting.Text = ctrlAGCA.AGCSettings(e.CmdData.Substring(0, 1), e.CmdData.Substring(2, 1));
								lblAGCBSetting.Text = ctrlAGCB.AGCSettings(e.CmdData.Substring(1, 1), e.CmdData.Substring(3, 1));								
							}
						}
						catch
						{}
						break;

					case "RPBD":
						try
						{
							// After the system update, a band report restarts ReadBackTmr, but
							// only while the read-back flag is set, that is, outside a STRT to
							// DONE configuration window. Before the update, the timer is left
							// alone.
							if( Creater.bSystemUpdated )
							{
								if( boolReadBackTmrON )
								{
									ReadBackTmr.Enabled = false;
									ReadBackTmr.Enabled = true;
								}
							}

							// Only channels 0 and 2 decode the P-band report and raise
							// OnPBandDetect. Character 1 says whether the band is present, and
							// character 0 carries the mode.
							if ((int)this.Tag == 0 || (int)this.Tag == 2)
							{

								// it's not pband 
								if (e.CmdData.Substring(1, 1) == "0")
								{
									// A '0' in character 1 raises OnPBandDetect with the whole
									// reply, clears boolPBand and forces the mode to "0", which
									// RFDC treats as no P-band offset.
									OnPBandDetect(new StringEventArgs(e.CmdData));
									boolPBand = false;
									strPBandMode = "0";
								}

								// it's pband ;
								else if (e.CmdData.Substring(1, 1) == "1")
								{
									OnPBandDetect(new StringEventArgs(e.CmdData));

									// The P-Band entry is appended only on a positive report that
									// arrives while boolPBand is false. This guards against adding
									// the same entry on every repeated report.
									if (boolPBand == false)
									{
										// The first top-level item of contextMenu_Freq is the
										// submenu that receives the band entries; the new entry is
										// inserted at its current end.
										IEnumerator enumMenu = contextMenu_Freq.MenuItems.GetEnumerator();
										enumMenu.MoveNext();
										MenuItem mnuItem = (MenuItem)enumMenu.Current;
										mnuItem.MenuItems.Add(mnuItem.MenuItems.Count,
											new MenuItem("P-Band"));
									}

									boolPBand = true;
									// The mode is character 0, the digit that RFDC matches against
									// "1" to "5" to choose a P-band offset.
									strPBandMode = e.CmdData.Substring(0, 1);
								}
							}
							else if (Creater.bPBandCard[((int)this.Tag)/2] == false)			//not pband card
							{
								// Channels 1 and 3 take the mode from character 0 only when their
								// pair's card, at index Tag / 2 (0 for Tag 1, 1 for Tag 3), is not
								// marked as a P-band card. Otherwise their mode stays as it was.
								strPBandMode = e.CmdData.Substring(0, 1);
							}

							// The presets receive the current flag and mode whichever branch ran,
							// including when neither did.
							this.Presets.PBand = boolPBand;
							this.Presets.PBandMode = strPBandMode;
						}
						catch
						{}						
						break;

					case "RCBD":
						try
						{
							// Unlike the P-band report, every channel raises OnCBandDetect and
							// adds the C-Band menu entry on its first report. The mode is
							// character 0 of CmdData.
							OnCBandDetect(new StringEventArgs(e.CmdData));							
						
							if (boolCBand == false)
							{
								IEnumerator enumMenu = contextMenu_Freq.MenuItems.GetEnumerator();
								enumMenu.MoveNext();
								MenuItem mnuItem = (MenuItem)enumMenu.Current;
								mnuItem.MenuItems.Add(mnuItem.MenuItems.Count,
									new MenuItem("C-Band"));
							}

							// boolCBand also gates the C-band blocks in RFDC, which only then
							// parse strVersionCBand. An RCBD report must therefore precede RFDC
							// for C-band offsets to apply.
							boolCBand = true;								
							strCBandMode = e.CmdData.Substring(0, 1);							

							this.Presets.CBand = boolCBand;
							this.Presets.CBandMode = strCBandMode;
						}
						catch
						{}						
						break;

					case "REBD":
						try
						{
							// Like RPBD, this report restarts ReadBackTmr only after the system
							// update and outside a configuration window.
							if( Creater.bSystemUpdated )
							{
								if( boolReadBackTmrON )
								{
									ReadBackTmr.Enabled = false;
									ReadBackTmr.Enabled = true;
								}
							}

							if((int)this.Tag == 0 || (int)this.Tag == 2)
							{   
								// Channels 0 and 2 take the E-band mode from the first two
								// characters and raise OnEBandDetect. Other channels take it from
								// characters 2 and 3, but only when strNameECIF contains that
								// module name; otherwise they keep the previous mode. RFDC
								// compares this two-character mode with values such as "80" and
								// "10".
								OnEBandDetect(new StringEventArgs(e.CmdData.Substring(0, 2)));
								strEBandMode = e.CmdData.Substring(0, 2);
							}
							else if( strNameECIF.Contains("PCT602ECIFI") )
							{
								strEBandMode = e.CmdData.Substring(2, 2);
							}

							// The EBand preset is set to true on every report, whatever mode was
							// decoded.
							this.Presets.EBand = true;
							this.Presets.EBandMode = strEBandMode;
						}
						catch{}
						break;

					case "RATN":
						try
						{
							// The first RATN swaps the freeze button's context menu for the
							// attenuator menu, so from then on that button's context menu offers
							// attenuation. Later replies find the menu already in place and skip
							// the assignment.
							if(btnAGCFreeze.ContextMenu != contextMenu_Atten)
							{
								btnAGCFreeze.ContextMenu = contextMenu_Atten;
							}

							// Atten OFF
							if (e.CmdData == "0")
							{
								// 0 and 1 choose which of the two items is checked; any other
								// value leaves both as they were.
								menuItemAttenOFF.Checked = true;
								menuItemAttenON.Checked = false;
							}
							// Atten ON
							else if (e.CmdData == "1")
							{
								menuItemAttenOFF.Checked = false;
								menuItemAttenON.Checked = true;
							}
						}
						catch{}
						break;										

					case "RMAT":
						try
						{
							// 0 checks OFF and any value from 1 to 16 checks ON; values outside 0
							// to 16 change neither item. Convert.ToInt16 throws on non-numeric
							// text, and the catch swallows it.
							int intTemp = System.Convert.ToInt16(e.CmdData);

							if (intTemp == 0)
							{
								menuItemManualAttenOFF.Checked = true;
								menuItemManualAttenON.Checked = false;
							}
							else if (intTemp >= 1 && intTemp <= 16)
							{
								menuItemManualAttenOFF.Checked = false;
								menuItemManualAttenON.Checked = true;
							}

							// When manual attenuation is on and a static attenuation file is
							// loaded, the form is locked and boolSetStaticAtten is set. While that
							// flag stays set, each RAA1 to RAA4 reply for this channel passes its
							// detector voltage to SetStaticAtten. The timeout timer is stopped and
							// started so its full interval restarts from this reply.
							if( !menuItemManualAttenOFF.Checked && menuItemManualAttenON.Checked && boolStaticAttenFile )
							{
								this.Enabled = false;		// 입력제한

								lblCalAttenON.Visible = true;

								tmrStaticAttenTimeOut.Stop();	// 스태틱 타이머 아웃 리셋
								tmrStaticAttenTimeOut.Start();
								boolSetStaticAtten = true;	
							}
						}
						catch{}
						break;
										
					case "RDMD":
						try
						{
							// INT Demod ON
							if (e.CmdData == "0")
							{
								// 0 selects the internal demodulator and 1 the external one; other
								// values change nothing.
								lblDemod.Text = "DEMOD";
								menuItemInternal.Checked = true;
								menuItemExternal.Checked = false;
							}
							// Ext Demod ON
							else if (e.CmdData == "1")
							{
								lblDemod.Text = "DEMOD (Ext)";
								menuItemInternal.Checked = false;
								menuItemExternal.Checked = true;
							}
						}
						catch{}
						break;

					case "RLST":
						try
						{
							// pctb600-b출 경우 
							if(strNameRF.Contains("PCT603") || strNameRF.Contains("PCT604"))
							{
								// For PCT603 and PCT604 modules the four digits are used directly.
								// The meter position is (5/6) * value + 125, truncated to an
								// integer, so 60 gives 175 and -150 gives 0. The text shows the
								// raw digits with the unit appended.
								dblTemp5 = (int)((5D / 6D) * Convert.ToInt16(e.CmdData.Substring(0, 4)) + 125);             
								ctrlLoopStress.FloodValue = dblTemp5;
								ctrlLoopStress.MeterText = e.CmdData.Substring(0, 4) + " KHz";	
							}
							// pctb600-b출 이외 
							else
							{                 
								// Other modules translate the raw value through intStressRange,
								// whose entries 0 to 30 are treated as descending and are filled
								// by MLST. A reading below entry 30 is pinned to +150 kHz and one
								// above entry 0 to -150 kHz, and in both cases the zero slope
								// marks the reading as out of range.
								if (Convert.ToInt16(e.CmdData.Substring(0, 4)) < (int)intStressRange[30])
								{
									dblTemp6 = 150; 
									dblTemp5 = 0;
								}
								else if (Convert.ToInt16(e.CmdData.Substring(0, 4)) > (int)intStressRange[0])
								{
									dblTemp6 = -150;
									dblTemp5 = 0;
								}
								else
								{
									// Scanning down from index 29, the first entry not below the
									// reading brackets it between entries i and i+1. A line is
									// built so that entry i maps to 10*i - 150 kHz and entry i+1
									// to 10 kHz more. Example: entries 15 = 500 and 16 = 460 with
									// a reading of 480 give slope -10/40 = -0.25, intercept 0 -
									// 500*(-0.25) = 125, and result -0.25*480 + 125 = 5 kHz.
									for (int i = 29; i >= 0; i--)
									{
										dblTemp5 = (int)intStressRange[i] - (int)intStressRange[i + 1];

										if (Convert.ToInt16(e.CmdData.Substring(0, 4)) <= (int)intStressRange[i] && dblTemp5 != 0)
										{
											// Adjacent equal entries give a zero difference and
											// are passed over, which keeps this division from
											// producing an infinity.
											dblTemp5 = (double)(-10) / dblTemp5;									
											dblTemp6 = 10 * i - (double)(150) - Convert.ToDouble(intStressRange[i]) * dblTemp5;
											break;
										}
									}
								}

								// The line is evaluated at the reading and converted to a whole
								// kHz value. Convert.ToInt16 rounds to the nearest integer, with
								// ties going to even, rather than truncating.
								intTemp1 = Convert.ToInt16(dblTemp5 * Convert.ToDouble(e.CmdData.Substring(0, 4)) + dblTemp6);

								// The meter position uses the same scale as the PCT603 branch: 5
								// kHz gives (5/6)*5 + 125 = 129.17, truncated to 129. The clamped
								// ends, -150 and +150, give 0 and 250.
								intTemp2 = (int)((5D / 6D) * intTemp1 + 125);

								ctrlLoopStress.FloodValue = (double)intTemp2;

								// A zero slope, such as the clamping branches set, shows Out of
								// Rng instead of a number, while the meter still sits at the
								// clamped end.
								if (dblTemp5 == 0)
								{
									ctrlLoopStress.MeterText = "Out of Rng";						
								}
								else
								{
									ctrlLoopStress.MeterText = intTemp1.ToString() + " KHz";                                              
								}
							}
						}
						catch{}
						break;

					case "MLST":
						try
						{
							// The first two characters are a hexadecimal position that is halved
							// to give the table index, so "1E" (30) fills entry 15 and "3C" (60)
							// fills entry 30. The next four characters are the decimal value
							// stored there. An index beyond the array throws, and the catch
							// swallows it.
							intStressRange[System.Convert.ToInt16(e.CmdData.Substring(0, 2), 16) / 2] = Convert.ToInt16(e.CmdData.Substring(2, 4));
						}
						catch{}
						break;

					// 0: Unlock , 1: Lock
					case "MRFL":
						try
						{
							// 언락
							if (e.CmdData == "0")
							{
								// 0 shows the synthesizer as unlocked in red and 1 as locked in
								// green; other values keep the previous state.
								lblSynthStatus.BackColor = Color.Red;
								lblSynthStatus.Text = "UNLOCK";
							}
							// 락
							else if (e.CmdData == "1")
							{
								lblSynthStatus.BackColor = Color.LawnGreen;
								lblSynthStatus.Text = "LOCK";
							}
						}//try						
						catch
						{}
						break;
					case "MAFL":
						try
						{
							// While the AFC combo is on index 4, which RAFC selects for the 'M'
							// mode, the lock report is ignored and the combo is painted yellow.
							// Otherwise 0 paints it red and 1 green.
							if (cboAFC.SelectedIndex != 4)
							{
								// 언락
								if (e.CmdData == "0")
								{
									cboAFC.BackColor = Color.Red;								
								}
								// 락
								else if (e.CmdData == "1")
								{
									cboAFC.BackColor = Color.LawnGreen;								
								}
							}
							else
							{
								cboAFC.BackColor = Color.Yellow;							
							}
						}//try						
						catch
						{}
						break;
					
					case "RFDC":
						// dblCurrentNumUpDnRF starts at 0 for each reply, so if no band block
						// below matches, Presets.InputFreq is set to 0.
						dblCurrentNumUpDnRF = 0;

                        dblTemp2 = Convert.ToDouble(strVersionRF.Substring(1, 4), CultureInfo.InvariantCulture);

                        // After the system update the frequency reply restarts ReadBackTmr, but
                        // only while the read-back flag is set outside a configuration window.
                        if (Creater.bSystemUpdated)
                        {
                            if (boolReadBackTmrON)
                            {
                                ReadBackTmr.Enabled = false;
                                ReadBackTmr.Enabled = true;
                            }
                        }

                        // The ValueChanged handler is detached while the reply writes
                        // numUpDnRF.Value, so those writes do not run numUpDnRF_ValueChanged. Each
                        // branch below catches its own exceptions, so the re-attachment after them
                        // is still reached when parsing fails.
                        numUpDnRF.ValueChanged -= new EventHandler(numUpDnRF_ValueChanged);

                        // 모듈이 603출 경우
                        if (strNameRF.Contains("PCT603") || strNameRF.Contains("PCT604"))
                        {
                            // The PCT603/PCT604 branch and the other-module branch apply the same
                            // offset tables to CmdData. In each, the result goes into numUpDnRF
                            // before the system update completes and into CurrentNumUpDnRF
                            // afterwards, which leaves the control where the user set it.
                            try
                            {
                                // The order of the blocks matters. The P-band block runs first,
                                // then the two C-band blocks, then the E-band block. Each later
                                // block that matches overwrites the frequency chosen by an earlier
                                // one, so an active E-band mode takes precedence over C-band, and
                                // C-band over P-band.
                                if (!Creater.bSystemUpdated)          // 부팅 완료시 진입
                                {
                                    // Channels 0 and 1 use P-band card 0, and channels 2 and 3 use
                                    // card 1. A channel without a P-band card falls to the last
                                    // block, which has offsets only for modes 1 and 2.
                                    if (((int)this.Tag == 0 || (int)this.Tag == 1) && Creater.bPBandCard[0])           //수신IF가 1, 2 이고 PBand카드가 Yes 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // In P-band modes the reply is added to a per-mode
                                            // offset. Mode 1 adds 2770, so a reply of 100 gives
                                            // 2870, and lblPBand shows 1110 * 5 - 2870 = 2680.
                                            // Setting Value outside the control's Minimum to
                                            // Maximum throws ArgumentOutOfRangeException. The
                                            // catch then ends the branch, so the later blocks are
                                            // skipped and Presets is not updated.
                                            numUpDnRF.Value = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData); //수신주파수 = 2770 + 디바이더DC값
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;       // 현재 수신주파수 저장
                                        }
                                        else if (strPBandMode == "2")       //6831호기 수신주파수 2675 (관계 설정 필요 1355 아님)
                                        {
                                            // Mode 2 adds 2675 instead, so a reply of 100 puts
                                            // 2775 in the control and 5550 - 2775 = 2775 in
                                            // lblPBand.
                                            numUpDnRF.Value = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            // Mode 3 adds 2800: a reply of 100 gives 2900 and a
                                            // P-band reading of 2650.
                                            numUpDnRF.Value = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            // Modes 4 and 5 both add 2750, so the same reply gives
                                            // identical results in either mode: 100 gives 2850 and
                                            // 2700.
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            // With no band mode active (P and C modes "0", E mode
                                            // "00"), the reply is shown as is, or pinned to 70
                                            // when RRFS last reported the RF switch on. RRFS must
                                            // therefore arrive before RFDC to affect this. This
                                            // fallback also blanks the P-band text and hides
                                            // lblDCF.
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else if (((int)this.Tag == 2 || (int)this.Tag == 3) && Creater.bPBandCard[1])            //수신IF가 3, 4 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // Channels 2 and 3 repeat the same per-mode offsets
                                            // when card 1 is a P-band card, so the result depends
                                            // only on the mode and the reply, not on which card is
                                            // used.
                                            numUpDnRF.Value = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        // Without a P-band card the offsets are subtracted
                                        // instead. Mode 1 gives reply - 1985, so 3000 becomes
                                        // 1015, and mode 2 gives reply - 1355. Modes 3 to 5 match
                                        // nothing here and leave dblCurrentNumUpDnRF unchanged.
                                        if (strPBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1985);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1355);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // C-band offsets depend on the C-band version, read from
                                    // strVersionCBand after its first character. Up to 1.20, modes
                                    // 1 to 3 use 2860, 2745 and 2795. Text between 1.20 and 1.21,
                                    // such as 1.205, matches neither block. boolCBand is tested
                                    // first, so the version is only parsed after an RCBD report.
                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2860);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2745);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2795);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // From version 1.21 the table adds mode 4 and uses 2770, 2760,
                                    // 2750 and 2790 for modes 1, 4, 2 and 3; mode 1 with a reply
                                    // of 30 gives 2800.
                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2770);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "4")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2760);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2750);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2790);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // E-Band frequency
                                    if (strEBandMode == "80")
                                    {
                                        // E-band modes 80, 70, 60, 51 and 50 add 2865, 2750, 2825,
                                        // 2705 and 2850, and show the 5550-minus result in
                                        // lblPBand. Modes 41, 40, 31, 30, 20 and 10 subtract 1450,
                                        // 1335, 1425, 1635, 1900 and 2090. Any other mode keeps
                                        // the earlier result unless all three modes are zero.
                                        numUpDnRF.Value = Convert.ToDecimal(2865) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "70")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "60")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2825) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "51")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2705) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "50")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2850) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "41")
                                    {
                                        // The subtracting modes blank the P-band text and hide
                                        // lblDCF, so switching from an adding mode to one of these
                                        // clears the earlier P-band display. Mode 40 with a reply
                                        // of 3000 gives 1665.
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1450);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "40")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1335);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "31")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1425);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "30")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1635);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "20")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1900);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "10")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(2090);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if ((strPBandMode == "0")
                                              & (strCBandMode == "0")
                                              & (strEBandMode == "00"))
                                    {
                                        // The final fallback repeats the no-band rule after the
                                        // E-band checks, so when all modes are zero, the value set
                                        // here is the one stored.
                                        if (boolRFSwitchON)
                                        {
                                            numUpDnRF.Value = 70;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }

                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                    }
                                }

                                else    // 부팅이 완료되면 Run time
                                {
                                    // After the system update only CurrentNumUpDnRF and the labels
                                    // change, and numUpDnRF keeps its value, so later replies do
                                    // not move the control.
                                    if (((int)this.Tag == 0 || (int)this.Tag == 1) && Creater.bPBandCard[0])           //수신IF가 1, 2 이고 PBand카드가 Yes 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // The arithmetic is the same as in the boot-time
                                            // block: mode 1 with a reply of 100 stores 2870 and
                                            // shows 2680. Unlike a write to numUpDnRF.Value,
                                            // assigning the decimal field performs no range check.
                                            CurrentNumUpDnRF = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData); //수신주파수 = 2770 + 디바이더DC값
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;       // 현재 수신주파수 저장
                                        }
                                        else if (strPBandMode == "2")       //6831호기 수신주파수 2675 (관계 설정 필요 1355 아님)
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                // The no-band fallback also writes the backup, so
                                                // with the RF switch on CurrentNumUpDnRF becomes 70
                                                // whatever the reply says.
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else if (((int)this.Tag == 2 || (int)this.Tag == 3) && Creater.bPBandCard[1])            //수신IF가 3, 4 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // Without a P-band card, mode 1 at run time gives
                                            // reply - 1985, so a reply of 2500 stores 515.
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1985);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1355);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // The C-band version checks run again at run time. If the text
                                    // after the first character of strVersionCBand is not a
                                    // number, the parse throws here, and the catch skips the
                                    // remaining blocks and the preset update.
                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2860);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2745);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2795);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2770);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2760);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2750);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2790);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // E-Band frequency
                                    if (strEBandMode == "80")
                                    {
                                        // E-band mode 80 adds 2865: a reply of 100 stores 2965 and
                                        // shows 5550 - 2965 = 2585 in lblPBand.
                                        CurrentNumUpDnRF = Convert.ToDecimal(2865) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "70")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "60")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2825) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "51")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2705) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "50")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2850) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "41")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1450);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "40")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1335);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "31")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1425);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "30")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1635);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "20")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1900);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "10")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(2090);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if ((strPBandMode == "0")
                                              & (strCBandMode == "0")
                                              & (strEBandMode == "00"))
                                    {
                                        if (boolRFSwitchON)
                                        {
                                            CurrentNumUpDnRF = 70;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }

                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                    }
                                }

                                // Presets receives the last frequency chosen, whether it went into
                                // the control or only into the backup.
                                this.Presets.InputFreq = dblCurrentNumUpDnRF;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // Other RF modules follow the same boot-time and run-time sequence
                                // as the PCT603/PCT604 branch, with the same offset tables and the
                                // same precedence of P-band, C-band and E-band blocks.
                                if (!Creater.bSystemUpdated)          // 부팅 완료시 진입
                                {
                                    if (((int)this.Tag == 0 || (int)this.Tag == 1) && Creater.bPBandCard[0])           //수신IF가 1, 2 이고 PBand카드가 Yes 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData); //수신주파수 = 2770 + 디바이더DC값
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;       // 현재 수신주파수 저장
                                        }
                                        else if (strPBandMode == "2")       //6831호기 수신주파수 2675 (관계 설정 필요 1355 아님)
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else if (((int)this.Tag == 2 || (int)this.Tag == 3) && Creater.bPBandCard[1])            //수신IF가 3, 4 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1985);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1355);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                        }
                                    }

                                    // Version 1.10 in C-band mode 3 with a reply of 10 sets the
                                    // control to 2805.
                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2860);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2745);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2795);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2770);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "4")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2760);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2750);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2790);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                numUpDnRF.Value = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }
                                            else
                                            {
                                                numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // E-Band frequency
                                    if (strEBandMode == "80")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2865) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "70")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "60")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2825) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "51")
                                    {
                                        // Mode 51 adds 2705: a reply of 200 gives 2905 and a
                                        // P-band reading of 2645.
                                        numUpDnRF.Value = Convert.ToDecimal(2705) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "50")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(2850) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - numUpDnRF.Value).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "41")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1450);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "40")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1335);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "31")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1425);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "30")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1635);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "20")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1900);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if (strEBandMode == "10")
                                    {
                                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(2090);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                    }
                                    else if ((strPBandMode == "0")
                                              & (strCBandMode == "0")
                                              & (strEBandMode == "00"))
                                    {
                                        if (boolRFSwitchON)
                                        {
                                            numUpDnRF.Value = 70;
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }
                                        else
                                        {
                                            numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                                            dblCurrentNumUpDnRF = (double)(Double)numUpDnRF.Value;
                                        }

                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                    }
                                }
                                else    // 부팅이 완료되면 Run time
                                {
                                    // At run time this branch also changes only CurrentNumUpDnRF
                                    // and the labels, never numUpDnRF.
                                    if (((int)this.Tag == 0 || (int)this.Tag == 1) && Creater.bPBandCard[0])           //수신IF가 1, 2 이고 PBand카드가 Yes 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData); //수신주파수 = 2770 + 디바이더DC값
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;       // 현재 수신주파수 저장
                                        }
                                        else if (strPBandMode == "2")       //6831호기 수신주파수 2675 (관계 설정 필요 1355 아님)
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else if (((int)this.Tag == 2 || (int)this.Tag == 3) && Creater.bPBandCard[1])            //수신IF가 3, 4 인 경우
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2770) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2675) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2800) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                            lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                            lblDCF.Visible = true;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1985);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            // Mode 2 without a P-band card subtracts 1355, so a
                                            // reply of 1500 stores 145.
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1355);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) <= 1.20M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2860);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2745);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2795);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    if (boolCBand == true && Convert.ToDecimal(strVersionCBand.Substring(1)) >= 1.21M)
                                    {
                                        if (strCBandMode == "1")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2770);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "4")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2760);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "2")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2750);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if (strCBandMode == "3")
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2790);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else if ((strPBandMode == "0")
                                                  & (strCBandMode == "0")
                                                  & (strEBandMode == "00"))
                                        {
                                            if (boolRFSwitchON)
                                            {
                                                CurrentNumUpDnRF = 70;
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }
                                            else
                                            {
                                                CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                                dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                            }

                                            lblPBand.Text = "";
                                            lblDCF.Visible = false;
                                        }
                                    }

                                    // E-Band frequency
                                    if (strEBandMode == "80")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2865) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "70")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2750) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "60")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2825) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "51")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2705) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "50")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(2850) + Convert.ToDecimal(e.CmdData);
                                        lblPBand.Text = (1110 * 5 - CurrentNumUpDnRF).ToString();
                                        lblDCF.Visible = true;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "41")
                                    {
                                        // Mode 41 subtracts 1450: a reply of 3000 stores 1550,
                                        // with the P-band text blanked.
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1450);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "40")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1335);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "31")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1425);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "30")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1635);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "20")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1900);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if (strEBandMode == "10")
                                    {
                                        CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(2090);
                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                        dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                    }
                                    else if ((strPBandMode == "0")
                                              & (strCBandMode == "0")
                                              & (strEBandMode == "00"))
                                    {
                                        if (boolRFSwitchON)
                                        {
                                            CurrentNumUpDnRF = 70;
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }
                                        else
                                        {
                                            CurrentNumUpDnRF = Convert.ToDecimal(e.CmdData);
                                            dblCurrentNumUpDnRF = (double)(Double)CurrentNumUpDnRF;
                                        }

                                        lblPBand.Text = "";
                                        lblDCF.Visible = false;
                                    }
                                }
                                // The preset takes whichever frequency the last matching block
                                // chose, or 0 when none matched.
                                this.Presets.InputFreq = dblCurrentNumUpDnRF;
                            }
                            catch { }
                        }

                        // The handler is attached again after both branches, so user edits to
                        // numUpDnRF are handled again. This must stay paired with the removal
                        // above; an extra += would attach the handler twice and run it twice per
                        // change.
                        numUpDnRF.ValueChanged += new EventHandler(numUpDnRF_ValueChanged);
						break;
							
					//AFC Event
					case "RAFC":
						// After the system update an AFC reply restarts ReadBackTmr, under the
						// same read-back flag as the other settings replies.
						if(Creater.bSystemUpdated)
						{
							if( boolReadBackTmrON )
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}
						}

						// The selection-changed handler is detached while the reply sets cboAFC,
						// so the programmatic selection does not run cboAFC_SelectedIndexChanged.
						cboAFC.SelectedIndexChanged -= new EventHandler(cboAFC_SelectedIndexChanged);

						try
						{	
							// The first character selects the AFC mode. 'M' maps to index 4 and
							// shows the manual offset controls, 'R' maps to index 5, and a digit
							// selects that index and shows the loop stress meter. A digit beyond
							// the combo's items throws when SelectedIndex is set, and the catch
							// then skips CurrentAFC and the preset.
							if (e.CmdData.Substring(0, 1) == "M")
							{
								cboAFC.SelectedIndex = 4;

								lblAFCOffset.Visible = true;
								sldrOffset.Visible = true;
								txtAFCOffset.Visible = true;
								ctrlLoopStress.Visible = false;
								lblLoopStress.Visible = false;
							}
							else if (e.CmdData.Substring(0, 1) == "R")
							{
								cboAFC.SelectedIndex = 5;

								lblAFCOffset.Visible = false;
								sldrOffset.Visible = false;
								txtAFCOffset.Visible = false;
								ctrlLoopStress.Visible = false;
								lblLoopStress.Visible = false;
							}
							else
							{									
								cboAFC.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(0, 1));

								lblAFCOffset.Visible = false;
								sldrOffset.Visible = false;
								txtAFCOffset.Visible = false;
								ctrlLoopStress.Visible = true;
								lblLoopStress.Visible = true;
							}

							// CurrentAFC keeps the same index mapping as a backup. Unlike the
							// offset slider below, the combo itself is updated even after the
							// system update.
							if (e.CmdData.Substring(0, 1) == "M")
							{
								CurrentAFC = 4;
							}
							else if (e.CmdData.Substring(0, 1) == "R")
							{
								CurrentAFC = 5;
							}
							else
							{
								CurrentAFC = System.Convert.ToInt16(e.CmdData.Substring(0, 1));
							}

							// Presets.AFC takes the combo's index that this reply has just set, so
							// it matches CurrentAFC whenever the parse succeeded.
							this.Presets.AFC = cboAFC.SelectedIndex;
						}
						catch{}

						// The handler is reattached between the two try blocks, so a failure
						// parsing the AFC mode does not leave it detached.
						cboAFC.SelectedIndexChanged += new EventHandler(cboAFC_SelectedIndexChanged);

						try
						{
							// Characters 2 to 4 give the offset slider position, and the displayed
							// offset is that position minus 200, so "250" shows 50 KHz and "150"
							// shows -50 KHz. The slider moves only before the system update.
							if(Creater.bSystemUpdated != true)				
							{
								sldrOffset.Value = (int)Convert.ToInt16(e.CmdData.Substring(2, 3));
								intTemp1 = sldrOffset.Value - 200;
								txtAFCOffset.Text = intTemp1.ToString() + " KHz";							
							}

							// Backup
							CurrentAFCOffset = Convert.ToInt16(e.CmdData.Substring(2, 3));

							// CurrentAFCOffset follows the reply even after the update, while
							// Presets.Offset takes the slider position, which after the update is
							// the user's setting rather than the reply.
							this.Presets.Offset = sldrOffset.Value;
						}
						catch{}
						break;

					//AGC Event
					case "RAGC":
						if (Creater.bSystemUpdated)
						{
							if( boolReadBackTmrON )
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}
						}
							
						// This case follows the usual settings-reply pattern: restart read-back
						// after the update, detach the change handler, set the combo only before
						// the update, always refresh the Current backup, then reattach.
						cboAGCTC.SelectedIndexChanged -= new EventHandler(cboAGCTC_SelectedIndexChanged);

						try
						{
							if(Creater.bSystemUpdated != true)
							{
								// Before the update the combo index is the reply's number. An
								// index outside the combo's items throws, and the catch then also
								// skips the backup, leaving CurrentAGCTC as it was.
								cboAGCTC.SelectedIndex = (int)Convert.ToInt16(e.CmdData);							
							}

							// Backup
							CurrentAGCTC = Convert.ToInt16(e.CmdData);
						}
						catch
						{}							  

						// The handler is reattached outside the try, so it returns even when the
						// reply could not be parsed.
						cboAGCTC.SelectedIndexChanged += new EventHandler(cboAGCTC_SelectedIndexChanged);
						break;

					case "RRFS":									// 0 - Off ,1 - On
						// Only the first character counts, and other characters leave the flag
						// unchanged. RFDC's no-band fallback reads the flag and pins the frequency
						// to 70 when it is on.
						if (e.CmdData.Substring(0, 1) == "0")
						{
							boolRFSwitchON = false;
						}
						else if (e.CmdData.Substring(0, 1) == "1")
						{
							boolRFSwitchON = true;
						}
						break;

					case "RAMF":
						// The whole CmdData is stored as the AM filter frequency in Presets;
						// nothing on the form changes.
						this.Presets.AMFilterFreq = Convert.ToDecimal(e.CmdData);
						break;

					case "RIFB":
						if (Creater.bSystemUpdated)
						{
							if( boolReadBackTmrON )
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}
						}
						cboIFBW.SelectedIndexChanged -= new EventHandler(cboIFBW_SelectedIndexChanged);

						try
						{
							// Before the update the IF bandwidth combo follows the reply. The
							// backup and Presets.IFBW take the reported value at any time, whereas
							// several other cases copy the control's index into Presets.
							if (Creater.bSystemUpdated != true)		   
							{
								cboIFBW.SelectedIndex = (int)Convert.ToInt16(e.CmdData);
							}

							// Backup
							CurrentIFBW = Convert.ToInt16(e.CmdData);

							this.Presets.IFBW = CurrentIFBW;							
						}
						catch
						{}							  
						cboIFBW.SelectedIndexChanged += new EventHandler(cboIFBW_SelectedIndexChanged);
						break;

					case "RLCK":
						try
						{
							// Lock status is ignored in FM and GMSK modes. For a reply of two or
							// more characters, most modes use both flags: "11" is green, "10"
							// yellow and anything else red, while Multi-h CPM and PM/PSK use only
							// the first flag. A one-character reply maps 0 to red and 1 to green,
							// and other characters change nothing.
							if (Demod.DemodMode != "FM" && Demod.DemodMode != "GMSK")
							{
								if (e.CmdData.Length > 1)	
								{
									if (Demod.DemodMode != "Multi-h CPM" && Demod.DemodMode != "PM/PSK" )
									{
										if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "1")
										{
											btnDemod.BackColor = Color.LawnGreen;
										}
										else if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "0")
										{
											btnDemod.BackColor = Color.Yellow;
										}
										else 
										{
											btnDemod.BackColor = Color.Red;
										}
									}
									else
									{
										if (e.CmdData.Substring(0, 1) == "1")
										{
											btnDemod.BackColor = Color.LawnGreen;
										}
										else 
										{
											btnDemod.BackColor = Color.Red;
										}
									}
								}
								else
								{
									if (e.CmdData == "0")
									{
										btnDemod.BackColor = Color.Red;
									}
									else if (e.CmdData == "1")
									{
										btnDemod.BackColor = Color.LawnGreen;
									}
								}
							}
						}//try						
						catch
						{}
						break;

					case "RVPL":
						if (Creater.bSystemUpdated)
						{
							if( boolReadBackTmrON )
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}
						}
						// Presets.VideoPol copies the combo's index, so after the system update it
						// records the user's selection rather than the reported value, which goes
						// only to CurrentFMPOL.
						cboFMPol.SelectedIndexChanged -= new EventHandler(cboFMPol_SelectedIndexChanged);

						try
						{
							if (Creater.bSystemUpdated != true)		   
							{
								cboFMPol.SelectedIndex = (int)Convert.ToInt16(e.CmdData);
							}

							// Backup
							CurrentFMPOL = Convert.ToInt16(e.CmdData);

							this.Presets.VideoPol = cboFMPol.SelectedIndex;
						}
						catch
						{}							  
						cboFMPol.SelectedIndexChanged += new EventHandler(cboFMPol_SelectedIndexChanged);

						break;

					case "RVBW":
						if (Creater.bSystemUpdated)
						{
							if( boolReadBackTmrON )
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}
						}
						cboVideo0.SelectedIndexChanged -= new EventHandler(cboVideo0_SelectedIndexChanged);
						cboVideo1.SelectedIndexChanged -= new EventHandler(cboVideo1_SelectedIndexChanged);

						try
						{
							// A two-character reply sets video 0 only. Four characters set video 0
							// from the first pair and video 1 from the second, so "0302" gives 3
							// and 2. Other lengths change nothing, but the handlers are still
							// detached and reattached.
							if (e.CmdData.Length == 2)
							{
								if (Creater.bSystemUpdated != true)
								{
									cboVideo0.SelectedIndex = (int)Convert.ToInt16(e.CmdData);
								}

								// Backup
								CurrentVideo0 = Convert.ToInt16(e.CmdData);

								this.Presets.VideoBW0 = cboVideo0.SelectedIndex;
							}
							else if (e.CmdData.Length == 4)  
							{
								if (Creater.bSystemUpdated != true)
								{
									cboVideo0.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(0, 2));
									cboVideo1.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(2, 2));
								}

								// Backup
								CurrentVideo0 = Convert.ToInt16(e.CmdData.Substring(0, 2));
								CurrentVideo1 = Convert.ToInt16(e.CmdData.Substring(2, 2));

								this.Presets.VideoBW0 = cboVideo0.SelectedIndex;
								this.Presets.VideoBW1 = cboVideo1.SelectedIndex;
							}
						}//try						
						catch
						{}

						cboVideo0.SelectedIndexChanged += new EventHandler(cboVideo0_SelectedIndexChanged);
						cboVideo1.SelectedIndexChanged += new EventHandler(cboVideo1_SelectedIndexChanged);
						break;

					case "RVGN":
						try
						{
							if (Creater.bSystemUpdated)
							{
								if( boolReadBackTmrON )
								{
									ReadBackTmr.Enabled = false;
									ReadBackTmr.Enabled = true;
								}
							}
								
							// Six characters carry two three-digit gains, video 0 first and video
							// 1 second, so "120085" gives 120 and 85. Any other length uses only
							// the first three digits, for video 0. The presets read the sliders,
							// so after the update they keep the user's positions while the Current
							// backups follow the reply.
							if (e.CmdData.Length == 6)
							{
								if (Creater.bSystemUpdated != true)
								{
									sldrVideo1.Value = (int)Convert.ToInt16(e.CmdData.Substring(3, 3));
									sldrVideo0.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
								}
								// Backup
								CurrentVideo1Gain = Convert.ToInt16(e.CmdData.Substring(3, 3));
								CurrentVideo0Gain = Convert.ToInt16(e.CmdData.Substring(0, 3));
								this.Presets.VideoGain0 = sldrVideo0.Value;
								this.Presets.VideoGain1 = sldrVideo1.Value;
							}
							else
							{
								if (Creater.bSystemUpdated != true)
								{
									sldrVideo0.Value = (int)Convert.ToInt16(e.CmdData.Substring(0, 3));
								}
								// Backup
								CurrentVideo0Gain = Convert.ToInt16(e.CmdData.Substring(0, 3));
								this.Presets.VideoGain0 = sldrVideo0.Value;
							}
						}//try						
						catch
						{}
						break;

					case "RDSC":
						try
						{
							// 0 and 1 show the derandomizer as OFF or ON; other values leave the
							// label as it was.
							if (e.CmdData == "0")
							{
								lblDeRandomizerState.Text = "OFF";
							}
							else if (e.CmdData == "1")
							{
								lblDeRandomizerState.Text = "ON";
							}
						}//try						
						catch
						{}
						break;

					case "RDRG":
						try
						{
							// The first two characters select the quantity: "21" is accepted and
							// ignored, "23" carries a deviation ratio, and any other prefix
							// carries an AFC offset. In both decoded cases the next four
							// characters are a signed 16-bit hexadecimal word.
							switch ( e.CmdData.Substring(0, 2))
							{
								// FM Deviation
								case "21":
									break;

								// Module Bandwidth
								case "23":
									try
									{																			
										signedData = e.CmdData.Substring(2, 4);
										// Int16.Parse with HexNumber reads the word as two's
										// complement, so "4000" is 16384 and "C000" is -16384.
										// Dividing by 0x8000 (32768) turns it into a fraction from
										// -1 up to just under 1: here 0.5 and -0.5.
										result = Int16.Parse(signedData, System.Globalization.NumberStyles.HexNumber);

										decResult = result / (decimal)0x8000;

										// The symbol rate text in LegacyRateA may end in a
										// multiplier letter. M or m multiplies by 1,000,000, K or
										// k by 1,000, and text without such a letter is parsed
										// whole, so "2.5M" gives 2,500,000.
										switch (Demod.LegacyRateA.Substring(Demod.LegacyRateA.Length - 1, 1))
										{
											case "M":
												decTemp = (decimal)1000000 * Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "m":
												decTemp = (decimal)1000000 * Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "K": 
												decTemp = (decimal)1000 * Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "k":
												decTemp = (decimal)1000 * Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;

											default:
												decTemp = Convert.ToDecimal(Demod.LegacyRateA);
												break;
										}

										// In Trellis FM the fraction is stored as Demod.Deviation,
										// shown as a percentage with two decimals, and converted
										// to a frequency: 0.5 * 2,500,000 / 1,000,000 = 1.25 MHz.
										// FM on MPU version 157 or later shows only the frequency,
										// and every other mode blanks both labels.
										if (Demod.DemodMode == "Trellis FM")
										{
											Demod.Deviation = decResult;
											lbl_DataRateB.Text = decResult.ToString("P02");

											lblFMDevFreq.Text = Math.Round(decResult * decTemp / 1000000, 3).ToString() + " MHz";
										}
										// 이유는 최종 주파수 = symbol rate * FM 편이이기 때문에 (대체적으로 CNC 모듈을 쓰게 됨...)
										else if (Demod.DemodMode == "FM" && Demod.ver_mpu >= 157)
										{
											lblFMDevFreq.Text = Math.Round((decimal)(decResult * decTemp / 1000000), 3).ToString() + " MHz";
										}
										else
										{
											lbl_DataRateB.Text = "";
											lblFMDevFreq.Text = "";
										}
									}
									catch{}
									break;

								// AFC Offset
								default: 
									try
									{
										// The signed word is shown in kHz as is, so "FFF6" shows
										// -10KHz. Because && binds tighter than ||, the label is
										// blanked either in FM with the FM AFC button reading OFF,
										// or in Multi-h CPM regardless of that button.
										signedData = e.CmdData.Substring(2, 4);
										result = Int16.Parse(signedData, System.Globalization.NumberStyles.HexNumber);											

										// FM Mode때는 AFC Display 안 함, 다른 Demod들은 Display함
										if (Demod.DemodMode == "FM" && Demod.btnFM_AFC.Text == "OFF" || Demod.DemodMode == "Multi-h CPM")
										{
											lblFreqOffset.Text = "";
										}
										else
										{
											lblFreqOffset.Text = result.ToString() + "KHz";
										}
									}
									catch{}
									break;
							}
						}
						catch{}
						break;

					case "RFLG":
						
						// The Auto IF checkbox is enabled before parsing, so it becomes usable
						// even when CmdData is malformed.
						chkAuto_IF_BW.Enabled = true;

						try
						{
							// Bit 0 of the hexadecimal flag word sets the Auto IF state: "0003"
							// has bit 0 set and turns it on, and "0002" turns it off.
							// Convert.ToUInt32 with base 16 rejects non-hex text; the catch
							// swallows the exception and leaves both values as they were.
							if ((Convert.ToUInt32(e.CmdData, 16) & 0x01) != 0)	// Lock bit or remote control bit is on
							{
								this.Presets.AutoIF = true;
								chkAutoIF_BW_Checked = true;
							}
							else
							{
								this.Presets.AutoIF = false;
								chkAutoIF_BW_Checked = false;
							}
						}
						catch{}
						break;
					
					//IFGain A & B Event
					case "RADC":
						try
						{
							// Only backplane replies (address 0150) are decoded. Each of the six
							// characters is taken as its character code, and pairs 0-1, 2-3 and
							// 4-5 are a status character and a low byte for three detectors.
							if (e.Addr == "0150") // Backplane control result received
							{
								byteVolt[0] = Convert.ToChar(e.CmdData.Substring(0, 1));	//1st Byte from CmdData
								byteVolt[1] = Convert.ToChar(e.CmdData.Substring(1, 1));	//2nd Byte from CmdData
								byteVolt[2] = Convert.ToChar(e.CmdData.Substring(2, 1));	//3rd Byte from CmdData
								byteVolt[3] = Convert.ToChar(e.CmdData.Substring(3, 1));	//4th Byte from CmdData
								byteVolt[4] = Convert.ToChar(e.CmdData.Substring(4, 1));	//5th Byte from CmdData
								byteVolt[5] = Convert.ToChar(e.CmdData.Substring(5, 1));	//6th Byte from CmdData
								
								// Module AGC A or AGC B OFF
								for (int i = 0; i < 6; i += 2)
								{
									// Module's AGC is OFF
									if (Convert.ToBoolean(byteVolt[i] & 0x20))
									{
										// Status bit 0x20 marks the module's AGC as off, and the
										// low byte is then forced to 0, so only the two high bits
										// of the count remain.
										byteVolt[i + 1] = 0;
									}

									// Detector result is positive or negative
									if (Convert.ToBoolean(byteVolt[i] & 0x04))
									{
										// Status bit 0x04 marks the reading as negative, which
										// selects the two's-complement conversion below.
										bool99[i / 2] = true;
									}
									else
									{
										bool99[i / 2] = false;
									}

									// Detector Unit
									switch ((byteVolt[i] & 0x18))
									{
										// Bits 0x18 give the detector unit, 0 to 3. These four
										// cases cover every value the mask can produce, so intAddr
										// is always replaced here.
										case 0x00:
											intAddr = 0;
											break;
										case 0x08:
											intAddr = 1;
											break;
										case 0x10:
											intAddr = 2;
											break;
										case 0x18:
											intAddr = 3;
											break;

									}

									// Convert data to voltage value
									dblVolt[i / 2] = ((byteVolt[i] & 0x3) * 256 + byteVolt[i + 1]) * 4;

									// The two low status bits and the low byte form a 10-bit
									// count, multiplied by 4 into a 12-bit value; a negative one
									// is converted by 12-bit two's complement. Both are scaled by
									// 5/4096 V and given 0.02 V after rounding. Status 0x06, byte
									// 0 gives 2048, complement 2048, 2.5 V, shown as -2.48 V.
									// Status 0x01, byte 0 gives 1024, 1.25 V, shown as 1.27 V.
									if (bool99[i / 2])
									{
										dblVolt[i / 2] = Convert.ToDouble((~(int)dblVolt[i / 2] & 0xFFF) + 1) * ((double)(5) / 1024 / 4);
										dblVolt[i / 2] = Math.Round(dblVolt[i / 2], 2) * -1 + (double)0.02;
									}
									else
									{
										dblVolt[i / 2] = Math.Round(dblVolt[i / 2] * ((double)(5) / 1024 / 4), 2) + (double)0.02;
									}

								} // 디텍터가 3개 

								// The unit from the last pair chooses which detectors feed this
								// channel's meters. Unit 0 feeds detector 2 to AGC A on channel 0.
								// Unit 1 feeds detector 0 to AGC B on channel 0, or detectors 1
								// and 2 to AGC A and B on channel 1. Units 2 and 3 do the same for
								// channels 2 and 3, and other channels leave their meters
								// unchanged.
								switch (intAddr)
								{	
									case 0:
										if ((int)Tag == 0)	// Ch.1의 Detector가 0, Ch.2의 Detector가 2
										{
											ctrlAGCA.MeterText = dblVolt[2] + " V";
											ctrlAGCA.FloodValue = dblVolt[2];	            			
										}
										break;

									case 1:
										if ((int)Tag == 0)
										{
											ctrlAGCB.MeterText = dblVolt[0] + " V";
											ctrlAGCB.FloodValue = dblVolt[0];	            			
										}
										else if ((int)Tag == 1)
										{
											ctrlAGCA.MeterText = dblVolt[1] + " V";
											ctrlAGCB.MeterText = dblVolt[2] + " V";
											ctrlAGCA.FloodValue = dblVolt[1];	            			
											ctrlAGCB.FloodValue = dblVolt[2];	            			
										}
										break;

									case 2:
										if ((int)Tag == 2)
										{
											ctrlAGCA.MeterText = dblVolt[2] + " V";
											ctrlAGCA.FloodValue = dblVolt[2];	            			
										}
										break;

									case 3:
										if ((int)Tag == 2)
										{
											ctrlAGCB.MeterText = dblVolt[0] + " V";
											ctrlAGCB.FloodValue = dblVolt[0];
										}
										else if ((int)Tag == 3)
										{
											ctrlAGCA.MeterText = dblVolt[1] + " V";
											ctrlAGCB.MeterText = dblVolt[2] + " V";
											ctrlAGCA.FloodValue = dblVolt[1];	            			
											ctrlAGCB.FloodValue = dblVolt[2];	            			
										}                                                  		
										break;
								}
							} // Backplane로 제어 완료한 경우
						}
						catch {}
						break;

					case "RFMD":
						// The first character names the one-based channel, so only the form whose
						// Tag plus one equals it reacts. The rest is divided by 1000, so "212500"
						// on Tag 1 shows 12.5 MHz. Trellis FM is skipped, because in that mode
						// RDRG writes the same label.
						if (e.CmdData.Substring(0, 1) == (Convert.ToInt16(this.Tag) + 1).ToString())
						{
							try
							{
								if (Demod.DemodMode != "Trellis FM")
								{
									lblFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / (decimal)1000).ToString() + " MHz";
								}
							}
							catch {}
						}
						break;

					case "RVP1":
						// RVP1 to RVP4 each belong to one channel, Tag 0 to 3. The value in
						// thousandths is rounded to two decimals and shown on both peak-to-peak
						// labels, so "1234" shows 1.23 V.
						if (Convert.ToInt16(this.Tag) + 1 == 1)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
							}
							catch {}
						}
						break;

					case "RVP2":
						// RVP2 applies only on channel 1 (Tag 1), with the same
						// thousandths-to-volts conversion.
						if (Convert.ToInt16(this.Tag) + 1 == 2)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
							}
							catch {}
						}
						break;

					case "RVP3":
						// RVP3 applies only on channel 2 (Tag 2).
						if (Convert.ToInt16(this.Tag) + 1 == 3)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
							}
							catch {}
						}
						break;

					case "RVP4":
						// RVP4 applies only on channel 3 (Tag 3).
						if (Convert.ToInt16(this.Tag) + 1 == 4)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2).ToString() + " V";
							}
							catch {}
						}
						break;

					case "RFQO":
						// The channel prefix works as in RFMD, and the rest is shown in KHz
						// unchanged, so "3-12" on Tag 2 shows -12 KHz.
						if (e.CmdData.Substring(0, 1) == (Convert.ToInt16(this.Tag) + 1).ToString())
						{
							try
							{
								lblFreqOffset.Text = Convert.ToDecimal(e.CmdData.Substring(1)).ToString() + " KHz";
							}
							catch {}
						}
						break;
					
					//IFGain A Detector Value[1st Unit]
					case "RAA1":
						// RAA1 to RAA4 and RAB1 to RAB4 each belong to one channel, Tag 0 to 3,
						// and show the detector value divided by 1000 and rounded to two decimals.
						// Decimal rounding goes to even, so "2345" shows 2.34 V.
						if ((int)Tag == 0)
						{
							try
							{
								// While RMAT has armed static attenuation and a file is loaded,
								// the A detector voltage is also passed to SetStaticAtten before
								// the meter is updated.
								if (boolSetStaticAtten && boolStaticAttenFile )
								{
									SetStaticAtten( Math.Round( Convert.ToDecimal(e.CmdData)/1000, 2 ) );
								}

								ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;
					
					//IFGain B Detector Value[1st Unit]
					case "RAB1":
						// The B detector for channel 0 only updates its meter; there is no static
						// attenuation step for B readings.
						if ((int)Tag == 0)
						{
							try
							{
								ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;

					//IFGain A Detector Value[2nd Unit]
					case "RAA2":
						// RAA2 mirrors RAA1 for channel 1, including the static attenuation step.
						if ((int)Tag == 1)
						{
							try
							{
								if (boolSetStaticAtten && boolStaticAttenFile )
								{
									SetStaticAtten( Math.Round( Convert.ToDecimal(e.CmdData)/1000, 2 ) );
								}

								ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;

					//IFGain B Detector Value[2nd Unit]
					case "RAB2":
						// RAB2 updates the B meter for channel 1 only.
						if ((int)Tag == 1)
						{
							try
							{
								ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;

					//IFGain A Detector Value[3rd Unit]
					case "RAA3":
						// RAA3 mirrors RAA1 for channel 2, including the static attenuation step.
						if ((int)Tag == 2)
						{
							try
							{
								if (boolSetStaticAtten && boolStaticAttenFile )
								{
									SetStaticAtten( Math.Round( Convert.ToDecimal(e.CmdData)/1000, 2 ) );
								}

								ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;

					//IFGain B Detector Value[3rd Unit]
					case "RAB3":
						// RAB3 updates the B meter for channel 2 only.
						if ((int)Tag == 2)
						{
							try
							{
								ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;

					//IFGain A Detector Value[4th Unit]
					case "RAA4":
						// RAA4 mirrors RAA1 for channel 3, including the static attenuation step.
						if ((int)Tag == 3)
						{
							try
							{
								if (boolSetStaticAtten && boolStaticAttenFile )
								{
									SetStaticAtten( Math.Round( Convert.ToDecimal(e.CmdData)/1000, 2 ) );
								}

								ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {} 
						}
						break;
					
					//IFGain B Detector Value[4th Unit]
					case "RAB4":
						// RAB4 updates the B meter for channel 3 only; replies for other channels
						// fall through with no change.
						if ((int)Tag == 3)
						{
							try
							{
								ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData) / (decimal)1000, 2) + " V";
								ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / (double)(1000), 2);
							}
							catch {}
						}
						break;
				}
			}
		}
	}
}
