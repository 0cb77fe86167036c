/*
 * Builds the main window's child windows from the list of installed cards, and sets which of their
 * controls the user may operate. SetUpSystem stores the card array and makes several flag passes
 * over it. It then makes one build pass that creates receiver, combiner, tape and audio windows
 * for the two address groups, and finally calls PlaceWindows. The first group-2 receiver or
 * combiner calls SubSys_Enable, which builds eight panel objects; SubSys_Disable disposes them and
 * clears their fields. SetControlEnables reads the connection's rank and control type and turns on
 * or off the controls of whatever receiver, combiner and tape windows exist at the time.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace RC600A
{
	public partial class RC600A : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the enabled state of every receiver, combiner and tape control and of the
		/// main-window controls and menus. The state depends on the connection's rank and type.
		/// Only the Primary and Secondary ranks are handled; for any other rank the method
		/// returns with every enabled state left as it was.
		/// </summary>
		public void SetControlEnables()
		{
			// One enumerator is reused for every window and fetched again before each inner loop.
			// MoveNext is called once per index, so each loop visits Controls.Count items in
			// collection order. This depends on the collection not changing while Enabled is being
			// set.
			System.Collections.IEnumerator myEnumerator;
			int cardloop, controlloop;
			myEnumerator = null;
			if (Creater.myChassisSocket.myConnectionInfo.myConnectionRank==ConnectionRank.Primary)
			{
				if (Creater.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
				{
					// cardloop covers four receiver slots, and Cmbr is indexed by cardloop/2.
					// Slots 0 and 1 both reach Cmbr[0], and slots 2 and 3 both reach Cmbr[1], so
					// each present combiner is set twice with the same value. Missing windows are
					// passed over by the null checks.
					for (cardloop=0;cardloop<4;cardloop++)
					{
						if (Rcvr[cardloop]!=null)
						{
							myEnumerator = Rcvr[cardloop].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Rcvr[cardloop].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = true;
							}
							// The Demod panel's own controls are set through its SetControlEnables
							// call, not by the loop above.
							Rcvr[cardloop].Demod.SetControlEnables(true);
						}
						if (Cmbr[cardloop/2]!=null)
						{
							myEnumerator = Cmbr[cardloop/2].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Cmbr[cardloop/2].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = true;
							}
							Cmbr[cardloop/2].Demod.SetControlEnables(true);
						}
						if (TapeWindow != null)
						{
							TapeWindow.SetControlEnables(true);
						}
					}
					// The main-window settings controls and menus take the same state as the child
					// windows.
					Presets.Enabled = true;
					AGCSettings.Enabled = true;
					Internal.Enabled = true;
					External.Enabled = true;
					Chan1Normal.Enabled = true;
					Chan1Inverted.Enabled = true;
					Chan2Normal.Enabled = true;
					Chan2Inverted.Enabled = true;
					Chan3Normal.Enabled = true;
					Chan3Inverted.Enabled = true;
					Chan4Normal.Enabled = true;
					Chan4Inverted.Enabled = true;
					SystemOptions.Enabled = true;
					menuItemOTP.Enabled = true;
				}
				else
				{
					// Any control type other than FullCtrl gets the read-only layout, with every
					// child control turned off.
					for (cardloop=0;cardloop<4;cardloop++)
					{
						if (Rcvr[cardloop]!=null)
						{
							myEnumerator = Rcvr[cardloop].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Rcvr[cardloop].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = false;
							}
							Rcvr[cardloop].Demod.SetControlEnables(false);
							// This is set after the loop, so the demodulator button stays enabled
							// in this mode whatever the loop did to it.
							Rcvr[cardloop].btnDemod.Enabled = true;
						}
						if (Cmbr[cardloop/2]!=null)
						{
							myEnumerator = Cmbr[cardloop/2].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Cmbr[cardloop/2].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = false;
							}
							Cmbr[cardloop/2].Demod.SetControlEnables(false);
							Cmbr[cardloop/2].btnDemod.Enabled = true;
						}
						if (TapeWindow != null)
						{
							TapeWindow.SetControlEnables(false);
						}
					}
					Presets.Enabled = false;
					AGCSettings.Enabled = false;
					Internal.Enabled = false;
					External.Enabled = false;
					Chan1Normal.Enabled = false;
					Chan1Inverted.Enabled = false;
					Chan2Normal.Enabled = false;
					Chan2Inverted.Enabled = false;
					Chan3Normal.Enabled = false;
					Chan3Inverted.Enabled = false;
					Chan4Normal.Enabled = false;
					Chan4Inverted.Enabled = false;
					SystemOptions.Enabled = false;
					menuItemOTP.Enabled = false;
				}
				return;
			}
			// A Secondary connection gets the same enabled states as a Primary one for each
			// control type.
			if (Creater.myChassisSocket.myConnectionInfo.myConnectionRank==ConnectionRank.Secondary)
			{
				if (Creater.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
				{
					for (cardloop=0;cardloop<4;cardloop++)
					{
						if (Rcvr[cardloop]!=null)
						{
							myEnumerator = Rcvr[cardloop].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Rcvr[cardloop].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = true;
							}
							Rcvr[cardloop].Demod.SetControlEnables(true);
						}
						if (Cmbr[cardloop/2]!=null)
						{
							myEnumerator = Cmbr[cardloop/2].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Cmbr[cardloop/2].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = true;
							}
							Cmbr[cardloop/2].Demod.SetControlEnables(true);
						}
						if (TapeWindow != null)
						{
							TapeWindow.SetControlEnables(true);
						}
					}
					Presets.Enabled = true;
					AGCSettings.Enabled = true;
					Internal.Enabled = true;
					External.Enabled = true;
					Chan1Normal.Enabled = true;
					Chan1Inverted.Enabled = true;
					Chan2Normal.Enabled = true;
					Chan2Inverted.Enabled = true;
					Chan3Normal.Enabled = true;
					Chan3Inverted.Enabled = true;
					Chan4Normal.Enabled = true;
					Chan4Inverted.Enabled = true;
					SystemOptions.Enabled = true;
					menuItemOTP.Enabled = true;
				}
				else
				{
					for (cardloop=0;cardloop<4;cardloop++)
					{
						if (Rcvr[cardloop]!=null)
						{
							myEnumerator = Rcvr[cardloop].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Rcvr[cardloop].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = false;
							}
							Rcvr[cardloop].Demod.SetControlEnables(false);
							Rcvr[cardloop].btnDemod.Enabled = true;
						}
						if (Cmbr[cardloop/2]!=null)
						{
							myEnumerator = Cmbr[cardloop/2].Controls.GetEnumerator();
							for (controlloop = 0;controlloop<Cmbr[cardloop/2].Controls.Count;controlloop++)
							{
								myEnumerator.MoveNext();
								((System.Windows.Forms.Control)(myEnumerator.Current)).Enabled = false;
							}
							Cmbr[cardloop/2].Demod.SetControlEnables(false);
							Cmbr[cardloop/2].btnDemod.Enabled = true;
						}
						if (TapeWindow != null)
						{
							TapeWindow.SetControlEnables(false);
						}
					}
					Presets.Enabled = false;
					AGCSettings.Enabled = false;
					Internal.Enabled = false;
					External.Enabled = false;
					Chan1Normal.Enabled = false;
					Chan1Inverted.Enabled = false;
					Chan2Normal.Enabled = false;
					Chan2Inverted.Enabled = false;
					Chan3Normal.Enabled = false;
					Chan3Inverted.Enabled = false;
					Chan4Normal.Enabled = false;
					Chan4Inverted.Enabled = false;
					SystemOptions.Enabled = false;
					menuItemOTP.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Disposes the eight subsystem panels and nulls their fields, so the SubSys1_Top null
		/// checks in SetUpSystem will build a fresh set next time. Every field must be non-null
		/// when this is called, which holds only if SubSys_Enable has run since the last disable.
		/// </summary>
		public void SubSys_Disable()
		{
			SubSys1_Top.DisposeIt(); SubSys1_Top = null;
			SubSys1_Left.DisposeIt(); SubSys1_Left = null; 
			SubSys1_Right.DisposeIt(); SubSys1_Right = null; 
			SubSys1_Bottom.DisposeIt();SubSys1_Bottom = null;
			SubSys2_Top.DisposeIt(); SubSys2_Top = null;
			SubSys2_Left.DisposeIt(); SubSys2_Left = null; 
			SubSys2_Right.DisposeIt(); SubSys2_Right = null; 
			SubSys2_Bottom.DisposeIt();SubSys2_Bottom = null;
		}
		/// <summary>
		/// Builds two panel sets, and both use the SubSys1 types. The two top panels differ only in
		/// the last constructor argument, 1 or 2. Existing objects are replaced without being
		/// disposed, so the calls in SetUpSystem are guarded by a null check on SubSys1_Top.
		/// </summary>
		public void SubSys_Enable()
		{
			SubSys1_Top = new SubSys1Top(20,this,1);
			SubSys1_Left = new SubSys1Left(8,this);
			SubSys1_Right = new SubSys1Right(8,this);
			SubSys1_Bottom = new SubSys1Bottom(8,this);
			SubSys2_Top = new SubSys1Top(20,this,2);
			SubSys2_Left = new SubSys1Left(8,this);
			SubSys2_Right = new SubSys1Right(8,this);
			SubSys2_Bottom = new SubSys1Bottom(8,this);
		}
		/// <summary>
		/// Walks the card array, which is stored in SystemCards for other members. Every pass stops
		/// at the first null entry, so the array must hold a null after the last card; without one,
		/// the index runs past the end of the array.
		/// </summary>
		public void SetUpSystem(UserTypes.CardInfoType [] SysCards)
		{
			int loop;
            SystemCards = SysCards;
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                // A card is identified by its pair (UpperAddr, LowerAddr), where UpperAddr 1 or 2
                // selects the first or second channel group. A pair with LowerAddr 90 turns on the
                // spectral menu and the menu item for that group's channel pair.
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 90)
				{
					menuSpectralCard.Enabled = true;
					menuItemCH1_CH2.Enabled = true;
				}
                if (SystemCards[loop].UpperAddr == 2 && SystemCards[loop].LowerAddr == 90)
				{
					menuSpectralCard.Enabled = true;
					menuItemCH3_CH4.Enabled = true;
				}
			}
			// These flag passes run before the build pass so the flags are set whatever order the
			// cards come in. The combiner cases read bAGCCardInstalled, and bool70MHzCard is read
			// only after the loop.
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 35)
				{
					boolBackPanelCard = true;
				}
			}
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 73)
				{
					bool70MHzCard = true;
					SlavedDemods.Visible = true;
				}
			}
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 31)
					bCMMCardInstalled = true;
			}
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 50)
					bAGCCardInstalled = true;
			}
			// Index 0 or 1 of bNarrowBandCard, and of bPBandCard below, follows UpperAddr 1 or 2.
			// Any other UpperAddr sets nothing.
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 60)
				{
					bNarrowBandCard[0] = true;

				}
				else if (SystemCards[loop].UpperAddr == 2 && SystemCards[loop].LowerAddr == 60)
				{
					bNarrowBandCard[1] = true;
				}
			}
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1 && SystemCards[loop].LowerAddr == 81)
				{
					bPBandCard[0] = true;

				}
				else if (SystemCards[loop].UpperAddr == 2 && SystemCards[loop].LowerAddr == 81)
				{
					bPBandCard[1] = true;
				}
			}

			// Windows are created in array order. Each slot is filled by the first card that maps
			// to it, and later cards for a filled slot are ignored; for example, LowerAddr 1, 3
			// and 21 in group 1 all fill Rcvr[0]. intRcvrCount and the other counters therefore
			// count windows created, not cards seen.
			for (loop = 0;SystemCards[loop] != null;loop++)
			{
                if (SystemCards[loop].UpperAddr == 1)
				{
					switch (SystemCards[loop].LowerAddr)
					{
						case 1: //Receiver ?? MHz  CHAN 1
							if (Rcvr[0] == null)
							{
								// Each receiver is added to the calibration window and its channel
								// is enabled before it is made a child of this MDI form and shown.
								Rcvr[0] = new Receiver(this,0);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 1");
								Chan1Enabled();
								Rcvr[0].MdiParent = this;
								Rcvr[0].Show();
							}
							break;

						case 2: //Receiver 70 MHz   CHAN 2
						
							if (Rcvr[1] == null)
							{
								Rcvr[1] = new Receiver(this,1);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 2");
								Chan2Enabled();
								Rcvr[1].MdiParent = this;
								Rcvr[1].Show();
							}
							break;

						case 3: //Receiver ?? MHz  CHAN 2
							if (Rcvr[0] == null)
							{
								Rcvr[0] = new Receiver(this,0);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 1");
								Chan1Enabled();
								Rcvr[0].MdiParent = this;
								Rcvr[0].Show();
							}
							break;

						case 4: // Receiver 70 MHz ?? MHz CHAN 4
							if (Rcvr[1] == null)
							{
								Rcvr[1] = new Receiver(this,1);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 2");
								Chan2Enabled();
								Rcvr[1].MdiParent = this;
								Rcvr[1].Show();
							}
							break;

						case 5: //Combiner
							if (Cmbr[0] == null)
							{
								Cmbr[0] = new Combiner(this,0);
								intCmbrCount++;
								CalibrationWindow.CombEnabled(0);
								Comb1Enabled();
								// The name checks come after construction because strName is read
								// from the new Combiner. A name containing PCDC603 or DvCmbPrPtD
								// gets the options menu and a zero-window entry. The second branch
								// matches only the exact name PCDC602, so a longer name containing
								// it falls to the else branch, where bAGCCardInstalled supplies
								// the calibration flag.
								if (Cmbr[0].strName.Contains("PCDC603") || Cmbr[0].strName.Contains("DvCmbPrPtD"))
								{
									menuItemCmbOptions.Enabled = true;
                                    CmbrZeroWindow.AddChan("Combiner 1");
                                    CalibrationWindow.AddChan("Combiner 1", true);
								}
								else if ( Cmbr[0].strName == "PCDC602")
								{
                                    CalibrationWindow.AddChan("Combiner 1", true);
								}
								else
								{
									CalibrationWindow.AddChan("Combiner 1",this.bAGCCardInstalled);
								}
								Cmbr[0].MdiParent = this;
								Cmbr[0].Show();
							}
							break;

						case 6: // no card in this slot
						case 7: // no card in this slot
						case 8: // no card in this slot
							break;

						case 9:  //Combiner
							if (Cmbr[0] == null)
							{
								Cmbr[0] = new Combiner(this,0);
								intCmbrCount++;
								CalibrationWindow.CombEnabled(0);
								Comb1Enabled();
								if (Cmbr[0].strName.Contains("PCDC603") || Cmbr[0].strName.Contains("DvCmbPrPtD"))
								{
									menuItemCmbOptions.Enabled = true;
                                    CmbrZeroWindow.AddChan("Combiner 1");
                                    CalibrationWindow.AddChan("Combiner 1", true);
								}
								else if ( Cmbr[0].strName == "PCDC602")
								{
                                    CalibrationWindow.AddChan("Combiner 1", true);
								}
								else
								{
									CalibrationWindow.AddChan("Combiner 1",this.bAGCCardInstalled);
								}
								Cmbr[0].MdiParent = this;
								Cmbr[0].Show();
							}
							break;

						case 10: // Tape
							if (TapeChan[0] == null)
							{
								// Tape windows are made children of TapeWindow, not of this form,
								// and are not shown here. Playback is set only on receivers that
								// already exist, so a group-1 receiver created later in the array
								// does not get it from this case.
								TapeChan[0] = new Tape(this,0,SystemCards[loop].Name);
								intTapeCount++;
								Tape1Enabled();
								TapeChan[0].MdiParent = TapeWindow;
								if (Rcvr[0] != null)
									Rcvr[0].Playback = true;
								if (Rcvr[1] != null)
									Rcvr[1].Playback = true;
							}
							break;
						case 21: // VRE card
							if (Rcvr[0] == null)
							{
								Rcvr[0] = new Receiver(this,0);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 1");
								Chan1Enabled();
								Rcvr[0].MdiParent = this;
								Rcvr[0].Show();
							}
							break;
						case 22: // VRE card
							if (Rcvr[1] == null)
							{
								Rcvr[1] = new Receiver(this,1);
								this.intRcvrCount++;
								CalibrationWindow.AddChan("Channel 2");
								Chan2Enabled();
								Rcvr[1].MdiParent = this;
								Rcvr[1].Show();
							}
							break;
						case 41: // PCVP602 audio card
							// The card's strName decides how many channels are created, all in
							// AudioSCWindow[0]. PCVP602 adds a second channel, PCVP603 adds a
							// second and third, and any other name gives one channel. For PCVP603,
							// intAudioSCCount rises by 3.
							if (AudioSCChan[0] == null)
							{
								AudioSCWindow[0] = new AudioSCPanel(this,0);
								AudioSCChan[0] = new AudioSC(this,0);
								intAudioSCCount++;
								AudioSCChan[0].MdiParent = this.AudioSCWindow[0];
								AudioSC1Enabled();
								if (AudioSCChan[0].strName == "PCVP602")
								{
									AudioSCChan[1] = new AudioSC(this,1);
									intAudioSCCount++;
									AudioSCChan[1].MdiParent = this.AudioSCWindow[0];
									AudioSC2Enabled();	
								}
								else if (AudioSCChan[0].strName == "PCVP603")
								{
									AudioSCChan[1] = new AudioSC(this,1);
									intAudioSCCount++;
									AudioSCChan[1].MdiParent = this.AudioSCWindow[0];
									AudioSC2Enabled();
									AudioSCChan[2] = new AudioSC(this,2);
									intAudioSCCount++;
									AudioSCChan[2].MdiParent = this.AudioSCWindow[0];
									AudioSC3Enabled();
								}
							}
							break;
						// LowerAddr 81 is matched here but does nothing; only the bPBandCard pass
						// above uses it.
						case 81: // RAS card 
							break;
						case 80: // Band Set 70 MHz
							// The band cases act only on receivers already created, so a band card
							// listed before its receivers changes nothing.
							if (Rcvr[0] != null)
								Rcvr[0].EnableCBand();
							if (Rcvr[1] != null)
								Rcvr[1].EnableCBand();
							break;
						case 82: // Band Set 8450 MHz
							if (Rcvr[0] != null)
								Rcvr[0].EnableEBand();
							if (Rcvr[1] != null)
								Rcvr[1].EnableEBand();
							break;
						default:
							break;
					}
				}
                else if (SystemCards[loop].UpperAddr == 2)
				{
					switch (SystemCards[loop].LowerAddr)
					{
						case 1: //Receiver
							if (Rcvr[2] == null)
							{
								Rcvr[2] = new Receiver(this,2);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 3");
								Chan3Enabled();
								Rcvr[2].MdiParent = this;
								Rcvr[2].Show();
								// Group-2 receivers check the first tape's name for an "S"
								// themselves, because TapeChan[0] may already exist when they are
								// built. The first group-2 receiver or combiner also builds the
								// subsystem panels, once.
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[2].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 2: //Receiver
							if (Rcvr[3] == null)
							{
								// When Cmbr[0] exists and Cmbr[1] does not, Cmbr[1] is built
								// through the three-argument constructor. It is made a child of
								// this form but is not shown, counted or added to calibration.
								// Because it is then non-null, a group-2 combiner card later in
								// the array skips its own setup. Both operands of & are evaluated.
								if (Cmbr[0] != null & Cmbr[1] == null)
								{
									Cmbr[1] = new Combiner(this,1,true);
									Cmbr[1].MdiParent = this;
								}
								Rcvr[3] = new Receiver(this,3);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 4");
								Chan4Enabled();
								Rcvr[3].MdiParent = this;
								Rcvr[3].Show();
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[3].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 3: //Receiver
							if (Rcvr[2] == null)
							{
								Rcvr[2] = new Receiver(this,2);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 3");
								Chan3Enabled();
								Rcvr[2].MdiParent = this;
								Rcvr[2].Show();
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[2].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 4: //Receiver
							if (Rcvr[3] == null)
							{
								Rcvr[3] = new Receiver(this,3);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 4");
								Chan4Enabled();
								Rcvr[3].MdiParent = this;
								Rcvr[3].Show();
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[3].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 9:  //Combiner
							// This follows the same setup as the group-1 combiner, under the name
							// Combiner 2, and also builds the subsystem panels if none exist.
							if (Cmbr[1] == null)
							{
								Cmbr[1] = new Combiner(this,1);
								intCmbrCount++;
								CalibrationWindow.CombEnabled(1);
								Comb2Enabled();
								if (Cmbr[1].strName.Contains("PCDC603") || Cmbr[1].strName.Contains("DvCmbPrPtD"))
								{
									menuItemCmbOptions.Enabled = true;
                                    CmbrZeroWindow.AddChan("Combiner 2");
                                    CalibrationWindow.AddChan("Combiner 2", true);
								}
								else if ( Cmbr[1].strName == "PCDC602")
								{
                                    CalibrationWindow.AddChan("Combiner 2", true);
								}
								else
								{
									CalibrationWindow.AddChan("Combiner 2",this.bAGCCardInstalled);
								}
								Cmbr[1].MdiParent = this;
								Cmbr[1].Show();
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 5: //Combiner
							if (Cmbr[1] == null)
							{
								Cmbr[1] = new Combiner(this,1);
								intCmbrCount++;
								CalibrationWindow.CombEnabled(1);
								Comb2Enabled();
								if (Cmbr[1].strName.Contains("PCDC603") || Cmbr[1].strName.Contains("DvCmbPrPtD"))
								{
									menuItemCmbOptions.Enabled = true;
                                    CmbrZeroWindow.AddChan("Combiner 2");
                                    CalibrationWindow.AddChan("Combiner 2", true);
								}
								else if ( Cmbr[1].strName == "PCDC602")
								{
                                    CalibrationWindow.AddChan("Combiner 2", true);
								}
								else
								{
									CalibrationWindow.AddChan("Combiner 2",this.bAGCCardInstalled);
								}
								Cmbr[1].MdiParent = this;
								Cmbr[1].Show();
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 6: //no
						case 7: //no
						case 8: //no
							break;
						case 21: // VRE card
							if (Rcvr[2] == null)
							{
								Rcvr[2] = new Receiver(this,2);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 3");
								Chan3Enabled();
								Rcvr[2].MdiParent = this;
								Rcvr[2].Show();
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[2].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 22: // VRE card
							if (Rcvr[3] == null)
							{
								Rcvr[3] = new Receiver(this,3);
								intRcvrCount++;
								CalibrationWindow.AddChan("Channel 4");
								Chan4Enabled();
								Rcvr[3].MdiParent = this;
								Rcvr[3].Show();
								if (TapeChan[0] != null)
									if (TapeChan[0].strName.Contains ("S"))
										Rcvr[3].Playback = true;
								if (SubSys1_Top == null)
									SubSys_Enable();
							}
							break;
						case 10: // Tape
							if (TapeChan[1] == null)
							{
								// The second tape follows the first, but it sets Playback on
								// Rcvr[2] and Rcvr[3].
								this.TapeChan[1] = new Tape(this,1,SystemCards[loop].Name);
								intTapeCount++;
								Tape2Enabled();
								TapeChan[1].MdiParent = this.TapeWindow;
								if (Rcvr[2] != null)
									Rcvr[2].Playback = true;
								if (Rcvr[3] != null)
									Rcvr[3].Playback = true;
							}
							break;
						case 41: // PCVP602 audio card
							if (AudioSCChan[3] == null)
							{
								// Group-2 audio uses panel 1 and channels 3 to 5, with the same
								// name rule as group 1.
								AudioSCWindow[1] = new AudioSCPanel(this,1);
								AudioSCChan[3] = new AudioSC(this,3);
								intAudioSCCount++;
								AudioSCChan[3].MdiParent = this.AudioSCWindow[1];
								AudioSC4Enabled();
								if (AudioSCChan[3].strName == "PCVP602")
								{
									AudioSCChan[4] = new AudioSC(this,4);
									intAudioSCCount++;
									AudioSCChan[4].MdiParent = this.AudioSCWindow[1];
									AudioSC5Enabled();
								}
								else if (AudioSCChan[3].strName == "PCVP603")
								{
									AudioSCChan[4] = new AudioSC(this,4);
									intAudioSCCount++;
									AudioSCChan[4].MdiParent = this.AudioSCWindow[1];
									AudioSC5Enabled();
									AudioSCChan[5] = new AudioSC(this,5);
									intAudioSCCount++;
									AudioSCChan[5].MdiParent = this.AudioSCWindow[1];
									AudioSC6Enabled();

								}
							}
							break;
						case 80: // Band Set 70 MHz
							if (Rcvr[2] != null)
								Rcvr[2].EnableCBand();
							if (Rcvr[3] != null)
								Rcvr[3].EnableCBand();
							break;
						case 82: // Band Set 8450 MHz
							if (Rcvr[2] != null)
								Rcvr[2].EnableEBand();
							if (Rcvr[3] != null)
								Rcvr[3].EnableEBand();
							break;
						default:
							break;
					}
				}
			}
			// This is read only after the whole array has been processed, so the card's position
			// in the array does not matter.
			if (bool70MHzCard)
				RC100Window = new RC100(this);

			// Windows are arranged once, after every window for the listed cards has been created.
			PlaceWindows();	
		
		}

	}
}
