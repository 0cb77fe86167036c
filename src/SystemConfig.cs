/*
 * A tool window that, each time it is shown, builds one SystemCard row per card in the creator's
 * SystemCards list. Option cards get no row of their own; they are folded into their master card's
 * context menu instead. Rows are packed from index 0 with no gaps, and every walk over either
 * array stops at the first null. Closing disposes the rows and only hides the form, so the next
 * show rebuilds them from current data; DisposeIt is the way to really dispose the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RC600A {
    public class SystemConfig : System.Windows.Forms.Form {
        private RC600A Creater;
        /// <summary>
        /// Holds up to 50 rows, packed from the start; the first null ends every walk over it.
        /// </summary>
        private SystemCard[] SystemCards = new SystemCard[50];
        private System.ComponentModel.Container components;
        public SystemConfig(RC600A Creater) {
            InitializeComponent();
            this.Creater = Creater;
        }//SystemConfig
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Public entry to Dispose(true), needed because closing only hides the form.
        /// </summary>
        public void DisposeIt() {
            this.Dispose(true);
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            // Rows are disposed and cleared so the next OnVisibleChanged starts from an empty
            // array.
            for (int i = 0; (SystemCards[i] != null); i++) {
                SystemCards[i].DisposeIt();
                SystemCards[i] = null;
            }
            // Cancelling keeps the form alive so it can be shown again; it is hidden instead.
            e.Cancel = true;
            this.Hide();
            base.OnClosing(e);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(296, 686);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "SystemConfig";
            this.Text = "System Configuration";
        }
        #endregion
        protected override void OnVisibleChanged(EventArgs e) {
            // Work is done only on becoming visible; hiding passes straight to the base.
            if (this.Visible) {
                int i = 0;
                // Counts option cards seen so far, so i - OptionCardCount is the row for the
                // current card: if card 2 is an option card, card 3 gets row 2.
                int OptionCardCount = 0;
                for (; (Creater.SystemCards[i] != null); i++) {
                    // Lower addresses 21 and 22 mark option cards, which the else branch handles.
                    if (Creater.SystemCards[i].LowerAddr != 21 && Creater.SystemCards[i].LowerAddr != 22) {
                        SystemCards[i - OptionCardCount] = new SystemCard();


if (Creater.SystemCards[i - OptionCardCount].Name == "PCT601M") {
    Creater.SystemCards[i - OptionCardCount].Name = "PCT602M";
}


        
                        if (i == 0) {
                            SystemCards[i - OptionCardCount].Top = 5;
                        } else {
                            // Rows are stacked with a 5-pixel gap: with a row height of 30, row 2
                            // sits at (30 + 5) * 2 + 5 = 75.
                            SystemCards[i - OptionCardCount].Top = (SystemCards[i - OptionCardCount].Height + 5) * (i - OptionCardCount) + 5;
                        }
                        this.Controls.Add(SystemCards[i - OptionCardCount]);
                        SystemCards[i - OptionCardCount].Left = 8;
                        
                        SystemCards[i - OptionCardCount].Name = Creater.SystemCards[i].Name;
                        SystemCards[i - OptionCardCount].Version = Creater.SystemCards[i].Version;

                        string x, y;
                        // Pads each part to two digits, so upper 1 and lower 3 give address
                        // "0103".
                        if (Creater.SystemCards[i].UpperAddr.ToString().Length == 1) {
                            x = "0" + Creater.SystemCards[i].UpperAddr.ToString();
                        } else {
                            x = Creater.SystemCards[i].UpperAddr.ToString();
                        }
                        if (Creater.SystemCards[i].LowerAddr.ToString().Length == 1)
                            y = "0" + Creater.SystemCards[i].LowerAddr.ToString();
                        else
                            y = Creater.SystemCards[i].LowerAddr.ToString();

                        SystemCards[i - OptionCardCount].Address = x + y;
                    } else {
                        // Built without padding, so upper 1 and lower 21 give "0121"; only 0121,
                        // 0122, 0221 and 0222 match a branch below.
                        string AddrToFind = "0" + Creater.SystemCards[i].UpperAddr + Creater.SystemCards[i].LowerAddr;
                        // Lets the check after the loop tell whether any master took this card.
                        int AttachedBefore = OptionCardCount;
                        // Only rows already built are searched, so a master must come before its
                        // option card in the creator's list.
                        for (int j = 0; (SystemCards[j] != null); j++) {
                            // 0121 goes under the row at 0103, 0122 under 0104, 0221 under 0203
                            // and 0222 under 0204; every other row is skipped.
                            if (AddrToFind.Equals("0121")) {
                                if(!SystemCards[j].Address.Equals("0103")) {
                                    continue; // assign to the master card.
                                }
                                // The option card's name, version and address become three entries
                                // under the master's first menu item.
                                MenuItem mnuParentCard = new MenuItem(Creater.SystemCards[i].Name);
                                MenuItem mnuVersion = new MenuItem(Creater.SystemCards[i].Version);
                                MenuItem mnuCardAddr = new MenuItem(AddrToFind);
                                MenuItem[] MISubFolder = { mnuParentCard, mnuVersion, mnuCardAddr };
                                System.Collections.IEnumerator myEnumerator = SystemCards[j].contextMenu_Ctrl.MenuItems.GetEnumerator();
                                // Moves the enumerator to the card's only context menu item (AGC
                                // Component); the option card's name, version and address are added
                                // under it.
                                myEnumerator.MoveNext();
                                MenuItem mnuChild = (MenuItem)myEnumerator.Current;
                                mnuChild.MenuItems.AddRange(MISubFolder);
                                // Counting the card here moves later cards up one row.
                                OptionCardCount++;
                                break;
                            } else if (AddrToFind.Equals("0122")) {
                                if(!SystemCards[j].Address.Equals("0104")) {
                                    continue; // assign to the master card.
                                }
                                MenuItem mnuParentCard = new MenuItem(Creater.SystemCards[i].Name);
                                MenuItem mnuVersion = new MenuItem(Creater.SystemCards[i].Version);
                                MenuItem mnuCardAddr = new MenuItem(AddrToFind);
                                MenuItem[] MISubFolder = { mnuParentCard, mnuVersion, mnuCardAddr };
                                System.Collections.IEnumerator myEnumerator = SystemCards[j].contextMenu_Ctrl.MenuItems.GetEnumerator();
                                myEnumerator.MoveNext();
                                MenuItem mnuChild = (MenuItem)myEnumerator.Current;
                                mnuChild.MenuItems.AddRange(MISubFolder);
                                OptionCardCount++;
                                break;
                            } else if (AddrToFind.Equals("0221")) {
                                if(!SystemCards[j].Address.Equals("0203")) {
                                    continue; // assign to the master card.
                                }
                                MenuItem mnuParentCard = new MenuItem(Creater.SystemCards[i].Name);
                                MenuItem mnuVersion = new MenuItem(Creater.SystemCards[i].Version);
                                MenuItem mnuCardAddr = new MenuItem(AddrToFind);
                                MenuItem[] MISubFolder = { mnuParentCard, mnuVersion, mnuCardAddr };
                                System.Collections.IEnumerator myEnumerator = SystemCards[j].contextMenu_Ctrl.MenuItems.GetEnumerator();
                                myEnumerator.MoveNext();
                                MenuItem mnuChild = (MenuItem)myEnumerator.Current;
                                mnuChild.MenuItems.AddRange(MISubFolder);
                                OptionCardCount++;
                                break;
                            } else if (AddrToFind.Equals("0222")) {
                                if(!SystemCards[j].Address.Equals("0204")) {
                                    continue; // assign to the master card.
                                }
                                MenuItem mnuParentCard = new MenuItem(Creater.SystemCards[i].Name);
                                MenuItem mnuVersion = new MenuItem(Creater.SystemCards[i].Version);
                                MenuItem mnuCardAddr = new MenuItem(AddrToFind);
                                MenuItem[] MISubFolder = { mnuParentCard, mnuVersion, mnuCardAddr };
                                System.Collections.IEnumerator myEnumerator = SystemCards[j].contextMenu_Ctrl.MenuItems.GetEnumerator();
                                myEnumerator.MoveNext();
                                MenuItem mnuChild = (MenuItem)myEnumerator.Current;
                                mnuChild.MenuItems.AddRange(MISubFolder);
                                OptionCardCount++;
                                break;
                            }
                        }
                        // An option card that found no master still takes no row.
                        if (OptionCardCount == AttachedBefore) {
                            OptionCardCount++;
                        }
                    }
                }
                // i now counts rows built, not cards read.
                i -= OptionCardCount;

                // Below 20 rows the height fits all rows plus one: with 5 rows of height 30, (5 +
                // 1) * 30 + 35 = 215. From 20 rows on, it stays at 20 rows and the form scrolls.
                if (i < 20) {
                    this.Height = (i + 1) * (new SystemCard().Height) + 35;
                } else {
                    this.Height = 20 * (new SystemCard().Height) + 35;
                    this.Width = 320;
                }
                
                // Shows every MDI child of this form.
                Form[] Ch = MdiChildren;
                for (i = 0; (i < Ch.Length); i++) {
                    Ch[i].Show();
                }
            }
            base.OnVisibleChanged(e);
        }
    }//SystemConfig
}
