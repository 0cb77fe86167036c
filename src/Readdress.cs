/*
 * A dialog that lists the installed cards whose firmware version meets a minimum and lets the user
 * move one to another slot of the same base type. The constructor fills CardDB with twenty fixed
 * slots, indexed by their CARDS value, and fills verlist with minimum versions for each base type
 * and subtype. The caller feeds cards through addCard, which matches each card's combined address
 * against CardDB and adds the slot to cboFrom and cardlist together. Picking a source rebuilds
 * cboTo and newcardlist from the other slots of the same base type. Accept passes the target's
 * command number to Commands.ADDR and then hides the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UserTypes;
namespace RC600A
{
	public class Readdress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passed to Commands when Accept is clicked, so it must be set before the user can accept.
		/// </summary>
		public RC600A Creater;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox cboFrom;
		private System.Windows.Forms.ComboBox cboTo;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Each value is also the index of its slot in CardDB, so the order and count of members
		/// must match the twenty entries the constructor writes.
		/// </summary>
		public enum CARDS : int
		{
			ch1_if,
			ch2_if,
			ch1_ch2_comb_if,
			ch1_rf,
			ch2_rf,
			ch1_agc,
			ch2_agc,
			ch1_ch2_comb,
			tape1,
			audio_sub_car1,
			ch3_if,
			ch4_if,
			ch3_ch4_comb_if,
			ch3_rf,
			ch4_rf,
			ch3_agc,
			ch4_agc,
			ch3_ch4_comb,
			tape2,
			audio_sub_car2
		}
        /// <summary>
        /// Values are column indexes into verlist and restart at 0 within each base type, so names
        /// from different base types share numbers (if_card_PCR616S and comb_PCDC602 are both 0);
        /// base_card is column 0 for types without subtypes.
        /// </summary>
        private enum SUBTYPE : int
        {
            base_card=0,
            if_card_PCR616S=0,
            if_card_PCR616N=1,
            if_card_PCR616M=2,
            if_card_PCR616F=3,
            if_card_PCR616G=4,

            comb_PCDC602=0,
            comb_PCDC603=1
            
        }
        /// <summary>
        /// Row index into verlist, and the grouping key for targets: cboTo only offers slots whose
        /// basetype equals the source's.
        /// </summary>
        private enum BASETYPE : int
        {
            if_card=0,
            rf_card=1,
            comb=2,
            tape=3,
            agc_card=4,
            audio_sub=5


        }

		/// <summary>
		/// One slot: address is the upper*100+lower value that addCard matches against, and command
		/// is the number sent to ADDR when this slot is chosen as the target.
		/// </summary>
		private struct ctype
		{
			public CARDS card;
			public String title;
			public int command;
			public int address;
            public BASETYPE basetype;

            public ctype(CARDS c, String t, int c1, int a, BASETYPE b)
			{
				card = c;
				title = t;
				command = c1;
				address = a;
                basetype = b;
			}
		}
		/// <summary>
		/// used to tag card entries in the form drop down list
		/// </summary>
		private class objcard
		{
			private String	mytitle;
			private CARDS	mycard;
			public objcard(String title, CARDS card)
			{
				this.mytitle = title;
				this.mycard = card;
			}
			public String title
			{
				get
				{
					return mytitle;
				}
			}
			public CARDS card
			{
				get
				{
					return mycard;
				}
			}
		}

		/// <summary>
		/// Indexed by (int)CARDS, so CardDB[i].card == (CARDS)i for every entry the constructor
		/// writes.
		/// </summary>
		private ctype[] CardDB;

		/// <summary>
		/// Kept parallel to cboFrom.Items: entry i here is the slot shown at index i, so both must
		/// always be added to and cleared together.
		/// </summary>
		private ArrayList cardlist;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblToWarn;
		/// <summary>
		/// Kept parallel to cboTo.Items in the same way, and rebuilt on every source selection.
		/// </summary>
		private ArrayList newcardlist;

        /// <summary>
        /// Minimum versions as [basetype, subtype]; cells not set below stay 0.
        /// </summary>
        private float[,] verlist = new float[6,6];
		private Commands CmdsOut;

		public Readdress(RC600A myCreater)
		{
			// Twenty entries, one for each member of CARDS.
			CardDB = new ctype[20];
			cardlist = new ArrayList(  );
			newcardlist = new ArrayList(  );
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Creater = myCreater;

			//init the card database ---------------------------------------------
			ref ctype a = ref CardDB[(int)CARDS.ch1_if];
			// ctype is a struct, so assigning through the ref writes into the array slot itself;
			// assigning to a plain local copy would leave the slot at its default.
			a = new ctype(CARDS.ch1_if,"CH1 IF Demod",1,101,BASETYPE.if_card);

			ref ctype b = ref CardDB[(int)CARDS.ch2_if];
			b = new ctype(CARDS.ch2_if,"CH2 IF Demod",2,102,BASETYPE.if_card);
			
			ref ctype c = ref CardDB[(int)CARDS.ch1_ch2_comb_if];
			c = new ctype(CARDS.ch1_ch2_comb_if,"CH1&2 Combiner IF Demod",5,109,BASETYPE.if_card);
			
			ref ctype d = ref CardDB[(int)CARDS.ch1_rf];
		    d = new ctype(CARDS.ch1_rf,"CH1 RF",1,103,BASETYPE.rf_card);

            ref ctype e =  ref CardDB[(int)CARDS.ch2_rf];
			e = new ctype(CARDS.ch2_rf,"CH2 RF",2,104,BASETYPE.rf_card);
			
			ref ctype f =  ref CardDB[(int)CARDS.ch1_agc];
			f = new ctype(CARDS.ch1_agc,"CH1 AGC",1,121,BASETYPE.agc_card);
			
			ref ctype g =  ref CardDB[(int)CARDS.ch2_agc];
			g = new ctype(CARDS.ch2_agc,"CH2 AGC",2,122,BASETYPE.agc_card);
			
			ref ctype ct7 =  ref CardDB[(int)CARDS.ch1_ch2_comb];
			ct7 = new ctype(CARDS.ch1_ch2_comb,"CH1&2 Combiner",1,105,BASETYPE.comb);
			
			ref ctype ct8 = ref CardDB[(int)CARDS.tape1];
			ct8 = new ctype(CARDS.tape1,"CH1&2 Tape",1,110,BASETYPE.tape);
			
			ref ctype ct9 = ref CardDB[(int)CARDS.audio_sub_car1];
			ct9 = new ctype(CARDS.audio_sub_car1,"CH1&2 Audio Subcar",1,141,BASETYPE.audio_sub);
			
			ref ctype ct10 = ref CardDB[(int)CARDS.ch3_if] ;
			ct10 = new ctype(CARDS.ch3_if,"CH3 IF Demod",3,201,BASETYPE.if_card);
			
			ref ctype ct11 = ref CardDB[(int)CARDS.ch4_if];
			ct11 = new ctype(CARDS.ch4_if,"CH4 IF Demod",4,202,BASETYPE.if_card);
			
			ref ctype ct12 = ref CardDB[(int)CARDS.ch3_ch4_comb_if];
			ct12 = new ctype(CARDS.ch3_ch4_comb_if,"CH3&4 Combiner IF Demod",6,209,BASETYPE.if_card);
			
			ref ctype ct13 = ref CardDB[(int)CARDS.ch3_rf];
			ct13 = new ctype(CARDS.ch3_rf,"CH3 RF",3,203,BASETYPE.rf_card);
			
			ref ctype ct14 = ref CardDB[(int)CARDS.ch4_rf];
			ct14 = new ctype(CARDS.ch4_rf,"CH4 RF",4,204,BASETYPE.rf_card);
			
			ref ctype ct15 = ref CardDB[(int)CARDS.ch3_agc];
			ct15 = new ctype(CARDS.ch3_agc,"CH3 AGC",3,221,BASETYPE.agc_card);
			
			ref ctype ct16 = ref CardDB[(int)CARDS.ch4_agc];
			ct16 = new ctype(CARDS.ch4_agc,"CH4 AGC",4,222,BASETYPE.agc_card);
			
			ref ctype ct17 = ref CardDB[(int)CARDS.ch3_ch4_comb] ;
			ct17 = new ctype(CARDS.ch3_ch4_comb,"CH3&4 Combiner",2,205,BASETYPE.comb);
			
			ref ctype ct18 = ref CardDB[(int)CARDS.tape2] ;
			ct18 = new ctype(CARDS.tape2,"CH3&4 Tape",2,210,BASETYPE.tape);

			ref ctype ct19 = ref CardDB[(int)CARDS.audio_sub_car2] ;
			ct19 = new ctype(CARDS.audio_sub_car2,"CH3&4 Audio Subcar",2,241,BASETYPE.audio_sub);

			//init the version minimum array
			//rows are base cards, and columns are versions needed for subtypes

			verlist[(int)BASETYPE.comb,(int)SUBTYPE.comb_PCDC602]=(float)1.31;
			verlist[(int)BASETYPE.comb,(int)SUBTYPE.comb_PCDC603]=(float)1.00;

			verlist[(int)BASETYPE.if_card,(int)SUBTYPE.if_card_PCR616S]=(float)1.77;
			verlist[(int)BASETYPE.if_card,(int)SUBTYPE.if_card_PCR616N]=(float)1.0;
			verlist[(int)BASETYPE.if_card,(int)SUBTYPE.if_card_PCR616M]=(float)1.77;
			verlist[(int)BASETYPE.if_card,(int)SUBTYPE.if_card_PCR616F]=(float)1.30;
			verlist[(int)BASETYPE.if_card,(int)SUBTYPE.if_card_PCR616G]=(float)1.31;
			verlist[(int)BASETYPE.agc_card,0]=(float)1.11;

			verlist[(int)BASETYPE.rf_card,0]=(float)1.24;

			// A threshold of 999 means a tape or audio subcarrier card is listed only if its
			// version parses to at least 999.
			verlist[(int)BASETYPE.tape,0]=(float)999;
            verlist[(int)BASETYPE.audio_sub,0]=(float)999;

			// Starts both lists empty, so count reports only cards added afterwards through
			// addCard.
			cboFrom.Items.Clear();
			cboTo.Items.Clear();
			if (cardlist != null)
			{
				cardlist.Clear();
			}
			if (newcardlist != null)
			{
				newcardlist.Clear();
			}


		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		public void HardClose()
		{
			this.DestroyHandle();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Readdress));
			this.cboFrom = new System.Windows.Forms.ComboBox();
			this.cboTo = new System.Windows.Forms.ComboBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblToWarn = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cboFrom
			// 
			this.cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFrom.Location = new System.Drawing.Point(7, 42);
			this.cboFrom.Name = "cboFrom";
			this.cboFrom.Size = new System.Drawing.Size(173, 21);
			this.cboFrom.TabIndex = 0;
			this.cboFrom.SelectedIndexChanged += new System.EventHandler(this.cboFrom_SelectedIndexChanged);
			// 
			// cboTo
			// 
			this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTo.Location = new System.Drawing.Point(280, 42);
			this.cboTo.Name = "cboTo";
			this.cboTo.Size = new System.Drawing.Size(173, 21);
			this.cboTo.TabIndex = 1;
			this.cboTo.SelectedIndexChanged += new System.EventHandler(this.cboTo_SelectedIndexChanged);
			// 
			// btnAccept
			// 
			this.btnAccept.Enabled = false;
			this.btnAccept.Location = new System.Drawing.Point(140, 104);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(87, 28);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "Accept";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(247, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(86, 28);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(180, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "----- Change ------>";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(7, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(166, 14);
			this.label2.TabIndex = 5;
			this.label2.Text = "Select Card To Change";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(280, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(167, 14);
			this.label3.TabIndex = 6;
			this.label3.Text = "Select New Address";
			// 
			// lblToWarn
			// 
			this.lblToWarn.ForeColor = System.Drawing.Color.Red;
			this.lblToWarn.Location = new System.Drawing.Point(280, 69);
			this.lblToWarn.Name = "lblToWarn";
			this.lblToWarn.Size = new System.Drawing.Size(173, 28);
			this.lblToWarn.TabIndex = 7;
			// 
			// Readdress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(560, 172);
			this.ControlBox = false;
			this.Controls.Add(this.lblToWarn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.cboTo);
			this.Controls.Add(this.cboFrom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Readdress";
			this.Text = "Reassign Card Address";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Number of cards that passed addCard's checks; assigning a value has no effect.
		/// </summary>
		public int count
		{
			get
			{
				return cboFrom.Items.Count;
			}
			set
			{}
		}

		public void addCard(CardInfoType systemCard)
		{
			// For example, UpperAddr 1 and LowerAddr 5 give 105, which matches the CH1&2 Combiner
			// slot.
			int addr = systemCard.UpperAddr * 100 + systemCard.LowerAddr;
			// Addresses in CardDB are distinct, so at most one slot matches, and the break after
			// the try stops the scan there; an unknown address adds nothing.
			for(int i =0;i<CardDB.Length;i++)
			{
				if ( CardDB[i].address == addr)
				{
					try  //defensive programming
					{
                        // The address picks the version rule: 105 and 205 are combiners, the six
                        // IF demod addresses depend on the card name, and every other address uses
                        // column 0 of its base type.
                        switch (addr)
                        {
                            case(105):
                            case(205):
							    //Combiners ----------------------------------------------------
							    if (systemCard.Name.Contains("PCDC603"))
							    {
								    // Substring(1) drops the first character of the version string
								    // before parsing; text of 1.31 after that character passes the
								    // PCDC602 check (1.31 >= 1.31) as well as this one.
								    if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype,(int)SUBTYPE.comb_PCDC603] )
								    {
									    cardlist.Add(CardDB[i]);
									    cboFrom.Items.Add( CardDB[i].title );
								    }
							    }
							    else if(systemCard.Name.Contains("PCDC602"))
							    {
								    if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype,(int)SUBTYPE.comb_PCDC602] )
								    {
									    cardlist.Add(CardDB[i]);
									    cboFrom.Items.Add( CardDB[i].title );
								    }
							    }
							    break;
                        case(101):
                        case(102):
                        case(109):
                        case(201):
                        case(202):
                        case(209):
                            //IF Demod Cards -----------------------------------------------------
                            if (systemCard.Name.Contains("PCR616N"))
                            {
                                // The name is tested against the subtypes in this order and the
                                // first match wins; an IF card whose name contains none of them is
                                // not listed.
                                if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.if_card_PCR616N])
                                {
                                    cardlist.Add(CardDB[i]);
                                    cboFrom.Items.Add(CardDB[i].title);
                                }
                            }
                            else if (systemCard.Name.Contains("PCR616S"))
                            {
                                if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.if_card_PCR616S])
                                {
                                    cardlist.Add(CardDB[i]);
                                    cboFrom.Items.Add(CardDB[i].title);
                                }
                            }
                            else if (systemCard.Name.Contains("PCR616M"))
                            {
                                if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.if_card_PCR616M])
                                {
                                    cardlist.Add(CardDB[i]);
                                    cboFrom.Items.Add(CardDB[i].title);
                                }
                            }
                            else if (systemCard.Name.Contains("PCR616F"))
                            {
                                if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.if_card_PCR616F])
                                {
                                    cardlist.Add(CardDB[i]);
                                    cboFrom.Items.Add(CardDB[i].title);
                                }
                            }
                            else if (systemCard.Name.Contains("PCR616G"))
                            {
                                if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.if_card_PCR616G])
                                {
                                    cardlist.Add(CardDB[i]);
                                    cboFrom.Items.Add(CardDB[i].title);
                                }
                            }
                            break;
                        default:
                            //base version needed for RF Cards, Tape Cards, AGC, and Audio Subcarr
                            //------------------------------------------
                            if (System.Convert.ToSingle(systemCard.Version.Substring(1)) >= verlist[(int)CardDB[i].basetype, (int)SUBTYPE.base_card])
                            {
                                cardlist.Add(CardDB[i]);
                                cboFrom.Items.Add(CardDB[i].title);
                            }
                            break;
                           
                        }

							

					}
					catch
					{
						// Any exception in the checks above, such as a version that will not
						// parse, only writes to the console, and the card is left out of both
						// lists.
						Console.Write("couldn't convert version string in readdress");
					}

					break;
				}
			}
		}

		private void Readdress_Load(object sender, System.EventArgs e)
		{	
		}

		private void cboFrom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cboFrom.SelectedIndex >-1)
			{
				newcardlist.Clear();
				cboTo.Items.Clear();
                lblToWarn.Text = "";
				for (int i =0;i<CardDB.Length;i++)
				{
					// Offers every slot of the source's base type; choosing CH1 RF yields CH2 RF,
					// CH3 RF and CH4 RF.
					if ( CardDB[i].basetype == ( (ctype)cardlist[cboFrom.SelectedIndex]).basetype)
					{
						// Since CardDB index equals the CARDS value, this drops only the source's
						// own slot from the targets.
						if ( ((ctype)cardlist[cboFrom.SelectedIndex]).card != (CARDS)i)
						{
							newcardlist.Add(CardDB[i]);
							cboTo.Items.Add( CardDB[i].title);
						}
					}
				}
				// Rebuilding cboTo clears its selection, so Accept waits until a target is picked
				// again.
				btnAccept.Enabled = false;
			}
		}

		private void cboTo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboTo.SelectedIndex > -1)
			{
				btnAccept.Enabled = true;
                lblToWarn.Text = "";
                // Compares the target title with each listed source title; a match means an
                // installed card already uses that address, which raises a warning but still
                // leaves Accept enabled.
                for (int i = 0; i < cardlist.Count; i++)
                {
                    if( cboTo.SelectedItem.Equals(cboFrom.Items[i]))
                    {
                        lblToWarn.Text = "Warning: A card at this address is already install in the System!";
                    }
                }

			}
			else
			{
				btnAccept.Enabled = false;
			}
		}
		
		/// <summary>
		/// Resets both selections and hides the form without closing it; the items in cboFrom and
		/// cardlist stay, so reopening shows the same cards.
		/// </summary>
		private void closeform()
		{
			try
			{
				cboFrom.SelectedIndex = -1;
				cboTo.SelectedIndex = -1;
				btnAccept.Enabled = false;
			}
			catch{}
			this.Hide();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			closeform();
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{		
			CmdsOut = null;
			// The source address is formatted to four digits, so 105 becomes "0105"; the indexes
			// into cardlist and newcardlist are valid because Accept is enabled only after both
			// combo boxes have a selection.
			CmdsOut = new Commands(Creater, String.Format("{0:0000}",
                ((ctype)cardlist[cboFrom.SelectedIndex]).address), 0 );
			// Sends the target slot's command number; moving CH1 RF to CH2 RF sends 2.
			CmdsOut.ADDR(( (ctype)newcardlist[cboTo.SelectedIndex]).command );
			MessageBox.Show("Please Restart RC600A Application","Card Adrress Changed",MessageBoxButtons.OK);
			closeform();
		}

	}
}
