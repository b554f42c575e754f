/*
 * Edits the rate tables of an OB object in place, through one set of labels, text boxes, a check
 * box and a date picker that serve two modes. UpdateOBwnd runs from Shown and from the check box
 * handler, and compares OB.sValtFörbund with the sFörbund entries. The first three entries select
 * agreement mode, which fills the boxes from one row of dOBKostnadP1/P2. The fourth builds
 * municipal tab pages, and ChangeTab loads the selected page from ListFTaxa and its sibling lists.
 * Every change handler reads m_iOBTabIndex to choose its target, so that index must be set before
 * any box is filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using jsiSIE;

using KlientData;

namespace Test
{
    public partial class OB_Inställningar : Form
    {
        /// <summary>
        /// Every edit is written into this object as soon as it is typed. Closing the dialog
        /// performs no separate save step.
        /// </summary>
        private OB OBInställningar;
        /// <summary>
        /// Row of dOBKostnadP1 and dOBKostnadP2 that the fill reads and every edit handler writes
        /// while m_iOBTabIndex is -1. UpdateOBwnd sets it to 0 for the first sFörbund entry and to
        /// 1 for the second or third. Until then it holds the int default of 0.
        /// </summary>
        private int iValtFörbund;
        /// <summary>
        /// Agreement names supplied by the caller and compared with OB.sValtFörbund by plain string
        /// equality. A name's position in the array, not its content, decides which mode and which
        /// row UpdateOBwnd uses.
        /// </summary>
        public string[] sFörbund;
        /// <summary>
        /// Decides which municipal pages are built. It is compared with OB.KFörb member names and
        /// read only when UpdateOBwnd finds wndTabOB empty, so changing it later has no effect
        /// until the pages are rebuilt.
        /// </summary>
        private string sKommunAvtal;
        /// <summary>
        /// -1 means agreement mode, where edits go to dOBKostnadP1/P2[iValtFörbund, n]. A value of
        /// 0 or more is the OB.KFörb index of the selected municipal page, and edits go to
        /// ListFTaxa and its sibling lists at that index.
        /// </summary>
        private int m_iOBTabIndex = -1;

        /// <summary>
        /// Only stores the arguments. The controls are filled when the form is first shown.
        /// </summary>
        public OB_Inställningar(OB OBInställningar, string[] sFörbund, string sKommunAvtal)
        {
            InitializeComponent();

            this.OBInställningar = OBInställningar;
            this.sFörbund = sFörbund;
            this.sKommunAvtal = sKommunAvtal;
        }
        /// <summary>
        /// Fills the dialog from OBInställningar. Entries 0..2 of sFörbund use the fixed agreement
        /// tables. Entry 3 uses municipal tab pages. Any other value fills nothing. sFörbund must
        /// hold at least four entries, because all four are read here.
        /// </summary>
        private void UpdateOBwnd()
        {
            // Leaving tab mode: the pages are removed and the index goes back to -1, so later
            // edits reach the agreement tables.
            if (OBInställningar.sValtFörbund == sFörbund[0] || OBInställningar.sValtFörbund == sFörbund[1] || OBInställningar.sValtFörbund == sFörbund[2])
            {
                // Clearing leaves Controls.Count at 0, so a later switch to the fourth entry
                // builds the pages again from scratch and reads sKommunAvtal anew.
                wndTabOB.Controls.Clear();
                // Reset to -1 before any text box is filled. Filling fires the TextChanged
                // handlers, and with -1 they write into dOBKostnadP1/P2 instead of the tab rows in
                // ListFTaxa.
                m_iOBTabIndex = -1;

                // Agreement mode fills only columns 0 to 7, so the night-before labels and boxes
                // are hidden here. ChangeTab makes them visible again for the municipal pages.
                this.wndEditTextOBHelgNattMotP1.Visible = false;
                this.wndEditTextOBHelgNattMotP2.Visible = false;
                this.wndEditTextOBStorHelgNattMotP1.Visible = false;
                this.wndEditTextOBStorHelgNattMotP1.Visible = false;
                this.wndTextOBHelgNattMotP1.Visible = false;
                this.wndTextOBHelgNattMotP2.Visible = false;
                this.wndTextOBStorHelgNattMotP1.Visible = false;
                this.wndTextOBStorHelgNattMotP2.Visible = false;

                this.wndEditTextOBHelgNattMotP1.Visible = false;
                this.wndEditTextOBHelgNattMotP2.Visible = false;
                this.wndEditTextOBStorHelgNattMotP1.Visible = false;
                this.wndEditTextOBStorHelgNattMotP2.Visible = false;
                      

                //PVAF, KFO, ING
                if (OBInställningar.sValtFörbund == sFörbund[0])
                {
                    // Agreement mode hides the tab control and shows the groups directly on the
                    // form.
                    wndTabOB.Visible = false;

                    // Labels take their names from PVAF with a trailing colon. Index n names Konto
                    // column n, and both period groups share each name, so the P1 and P2 rows line
                    // up.
                    wndTextOBKvällP1.Text = OBInställningar.PVAF[0] + ":";
                    wndTextOBKvällP2.Text = OBInställningar.PVAF[0] + ":";
                    wndTextOBNattP1.Text = OBInställningar.PVAF[1] + ":";
                    wndTextOBNattP2.Text = OBInställningar.PVAF[1] + ":";
                    wndTextOBHelgP1.Text = OBInställningar.PVAF[2] + ":";
                    wndTextOBHelgP2.Text = OBInställningar.PVAF[2] + ":";

                    wndTextOBStorHelgP1.Text = OBInställningar.PVAF[3] + ":";
                    wndTextOBStorHelgP2.Text = OBInställningar.PVAF[3] + ":";

                    wndTextJourVardagP1.Text = OBInställningar.PVAF[4] + ":";
                    wndTextJourVardagP2.Text = OBInställningar.PVAF[4] + ":";
                    wndTextJourHelgP1.Text = OBInställningar.PVAF[5] + ":";
                    wndTextJourHelgP2.Text = OBInställningar.PVAF[5] + ":";

                    wndTextBeredVardagP1.Text = OBInställningar.PVAF[6] + ":";
                    wndTextBeredVardagP2.Text = OBInställningar.PVAF[6] + ":";
                    wndTextBeredHelgP1.Text = OBInställningar.PVAF[7] + ":";
                    wndTextBeredHelgP2.Text = OBInställningar.PVAF[7] + ":";

                    // Selects the row of dOBKostnadP1/P2 used by the fill below and by every edit
                    // handler.
                    iValtFörbund = 0;

                }
                else if (OBInställningar.sValtFörbund == sFörbund[1] || OBInställningar.sValtFörbund == sFörbund[2])
                {
                    // Ej kollektivavtal uses the KFO row, as GetFörbIndex gives.
                    wndTabOB.Visible = false;

                    // Same layout as the PVAF branch, but the names come from KFO, so both
                    // agreement branches label the same eight rows.
                    wndTextOBKvällP1.Text = OBInställningar.KFO[0] + ":";
                    wndTextOBKvällP2.Text = OBInställningar.KFO[0] + ":";
                    wndTextOBNattP1.Text = OBInställningar.KFO[1] + ":";
                    wndTextOBNattP2.Text = OBInställningar.KFO[1] + ":";
                    wndTextOBHelgP1.Text = OBInställningar.KFO[2] + ":";
                    wndTextOBHelgP2.Text = OBInställningar.KFO[2] + ":";

                    wndTextOBStorHelgP1.Text = OBInställningar.KFO[3] + ":";
                    wndTextOBStorHelgP2.Text = OBInställningar.KFO[3] + ":";

                    wndTextJourVardagP1.Text = OBInställningar.KFO[4] + ":";
                    wndTextJourVardagP2.Text = OBInställningar.KFO[4] + ":";
                    wndTextJourHelgP1.Text = OBInställningar.KFO[5] + ":";
                    wndTextJourHelgP2.Text = OBInställningar.KFO[5] + ":";

                    wndTextBeredVardagP1.Text = OBInställningar.KFO[6] + ":";
                    wndTextBeredVardagP2.Text = OBInställningar.KFO[6] + ":";
                    wndTextBeredHelgP1.Text = OBInställningar.KFO[7] + ":";
                    wndTextBeredHelgP2.Text = OBInställningar.KFO[7] + ":";

                    // The second and third entries share this row, so their edits land in the same
                    // place. With this value the night box reads dOBKostnadP1[1, 1].
                    iValtFörbund = 1;

                }


                // iValtFörbund must be set before these lines. Each assignment fires the box's
                // TextChanged handler, which writes the parsed text back into
                // dOBKostnadP1[iValtFörbund, n]. Columns: 0 evening, 1 night, 2 weekend, 3 major
                // holiday, 4 on-call weekday, 5 on-call weekend, 6 standby weekday, 7 standby
                // weekend, 8 and 9 the night-before rows.
                wndEditTextOBKvällP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Kväll]);
                // A plain {0} keeps the decimal's own digits, so a stored 12.50 is shown with both
                // decimals, using the current culture's separator.
                wndEditTextOBNattP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Natt]);
                wndEditTextOBHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Helg]);
                wndEditTextOBStorHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.StorHelg]);

                // The on-call columns follow the four OB columns. With iValtFörbund 0, this box
                // shows dOBKostnadP1[0, 4].
                wndEditTextOBJourVarP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourVardag]);
                wndEditTextOBJourHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourHelg]);

                // The standby columns 6 and 7 end the row. Columns 8 and 9 are not loaded in
                // agreement mode.
                wndEditTextOBBeredVarP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredVardag]);
                wndEditTextOBBeredHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredHelg]);

                // The coming-period boxes are refilled only when that period is active. Otherwise
                // they keep whatever text they last held.
                if (OBInställningar.bP2Aktiv)
                {
                    // Setting Checked fires CheckedChanged only when the value actually changes.
                    // That handler writes bP2Aktiv with the same value and calls this method
                    // again. On that second pass Checked already matches, so no further event is
                    // raised.
                    wndCheckBoxAktiveraP2.Checked = true;
                    // Enabled here so the coming-period boxes and the date accept input. If
                    // Checked changed above, the nested UpdateOBwnd pass has already done the
                    // same.
                    wndGroupKommandePeriod.Enabled = true;

                    // ValueChanged writes this value back into DateNyAvtalsPeriod while
                    // m_iOBTabIndex is -1. DateTimePicker throws if the value lies outside its
                    // MinDate..MaxDate range.
                    wndDatePickerFrom.Value = OBInställningar.DateNyAvtalsPeriod;
                    // With m_iOBTabIndex at -1, these assignments pass through the P2 handlers,
                    // which store the values just read back into dOBKostnadP2.
                    wndEditTextOBKvällP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Kväll]);
                    wndEditTextOBNattP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Natt]);
                    wndEditTextOBHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Helg]);
                    wndEditTextOBStorHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.StorHelg]);

                    wndEditTextOBJourVarP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourVardag]);
                    wndEditTextOBJourHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourHelg]);

                    wndEditTextOBBeredVarP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredVardag]);
                    wndEditTextOBBeredHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredHelg]);

                }
                else
                {
                    // If the box was checked, this raises CheckedChanged, which stores false in
                    // bP2Aktiv and re-enters UpdateOBwnd once. The nested call lands in this same
                    // branch with Checked unchanged, so no further event is raised.
                    wndCheckBoxAktiveraP2.Checked = false;
                    // Disabling the group blocks typing but leaves the dOBKostnadP2 values and the
                    // P2 box texts as they were.
                    wndGroupKommandePeriod.Enabled = false;
                }
            }
            else if (OBInställningar.sValtFörbund == sFörbund[3])
            {     
       
                // FListUpdate runs on every call. The tab pages are built only while wndTabOB is
                // empty, so later calls keep the existing pages and selection.
                OBInställningar.FListUpdate();

                // Only the agreement branch empties wndTabOB. Count 0 therefore means either the
                // first entry into municipal mode or a return from agreement mode.
                if (wndTabOB.Controls.Count == 0)
                {
                    // Shown before the pages are added. The agreement branches hide it again.
                    wndTabOB.Visible = true;

                    #region Creat of Tab

                    // The text argument is the caption shown on the tab. Name, set below, is the
                    // value the code reads back.
                    System.Windows.Forms.TabPage tabPagePAN = new System.Windows.Forms.TabPage("PAN");
                    tabPagePAN.SuspendLayout();
                    //tabPagePAN
                    tabPagePAN.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                    tabPagePAN.Location = new System.Drawing.Point(4, 22);
                    // Name carries the OB.KFörb member name. ChangeTab parses it into the index
                    // for ListFTaxa, ListFNamn, ListAktiveraPeriod and ListDateNyPeriod.
                    tabPagePAN.Name = OB.KFörb.PAN.ToString();
                    tabPagePAN.Padding = new System.Windows.Forms.Padding(3);
                    tabPagePAN.Size = new System.Drawing.Size(874, 531);
                    tabPagePAN.TabIndex = 2;
                    tabPagePAN.ResumeLayout(false);

                    // Caption and Name differ here. The tab shows "PAN Anhörig", but Name must be
                    // the member name with its underscore so that Enum.Parse in ChangeTab accepts
                    // it.
                    System.Windows.Forms.TabPage tabPagePAN_Anhörig = new System.Windows.Forms.TabPage("PAN Anhörig");
                    tabPagePAN_Anhörig.SuspendLayout();
                    //tabPagePAN_Anhörig
                    tabPagePAN_Anhörig.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                    tabPagePAN_Anhörig.Location = new System.Drawing.Point(4, 22);
                    tabPagePAN_Anhörig.Name = OB.KFörb.PAN_Anhörig.ToString();
                    tabPagePAN_Anhörig.Padding = new System.Windows.Forms.Padding(3);
                    tabPagePAN_Anhörig.Size = new System.Drawing.Size(874, 531);
                    tabPagePAN_Anhörig.TabIndex = 2;
                    tabPagePAN_Anhörig.ResumeLayout(false);

                    // ChangeTab also compares with this page Name to add the (%) suffix and to
                    // show all on-call and standby rows.
                    System.Windows.Forms.TabPage tabPage_HÖK = new System.Windows.Forms.TabPage("HÖK");
                    tabPage_HÖK.SuspendLayout();
                    //tabPage_HÖK
                    tabPage_HÖK.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                    tabPage_HÖK.Location = new System.Drawing.Point(4, 22);
                    tabPage_HÖK.Name = OB.KFörb.HÖK.ToString();
                    tabPage_HÖK.Padding = new System.Windows.Forms.Padding(3);
                    tabPage_HÖK.Size = new System.Drawing.Size(874, 531);
                    tabPage_HÖK.TabIndex = 2;
                    tabPage_HÖK.ResumeLayout(false);

                    System.Windows.Forms.TabPage tabPageFlex1 = new System.Windows.Forms.TabPage("Flex Alt. 1");
                    tabPageFlex1.SuspendLayout();
                    //tabPageFlex1
                    tabPageFlex1.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                    tabPageFlex1.Location = new System.Drawing.Point(4, 22);
                    tabPageFlex1.Name = OB.KFörb.Flex1.ToString();
                    tabPageFlex1.Padding = new System.Windows.Forms.Padding(3);
                    tabPageFlex1.Size = new System.Drawing.Size(874, 531);
                    tabPageFlex1.TabIndex = 2;
                    tabPageFlex1.ResumeLayout(false);

                    // ChangeTab treats this page like PAN Anhörig and hides all on-call and
                    // standby rows.
                    System.Windows.Forms.TabPage tabPageFlex2 = new System.Windows.Forms.TabPage("Flex Alt. 2");
                    tabPageFlex2.SuspendLayout();
                    //tabPageFlex2
                    tabPageFlex2.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                    tabPageFlex2.Location = new System.Drawing.Point(4, 22);
                    tabPageFlex2.Name = OB.KFörb.Flex2.ToString();
                    tabPageFlex2.Padding = new System.Windows.Forms.Padding(3);
                    tabPageFlex2.Size = new System.Drawing.Size(874, 531);
                    tabPageFlex2.TabIndex = 2;
                    tabPageFlex2.ResumeLayout(false);

                    // A known municipal agreement gets only its own page. Any other value of
                    // sKommunAvtal gets the PAN, HÖK and Flex Alt. 2 pages.
                    if (sKommunAvtal == OB.KFörb.PAN.ToString())
                        wndTabOB.Controls.Add(tabPagePAN);
                    else if (sKommunAvtal == OB.KFörb.PAN_Anhörig.ToString())
                        wndTabOB.Controls.Add(tabPagePAN_Anhörig);
                    else if (sKommunAvtal == OB.KFörb.HÖK.ToString())
                        wndTabOB.Controls.Add(tabPage_HÖK);
                    else
                    {
                        // Reached for any sKommunAvtal that does not exactly match one of the
                        // three names, case included; for example "Flex2" or "hök" lands here.
                        // Pages are added in this order, PAN first.
                        wndTabOB.Controls.Add(tabPagePAN);
                        wndTabOB.Controls.Add(tabPage_HÖK);
                        wndTabOB.Controls.Add(tabPageFlex2);
                    }

                    // Fills the shared controls for whichever page is selected once the pages are
                    // in place.
                    ChangeTab(wndTabOB);
                    
                    #endregion

                }
            }
        }

        /// <summary>
        /// Runs on user clicks and also whenever UpdateOBwnd or ChangeTab assigns Checked a
        /// different value, so it can be entered in the middle of a fill.
        /// </summary>
        private void wndCheckBoxAktiveraP2_CheckedChanged(object sender, EventArgs e)
        {
            // Read from the control, so the stored flag always matches what the box shows at this
            // moment.
            bool bCheck = this.wndCheckBoxAktiveraP2.Checked;

            // On a municipal tab the flag belongs to that page, and the group is enabled here. In
            // agreement mode UpdateOBwnd sets the group from bP2Aktiv.
            if (m_iOBTabIndex >= 0)
            {
                // ListAktiveraPeriod is indexed by the same OB.KFörb value as ListFTaxa, so each
                // page keeps its own flag.
                OBInställningar.ListAktiveraPeriod[m_iOBTabIndex] = bCheck;

                // Set here because the UpdateOBwnd call below does not touch the group in tab
                // mode.
                wndGroupKommandePeriod.Enabled = bCheck;
            }
            else
            {
                // Enabled is not changed here. The UpdateOBwnd call below sets
                // wndGroupKommandePeriod from the new bP2Aktiv and, when it is true, refills the
                // P2 boxes and the date.
                OBInställningar.bP2Aktiv = bCheck;
            }
            // In tab mode this only reaches FListUpdate, because the pages already exist and are
            // not rebuilt.
            UpdateOBwnd();
        }

        /// <summary>
        /// Stores the current-period evening rate on each text change. The other P1 handlers and
        /// the P2 handlers below repeat this shape and differ only in the Konto column and the
        /// period. P1 writes row 0 of ListFTaxa or dOBKostnadP1, and P2 writes row 1 or
        /// dOBKostnadP2.
        /// </summary>
        private void wndEditTextOBKvällP1_TextChanged(object sender, EventArgs e)
        {

            // An empty box is ignored, so clearing it leaves the stored rate unchanged. Parsing
            // runs on every keystroke, so text that is not yet a number, such as "-" alone, is
            // rejected at once.
            if (wndEditTextOBKvällP1.Text.Length > 0)
            {               
                // The mode is read on every keystroke. A box filled by ChangeTab writes to the
                // page chosen there, and a box filled by UpdateOBwnd writes to the agreement row.
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // decimal.Parse uses the current culture, and String.Format("{0}", ...)
                        // formats in the same culture, so a value written back by the catch always
                        // parses again. Text such as "abc", or a number beyond decimal range, ends
                        // in the catch.
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP1.Text);
                    }
                    catch
                    {
                        // The message box is modal, so the text is reset only after the user
                        // dismisses it.
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        // Restoring the stored value fires TextChanged again. That text parses, so
                        // the handler does not loop.
                        wndEditTextOBKvällP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Kväll]);
                    }

                }
                else
                {
                    try
                    {
                        // Agreement mode: the value goes into row iValtFörbund of the
                        // current-period table.
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP1.Text);
                    }
                    catch
                    {
                        // Example: after "12" has been stored, typing "a" gives "12a". The parse
                        // fails, and the box is set back to "12", the value stored by the previous
                        // keystroke.
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Kväll]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period night rate in the Konto.Natt column, with the same parse, store and
        /// restore steps as the evening handler.
        /// </summary>
        private void wndEditTextOBNattP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBNattP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Natt]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Natt]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period weekend rate in the Konto.Helg column. On a parse failure, the restored
        /// text comes from the same cell the parse would have written.
        /// </summary>
        private void wndEditTextOBHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Helg]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.Helg]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period major-holiday rate in the Konto.StorHelg column, handled the same way as
        /// the evening rate.
        /// </summary>
        private void wndEditTextOBStorHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelg]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.StorHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period weekday on-call value. On the HÖK page its label carries (%), but it is
        /// parsed and stored like any other decimal.
        /// </summary>
        private void wndEditTextOBJourVarP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourVarP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourVardag]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period weekend on-call value. On the PAN, PAN Anhörig and Flex Alt. 2 pages this
        /// box is hidden, but it is still written when ChangeTab fills it.
        /// </summary>
        private void wndEditTextOBJourHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourHelg]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.JourHelg]);
                    }
                }
            }
        }


        /// <summary>
        /// Current-period weekday standby value. It is shown in agreement mode and on the HÖK page,
        /// and hidden on PAN, PAN Anhörig and Flex Alt. 2.
        /// </summary>
        private void wndEditTextOBBeredVarP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredVarP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredVardag]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period weekend standby value. Its visibility follows the same page rules as the
        /// weekday standby row.
        /// </summary>
        private void wndEditTextOBBeredHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredHelg]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.BeredHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period Konto.HelgNattMot value. This box is visible only on municipal pages,
        /// where ChangeTab fills it from column 8 of the page table.
        /// </summary>
        private void wndEditTextOBHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgNattMotP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.HelgNattMot]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.HelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Current-period Konto.StorHelgNattMot value, the companion to the HelgNattMot box and
        /// filled from column 9 on municipal pages.
        /// </summary>
        private void wndEditTextOBStorHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgNattMotP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelgNattMot]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP1.Text = String.Format("{0}", OBInställningar.dOBKostnadP1[iValtFörbund, (int)OB.Konto.StorHelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period evening rate. In tab mode ChangeTab fills the P2 boxes whether or not the
        /// page's period is active, so row 1 is rewritten with its own values on every page switch.
        /// </summary>
        private void wndEditTextOBKvällP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBKvällP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // Row 1 of the page's table holds the coming period, and row 0 the current
                        // one.
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Kväll]);
                    }

                }
                else
                {
                    try
                    {
                        // Agreement mode for the coming period writes into dOBKostnadP2, which has
                        // the same column layout as dOBKostnadP1.
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Kväll]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period night rate, in column Konto.Natt of row 1 or of dOBKostnadP2.
        /// </summary>
        private void wndEditTextOBNattP2_TextChanged(object sender, EventArgs e)
        {
           
            if (wndEditTextOBNattP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Natt]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Natt]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period weekend rate, in column Konto.Helg of row 1 or of dOBKostnadP2.
        /// </summary>
        private void wndEditTextOBHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Helg]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.Helg]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period major-holiday rate. In agreement mode UpdateOBwnd refills this box only
        /// while bP2Aktiv is true.
        /// </summary>
        private void wndEditTextOBStorHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelg]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.StorHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period weekday on-call value, written to row 1 of the page table or to
        /// dOBKostnadP2.
        /// </summary>
        private void wndEditTextOBJourVarP2_TextChanged(object sender, EventArgs e)
        {

            if (wndEditTextOBJourVarP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourVardag]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period weekend on-call value, with the same hiding rules per page as its P1
        /// counterpart.
        /// </summary>
        private void wndEditTextOBJourHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourHelg]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.JourHelg]);
                    }
                }
            }
        }


        /// <summary>
        /// Coming-period weekday standby value, written to row 1 or dOBKostnadP2 in the BeredVardag
        /// column.
        /// </summary>
        private void wndEditTextOBBeredVarP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredVarP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredVardag]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period weekend standby value, written to the BeredHelg column of row 1 or of
        /// dOBKostnadP2.
        /// </summary>
        private void wndEditTextOBBeredHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredHelg]);
                    }
                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.BeredHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period Konto.HelgNattMot value. On municipal pages it is filled from row 1,
        /// column 8.
        /// </summary>
        private void wndEditTextOBHelgNattMotP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgNattMotP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.HelgNattMot]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.HelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Coming-period Konto.StorHelgNattMot value. On municipal pages it is filled from row 1,
        /// column 9.
        /// </summary>
        private void wndEditTextOBStorHelgNattMotP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgNattMotP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelgNattMot]);
                    }

                }
                else
                {
                    try
                    {
                        OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP2.Text = String.Format("{0}", OBInställningar.dOBKostnadP2[iValtFörbund, (int)OB.Konto.StorHelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Filling on Shown means the edit handlers already have OBInställningar and sFörbund when
        /// the fill triggers them.
        /// </summary>
        private void OB_Inställningar_Shown(object sender, EventArgs e)
        {
            // The only call made from the form itself. Later refreshes come from the check box
            // handler.
            UpdateOBwnd();
        }

        /// <summary>
        /// Fires for user picks and also for assignments from UpdateOBwnd and ChangeTab whenever
        /// the new date differs from the current one.
        /// </summary>
        private void wndDatePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            // The date follows the same split as the rates: the per-page list on a tab, otherwise
            // the single agreement date.
            if (m_iOBTabIndex >= 0)
            {
                // Each page keeps its own start date, indexed the same way as ListFTaxa.
                OBInställningar.ListDateNyPeriod[m_iOBTabIndex] = wndDatePickerFrom.Value;
            }
            else
            {
                // A single date shared by all three agreement entries.
                OBInställningar.DateNyAvtalsPeriod = wndDatePickerFrom.Value;
            }
        }

        /// <summary>
        /// The edits are already stored, so this button only closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Closing neither restores nor discards anything, because every keystroke that parsed
            // is already in OBInställningar.
            this.Close();
        }

        private Label wndTextBeredHelgP2;
        /// <summary>
        /// Current-period group. ChangeTab reparents it onto whichever page is selected.
        /// </summary>
        private GroupBox wndGroupAktuellPeriod;
        private TextBox wndEditTextOBStorHelgNattMotP1;
        private Label wndTextOBStorHelgNattMotP1;
        private TextBox wndEditTextOBHelgNattMotP1;
        private Label wndTextOBHelgNattMotP1;
        private TextBox wndEditTextOBBeredHelgP1;
        private Label wndTextBeredHelgP1;
        private TextBox wndEditTextOBBeredVarP1;
        private Label wndTextBeredVardagP1;
        private TextBox wndEditTextOBJourHelgP1;
        private Label wndTextJourHelgP1;
        private TextBox wndEditTextOBJourVarP1;
        private Label wndTextJourVardagP1;
        private TextBox wndEditTextOBStorHelgP1;
        private Label wndTextOBStorHelgP1;
        private TextBox wndEditTextOBHelgP1;
        private Label wndTextOBHelgP1;
        private TextBox wndEditTextOBNattP1;
        private Label wndTextOBNattP1;
        private TextBox wndEditTextOBKvällP1;
        private Label wndTextOBKvällP1;
        /// <summary>
        /// Start date of the coming period. One picker serves the agreement row and every page, so
        /// its write target follows m_iOBTabIndex.
        /// </summary>
        private DateTimePicker wndDatePickerFrom;
        /// <summary>
        /// Coming-period group. Its Enabled state follows bP2Aktiv in agreement mode and the page's
        /// ListAktiveraPeriod entry on a tab.
        /// </summary>
        private GroupBox wndGroupKommandePeriod;
        private TextBox wndEditTextOBStorHelgNattMotP2;
        private Label wndTextOBStorHelgNattMotP2;
        private TextBox wndEditTextOBHelgNattMotP2;
        private Label wndTextOBHelgNattMotP2;
        private Label label5;
        private TextBox wndEditTextOBBeredHelgP2;
        private TextBox wndEditTextOBBeredVarP2;
        private Label wndTextBeredVardagP2;
        private TextBox wndEditTextOBJourHelgP2;
        private Label wndTextJourHelgP2;
        private TextBox wndEditTextOBJourVarP2;
        private Label wndTextJourVardagP2;
        private TextBox wndEditTextOBStorHelgP2;
        private Label wndTextOBStorHelgP2;
        private TextBox wndEditTextOBHelgP2;
        private Label wndTextOBHelgP2;
        private TextBox wndEditTextOBNattP2;
        private Label wndTextOBNattP2;
        private TextBox wndEditTextOBKvällP2;
        private Label wndTextOBKvällP2;
        /// <summary>
        /// Turns the coming period on or off. It is moved onto the selected page together with the
        /// two groups.
        /// </summary>
        private CheckBox wndCheckBoxAktiveraP2;
        /// <summary>
        /// Close button, handled by button1_Click.
        /// </summary>
        private Button button1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Opens the help document through wndButtonHjälp_Click.
        /// </summary>
        private Button wndButtonHjälp;

        /// <summary>
        /// Any failure while creating or showing the PDF viewer produces the same message about the
        /// missing reader.
        /// </summary>
        private void wndButtonHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                // A bare file name, passed unchanged to ShowPdf.
                string file = "OBInst.pdf";

                // ShowDialog blocks until the viewer closes, and the using block then disposes it.
                using (ShowPdf PDFform = new ShowPdf(file, "Hjälp"))
                    PDFform.ShowDialog();
            }
            catch
            {
                // The same text is shown whatever exception was thrown.
                System.Windows.Forms.MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");

            }
        }//end method

        /// <summary>
        /// Empty and hidden in agreement mode, and holding the municipal pages otherwise.
        /// UpdateOBwnd reads its Controls.Count to decide whether the pages must be built.
        /// </summary>
        private TabControl wndTabOB;
        /// <summary>
        /// Reconfigures the shared controls for the selected page: it moves them onto the page,
        /// sets labels, visibility and values, and sets the coming-period state. It does nothing
        /// while no page is selected.
        /// </summary>
        private void ChangeTab(object sender)
        {
            // Both callers pass wndTabOB. A sender of any other type would make this null, and the
            // next line would throw.
            TabControl tabControl = sender as TabControl;

            // With no pages, SelectedTab is null, so nothing changes, m_iOBTabIndex included.
            if (tabControl.SelectedTab != null)
            {
                // One set of group boxes and the check box serves every page. Adding them to the
                // selected page moves them there, since a WinForms control has only one parent.
                tabControl.SelectedTab.Controls.Add(wndGroupAktuellPeriod);
                // The check box moves too, so the flag appears on whichever page is open.
                tabControl.SelectedTab.Controls.Add(wndGroupKommandePeriod);
                tabControl.SelectedTab.Controls.Add(wndCheckBoxAktiveraP2);
                // The page Name is parsed back into an OB.KFörb value, so it must be an exact
                // member name or Enum.Parse throws. The index is stored before any text box is
                // filled, because every TextChanged handler below writes into
                // ListFTaxa[m_iOBTabIndex]. If it were set later, the values shown for the new
                // page would be written into the previous page's row.
                int iTab = m_iOBTabIndex = (int)Enum.Parse(typeof(OB.KFörb), tabControl.SelectedTab.Name);


                #region Anpassa OB-inst. gränssnittet

                #region GUI för HÖK - OB-värden

                // Every optional row is shown first as the fullest layout. The agreement checks
                // below then hide rows that do not apply.
                this.wndEditTextOBHelgNattMotP1.Visible = true;
                this.wndEditTextOBHelgNattMotP2.Visible = true;
                this.wndEditTextOBStorHelgNattMotP1.Visible = true;
                this.wndEditTextOBStorHelgNattMotP2.Visible = true;

                // The labels of the two night-before rows are shown together with their boxes.
                this.wndTextOBHelgNattMotP1.Visible = true;
                this.wndTextOBHelgNattMotP2.Visible = true;
                this.wndTextOBStorHelgNattMotP1.Visible = true;
                this.wndTextOBStorHelgNattMotP2.Visible = true;

                this.wndEditTextOBHelgNattMotP1.Visible = true;
                this.wndEditTextOBHelgNattMotP2.Visible = true;
                this.wndEditTextOBStorHelgNattMotP1.Visible = true;
                this.wndEditTextOBStorHelgNattMotP1.Visible = true;

                // The weekday on-call and standby rows are reset here. The weekend on-call and
                // standby rows are set in every branch of the page check below instead.
                this.wndTextJourVardagP1.Visible = true;
                this.wndTextJourVardagP2.Visible = true;
                this.wndEditTextOBJourVarP1.Visible = true;
                this.wndEditTextOBJourVarP2.Visible = true;

                this.wndTextBeredVardagP1.Visible = true;
                this.wndTextBeredVardagP2.Visible = true;
                this.wndEditTextOBBeredVarP1.Visible = true;
                this.wndEditTextOBBeredVarP2.Visible = true;
        

                // Labels for columns 0 to 3 use the ListFNamn text as it is, without the colon
                // that agreement mode adds. Columns 4 to 7 get a colon.
                wndTextOBKvällP1.Text = OBInställningar.ListFNamn[iTab][0];
                wndTextOBKvällP2.Text = OBInställningar.ListFNamn[iTab][0];
                wndTextOBNattP1.Text = OBInställningar.ListFNamn[iTab][1];
                wndTextOBNattP2.Text = OBInställningar.ListFNamn[iTab][1];
                wndTextOBHelgP1.Text = OBInställningar.ListFNamn[iTab][2];
                wndTextOBHelgP2.Text = OBInställningar.ListFNamn[iTab][2];

                wndTextOBStorHelgP1.Text = OBInställningar.ListFNamn[iTab][3];
                wndTextOBStorHelgP2.Text = OBInställningar.ListFNamn[iTab][3];

                wndTextJourVardagP1.Text = OBInställningar.ListFNamn[iTab][4] + ":";
                wndTextJourVardagP2.Text = OBInställningar.ListFNamn[iTab][4] + ":";
                wndTextJourHelgP1.Text = OBInställningar.ListFNamn[iTab][5] + ":";
                wndTextJourHelgP2.Text = OBInställningar.ListFNamn[iTab][5] + ":";

                wndTextBeredVardagP1.Text = OBInställningar.ListFNamn[iTab][6] + ":";
                wndTextBeredVardagP2.Text = OBInställningar.ListFNamn[iTab][6] + ":";
                wndTextBeredHelgP1.Text = OBInställningar.ListFNamn[iTab][7] + ":";
                wndTextBeredHelgP2.Text = OBInställningar.ListFNamn[iTab][7] + ":";

                // The page Names come from OB.KFörb. For HÖK the on-call and
                // standby labels mark these rates as percentages.
                if (tabControl.SelectedTab.Name == OB.KFörb.HÖK.ToString())
                {
                    // These overwrite the labels set just above, so the suffix appears only on HÖK
                    // and is dropped when another page is selected.
                    wndTextJourVardagP1.Text  = OBInställningar.ListFNamn[iTab][4] + "(%):";
                    wndTextJourVardagP2.Text  = OBInställningar.ListFNamn[iTab][4] + "(%):";
                    wndTextJourHelgP1.Text    = OBInställningar.ListFNamn[iTab][5] + "(%):";
                    wndTextJourHelgP2.Text    = OBInställningar.ListFNamn[iTab][5] + "(%):";

                    wndTextBeredVardagP1.Text = OBInställningar.ListFNamn[iTab][6] + "(%):";
                    wndTextBeredVardagP2.Text = OBInställningar.ListFNamn[iTab][6] + "(%):";
                    wndTextBeredHelgP1.Text   = OBInställningar.ListFNamn[iTab][7] + "(%):";
                    wndTextBeredHelgP2.Text   = OBInställningar.ListFNamn[iTab][7] + "(%):";

                }

                // ListFNamn rows may hold fewer than ten names. An out-of-range index is
                // swallowed, and the two night-before labels keep their previous text.
                try
                {
                    wndTextOBHelgNattMotP1.Text = OBInställningar.ListFNamn[iTab][8];
                    wndTextOBHelgNattMotP2.Text = OBInställningar.ListFNamn[iTab][8];
                    wndTextOBStorHelgNattMotP1.Text  = OBInställningar.ListFNamn[iTab][9];
                    wndTextOBStorHelgNattMotP2.Text  = OBInställningar.ListFNamn[iTab][9];

                }
                catch
                {
                }


                #endregion GUI för HÖK - OB-värden

                #region GUI för övriga förbund


                // PAN keeps weekday on-call but hides weekend on-call and all standby rows.
                if (tabControl.SelectedTab.Name == OB.KFörb.PAN.ToString())
                {
                    // On PAN the visible rows are evening, night, weekend, major holiday, weekday
                    // on-call and the two night-before rows.
                    wndTextJourHelgP1.Visible = false;
                    wndTextJourHelgP2.Visible = false;
                    wndEditTextOBJourHelgP1.Visible = false;
                    wndEditTextOBJourHelgP2.Visible = false;
                    wndTextBeredVardagP1.Visible = false;
                    wndTextBeredVardagP2.Visible = false; 
                    wndTextBeredHelgP1.Visible = false;
                    wndTextBeredHelgP2.Visible = false;
                    wndEditTextOBBeredVarP1.Visible = false;
                    wndEditTextOBBeredVarP2.Visible = false;
                    wndEditTextOBBeredHelgP1.Visible = false;
                    wndEditTextOBBeredHelgP2.Visible = false;
 
                }
                else if (tabControl.SelectedTab.Name == OB.KFörb.PAN_Anhörig.ToString() ||
                    tabControl.SelectedTab.Name == OB.KFörb.Flex2.ToString())
                {
                    // PAN Anhörig and Flex Alt. 2 keep only the four OB rows and the two
                    // night-before rows.
                    wndTextJourVardagP1.Visible = false;
                    wndTextJourVardagP2.Visible = false;
                    wndEditTextOBJourVarP1.Visible = false;
                    wndEditTextOBJourVarP2.Visible = false;

                    wndTextJourHelgP1.Visible = false;
                    wndTextJourHelgP2.Visible = false;
                    wndEditTextOBJourHelgP1.Visible = false;
                    wndEditTextOBJourHelgP2.Visible = false;

                    wndTextBeredVardagP1.Visible = false;
                    wndTextBeredVardagP2.Visible = false;
                    wndEditTextOBBeredVarP1.Visible = false;
                    wndEditTextOBBeredVarP2.Visible = false;
                    wndTextBeredHelgP1.Visible = false;
                    wndTextBeredHelgP2.Visible = false;
                    wndEditTextOBBeredHelgP1.Visible = false;
                    wndEditTextOBBeredHelgP2.Visible = false;
                }
                else
                {
                    // HÖK, and any page name not matched above, shows every on-call and standby
                    // row. The weekday rows were already shown by the reset above.
                    wndTextJourHelgP1.Visible = true;
                    wndTextJourHelgP2.Visible = true;
                    wndEditTextOBJourHelgP1.Visible = true;
                    wndEditTextOBJourHelgP2.Visible = true;

                    wndTextBeredHelgP1.Visible = true;
                    wndTextBeredHelgP2.Visible = true;
                    wndEditTextOBBeredHelgP1.Visible = true;
                    wndEditTextOBBeredHelgP2.Visible = true;

                    wndTextBeredVardagP1.Visible = true;
                    wndTextBeredVardagP2.Visible = true;
                    wndEditTextOBBeredVarP1.Visible = true;
                    wndEditTextOBBeredVarP2.Visible = true;

                }
                #endregion

                // Boxes are filled even when hidden. Their TextChanged handlers store the same
                // values back into the current page's row. The first index of ListFTaxa is the
                // period: 0 current, 1 coming.
                wndEditTextOBKvällP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.Kväll]);
                wndEditTextOBNattP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.Natt]);
                wndEditTextOBHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.Helg]);
                wndEditTextOBStorHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.StorHelg]);
                wndEditTextOBJourVarP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.JourVardag]);
                wndEditTextOBJourHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.JourHelg]);
                wndEditTextOBBeredVarP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.BeredVardag]);
                wndEditTextOBBeredHelgP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.BeredHelg]);

                // Same rule for ListFTaxa: if a row has no columns 8 and 9, the exception is
                // swallowed and these boxes keep their old text.
                try
                {
                    // If column 8 exists but column 9 does not, the first box is refreshed and the
                    // second keeps its old text, because the exception leaves the try at the
                    // second line.
                    wndEditTextOBHelgNattMotP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.HelgNattMot]);
                    wndEditTextOBStorHelgNattMotP1.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][0, (int)OB.Konto.StorHelgNattMot]);
                }
                catch { }
 
                // Coming-period values are loaded whatever ListAktiveraPeriod holds. Only the
                // group's Enabled state stops editing.
                wndEditTextOBKvällP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.Kväll]);
                wndEditTextOBNattP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.Natt]);
                wndEditTextOBHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.Helg]);
                wndEditTextOBStorHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.StorHelg]);
                wndEditTextOBJourVarP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.JourVardag]);
                wndEditTextOBJourHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.JourHelg]);
                wndEditTextOBBeredVarP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.BeredVardag]);
                wndEditTextOBBeredHelgP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.BeredHelg]);

                try
                {
                    wndEditTextOBHelgNattMotP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.HelgNattMot]);
                    wndEditTextOBStorHelgNattMotP2.Text = String.Format("{0}", OBInställningar.ListFTaxa[iTab][1, (int)OB.Konto.StorHelgNattMot]);
                }
                catch { }
                

                // Assigning Checked fires CheckedChanged only on a real change. That handler
                // stores the same value back and calls UpdateOBwnd, which does not rebuild the
                // tabs because they already exist.
                wndCheckBoxAktiveraP2.Checked = OBInställningar.ListAktiveraPeriod[iTab];
                // ValueChanged stores this date back into ListDateNyPeriod[m_iOBTabIndex], which
                // was already set above.
                wndDatePickerFrom.Value = OBInställningar.ListDateNyPeriod[iTab];
                // Set directly because, when Checked already matched, no CheckedChanged event
                // fired to enable or disable the group.
                wndGroupKommandePeriod.Enabled = OBInställningar.ListAktiveraPeriod[iTab];

                #endregion
            }
        }


        /// <summary>
        /// On a user tab switch, ChangeTab points m_iOBTabIndex at the new page before refilling,
        /// so the shared boxes stop writing to the old page.
        /// </summary>
        private void wndTabOB_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTab(sender);
        }
    }
}
