/*
 * A form that lists the non-null remote systems with check boxes and asks each checked system for
 * its settings through the server. It waits until every reply arrives or a timeout passes. It then
 * saves the checked systems' addresses, names and settings as one Group in a file the user picks.
 * Replies are counted through the SysSettRcvd event of each Chassis MDI child of the creator form,
 * and each one decrements the shared Counter. Both the reply count and the timer can clear the
 * shared bWait flag that ends the wait loop.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using System.Runtime.Serialization.Formatters.Binary;

namespace RC600A
{
	public class GroupPresetCreater : System.Windows.Forms.Form
	{
		private RC600AStatus Creater;
		private ArrayList RemoteSysList;
		private System.Windows.Forms.CheckedListBox chklboxSystems;
		private System.Windows.Forms.Button btnAssign;
		private System.Windows.Forms.SaveFileDialog saveFileDialogGroup;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Maps each list box position to its index in RemoteSysList, since null entries are
		/// skipped: for [A, null, B] the list shows A and B and this holds 0 and 2.
		/// </summary>
		private ArrayList SystemIndexArray;
		System.Timers.Timer tmrDelay;
		int Counter;
		bool bWait;
		private System.ComponentModel.Container components;

		public GroupPresetCreater(RC600AStatus myCreater, ArrayList RemoteSystems)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			Creater = myCreater;
			RemoteSysList = RemoteSystems;

			// Created stopped; btnAssign_Click sets the real interval before each start.
			tmrDelay = new System.Timers.Timer(5000);
			tmrDelay.Stop();
			tmrDelay.Elapsed += new System.Timers.ElapsedEventHandler(tmrDelay_Tick);

			SystemIndexArray = new ArrayList(RemoteSysList.Count);

			for(int i=0; i<RemoteSysList.Count; i++) {
				if(RemoteSysList[i] != null) {
					SystemIndexArray.Add(i);
					chklboxSystems.Items.Add(((ChassisSystem)RemoteSysList[i]).SysNames.SysName + " //" + ((ChassisSystem)RemoteSystems[i]).IPAddress);
				}
			}

		}//GroupPresetCreater

		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnDeselectAll;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.chklboxSystems = new System.Windows.Forms.CheckedListBox();
			this.btnAssign = new System.Windows.Forms.Button();
			this.saveFileDialogGroup = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnDeselectAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chklboxSystems
			// 
			this.chklboxSystems.CheckOnClick = true;
			this.chklboxSystems.Location = new System.Drawing.Point(8, 54);
			this.chklboxSystems.Name = "chklboxSystems";
			this.chklboxSystems.Size = new System.Drawing.Size(336, 349);
			this.chklboxSystems.TabIndex = 0;
			// 
			// btnAssign
			// 
			this.btnAssign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAssign.Location = new System.Drawing.Point(124, 418);
			this.btnAssign.Name = "btnAssign";
			this.btnAssign.Size = new System.Drawing.Size(103, 40);
			this.btnAssign.TabIndex = 1;
			this.btnAssign.Text = "Save Group Preset File";
			this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
			// 
			// saveFileDialogGroup
			// 
			this.saveFileDialogGroup.CreatePrompt = true;
			this.saveFileDialogGroup.DefaultExt = "grp";
			this.saveFileDialogGroup.Filter = "Group Presets (*.grp)|*.grp";
			this.saveFileDialogGroup.RestoreDirectory = true;
			this.saveFileDialogGroup.Title = "Save Group Preset";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Select systems to be included in this Group Preset";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.BackColor = System.Drawing.Color.Lime;
			this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSelectAll.Location = new System.Drawing.Point(12, 27);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(118, 21);
			this.btnSelectAll.TabIndex = 3;
			this.btnSelectAll.Text = "Select All Systems";
			this.btnSelectAll.UseVisualStyleBackColor = false;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnDeselectAll
			// 
			this.btnDeselectAll.BackColor = System.Drawing.Color.Red;
			this.btnDeselectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDeselectAll.Location = new System.Drawing.Point(218, 27);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(118, 21);
			this.btnDeselectAll.TabIndex = 4;
			this.btnDeselectAll.Text = "De-Select All Systems";
			this.btnDeselectAll.UseVisualStyleBackColor = false;
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// GroupPresetCreater
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(352, 470);
			this.Controls.Add(this.btnDeselectAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnAssign);
			this.Controls.Add(this.chklboxSystems);
			this.MaximizeBox = false;
			this.Name = "GroupPresetCreater";
			this.Text = "Group Preset Creater";
			this.ResumeLayout(false);

		}
		#endregion

		private void GroupPresetCreater_SysSettRcvd(object sender, System.EventArgs e) {
			// Once every requested reply has come in, the wait ends early instead of running out
			// the timer.
			Counter--;
			if(Counter == 0) {
				tmrDelay.Stop();
				bWait = false;
			}
		
		}

		/// <summary>
		/// Timeout path: ends the wait even if some replies never arrived, and those systems are
		/// then saved with whatever SysSett they already hold.
		/// </summary>
		private void tmrDelay_Tick(object sender, System.Timers.ElapsedEventArgs e) {
			tmrDelay.Stop();
			bWait = false;
		}



		private void btnAssign_Click(object sender, System.EventArgs e) {
			Group g = new Group();
			int RemoteSysIndex;


			// get the selected systems
			CheckedListBox.CheckedIndexCollection SelectedIndices = chklboxSystems.CheckedIndices;
			IEnumerator myEnumerator = SelectedIndices.GetEnumerator();

			if(SelectedIndices.Count == 0) {
				MessageBox.Show("Please Select A System From The List");
				return;
			}
			Counter = SelectedIndices.Count;

			btnAssign.Enabled = false;
            for (int i = 0; i < Creater.MdiChildren.Length; i++) {
                if (Creater.MdiChildren[i].GetType().ToString() == "RC600A.Chassis") {
					((Chassis)Creater.MdiChildren[i]).SysSettRcvd += new EventHandler(GroupPresetCreater_SysSettRcvd);
				}
			}

			bWait = true;
			// Allows three seconds per selected system, so four systems wait at most 12000 ms.
			tmrDelay.Interval = (3000 * SelectedIndices.Count);
			tmrDelay.Start();
			for(int i=0; i<SelectedIndices.Count; i++) {
				myEnumerator.MoveNext();
				RemoteSysIndex = (int)SystemIndexArray[(int)myEnumerator.Current];
				Creater.Server.Send(((ChassisSystem)RemoteSysList[RemoteSysIndex]).IPAddress, Constants.rSYSSETT, "Requesting System Settings");
			}
			// Pumps messages so replies and the timer can be handled while the click handler
			// blocks here; the button stays disabled meanwhile.
			while (bWait) {
				Application.DoEvents();
			}
			btnAssign.Enabled = true;
			// Removing with a new delegate works because delegates on the same target and method
			// compare equal, so the handler added above is detached.
			for (int i = 0; i < Creater.MdiChildren.Length; i++) {
				if (Creater.MdiChildren[i].GetType().ToString() == "RC600A.Chassis") {
					((Chassis)Creater.MdiChildren[i]).SysSettRcvd -= new EventHandler(GroupPresetCreater_SysSettRcvd);
				}
			}
			// Rewinds the enumerator so the checked indices are walked again in the same order.
			myEnumerator.Reset();
			for(int i=0; i<SelectedIndices.Count; i++) {
				myEnumerator.MoveNext();
				RemoteSysIndex = (int)SystemIndexArray[(int)myEnumerator.Current];
				
				g.AddGroupMember(((ChassisSystem)RemoteSysList[RemoteSysIndex]).IPAddress,((ChassisSystem)RemoteSysList[RemoteSysIndex]).SysNames.SysName,((ChassisSystem)RemoteSysList[RemoteSysIndex]).SysSett);
			}//for

			if(saveFileDialogGroup.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				using(FileStream fs = (System.IO.FileStream)saveFileDialogGroup.OpenFile()) {
					BinaryFormatter bf = new BinaryFormatter();
					bf.Serialize(fs, g);
					fs.Close();
				}
			}
		}//btnAssign_Click

		private void btnSelectAll_Click(object sender, System.EventArgs e) {
			for(int i=0; i<chklboxSystems.Items.Count; i++) {
				chklboxSystems.SetItemChecked(i, true);
			}//for
		}//btnSelectAll_Click

		private void btnDeselectAll_Click(object sender, System.EventArgs e) {
			for(int i=0; i<chklboxSystems.Items.Count; i++) {
				chklboxSystems.SetItemChecked(i, false);
			}//for	
		}//btnDeselectAll_Click
	}//GroupPresetCreater
}
