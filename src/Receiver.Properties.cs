/*
 * Slaves one receiver channel to another, exposes a few settings as properties over form controls
 * and backing fields, and reshapes the channel's controls whenever the demodulator reports a new
 * format. SlaveMode reads the master's card addresses from Creater.Rcvr and routes the master's
 * commands in through the CmdOutput Slaving event, switching the AGC into or out of slave mode at
 * the same time. Demod_DemodFormat runs on the UI thread. It settles the text of btnDemod first
 * and then branches on that text, so the button text decides which video, polarity, lock and
 * data-rate controls are shown. The two RF value setters differ only in whether
 * numUpDnRF_ValueChanged runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;



namespace RC600A
{
	public partial class Receiver : Form
	{
		/// <summary>
		/// Shows or hides the slave markers and hooks this channel and its AGC to the commands of
		/// the receiver it follows. intChan is the one-based channel of that receiver, which must
		/// exist when boolSlaved is true.
		/// </summary>
		public void SlaveMode(bool boolSlaved, int intChan)
		{
			// The master's commands reach this channel through the output timer's Slaving event.
			Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
			// The handler is removed and the AGC leaves slave mode before anything else, so each
			// call starts unslaved. Calling with true twice does not attach CmdOutput_Slaving
			// twice, and a call with false fully undoes an earlier slaving.
			AGC.SlaveMode(false);
			if (boolSlaved) {
				// intChan is one-based, so channel 1 reads Rcvr[0]. A value of 0 or past the end
				// of Rcvr throws after the unslaving above has already happened.
				Receiver rcvrMaster = Creater.Rcvr[intChan - 1];
				// Four of the master's addresses are copied, from indexes 0, 1, 2 and 4. Index 3
				// is skipped, so SlaveAddress[3] holds the master's CardAddress[4], and the
				// master's CardAddress needs at least five entries.
				SlaveAddress = new string[4] { rcvrMaster.CardAddress[0], rcvrMaster.CardAddress[1], rcvrMaster.CardAddress[2], rcvrMaster.CardAddress[4] };
				Creater.CmdOutput.Slaving += new SlavingEventHandler(CmdOutput_Slaving);
				// The AGC follows only the master's CardAddress[1], the same address as
				// SlaveAddress[1].
				AGC.SlaveAddr = new string[1] { rcvrMaster.CardAddress[1] };
				AGC.SlaveMode(true);

				lblSlave.Visible = true;
				lblSlavedTo.Visible = true;

				// Only channels 1 to 4 get a caption. For any other channel number the labels are
				// shown with whatever text lblSlavedTo already held.
				switch (intChan) {
					case 1:
						lblSlavedTo.Text = "Chan.1";
						break;

					case 2:
						lblSlavedTo.Text = "Chan.2";
						break;

					case 3:
						lblSlavedTo.Text = "Chan.3";
						break;

					case 4:
						lblSlavedTo.Text = "Chan.4";
						break;
				}

			} else {
				// Unslaving only hides the markers; SlaveAddress keeps the addresses from the last
				// slaving.
				lblSlave.Visible = false;
				lblSlavedTo.Visible = false;
			}
		}

		/// <summary>
		/// The array itself is handed out and taken in, so changes made through the returned array
		/// show up in SlaveAddress.
		/// </summary>
		public string[] SlaveAddr {
		get {
			return SlaveAddress;
		}

		set {
			SlaveAddress = value;
		}
		}

		/// <summary>
		/// The name is kept only in the label, so reading it returns whatever the label currently
		/// shows.
		/// </summary>
		public string ReceiverName {
		get { return lblReceiverName.Text; }

		set { lblReceiverName.Text = value; }
		}

		public string PBandMode {
		get { return strPBandMode; }
		set { strPBandMode = value; }
		}

		public string CBandMode {
		get { return strCBandMode; }
		set { strCBandMode = value; }
		}

		public string EBandMode {
		get { return strEBandMode; }
		set { strEBandMode = value; }
		}

		/// <summary>
		/// Playback has no separate flag; it is the visibility of boxPlybck.
		/// </summary>
		public bool Playback {
		get { return boxPlybck.Visible; }

		set { boxPlybck.Visible = value; }
		}


		public double numUpDnRF_Value_Preset {
		get {
			return (double)numUpDnRF.Value;
		}

        // Moves the RF value without raising numUpDnRF_ValueChanged. The handler is detached and
        // then reattached, so its own side effects do not run for a preset. NumericUpDown throws
        // if the value falls outside its Minimum and Maximum; the handler is still reattached
        // when that happens.
        set
        {
            numUpDnRF.ValueChanged -= numUpDnRF_ValueChanged;
            try {
                numUpDnRF.Value = (decimal)value;
                // This assignment runs only after the control accepts the value, so a rejected
                // value leaves CurrentNumUpDnRF as it was.
                CurrentNumUpDnRF = (decimal)value;
            } finally {
                numUpDnRF.ValueChanged += numUpDnRF_ValueChanged;
            }
        }

		}

		/// <summary>
		/// Unlike numUpDnRF_Value_Preset, this setter lets numUpDnRF_ValueChanged run. The event
		/// fires inside the Value assignment, before CurrentNumUpDnRF is updated, so the handler
		/// still sees the previous CurrentNumUpDnRF. NumericUpDown raises ValueChanged only when
		/// the value actually changes, and an out-of-range value throws before CurrentNumUpDnRF is
		/// touched.
		/// </summary>
		public double numUpDnRF_Value {
		get {
			return (double)numUpDnRF.Value;
		}

		set {
			numUpDnRF.Value = (decimal)value;
			CurrentNumUpDnRF = (decimal)value;
		}
		}

		public bool FM_Only {
		get {
			return boolFM_Only;
		}

		set { boolFM_Only = value; }
		}


		private void Demod_DemodFormat(object sender, DemodEventArgs e)
		{
		// The event may arrive off the UI thread. BeginInvoke queues the same call onto the form's
		// thread and returns without waiting, so every control update below runs on the UI thread.
		if (this.InvokeRequired) {
			this.BeginInvoke(new DemodEventHandler(Demod_DemodFormat), sender, e);
			return;
		}

		// Once btnDemod reads "NONE" it stays that way, because the incoming mode is copied only
		// over other text. A Semco demodulator without the PCR2S card is forced to "NONE".
		// Example: the text is "NONE" and the event brings "FM", so the text stays "NONE" and the
		// switch below matches no case.
		if (IsDemodSemco) {
			if (!boolPCR2S_Card) {
				this.btnDemod.Text = "NONE";
			} else {
				if (btnDemod.Text != "NONE") {
					btnDemod.Text = e.DemodMode;
				}
			}
		} else {
			if (btnDemod.Text != "NONE") {
				btnDemod.Text = e.DemodMode;
			}
		}

		// The switch branches on the settled button text, not on e.DemodMode. Text that matches no
		// case, including "NONE", changes no visibility. Most cases follow one pattern: a 70 MHz
		// card hides the video, polarity, demod, break-lock and derandomizer controls; otherwise
		// e.Analog decides whether the video boxes and polarity selector show.
		switch (btnDemod.Text) {
			case "FM":
			case "GMSK":
				if (IsDemodSemco) {
					// For FM, GMSK, Trellis FM, SOQPSK and Multi-h CPM, the 70 MHz check applies
					// only with a Semco demodulator. For PM, BPSK, QPSK, UQPSK, AQPSK and AUQPSK
					// it applies regardless. Nothing in this method makes btnDemod or lblDemod
					// visible again after this branch hides them.
					if (Creater.bool70MHzCard) {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;

						lblDemod.Visible = false;
						btnDemod.Visible = false;
						btnBreakLock.Visible = false;
						lblDeRandomizer.Visible = false;
						lblDeRandomizerState.Visible = false;
					} else {

						if (e.Analog) {

							boxVideo0.Visible = true;

							// The second video box shows for analog FM only when the demodulator
							// presets have CoherentAM set.
							if (Demod.Presets.CoherentAM) {
								boxVideo1.Visible = true;
							} else {
								boxVideo1.Visible = false;
							}

							lblFMPol.Visible = true;
							cboFMPol.Visible = true;

						} else {
							boxVideo0.Visible = false;
							boxVideo1.Visible = false;

							lblFMPol.Visible = false;
							cboFMPol.Visible = false;

						}
						btnBreakLock.Visible = false;
					}

				} else {
					// Non-Semco FM shows the first video box and the polarity selector whatever
					// e.Analog says.
					boxVideo0.Visible = true;
					boxVideo1.Visible = false;

					lblFMPol.Visible = true;
					cboFMPol.Visible = true;

					btnBreakLock.Visible = false;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = true;
					lblFMDevFreq.Visible = true;
				}
				// Only the FM and GMSK case sets the demod button colour; the other modes leave
				// whatever colour was last set.
				btnDemod.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;

				break;

			case "PSK-S/C":
				boxVideo0.Visible = false;
				boxVideo1.Visible = false;
				lblFMPol.Visible = false;
				cboFMPol.Visible = false;
				btnBreakLock.Visible = false;

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "Trellis FM":
				if (IsDemodSemco) {
					if (Creater.bool70MHzCard) {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;

						lblDemod.Visible = false;
						btnDemod.Visible = false;
						btnBreakLock.Visible = false;
						lblDeRandomizer.Visible = false;
						lblDeRandomizerState.Visible = false;
					} else {

						if (e.Analog) {

							boxVideo0.Visible = true;

							if (Demod.Presets.CoherentAM) {
								boxVideo1.Visible = true;
							} else {
								boxVideo1.Visible = false;
							}

							lblFMPol.Visible = true;
							cboFMPol.Visible = true;

						} else {
							boxVideo0.Visible = false;
							boxVideo1.Visible = false;
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}
						// Trellis FM differs from FM in showing break-lock and the B data-rate
						// label, which is captioned "Mod Index".
						btnBreakLock.Visible = true;
					}

				} else {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = true;
					lblFMDevFreq.Visible = true;
				}
				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Mod Index";
				lblDataRateB.Visible = true;
				break;

			case "PM":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					if (e.Analog) {
						boxVideo0.Visible = true;

						if (Demod.Presets.CoherentAM) {
							boxVideo1.Visible = true;
						} else {
							boxVideo1.Visible = false;
						}

						// For analog PM only the polarity selector depends on the demodulator
						// type. In FM, by contrast, the Semco check wraps the whole branch.
						if (IsDemodSemco) {
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "BPSK":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					if (e.Analog) {
						if (IsDemodSemco) {
							boxVideo0.Visible = true;

							if (Demod.Presets.CoherentAM) {
								boxVideo1.Visible = true;
							} else {
								boxVideo1.Visible = false;
							}

							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							// Non-Semco analog BPSK shows only the second video box, the reverse
							// of the Semco layout when CoherentAM is off.
							boxVideo0.Visible = false;
							boxVideo1.Visible = true;
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					// BPSK and PM/PSK are the modes that show lblVideo1PtoP.
					lblVideo1PtoP.Visible = true;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "QPSK":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					// QPSK, UQPSK, AQPSK and AUQPSK show both video boxes whenever the signal is
					// analog, with no CoherentAM test.
					if (e.Analog) {
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;

						if (IsDemodSemco) {
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "UQPSK":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					if (e.Analog) {
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;

						if (IsDemodSemco) {
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "AQPSK":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					if (e.Analog) {
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;

						if (IsDemodSemco) {
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				// AQPSK and AUQPSK match QPSK in layout except that they show the B data-rate
				// label with this caption.
				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Data Rate \"B\"";
				lblDataRateB.Visible = true;
				break;

			case "AUQPSK":
				if (Creater.bool70MHzCard) {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;

					lblDemod.Visible = false;
					btnDemod.Visible = false;
					btnBreakLock.Visible = false;
					lblDeRandomizer.Visible = false;
					lblDeRandomizerState.Visible = false;
				} else {
					if (e.Analog) {
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;

						if (IsDemodSemco) {
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}

					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Data Rate \"B\"";
				lblDataRateB.Visible = true;
				break;

			// SOQPSK and Multi-h CPM share a layout. With Semco and analog they show both video
			// boxes and the polarity selector; with a non-Semco demodulator they show only
			// break-lock.
			case "SOQPSK":
				if (IsDemodSemco) {
					if (Creater.bool70MHzCard) {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;

						lblDemod.Visible = false;
						btnDemod.Visible = false;
						btnBreakLock.Visible = false;
						lblDeRandomizer.Visible = false;
						lblDeRandomizerState.Visible = false;
					} else {
						if (e.Analog) {
							boxVideo0.Visible = true;
							boxVideo1.Visible = true;
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							boxVideo0.Visible = false;
							boxVideo1.Visible = false;
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}
						btnBreakLock.Visible = true;
					}

				} else {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "Multi-h CPM":
				if (IsDemodSemco) {
					if (Creater.bool70MHzCard) {
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;

						lblDemod.Visible = false;
						btnDemod.Visible = false;
						btnBreakLock.Visible = false;
						lblDeRandomizer.Visible = false;
						lblDeRandomizerState.Visible = false;
					} else {
						if (e.Analog) {
							boxVideo0.Visible = true;
							boxVideo1.Visible = true;
							lblFMPol.Visible = true;
							cboFMPol.Visible = true;
						} else {
							boxVideo0.Visible = false;
							boxVideo1.Visible = false;
							lblFMPol.Visible = false;
							cboFMPol.Visible = false;
						}
						btnBreakLock.Visible = true;
					}

				} else {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
					btnBreakLock.Visible = true;
				}

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = false;
					lblDev.Visible = false;
					lblFMDevFreq.Visible = false;
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;

			case "PM/PSK":
				// PM/PSK has no 70 MHz branch, so a 70 MHz card does not hide its demod or
				// derandomizer controls.
				if (e.Analog) {
					if (IsDemodSemco) {
						boxVideo0.Visible = true;
						boxVideo1.Visible = false;

						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					} else {
						boxVideo0.Visible = false;
						boxVideo1.Visible = true;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}

				} else {
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;

				if (Creater.bCMMCardInstalled) {
					lblVideo1PtoP.Visible = true;
					// lblDev and lblFMDevFreq are hidden only when HideCmbDev is false. When it is
					// true they keep whatever visibility they already had.
					if (!Creater.NamingWindow.SysNames.HideCmbDev) {
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
				break;
		}
		// These updates run after every event, including when the switch matched no case.
		boolCheckLock = e.CheckLock;

		lbl_DataRateA.Text = e.DataRateA;
		// The test reads e.DemodMode, not the button text. For Trellis FM the B value label keeps
		// its previous text while its caption reads "Mod Index".
		if (e.DemodMode != "Trellis FM") {
			lbl_DataRateB.Text = e.DataRateB;
		}
		// With automatic IF bandwidth checked, the bandwidth is recomputed after every format
		// change, once the labels above are set.
		if (chkAuto_IF_BW.Checked) {
			Auto_IF_BW(Demod, flist_cbo_ifbw, cboIFBW);
		}

        }
    }
}
