/*
 * Keeps the slaving selections on this form consistent and passes them to the devices. Each
 * receiver channel 1–4 has an option group: None, or one of the other three channels. Choosing
 * ChN_ChanM unchecks the rest of N's group and disables ChanM_to. The previously chosen target's
 * ChanX_to is re-enabled only when no other channel still points at it, and Rcvr[N-1].SlaveMode
 * gets the chosen channel number, or false and 0 for None. The *_Click handlers also write a
 * one-hot slice of the shared SlaveConfig array and send the whole array, while the *_Update
 * methods make the same form and Rcvr changes without touching SlaveConfig or sending. Combiner,
 * demodulator and combiner-demod groups follow the same pattern with their own pairings, through
 * Cmbr[] and RC100Window.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
	public partial class RC600A : System.Windows.Forms.Form
	{
		/// <summary>
		/// Command code passed with the full SlaveConfig array on every send in the Click handlers
		/// below.
		/// </summary>
		private const byte SlaveConfigCommandCode = Constants.sSLVCFG;

		/// <summary>
		/// Applies "channel 2 slaved to channel 4" without sending anything. It does nothing when
		/// Ch2_Chan4 is already set, or when channel 4 is already slaved to channel 2, so two
		/// channels never point at each other. Chan4_to is disabled. A former target of channel 2
		/// (1 or 3) gets its _to control back only if neither remaining channel still targets it.
		/// </summary>
		private void Ch2_Chan4_Update()
		{
			if(Ch2_Chan4.Checked == false && Ch4_Chan2.Checked == false)
			{
				Chan4_to.Enabled = false;

				if(Ch2_Chan1.Checked == true)
				{
					if(Ch3_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch2_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				// The group's Checked values are set here by hand as a one-hot set. The Checked ==
				// false guard at the top relies on this, so applying the current choice again
				// changes nothing.
				Ch2_None.Checked = false;
				Ch2_Chan1.Checked = false;
				Ch2_Chan3.Checked = false;
				Ch2_Chan4.Checked = true;

				// Rcvr[1] belongs to channel 2; a null slot is skipped, so only the form changes.
				if(Rcvr[1] != null)
				{
					Rcvr[1].SlaveMode(true, 4);
				}
			}
		}

		/// <summary>
		/// Clears channel 3's slaving without sending. Whichever target was checked (1, 2 or 4)
		/// gets its _to control re-enabled unless one of the other two channels still targets it.
		/// Nothing is disabled, since None has no target.
		/// </summary>
		private void Ch3_None_Update()
		{
			if(Ch3_None.Checked == false)
			{
				// Only one branch can match because the group is one-hot. For example, if channel
				// 3 pointed at 2 and channel 4 also points at 2, Chan2_to stays disabled.
				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = true;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Channel 3 → channel 1, blocked if channel 1 already slaves to channel 3. Chan1_to is
		/// disabled, and a former target 2 or 4 is released only when no other channel uses it.
		/// Rcvr[2] gets master number 1.
		/// </summary>
		private void Ch3_Chan1_Update()
		{
			if(Ch3_Chan1.Checked == false && Ch1_Chan3.Checked == false)
			{
				Chan1_to.Enabled = false;

				if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = true;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 1);
				}
			}
		}

		/// <summary>
		/// Channel 3 → channel 2, blocked if channel 2 already slaves to channel 3. Chan2_to is
		/// disabled, a former target 1 or 4 is released when unused, and Rcvr[2] gets master 2.
		/// </summary>
		private void Ch3_Chan2_Update()
		{
			if(Ch3_Chan2.Checked == false && Ch2_Chan3.Checked == false)
			{
				Chan2_to.Enabled = false;

				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = true;
				Ch3_Chan4.Checked = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 2);
				}
			}
		}

		/// <summary>
		/// Channel 3 → channel 4, blocked if channel 4 already slaves to channel 3. Chan4_to is
		/// disabled, a former target 1 or 2 is released when unused, and Rcvr[2] gets master 4.
		/// </summary>
		private void Ch3_Chan4_Update()
		{
			if(Ch3_Chan4.Checked == false && Ch4_Chan3.Checked == false)
			{
				Chan4_to.Enabled = false;

				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = true;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 4);
				}
			}
		}

		/// <summary>
		/// Clears channel 4's slaving without sending. A former target 1, 2 or 3 is re-enabled only
		/// when channels other than 4 no longer point at it, and Rcvr[3] is switched off with
		/// SlaveMode(false, 0).
		/// </summary>
		private void Ch4_None_Update()
		{
			if(Ch4_None.Checked == false)
			{
				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = true;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Channel 4 → channel 1, blocked if channel 1 already slaves to channel 4. Chan1_to is
		/// disabled, a former target 2 or 3 is released when unused, and Rcvr[3] gets master 1.
		/// </summary>
		private void Ch4_Chan1_Update()
		{
			if(Ch4_Chan1.Checked == false && Ch1_Chan4.Checked == false)
			{
				Chan1_to.Enabled = false;

				if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = true;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 1);
				}
			}
		}

		/// <summary>
		/// Channel 4 → channel 2, blocked if channel 2 already slaves to channel 4. Chan2_to is
		/// disabled, a former target 1 or 3 is released when unused, and Rcvr[3] gets master 2.
		/// </summary>
		private void Ch4_Chan2_Update()
		{
			if(Ch4_Chan2.Checked == false && Ch2_Chan4.Checked == false)
			{
				Chan2_to.Enabled = false;

				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = true;
				Ch4_Chan3.Checked = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 2);
				}
			}
		}

		/// <summary>
		/// Channel 4 → channel 3, blocked if channel 3 already slaves to channel 4. Chan3_to is
		/// disabled, a former target 1 or 2 is released when unused, and Rcvr[3] gets master 3.
		/// </summary>
		private void Ch4_Chan3_Update()
		{
			if(Ch4_Chan3.Checked == false && Ch3_Chan4.Checked == false)
			{
				Chan3_to.Enabled = false;

				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = true;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 3);
				}
			}
		}

		/// <summary>
		/// Releases combiner 1 from combiner 2. Cmb2_Cmbr1 becomes selectable again, and Cmbr2_to
		/// is re-enabled unless combiner 2 is itself slaved to combiner 1. Unlike the channel
		/// groups, it does not look at which option was set before: any state where None is
		/// unchecked runs the full reset.
		/// </summary>
		private void Cmb1_None_Update()
		{
			if(Cmb1_None.Checked == false)
			{
				Cmb2_Cmbr1.Enabled = true;

				if(Cmb2_Cmbr1.Checked == false)
				{
					Cmbr2_to.Enabled = true;
				}
				Cmb1_None.Checked = true;
				Cmb1_Cmbr2.Checked = false;

				if(Cmbr[0] != null)
				{
					Cmbr[0].SlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Slaves combiner 1 to combiner 2 only when neither direction is set yet. Disabling
		/// Cmb2_Cmbr1 blocks the reverse pairing while this one stands. Cmbr[0] gets master number
		/// 2.
		/// </summary>
		private void Cmb1_Cmbr2_Update()
		{
			if(Cmb1_Cmbr2.Checked == false && Cmb2_Cmbr1.Checked == false)
			{
				Cmb2_Cmbr1.Enabled = false;
				Cmbr2_to.Enabled = false;
				Cmb1_None.Checked = false;
				Cmb1_Cmbr2.Checked = true;

				if(Cmbr[0] != null)
				{
					Cmbr[0].SlaveMode(true, 2);
				}
			}
		}

		/// <summary>
		/// Mirror of Cmb1_None_Update for combiner 2: Cmb1_Cmbr2 is re-enabled, Cmbr1_to follows
		/// unless combiner 1 still slaves to combiner 2, and Cmbr[1] is switched off.
		/// </summary>
		private void Cmb2_None_Update()
		{
			if(Cmb2_None.Checked == false)
			{
				Cmb1_Cmbr2.Enabled = true;

				if(Cmb1_Cmbr2.Checked == false)
				{
					Cmbr1_to.Enabled = true;
				}

				Cmb2_None.Checked = true;
				Cmb2_Cmbr1.Checked = false;

				if(Cmbr[1] != null)
				{
					Cmbr[1].SlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Mirror of Cmb1_Cmbr2_Update: combiner 2 follows combiner 1, the reverse option and
		/// Cmbr1_to are disabled, and Cmbr[1] gets master 1.
		/// </summary>
		private void Cmb2_Cmbr1_Update()
		{
			if(Cmb2_Cmbr1.Checked == false && Cmb1_Cmbr2.Checked == false)
			{
				Cmb1_Cmbr2.Enabled = false;
				Cmbr1_to.Enabled = false;
				Cmb2_None.Checked = false;
				Cmb2_Cmbr1.Checked = true;

				if(Cmbr[1] != null)
				{
					Cmbr[1].SlaveMode(true, 1);
				}
			}
		}

		/// <summary>
		/// Runs only when bool70MHzCard is true; otherwise nothing changes, including the Checked
		/// values. It then mirrors the combiner None reset for the demodulator pair and turns off
		/// slave mode 1 on RC100Window instead of on a Cmbr entry.
		/// </summary>
		private void Dmd1_None_Update()
		{
			if(bool70MHzCard == true && Dmd1_None.Checked == false)
			{
				Dmd2_Demod1.Enabled = true;

				if(Dmd2_Demod1.Checked == false)
				{
					Demod2_to.Enabled = true;
				}

				Dmd1_None.Checked = true;
				Dmd1_Demod2.Checked = false;
				RC100Window.SlaveMode_1(false);
			}
		}

		/// <summary>
		/// Same gating on bool70MHzCard, plus the no-mutual-pairing check. SlaveAddr_1 is replaced
		/// with a new two-element array just before SlaveMode_1(true). The None path never clears
		/// it.
		/// </summary>
		private void Dmd1_Demod2_Update()
		{
			if(bool70MHzCard == true && Dmd1_Demod2.Checked == false && Dmd2_Demod1.Checked == false)
			{
				Dmd2_Demod1.Enabled = false;
				Demod2_to.Enabled = false;
				Dmd1_None.Checked = false;
				Dmd1_Demod2.Checked = true;
				RC100Window.SlaveAddr_1 = new string[2]{"0173", "0102"};
				RC100Window.SlaveMode_1(true);
			}
		}

		/// <summary>
		/// Demodulator 2 counterpart of Dmd1_None_Update: re-enables Dmd1_Demod2, re-enables
		/// Demod1_to unless demodulator 1 still follows demodulator 2, and calls
		/// SlaveMode_2(false).
		/// </summary>
		private void Dmd2_None_Update()
		{
			if(bool70MHzCard == true && Dmd2_None.Checked == false)
			{
				Dmd1_Demod2.Enabled = true;

				if(Dmd1_Demod2.Checked == false)
				{
					Demod1_to.Enabled = true;
				}

				Dmd2_None.Checked = true;
				Dmd2_Demod1.Checked = false;
				RC100Window.SlaveMode_2(false);
			}
		}

		/// <summary>
		/// Demodulator 2 counterpart of Dmd1_Demod2_Update. Its address array differs from the one
		/// given to SlaveAddr_1 only in the second element.
		/// </summary>
		private void Dmd2_Demod1_Update()
		{
			if(bool70MHzCard == true && Dmd2_Demod1.Checked == false && Dmd1_Demod2.Checked == false)
			{
				Dmd1_Demod2.Enabled = false;
				Demod1_to.Enabled = false;
				Dmd2_None.Checked = false;
				Dmd2_Demod1.Checked = true;
				RC100Window.SlaveAddr_2 = new string[2]{"0173", "0101"};
				RC100Window.SlaveMode_2(true);
			}
		}

		/// <summary>
		/// Combiner 1's demod-source group (None, channel 1, channel 2) does not disable any other
		/// controls. None just sends DmdSlaveMode(false, 0) to Cmbr[0].
		/// </summary>
		private void Cmb1Dmd_None_Update()
		{
			if(Cmb1Dmd_None.Checked == false)
			{
				Cmb1Dmd_None.Checked = true;
				Cmb1Dmd_Chan1Dmd.Checked = false;
				Cmb1Dmd_Chan2Dmd.Checked = false;

				if(Cmbr[0] != null)
				{
					Cmbr[0].DmdSlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Selects channel 1 as combiner 1's demod source. When switching straight from Chan2Dmd,
		/// Cmbr[0] receives an off call first and then the on call with source 1. Coming from None,
		/// only the on call is made.
		/// </summary>
		private void Cmb1Dmd_Chan1Dmd_Update()
		{
			if(Cmb1Dmd_Chan1Dmd.Checked == false)
			{
				if(Cmbr[0] != null
					&& Cmb1Dmd_Chan2Dmd.Checked == true)
				{
					Cmbr[0].DmdSlaveMode(false, 0);
				}
				Cmb1Dmd_None.Checked = false;
				Cmb1Dmd_Chan1Dmd.Checked = true;
				Cmb1Dmd_Chan2Dmd.Checked = false;

				if(Cmbr[0] != null)
				{
					Cmbr[0].DmdSlaveMode(true, 1);
				}
			}
		}

		/// <summary>
		/// Same as the channel 1 choice, with source 2. When moving from Chan1Dmd, the off call is
		/// made first, then DmdSlaveMode(true, 2).
		/// </summary>
		private void Cmb1Dmd_Chan2Dmd_Update()
		{
			if(Cmb1Dmd_Chan2Dmd.Checked == false)
			{
				if(Cmbr[0] != null
					&& Cmb1Dmd_Chan1Dmd.Checked == true)
				{
					Cmbr[0].DmdSlaveMode(false, 0);
				}
				Cmb1Dmd_None.Checked = false;
				Cmb1Dmd_Chan1Dmd.Checked = false;
				Cmb1Dmd_Chan2Dmd.Checked = true;

				if(Cmbr[0] != null)
				{
					Cmbr[0].DmdSlaveMode(true, 2);
				}
			}
		}

		/// <summary>
		/// Combiner 2's demod-source group offers channels 3 and 4. None unchecks both and sends
		/// DmdSlaveMode(false, 0) to Cmbr[1].
		/// </summary>
		private void Cmb2Dmd_None_Update()
		{
			if(Cmb2Dmd_None.Checked == false)
			{
				Cmb2Dmd_None.Checked = true;
				Cmb2Dmd_Chan3Dmd.Checked = false;
				Cmb2Dmd_Chan4Dmd.Checked = false;

				if(Cmbr[1] != null)
				{
					Cmbr[1].DmdSlaveMode(false, 0);
				}
			}
		}

		/// <summary>
		/// Source 3 for combiner 2. A direct switch from Chan4Dmd sends an off call before
		/// DmdSlaveMode(true, 3).
		/// </summary>
		private void Cmb2Dmd_Chan3Dmd_Update()
		{
			if(Cmb2Dmd_Chan3Dmd.Checked == false)
			{
				if(Cmbr[1] != null
					&& Cmb2Dmd_Chan4Dmd.Checked == true)
				{
					Cmbr[1].DmdSlaveMode(false, 0);
				}
				Cmb2Dmd_None.Checked = false;
				Cmb2Dmd_Chan3Dmd.Checked = true;
				Cmb2Dmd_Chan4Dmd.Checked = false;

				if(Cmbr[1] != null)
				{
					Cmbr[1].DmdSlaveMode(true, 3);
				}
			}
		}

		/// <summary>
		/// Source 4 for combiner 2. A direct switch from Chan3Dmd sends an off call before
		/// DmdSlaveMode(true, 4).
		/// </summary>
		private void Cmb2Dmd_Chan4Dmd_Update()
		{
			if(Cmb2Dmd_Chan4Dmd.Checked == false)
			{
				if(Cmbr[1] != null
					&& Cmb2Dmd_Chan3Dmd.Checked == true)
				{
					Cmbr[1].DmdSlaveMode(false, 0);
				}
				Cmb2Dmd_None.Checked = false;
				Cmb2Dmd_Chan3Dmd.Checked = false;
				Cmb2Dmd_Chan4Dmd.Checked = true;

				if(Cmbr[1] != null)
				{
					Cmbr[1].DmdSlaveMode(true, 4);
				}
			}
		}

		/// <summary>
		/// User handler for channel 1's None option. Besides the form and Rcvr[0] changes, it
		/// writes SlaveConfig[0..3] and sends the whole array, so the other channels' slices go out
		/// as they currently stand.
		/// </summary>
		private void Ch1_None_Click(object sender, System.EventArgs e)
		{
			if(Ch1_None.Checked == false)
			{
				if(Ch1_Chan2.Checked == true)
				{
					if(Ch3_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch1_Chan3.Checked == true)
				{
					if(Ch2_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}
				else if(Ch1_Chan4.Checked == true)
				{
					if(Ch2_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch1_None.Checked = true;
				Ch1_Chan2.Checked = false;
				Ch1_Chan3.Checked = false;
				Ch1_Chan4.Checked = false;

				// SlaveConfig holds four flags per channel at 4 × (channel − 1) + position.
				// Position 0 is None, and positions 1–3 are the other channels in ascending order.
				// For channel 1 that is [0]=None, [1]=Chan2, [2]=Chan3, [3]=Chan4.
				SlaveConfig[0] = true;
				SlaveConfig[1] = false;
				SlaveConfig[2] = false;
				SlaveConfig[3] = false;

				if(Rcvr[0] != null)
				{
					Rcvr[0].SlaveMode(false, 0);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Slaves channel 1 to channel 2 unless channel 2 already slaves to channel 1. Worked case:
		/// channel 1 was on 3 and channel 4 also targets 3. Chan2_to is disabled, Chan3_to stays
		/// disabled, SlaveConfig[0..3] becomes F,T,F,F, and Rcvr[0] gets master 2.
		/// </summary>
		private void Ch1_Chan2_Click(object sender, System.EventArgs e)
		{
			if(Ch1_Chan2.Checked == false && Ch2_Chan1.Checked == false)
			{
				Chan2_to.Enabled = false;

				if(Ch1_Chan3.Checked == true)
				{
					if(Ch2_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}
				else if(Ch1_Chan4.Checked == true)
				{
					if(Ch2_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch1_None.Checked = false;
				Ch1_Chan2.Checked = true;
				Ch1_Chan3.Checked = false;
				Ch1_Chan4.Checked = false;

				SlaveConfig[0] = false;
				SlaveConfig[1] = true;
				SlaveConfig[2] = false;
				SlaveConfig[3] = false;

				if(Rcvr[0] != null)
				{
					Rcvr[0].SlaveMode(true, 2);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 1 → channel 3, blocked if channel 3 already slaves to channel 1. Chan3_to is
		/// disabled, a former target 2 or 4 is released when unused, flag [2] is set, and Rcvr[0]
		/// gets master 3.
		/// </summary>
		private void Ch1_Chan3_Click(object sender, System.EventArgs e)
		{
			if(Ch1_Chan3.Checked == false && Ch3_Chan1.Checked == false)
			{
				Chan3_to.Enabled = false;

				if(Ch1_Chan2.Checked == true)
				{
					if(Ch3_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch1_Chan4.Checked == true)
				{
					if(Ch2_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch1_None.Checked = false;
				Ch1_Chan2.Checked = false;
				Ch1_Chan3.Checked = true;
				Ch1_Chan4.Checked = false;

				SlaveConfig[0] = false;
				SlaveConfig[1] = false;
				SlaveConfig[2] = true;
				SlaveConfig[3] = false;

				if(Rcvr[0] != null)
				{
					Rcvr[0].SlaveMode(true, 3);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 1 → channel 4, blocked if channel 4 already slaves to channel 1. Chan4_to is
		/// disabled, a former target 2 or 3 is released when unused, flag [3] is set, and Rcvr[0]
		/// gets master 4.
		/// </summary>
		private void Ch1_Chan4_Click(object sender, System.EventArgs e)
		{
			if(Ch1_Chan4.Checked == false && Ch4_Chan1.Checked == false)
			{
				Chan4_to.Enabled = false;

				if(Ch1_Chan2.Checked == true)
				{
					if(Ch3_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch1_Chan3.Checked == true)
				{
					if(Ch2_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch1_None.Checked = false;
				Ch1_Chan2.Checked = false;
				Ch1_Chan3.Checked = false;
				Ch1_Chan4.Checked = true;

				SlaveConfig[0] = false;
				SlaveConfig[1] = false;
				SlaveConfig[2] = false;
				SlaveConfig[3] = true;

				if(Rcvr[0] != null)
				{
					Rcvr[0].SlaveMode(true, 4);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Clears channel 2's slaving. A former target 1, 3 or 4 is re-enabled when no other
		/// channel uses it. Channel 2's slice starts at 4 × 1 = 4, so [4] is set and [5..7] are
		/// cleared before sending.
		/// </summary>
		private void Ch2_None_Click(object sender, System.EventArgs e)
		{
			if(Ch2_None.Checked == false)
			{
				if(Ch2_Chan1.Checked == true)
				{
					if(Ch3_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch2_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}
				else if(Ch2_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch2_None.Checked = true;
				Ch2_Chan1.Checked = false;
				Ch2_Chan3.Checked = false;
				Ch2_Chan4.Checked = false;

				SlaveConfig[4] = true;
				SlaveConfig[5] = false;
				SlaveConfig[6] = false;
				SlaveConfig[7] = false;

				if(Rcvr[1] != null)
				{
					Rcvr[1].SlaveMode(false, 0);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 2 → channel 1, blocked if channel 1 already slaves to channel 2. Chan1_to is
		/// disabled, a former target 3 or 4 is released when unused, flag [5] is set, and Rcvr[1]
		/// gets master 1.
		/// </summary>
		private void Ch2_Chan1_Click(object sender, System.EventArgs e)
		{
			if(Ch2_Chan1.Checked == false && Ch1_Chan2.Checked == false)
			{
				Chan1_to.Enabled = false;

				if(Ch2_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}
				else if(Ch2_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch2_None.Checked = false;
				Ch2_Chan1.Checked = true;
				Ch2_Chan3.Checked = false;
				Ch2_Chan4.Checked = false;

				SlaveConfig[4] = false;
				SlaveConfig[5] = true;
				SlaveConfig[6] = false;
				SlaveConfig[7] = false;

				if(Rcvr[1] != null)
				{
					Rcvr[1].SlaveMode(true, 1);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 2 → channel 3, blocked if channel 3 already slaves to channel 2. Chan3_to is
		/// disabled, a former target 1 or 4 is released when unused, flag [6] is set, and Rcvr[1]
		/// gets master 3.
		/// </summary>
		private void Ch2_Chan3_Click(object sender, System.EventArgs e)
		{
			if(Ch2_Chan3.Checked == false && Ch3_Chan2.Checked == false)
			{
				Chan3_to.Enabled = false;

				if(Ch2_Chan1.Checked == true)
				{
					if(Ch3_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch2_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch3_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch2_None.Checked = false;
				Ch2_Chan1.Checked = false;
				Ch2_Chan3.Checked = true;
				Ch2_Chan4.Checked = false;

				SlaveConfig[4] = false;
				SlaveConfig[5] = false;
				SlaveConfig[6] = true;
				SlaveConfig[7] = false;

				if(Rcvr[1] != null)
				{
					Rcvr[1].SlaveMode(true, 3);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 2 → channel 4, blocked if channel 4 already slaves to channel 2. Chan4_to is
		/// disabled, a former target 1 or 3 is released when unused, flag [7] is set, and Rcvr[1]
		/// gets master 4.
		/// </summary>
		private void Ch2_Chan4_Click(object sender, System.EventArgs e)
		{
			if(Ch2_Chan4.Checked == false && Ch4_Chan2.Checked == false)
			{
				Chan4_to.Enabled = false;

				if(Ch2_Chan1.Checked == true)
				{
					if(Ch3_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch2_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch4_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch2_None.Checked = false;
				Ch2_Chan1.Checked = false;
				Ch2_Chan3.Checked = false;
				Ch2_Chan4.Checked = true;

				SlaveConfig[4] = false;
				SlaveConfig[5] = false;
				SlaveConfig[6] = false;
				SlaveConfig[7] = true;

				if(Rcvr[1] != null)
				{
					Rcvr[1].SlaveMode(true, 4);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Clears channel 3's slaving and sends it. The slice starts at 4 × 2 = 8, so [8] is set
		/// and [9], [10], [11] (channels 1, 2, 4) are cleared.
		/// </summary>
		private void Ch3_None_Click(object sender, System.EventArgs e)
		{
			if(Ch3_None.Checked == false)
			{
				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = true;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = false;

				SlaveConfig[8] = true;
				SlaveConfig[9] = false;
				SlaveConfig[10] = false;
				SlaveConfig[11] = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(false, 0);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 3 → channel 1, blocked if channel 1 already slaves to channel 3. Chan1_to is
		/// disabled, a former target 2 or 4 is released when unused, flag [9] is set, and Rcvr[2]
		/// gets master 1.
		/// </summary>
		private void Ch3_Chan1_Click(object sender, System.EventArgs e)
		{
			if(Ch3_Chan1.Checked == false && Ch1_Chan3.Checked == false)
			{
				Chan1_to.Enabled = false;

				if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = true;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = false;

				SlaveConfig[8] = false;
				SlaveConfig[9] = true;
				SlaveConfig[10] = false;
				SlaveConfig[11] = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 1);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 3 → channel 2, blocked if channel 2 already slaves to channel 3. Chan2_to is
		/// disabled, a former target 1 or 4 is released when unused, flag [10] is set, and Rcvr[2]
		/// gets master 2.
		/// </summary>
		private void Ch3_Chan2_Click(object sender, System.EventArgs e)
		{
			if(Ch3_Chan2.Checked == false && Ch2_Chan3.Checked == false)
			{
				Chan2_to.Enabled = false;

				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan4.Checked == true)
				{
					if(Ch1_Chan4.Checked == false && Ch2_Chan4.Checked == false)
					{
						Chan4_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = true;
				Ch3_Chan4.Checked = false;

				SlaveConfig[8] = false;
				SlaveConfig[9] = false;
				SlaveConfig[10] = true;
				SlaveConfig[11] = false;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 2);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 3 → channel 4, blocked if channel 4 already slaves to channel 3. Chan4_to is
		/// disabled, a former target 1 or 2 is released when unused, flag [11] is set, and Rcvr[2]
		/// gets master 4.
		/// </summary>
		private void Ch3_Chan4_Click(object sender, System.EventArgs e)
		{
			if(Ch3_Chan4.Checked == false && Ch4_Chan3.Checked == false)
			{
				Chan4_to.Enabled = false;

				if(Ch3_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch4_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch3_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch4_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}

				Ch3_None.Checked = false;
				Ch3_Chan1.Checked = false;
				Ch3_Chan2.Checked = false;
				Ch3_Chan4.Checked = true;

				SlaveConfig[8] = false;
				SlaveConfig[9] = false;
				SlaveConfig[10] = false;
				SlaveConfig[11] = true;

				if(Rcvr[2] != null)
				{
					Rcvr[2].SlaveMode(true, 4);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Clears channel 4's slaving and sends it. The slice starts at 4 × 3 = 12, so [12] is set
		/// and [13], [14], [15] (channels 1, 2, 3) are cleared, the last flags in the array this
		/// file writes.
		/// </summary>
		private void Ch4_None_Click(object sender, System.EventArgs e)
		{
			if(Ch4_None.Checked == false)
			{
				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = true;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = false;

				SlaveConfig[12] = true;
				SlaveConfig[13] = false;
				SlaveConfig[14] = false;
				SlaveConfig[15] = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(false, 0);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 4 → channel 1, blocked if channel 1 already slaves to channel 4. Chan1_to is
		/// disabled, a former target 2 or 3 is released when unused, flag [13] is set, and Rcvr[3]
		/// gets master 1.
		/// </summary>
		private void Ch4_Chan1_Click(object sender, System.EventArgs e)
		{
			if(Ch4_Chan1.Checked == false && Ch1_Chan4.Checked == false)
			{
				Chan1_to.Enabled = false;

				if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = true;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = false;

				SlaveConfig[12] = false;
				SlaveConfig[13] = true;
				SlaveConfig[14] = false;
				SlaveConfig[15] = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 1);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 4 → channel 2, blocked if channel 2 already slaves to channel 4. Chan2_to is
		/// disabled, a former target 1 or 3 is released when unused, flag [14] is set, and Rcvr[3]
		/// gets master 2.
		/// </summary>
		private void Ch4_Chan2_Click(object sender, System.EventArgs e)
		{
			if(Ch4_Chan2.Checked == false && Ch2_Chan4.Checked == false)
			{
				Chan2_to.Enabled = false;

				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan3.Checked == true)
				{
					if(Ch1_Chan3.Checked == false && Ch2_Chan3.Checked == false)
					{
						Chan3_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = true;
				Ch4_Chan3.Checked = false;

				SlaveConfig[12] = false;
				SlaveConfig[13] = false;
				SlaveConfig[14] = true;
				SlaveConfig[15] = false;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 2);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}

		/// <summary>
		/// Channel 4 → channel 3, blocked if channel 3 already slaves to channel 4. Chan3_to is
		/// disabled, a former target 1 or 2 is released when unused, flag [15] is set, and Rcvr[3]
		/// gets master 3.
		/// </summary>
		private void Ch4_Chan3_Click(object sender, System.EventArgs e)
		{
			if(Ch4_Chan3.Checked == false && Ch3_Chan4.Checked == false)
			{
				Chan3_to.Enabled = false;

				if(Ch4_Chan1.Checked == true)
				{
					if(Ch2_Chan1.Checked == false && Ch3_Chan1.Checked == false)
					{
						Chan1_to.Enabled = true;
					}
				}
				else if(Ch4_Chan2.Checked == true)
				{
					if(Ch1_Chan2.Checked == false && Ch3_Chan2.Checked == false)
					{
						Chan2_to.Enabled = true;
					}
				}

				Ch4_None.Checked = false;
				Ch4_Chan1.Checked = false;
				Ch4_Chan2.Checked = false;
				Ch4_Chan3.Checked = true;

				SlaveConfig[12] = false;
				SlaveConfig[13] = false;
				SlaveConfig[14] = false;
				SlaveConfig[15] = true;

				if(Rcvr[3] != null)
				{
					Rcvr[3].SlaveMode(true, 3);
				}

				// make sure it is the latest network config
				Creater.Creater.Server.Send(strIPAddress, SlaveConfigCommandCode, SlaveConfig);
			}
		}
	}
}
