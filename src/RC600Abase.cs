/*
 * Handles the form's menu clicks for linking units to each other, AM polarity, shutdown and
 * opening child windows. The slave handlers all follow one order. They first set the check marks
 * by hand as exclusive groups and enable or disable the opposite group's items. Then they update
 * the shared SlaveConfig bool array and notify Cmbr or RC100Window. Last, they send the whole
 * array with Constants.sSLVCFG to strIPAddress. The Dmd handlers run only when bool70MHzCard is
 * true, and they also save SlaveConfig to SlaveConfig.slv before sending. Most window handlers
 * reuse an open window and create a new one only when the field is null or disposed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
	public partial class RC600A : System.Windows.Forms.Form
	{
		/// <summary>
		/// The outer guard makes a click on an already checked item do nothing, so no duplicate
		/// configuration is sent.
		/// </summary>
		private void Cmb1_None_Click(object sender, System.EventArgs e)
		{
			if(!Cmb1_None.Checked)
			{
				// Cmb1_Cmbr2 and Cmb2_Cmbr1 cannot both be on. Once Cmb1 stops following, the
				// mirror item is offered again. Cmbr2_to is re-enabled only if Cmb2_Cmbr1 is still
				// unchecked, because that link keeps it disabled.
				Cmb2_Cmbr1.Enabled = true;

				if(!Cmb2_Cmbr1.Checked)
				{
					Cmbr2_to.Enabled = true;
				}

				Cmb1_None.Checked = true;
				Cmb1_Cmbr2.Checked = false;

				// Entries 16 and 17 form Cmb1's pair: 16 means None and 17 means Cmbr2. After
				// either handler, exactly one of them is true.
				this.SlaveConfig[16] = true;
				this.SlaveConfig[17] = false;

				// Cmbr[0] may be null. In that case only the check marks and the remote unit are
				// updated.
				if (this.Cmbr[0] != null) this.Cmbr[0].SlaveMode(false, 0);

				// The full array is sent, not only the changed pair, so each send carries every
				// choice held in SlaveConfig.
				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		private void Cmb1_Cmbr2_Click(object sender, System.EventArgs e)
		{
			// This also requires Cmb2_Cmbr1 to be unchecked, which refuses a loop where each
			// follows the other. While that link exists, a click here is ignored.
			if(!Cmb1_Cmbr2.Checked && !Cmb2_Cmbr1.Checked)
			{
				// While Cmb1 follows Cmbr2, the mirror link and Cmbr2_to are locked out until
				// Cmb1_None_Click releases them.
				Cmb2_Cmbr1.Enabled = false;
				Cmbr2_to.Enabled = false;

				Cmb1_None.Checked = false;
				Cmb1_Cmbr2.Checked = true;

				this.SlaveConfig[16] = false;
				this.SlaveConfig[17] = true;
			
				// The second argument is the number of the one being followed. Here it is 2, and
				// Cmb2_Cmbr1_Click passes 1.
				if (this.Cmbr[0] != null) this.Cmbr[0].SlaveMode(true, 2);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}		
		}

		/// <summary>
		/// Mirrors Cmb1_None_Click, using entries 18 and 19 and Cmbr[1].
		/// </summary>
		private void Cmb2_None_Click(object sender, System.EventArgs e)
		{
			if(!Cmb2_None.Checked)
			{
				Cmb1_Cmbr2.Enabled = true;

				if(!Cmb1_Cmbr2.Checked)
				{
					Cmbr1_to.Enabled = true;
				}

				Cmb2_None.Checked = true;
				Cmb2_Cmbr1.Checked = false;

				this.SlaveConfig[18] = true;
				this.SlaveConfig[19] = false;

				if (this.Cmbr[1] != null) this.Cmbr[1].SlaveMode(false, 0);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		/// <summary>
		/// Mirrors Cmb1_Cmbr2_Click, using entries 18 and 19. Cmb1_Cmbr2 being checked blocks it.
		/// </summary>
		private void Cmb2_Cmbr1_Click(object sender, System.EventArgs e)
		{
			if(!Cmb2_Cmbr1.Checked && !Cmb1_Cmbr2.Checked)
			{
				Cmb1_Cmbr2.Enabled = false;
				Cmbr1_to.Enabled = false;

				Cmb2_None.Checked = false;
				Cmb2_Cmbr1.Checked = true;

				this.SlaveConfig[18] = false;
				this.SlaveConfig[19] = true;

				if (this.Cmbr[1] != null) this.Cmbr[1].SlaveMode(true, 1);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		
		}

		private void Dmd1_None_Click(object sender, System.EventArgs e)
		{
			// Without bool70MHzCard the click changes nothing, not even the check marks.
			if (this.bool70MHzCard)
			{
				if(!Dmd1_None.Checked)
				{
					Dmd2_Demod1.Enabled = true;

					if(!Dmd2_Demod1.Checked)
					{
						Demod2_to.Enabled = true;
					}

					Dmd1_None.Checked = true;
					Dmd1_Demod2.Checked = false;

					// Entries 20 and 21 form the Dmd1 pair, in the same None/linked layout as 16
					// and 17.
					this.SlaveConfig[20] = true;
					this.SlaveConfig[21] = false;

					// FileMode.OpenOrCreate starts writing at offset 0. The loop below rewrites
					// the first 30 bytes, one byte per bool, in index order 0 to 29. That range
					// covers every entry this file uses (16 to 29).
					string configPath = Application.StartupPath+"\\SlaveConfig.slv";
					using (FileStream filestr = new FileStream(configPath, FileMode.OpenOrCreate))
					{
						BinaryWriter bWriter = new BinaryWriter(filestr);

						for(int loopxx=0;loopxx<30;loopxx++)
						{
							bWriter.Write(this.SlaveConfig[loopxx]);
						}

						bWriter.Close();
						filestr.Close();
					}

                    // The save runs before RC100Window is told and before the send. So the file
                    // already holds the new choice if a later call throws.
                    this.RC100Window.SlaveMode_1(false);

                    this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
				}
			}
		}

		private void Dmd1_Demod2_Click(object sender, System.EventArgs e)
		{
			if (this.bool70MHzCard)
			{
				// The same loop guard as the Cmb pair: if Dmd2_Demod1 is checked, this click is
				// ignored.
				if(!Dmd1_Demod2.Checked && !Dmd2_Demod1.Checked)
				{
					Dmd2_Demod1.Enabled = false;
					Demod2_to.Enabled = false;

					Dmd1_None.Checked = false;
					Dmd1_Demod2.Checked = true;

					this.SlaveConfig[20] = false;
					this.SlaveConfig[21] = true;
					
					string configPath = Application.StartupPath+"\\SlaveConfig.slv";
					using (FileStream filestr = new FileStream(configPath, FileMode.OpenOrCreate))
					{
						BinaryWriter bWriter = new BinaryWriter(filestr);

						for(int loopxx=0;loopxx<30;loopxx++)
						{
							bWriter.Write(this.SlaveConfig[loopxx]);
						}

						bWriter.Close();
						filestr.Close();
					}

				    // The addresses are set before SlaveMode_1(true), so the mode change sees
				    // them. "0102" is the same string menuItemSDI_CH2_Click passes to scope.
				    this.RC100Window.SlaveAddr_1 = new string[2]{ "0173", "0102" };
                    this.RC100Window.SlaveMode_1(true);

                    this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
				}
			}
		}

		private void Dmd2_None_Click(object sender, System.EventArgs e)
		{
			// Mirrors Dmd1_None_Click, using entries 22 and 23 and RC100Window.SlaveMode_2.
			if (this.bool70MHzCard)
			{
				if(!Dmd2_None.Checked)
				{
					Dmd1_Demod2.Enabled = true;

					if(!Dmd1_Demod2.Checked)
					{
						Demod1_to.Enabled = true;
					}

					Dmd2_None.Checked = true;
					Dmd2_Demod1.Checked = false;

					this.SlaveConfig[22] = true;
					this.SlaveConfig[23] = false;
					
					string configPath = Application.StartupPath+"\\SlaveConfig.slv";
					using (FileStream filestr = new FileStream(configPath, FileMode.OpenOrCreate))
					{
						BinaryWriter bWriter = new BinaryWriter(filestr);

						for(int loopxx=0;loopxx<30;loopxx++)
						{
							bWriter.Write(this.SlaveConfig[loopxx]);
						}

						bWriter.Close();
						filestr.Close();
					}

                    this.RC100Window.SlaveMode_2(false);

					this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
				}
			}
		}

		private void Dmd2_Demod1_Click(object sender, System.EventArgs e)
		{
			// Mirrors Dmd1_Demod2_Click, using entries 22 and 23. Dmd1_Demod2 being checked blocks
			// it.
			if (this.bool70MHzCard)
			{
				if(!Dmd2_Demod1.Checked && !Dmd1_Demod2.Checked)
				{
					Dmd1_Demod2.Enabled = false;
					Demod1_to.Enabled = false;

					Dmd2_None.Checked = false;
					Dmd2_Demod1.Checked = true;

					this.SlaveConfig[22] = false;
					this.SlaveConfig[23] = true;
					
					string configPath = Application.StartupPath+"\\SlaveConfig.slv";
					using (FileStream filestr = new FileStream(configPath, FileMode.OpenOrCreate))
					{
						BinaryWriter bWriter = new BinaryWriter(filestr);

						for(int loopxx=0;loopxx<30;loopxx++)
						{
							bWriter.Write(this.SlaveConfig[loopxx]);
						}

						bWriter.Close();
						filestr.Close();
					}

				    // Here "0101" is used, the string menuItemSDI_CH1_Click passes to scope.
				    this.RC100Window.SlaveAddr_2 = new string[2]{ "0173", "0101" };
                    this.RC100Window.SlaveMode_2(true);

					this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
				}
			}
		}

		/// <summary>
		/// Cmb1Dmd is a three-way group stored in entries 24 to 26. Unlike the Dmd pairs, it is not
		/// gated by bool70MHzCard, not written to SlaveConfig.slv, and it disables no other items.
		/// </summary>
		private void Cmb1Dmd_None_Click(object sender, System.EventArgs e)
		{
			if(!Cmb1Dmd_None.Checked)
			{
				Cmb1Dmd_None.Checked = true;
				Cmb1Dmd_Chan1Dmd.Checked = false;
				Cmb1Dmd_Chan2Dmd.Checked = false;

				this.SlaveConfig[24] = true;
				this.SlaveConfig[25] = false;
				this.SlaveConfig[26] = false;

				if (this.Cmbr[0] != null) this.Cmbr[0].DmdSlaveMode(false, 0);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		private void Cmb1Dmd_Chan1Dmd_Click(object sender, System.EventArgs e)
		{
			if(!Cmb1Dmd_Chan1Dmd.Checked)
			{
				// When switching straight from Chan2Dmd, the old link is cleared with (false, 0)
				// before (true, 1) is set. Coming from None this is skipped, since None already
				// sent false.
				if (this.Cmbr[0] != null && this.Cmb1Dmd_Chan2Dmd.Checked) this.Cmbr[0].DmdSlaveMode(false, 0);

				Cmb1Dmd_None.Checked = false;
				Cmb1Dmd_Chan1Dmd.Checked = true;
				Cmb1Dmd_Chan2Dmd.Checked = false;

				this.SlaveConfig[24] = false;
				this.SlaveConfig[25] = true;
				this.SlaveConfig[26] = false;

				if (this.Cmbr[0] != null) this.Cmbr[0].DmdSlaveMode(true, 1);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		/// <summary>
		/// Same as Cmb1Dmd_Chan1Dmd_Click with the roles swapped. It clears a Chan1Dmd link first,
		/// then sets mode (true, 2) and entry 26.
		/// </summary>
		private void Cmb1Dmd_Chan2Dmd_Click(object sender, System.EventArgs e)
		{
			if(!Cmb1Dmd_Chan2Dmd.Checked)
			{
				if (this.Cmbr[0] != null && this.Cmb1Dmd_Chan1Dmd.Checked) this.Cmbr[0].DmdSlaveMode(false, 0);

				Cmb1Dmd_None.Checked = false;
				Cmb1Dmd_Chan1Dmd.Checked = false;
				Cmb1Dmd_Chan2Dmd.Checked = true;

				this.SlaveConfig[24] = false;
				this.SlaveConfig[25] = false;
				this.SlaveConfig[26] = true;
			
				if (this.Cmbr[0] != null) this.Cmbr[0].DmdSlaveMode(true, 2);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		/// <summary>
		/// The Cmbr[1] group uses entries 27 to 29. Its channel arguments are 3 and 4 instead of 1
		/// and 2.
		/// </summary>
		private void Cmb2Dmd_None_Click(object sender, System.EventArgs e)
		{
			if(!Cmb2Dmd_None.Checked)
			{
				Cmb2Dmd_None.Checked = true;
				Cmb2Dmd_Chan3Dmd.Checked = false;
				Cmb2Dmd_Chan4Dmd.Checked = false;

				this.SlaveConfig[27] = true;
				this.SlaveConfig[28] = false;
				this.SlaveConfig[29] = false;
				
				if (this.Cmbr[1] != null) this.Cmbr[1].DmdSlaveMode(false, 0);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		private void Cmb2Dmd_Chan3Dmd_Click(object sender, System.EventArgs e)
		{
			if(!Cmb2Dmd_Chan3Dmd.Checked)
			{
				// When switching straight from Chan4Dmd, the old link is cleared before (true, 3)
				// is set.
				if (this.Cmbr[1] != null && this.Cmb2Dmd_Chan4Dmd.Checked) this.Cmbr[1].DmdSlaveMode(false, 0);

				Cmb2Dmd_None.Checked = false;
				Cmb2Dmd_Chan3Dmd.Checked = true;
				Cmb2Dmd_Chan4Dmd.Checked = false;

				this.SlaveConfig[27] = false;
				this.SlaveConfig[28] = true;
				this.SlaveConfig[29] = false;

				if (this.Cmbr[1] != null) this.Cmbr[1].DmdSlaveMode(true, 3);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		private void Cmb2Dmd_Chan4Dmd_Click(object sender, System.EventArgs e)
		{
			if(!Cmb2Dmd_Chan4Dmd.Checked)
			{
				// When switching straight from Chan3Dmd, the old link is cleared before (true, 4)
				// is set.
				if (this.Cmbr[1] != null && this.Cmb2Dmd_Chan3Dmd.Checked) this.Cmbr[1].DmdSlaveMode(false, 0);
				
				Cmb2Dmd_None.Checked = false;
				Cmb2Dmd_Chan3Dmd.Checked = false;
				Cmb2Dmd_Chan4Dmd.Checked = true;

				this.SlaveConfig[27] = false;
				this.SlaveConfig[28] = false;
				this.SlaveConfig[29] = true;
				
				if (this.Cmbr[1] != null) this.Cmbr[1].DmdSlaveMode(true, 4);

				this.Creater.Creater.Server.Send(this.strIPAddress, Constants.sSLVCFG, this.SlaveConfig);
			}
		}

		private void tmrCloseDelay_Tick(object sender, System.EventArgs e)
		{
			// The timer is turned off on its first tick, so it fires once each time it is enabled.
			tmrCloseDelay.Enabled = false;
		}

		private void Chan123_Click(object sender, System.EventArgs e)
		{
			// AudioSCWindow[0] and [1] must already exist; this only shows them.
			this.AudioSCWindow[0].Show();
		}

		private void Chan456_Click(object sender, System.EventArgs e)
		{
			this.AudioSCWindow[1].Show();
		}

		private void mnuChangeAddr_Click(object sender, System.EventArgs e)
		{
			Readdress ReaddressWindow = new Readdress(this);
			// The loop stops at the first null entry. SystemCards must have a null after the last
			// card, or the index runs past the array's end.
			for (int loop = 0; SystemCards[loop] != null; loop++)
				ReaddressWindow.addCard(SystemCards[loop]);
			ReaddressWindow.Show();
		}

		private void menuItemAGCDataLogger_Click(object sender, System.EventArgs e)
		{
			// One AGC_Logging instance is kept on Creater. A new one is made when the field is
			// null or the old form is disposed. Otherwise it is shown only if hidden.
			if(this.Creater.AGCDataLogger == null)
			{
				this.Creater.AGCDataLogger = new AGC_Logging(this);
				this.Creater.AGCDataLogger.Show();
			}
			else
			{
				if(this.Creater.AGCDataLogger.IsDisposed)
				{
					this.Creater.AGCDataLogger = new AGC_Logging(this);
					this.Creater.AGCDataLogger.Show();
				}
				else
				{
					if(this.Creater.AGCDataLogger.Visible == false) this.Creater.AGCDataLogger.Show();
				}
			}
		}

		private void menuItemCmbOptions_Click(object sender, System.EventArgs e)
		{
			this.CmbrZeroWindow.Show();
		}

		private void menuItemCH1_CH2_Click(object sender, System.EventArgs e)
		{
			// SpectralWindow[0] is built with argument 1. NamingWindow refreshes the names before
			// every create or re-show, so the window opens with current names. An already visible
			// window is left alone.
			if(this.Creater.SpectralWindow[0] == null)
			{
				this.Creater.SpectralWindow[0] = new SpectralCard(this, 1);
				this.NamingWindow.UpdateSystemNames();
				this.NamingWindow.UpdateSpectralNames();
				this.Creater.SpectralWindow[0].Show();
			}
			else
			{
				if(this.Creater.SpectralWindow[0].IsDisposed)
				{
					this.Creater.SpectralWindow[0] = new SpectralCard(this, 1);
					this.NamingWindow.UpdateSystemNames();
					this.NamingWindow.UpdateSpectralNames();
					this.Creater.SpectralWindow[0].Show();
				}
				else
				{
					if(this.Creater.SpectralWindow[0].Visible == false)
					{
						this.NamingWindow.UpdateSystemNames();
						this.NamingWindow.UpdateSpectralNames();
						this.Creater.SpectralWindow[0].Show();
					}
				}
			}
		}

		/// <summary>
		/// Same as menuItemCH1_CH2_Click, using slot 1 and argument 2.
		/// </summary>
		private void menuItemCH3_CH4_Click(object sender, System.EventArgs e)
		{
			if(this.Creater.SpectralWindow[1] == null)
			{
				this.Creater.SpectralWindow[1] = new SpectralCard(this, 2);
				this.NamingWindow.UpdateSystemNames();
				this.NamingWindow.UpdateSpectralNames();
				this.Creater.SpectralWindow[1].Show();
			}
			else
			{
				if(this.Creater.SpectralWindow[1].IsDisposed)
				{
					this.Creater.SpectralWindow[1] = new SpectralCard(this, 2);
					this.NamingWindow.UpdateSystemNames();
					this.NamingWindow.UpdateSpectralNames();
					this.Creater.SpectralWindow[1].Show();
				}
				else
				{
					if(this.Creater.SpectralWindow[1].Visible == false)
					{
						this.NamingWindow.UpdateSystemNames();
						this.NamingWindow.UpdateSpectralNames();
						this.Creater.SpectralWindow[1].Show();
					}
				}
			}
		}

		private void menuItemSDI_CH1_Click(object sender, System.EventArgs e)
		{
			// Each click builds a new scope and overwrites the field, so an earlier scope window
			// stays open. These use Creater.IPAddress, not strIPAddress.
			this.SDI_CH1Window = new scope(this, "0101", this.Creater.IPAddress);
			this.SDI_CH1Window.Show();
		}

		private void menuItemSDI_CH2_Click(object sender, System.EventArgs e)
		{
			this.SDI_CH2Window = new scope(this, "0102", this.Creater.IPAddress);
			this.SDI_CH2Window.Show();
		}

		private void menuItemSDI_CMB1_Click(object sender, System.EventArgs e)
		{
			this.SDI_CMB1Window = new scope(this, "0109", this.Creater.IPAddress);
			this.SDI_CMB1Window.Show();
		}

		private void menuItemSDI_CH3_Click(object sender, System.EventArgs e)
		{
			this.SDI_CH3Window = new scope(this, "0201", this.Creater.IPAddress);
			this.SDI_CH3Window.Show();
		}

		private void menuItemSDI_CH4_Click(object sender, System.EventArgs e)
		{
			this.SDI_CH4Window = new scope(this, "0202", this.Creater.IPAddress);
            this.SDI_CH4Window.Show();

		}

		private void menuItemSDI_CMB2_Click(object sender, System.EventArgs e)
		{
			this.SDI_CMB2Window = new scope(this, "0209", this.Creater.IPAddress);
			this.SDI_CMB2Window.Show();
		}

		private void menuShutdown_Click(object sender, System.EventArgs e)
		{
			// Only OK sends sRMTSHDN and writes the log entry. Cancel does nothing.
			DialogResult M = MessageBox.Show(
				"Are You Sure You Want To Shutdown the unit at "+strIPAddress+" ?",
				"CONFIRM", 
				MessageBoxButtons.OKCancel, 
				MessageBoxIcon.Question);

			if( M == DialogResult.OK)
			{
				Creater.Creater.Server.Send(this.strIPAddress, Constants.sRMTSHDN, "Remote Shutdown System");
				this.Creater.Creater.NtwrkEventLog.WriteToLog("Unit at "+strIPAddress+" was issued Shutdown command.");
			}
			
		}

		private void RC600A_Resize(object sender, System.EventArgs e)
		{
			// Only a return to Normal is passed on, and only with bool70MHzCard. Minimising or
			// maximising leaves RC100Window as it is.
			if(this.WindowState == FormWindowState.Normal && this.bool70MHzCard)
			{
				this.RC100Window.WindowState = FormWindowState.Normal;
			}
		}

		private void AMFilters_Click(object sender, System.EventArgs e)
		{
			// Any open AM_Filter is closed before the new one is made, so at most one is held in
			// AMFilterWindow.
			if(this.AMFilterWindow != null) this.AMFilterWindow.Close();
			this.AMFilterWindow = new AM_Filter(this);
			this.AMFilterWindow.Show();
		}

		private void menuItemPreferences_Click(object sender, System.EventArgs e)
		{
			// A new Preferences form opens on every click, and no reference to it is kept.
			Preferences tmpP = new Preferences(this);
			tmpP.Show();
		}

		public void Cmbr1AM_Set(char Polarity)
		{
			// Polarity is stored before the checks. A character other than '1' or '0' is still
			// stored, but CAMP is not sent and the check marks stay unchanged. Cmbr[0] is not
			// null-checked here.
			this.Cmbr[0].Presets.AMPol = Polarity;
			if(Polarity == '1')
			{
				this.CmdsOutComb1.CAMP("1", true);
				this.Cmbr1Normal.Checked = true;
				this.Cmbr1Inverted.Checked = false;
			}
			else if(Polarity == '0')
			{
				this.CmdsOutComb1.CAMP("0", true);
				this.Cmbr1Normal.Checked = false;
				this.Cmbr1Inverted.Checked = true;
			}
		}

		private void Cmbr1Normal_Click(object sender, System.EventArgs e)
		{
			// Has the same effect as Cmbr1AM_Set('1').
			this.Cmbr[0].Presets.AMPol = '1';
			this.CmdsOutComb1.CAMP("1", true);
			this.Cmbr1Normal.Checked = true;
			this.Cmbr1Inverted.Checked = false;
		}

		private void Cmbr1Inverted_Click(object sender, System.EventArgs e)
		{
			// Has the same effect as Cmbr1AM_Set('0').
			this.Cmbr[0].Presets.AMPol = '0';
			this.CmdsOutComb1.CAMP("0", true);
			this.Cmbr1Normal.Checked = false;
			this.Cmbr1Inverted.Checked = true;
		}

		/// <summary>
		/// Mirrors Cmbr1AM_Set for Cmbr[1], sending through CmdsOutComb2.
		/// </summary>
		public void Cmbr2AM_Set(char Polarity)
		{
			this.Cmbr[1].Presets.AMPol = Polarity;
			if(Polarity == '1')
			{
				this.CmdsOutComb2.CAMP("1", true);
				this.Cmbr2Normal.Checked = true;
				this.Cmbr2Inverted.Checked = false;
			}
			else if(Polarity == '0')
			{
				this.CmdsOutComb2.CAMP("0", true);
				this.Cmbr2Normal.Checked = false;
				this.Cmbr2Inverted.Checked = true;
			}
		}

		private void Cmbr2Normal_Click(object sender, System.EventArgs e)
		{
			// Has the same effect as Cmbr2AM_Set('1').
			this.Cmbr[1].Presets.AMPol = '1';
			this.CmdsOutComb2.CAMP("1", true);
			this.Cmbr2Normal.Checked = true;
			this.Cmbr2Inverted.Checked = false;
		}

		private void Cmbr2Inverted_Click(object sender, System.EventArgs e)
		{
			// Has the same effect as Cmbr2AM_Set('0').
			this.Cmbr[1].Presets.AMPol = '0';
			this.CmdsOutComb2.CAMP("0", true);
			this.Cmbr2Normal.Checked = false;
			this.Cmbr2Inverted.Checked = true;
		}
	}
}
