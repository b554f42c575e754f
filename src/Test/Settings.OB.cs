/*
 * Keeps the OB settings tabs of the Settings form in step with the per-tab values in
 * SettingValues.OBInställningar. ChangeTab moves a shared set of group boxes and a checkbox onto
 * the selected tab and stores that tab's index in m_iOBTabIndex. It then relabels rows, shows or
 * hides them by the tab's OB.KFörb name, and fills every box from that index. The TextChanged
 * handlers write each edit back: into ListFTaxa at m_iOBTabIndex when that index is zero or more,
 * otherwise into dOBKostnadP1 or dOBKostnadP2 at GetFörbIndex(). A value that fails to parse
 * brings up a message and the stored value is put back.
 */
using System;
using System.Windows.Forms;

namespace Test
{
    public partial class Settings : Form
    {

        #region Eventhandlers

        /// <summary>
        /// Reloads the shared OB editing controls for the tab that is now selected on the
        /// TabControl passed as sender. The tab's Name selects one entry in every per-tab list in
        /// SettingValues.OBInställningar. The same P1, P2, account and Arbetstidsmått controls
        /// serve every tab, so each call must overwrite all labels, visibility flags and values.
        /// Nothing from the previous tab may be left showing.
        /// </summary>
        private void ChangeTab(object sender)
        {
            // The sender must be a TabControl. With any other sender, tabControl is null and the
            // SelectedTab access below throws NullReferenceException.
            TabControl tabControl = sender as TabControl;

            // With no tab selected, nothing is moved or reloaded, and m_iOBTabIndex keeps the
            // index of the last tab shown.
            if (tabControl.SelectedTab != null)
            {
                // A WinForms control has only one parent, so adding these shared group boxes and
                // the checkbox to the selected tab takes them off the tab they were on. That is
                // how one set of controls appears on whichever tab is active.
                tabControl.SelectedTab.Controls.Add(this.groupBox3);
                tabControl.SelectedTab.Controls.Add(this.groupBox3);
                tabControl.SelectedTab.Controls.Add(this.groupBox6);
                tabControl.SelectedTab.Controls.Add(this.wndGroupBoxP2);
                tabControl.SelectedTab.Controls.Add(this.wndCheckBoxAktiveraP2);
                tabControl.SelectedTab.Controls.Add(this.wndGroupArbetstidsmått);

                // Enum.Parse throws ArgumentException unless the tab's Name is exactly a member
                // name of OB.KFörb. The member's integer value is then used as the index into
                // every per-tab list, so the enum's values must line up with the list positions.
                // For example, if HÖK had the value 2, a tab named "HÖK" gives Tab = 2 and loads
                // ListFNamn[2], ListFTaxa[2] and so on. m_iOBTabIndex is set here, before any box
                // is filled, so the TextChanged handlers already target this tab.
                int Tab = m_iOBTabIndex = (int)Enum.Parse(typeof(OB.KFörb), tabControl.SelectedTab.Name);

                // ListFNamn[Tab] holds this tab's row captions. Entries 0 to 3 title the Kväll,
                // Natt, Helg and StorHelg rows, and each caption is shown three times: P1 label,
                // P2 label and account label, each with ":" added.
                wndTextOBKvällP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][0] + ":";
                wndTextOBKvällP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][0] + ":";
                wndTextOBKontoKvällP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][0] + ":";
                wndTextOBNattP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][1] + ":";
                wndTextOBNattP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][1] + ":";
                wndTextOBKontoNattP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][1] + ":";
                wndTextOBHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][2] + ":";
                wndTextOBHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][2] + ":";
                wndTextOBKontoHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][2] + ":";
                wndTextOBStorHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][3] + ":";
                wndTextOBStorHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][3] + ":";
                wndTextOBKontoStorHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][3] + ":";
                // Entries 4 to 7 title the JourVardag, JourHelg, BeredVardag and BeredHelg rows.
                // The HÖK block below may overwrite these labels.
                wndTextJourVardagP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + ":";
                wndTextJourVardagP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + ":";
                wndTextKontoJourVardag.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + ":";
                wndTextJourHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + ":";
                wndTextJourHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + ":";
                wndTextKontoJourHelg.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + ":";
                wndTextBeredVardagP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + ":";
                wndTextBeredVardagP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + ":";
                wndTextKontoBeredVardag.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + ":";
                wndTextBeredHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + ":";
                wndTextBeredHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + ":";
                wndTextKontoBeredHelg.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + ":";

                // Every Jour and Bered row is made visible first, so rows hidden while a PAN,
                // PAN_Anhörig or Flex2 tab was shown come back when another tab is chosen. The
                // branches below rely on this order and only hide rows.
                wndTextJourVardagP1.Visible = true;
                wndTextJourVardagP2.Visible = true;
                wndTextKontoJourVardag.Visible = true;
                wndEditTextOBJourVarP1.Visible = true;
                wndEditTextOBJourVarP2.Visible = true;
                wndEditTextKontoOBJourVarP1.Visible = true;
                wndTextJourHelgP1.Visible = true;
                wndTextJourHelgP2.Visible = true;
                wndTextKontoJourHelg.Visible = true;
                wndEditTextOBJourHelgP1.Visible = true;
                wndEditTextOBJourHelgP2.Visible = true;
                wndEditTextKontoOBJourHelgP1.Visible = true;
                wndTextBeredVardagP1.Visible = true;
                wndTextBeredVardagP2.Visible = true;
                wndTextKontoBeredVardag.Visible = true;
                wndEditTextOBBeredVarP1.Visible = true;
                wndEditTextOBBeredVarP2.Visible = true;
                wndEditTextKontoOBBeredVarP1.Visible = true;
                wndTextBeredHelgP1.Visible = true;
                wndTextBeredHelgP2.Visible = true;
                wndTextKontoBeredHelg.Visible = true;
                wndEditTextOBBeredHelgP1.Visible = true;
                wndEditTextOBBeredHelgP2.Visible = true;
                wndEditTextKontoOBBeredHelgP1.Visible = true;

                // On the HÖK tab, the captions of entries 4 to 7 end in "(%):" instead of ":".
                // This check is separate from the chain below, so HÖK also passes through the
                // final else branch.
                if (tabControl.SelectedTab.Name == OB.KFörb.HÖK.ToString())
                {
                    wndTextJourVardagP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + "(%):";
                    wndTextJourVardagP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + "(%):";
                    wndTextKontoJourVardag.Text = SettingValues.OBInställningar.ListFNamn[Tab][4] + "(%):";
                    wndTextJourHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + "(%):";
                    wndTextJourHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + "(%):";
                    wndTextKontoJourHelg.Text = SettingValues.OBInställningar.ListFNamn[Tab][5] + "(%):";
                    wndTextBeredVardagP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + "(%):";
                    wndTextBeredVardagP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + "(%):";
                    wndTextKontoBeredVardag.Text = SettingValues.OBInställningar.ListFNamn[Tab][6] + "(%):";
                    wndTextBeredHelgP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + "(%):";
                    wndTextBeredHelgP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + "(%):";
                    wndTextKontoBeredHelg.Text = SettingValues.OBInställningar.ListFNamn[Tab][7] + "(%):";
                }

                // On a PAN tab, the JourHelg, BeredVardag and BeredHelg rows are hidden, each with
                // its P1, P2 and account label and box. JourVardag stays visible.
                if (tabControl.SelectedTab.Name == OB.KFörb.PAN.ToString())
                {
                    wndTextJourHelgP1.Visible = false;
                    wndTextJourHelgP2.Visible = false;
                    wndTextKontoJourHelg.Visible = false;
                    wndEditTextOBJourHelgP1.Visible = false;
                    wndEditTextOBJourHelgP2.Visible = false;
                    wndEditTextKontoOBJourHelgP1.Visible = false;
                    wndTextBeredVardagP1.Visible = false;
                    wndTextBeredVardagP2.Visible = false;
                    wndTextKontoBeredVardag.Visible = false;
                    wndEditTextOBBeredVarP1.Visible = false;
                    wndEditTextOBBeredVarP2.Visible = false;
                    wndEditTextKontoOBBeredVarP1.Visible = false;
                    wndTextBeredHelgP1.Visible = false;
                    wndTextBeredHelgP2.Visible = false;
                    wndTextKontoBeredHelg.Visible = false;
                    wndEditTextOBBeredHelgP1.Visible = false;
                    wndEditTextOBBeredHelgP2.Visible = false;
                    wndEditTextKontoOBBeredHelgP1.Visible = false;
                }
                else if (tabControl.SelectedTab.Name == OB.KFörb.PAN_Anhörig.ToString() ||
                    tabControl.SelectedTab.Name == OB.KFörb.Flex2.ToString())
                {
                    // On a PAN_Anhörig or Flex2 tab, all four Jour and Bered rows are hidden.
                    wndTextJourVardagP1.Visible = false;
                    wndTextJourVardagP2.Visible = false;
                    wndTextKontoJourVardag.Visible = false;
                    wndEditTextOBJourVarP1.Visible = false;
                    wndEditTextOBJourVarP2.Visible = false;
                    wndEditTextKontoOBJourVarP1.Visible = false;
                    wndTextJourHelgP1.Visible = false;
                    wndTextJourHelgP2.Visible = false;
                    wndTextKontoJourHelg.Visible = false;
                    wndEditTextOBJourHelgP1.Visible = false;
                    wndEditTextOBJourHelgP2.Visible = false;
                    wndEditTextKontoOBJourHelgP1.Visible = false;
                    wndTextBeredVardagP1.Visible = false;
                    wndTextBeredVardagP2.Visible = false;
                    wndTextKontoBeredVardag.Visible = false;
                    wndEditTextOBBeredVarP1.Visible = false;
                    wndEditTextOBBeredVarP2.Visible = false;
                    wndEditTextKontoOBBeredVarP1.Visible = false;
                    wndTextBeredHelgP1.Visible = false;
                    wndTextBeredHelgP2.Visible = false;
                    wndTextKontoBeredHelg.Visible = false;
                    wndEditTextOBBeredHelgP1.Visible = false;
                    wndEditTextOBBeredHelgP2.Visible = false;
                    wndEditTextKontoOBBeredHelgP1.Visible = false;
                }
                else
                {
                    // Any other tab shows the JourHelg and BeredHelg rows.
                    wndTextJourHelgP1.Visible = true;
                    wndTextJourHelgP2.Visible = true;
                    wndTextKontoJourHelg.Visible = true;
                    wndEditTextOBJourHelgP1.Visible = true;
                    wndEditTextOBJourHelgP2.Visible = true;
                    wndEditTextKontoOBJourHelgP1.Visible = true;
                    wndTextBeredHelgP1.Visible = true;
                    wndTextBeredHelgP2.Visible = true;
                    wndTextKontoBeredHelg.Visible = true;
                    wndEditTextOBBeredHelgP1.Visible = true;
                    wndEditTextOBBeredHelgP2.Visible = true;
                    wndEditTextKontoOBBeredHelgP1.Visible = true;
                }

                // Entries 8 and 9 of ListFNamn caption the HelgNattMot and StorHelgNattMot rows.
                // These rows are never hidden by the branches above.
                wndTextOBHelgNattMotP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][8] + ":";
                wndTextOBHelgNattMotP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][8] + ":";
                wndTextKontoOBHelgNattMotP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][8] + ":";
                wndTextOBStorHelgNattMotP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][9] + ":";
                wndTextOBStorHelgNattMotP2.Text = SettingValues.OBInställningar.ListFNamn[Tab][9] + ":";
                wndTextKontoOBStorHelgNattMotP1.Text = SettingValues.OBInställningar.ListFNamn[Tab][9] + ":";

                // ListFKonto[Tab] is indexed by OB.Konto, so each account box reads the slot
                // matching its row. string.Format("{0}") turns the value into text with the
                // current culture.
                wndEditTextKontoOBKvällP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.Kväll]);
                wndEditTextKontoOBNattP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.Natt]);
                wndEditTextKontoOBHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.Helg]);
                wndEditTextKontoOBStorHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.StorHelg]);
                wndEditTextKontoOBJourHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.JourHelg]);
                wndEditTextKontoOBJourVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.JourVardag]);
                wndEditTextKontoOBBeredVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.BeredVardag]);
                wndEditTextKontoOBBeredHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.BeredHelg]);
                wndEditTextKontoOBHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.HelgNattMot]);
                wndEditTextKontoOBStorHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFKonto[Tab][(int)OB.Konto.StorHelgNattMot]);

                // ListFTaxa[Tab] is a two-dimensional array: row 0 holds the P1 values and row 1
                // the P2 values, with the column chosen by OB.Konto. If these boxes are wired to
                // the TextChanged handlers below, each assignment that changes the text runs a
                // handler. That handler parses the text back into ListFTaxa[m_iOBTabIndex], which
                // is already the same slot because of the earlier assignment, so loading a tab
                // rewrites the values it has just read.
                wndEditTextOBKvällP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.Kväll]);
                wndEditTextOBNattP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.Natt]);
                wndEditTextOBHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.Helg]);
                wndEditTextOBStorHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.StorHelg]);
                wndEditTextOBJourVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.JourVardag]);
                wndEditTextOBJourHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.JourHelg]);
                wndEditTextOBBeredVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.BeredVardag]);
                wndEditTextOBBeredHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.BeredHelg]);
                wndEditTextOBHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.HelgNattMot]);
                wndEditTextOBStorHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][0, (int)OB.Konto.StorHelgNattMot]);

                // Row 1 of ListFTaxa[Tab] fills the P2 boxes in the same OB.Konto order as the P1
                // boxes above.
                wndEditTextOBKvällP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.Kväll]);
                wndEditTextOBNattP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.Natt]);
                wndEditTextOBHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.Helg]);
                wndEditTextOBStorHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.StorHelg]);
                wndEditTextOBJourVarP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.JourVardag]);
                wndEditTextOBJourHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.JourHelg]);
                wndEditTextOBBeredVarP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.BeredVardag]);
                wndEditTextOBBeredHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.BeredHelg]);
                wndEditTextOBHelgNattMotP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.HelgNattMot]);
                wndEditTextOBStorHelgNattMotP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[Tab][1, (int)OB.Konto.StorHelgNattMot]);

                // ListAktiveraPeriod[Tab] sets the checkbox and also enables the P2 group two
                // lines down, so P2 values can only be edited for a tab whose flag is set.
                wndCheckBoxAktiveraP2.Checked = SettingValues.OBInställningar.ListAktiveraPeriod[Tab];
                // DateTimePicker.Value throws ArgumentOutOfRangeException when the stored date
                // falls outside the picker's MinDate to MaxDate range.
                wndDatePickerFrom.Value = SettingValues.OBInställningar.ListDateNyPeriod[Tab];
                // The P2 group is disabled when the period flag is false, but its boxes are still
                // filled above, so they show the stored P2 values.
                wndGroupBoxP2.Enabled = SettingValues.OBInställningar.ListAktiveraPeriod[Tab];

                // ListFHeltidsmått[Tab] needs at least four entries. Index 0 to 3 fill the four
                // Arbetstidsmått boxes in order.
                wndTextBoxArbetstidsmått1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[Tab][0]);
                wndTextBoxArbetstidsmått2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[Tab][1]);
                wndTextBoxArbetstidsmått3.Text = string.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[Tab][2]);
                wndTextBoxArbetstidsmått4.Text = string.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[Tab][3]);
            }
        }

        /// <summary>
        /// Stores the P1 Kväll value as the user types. On a tab it goes to
        /// ListFTaxa[m_iOBTabIndex][0, Kväll]; when m_iOBTabIndex is negative it goes to
        /// dOBKostnadP1 at GetFörbIndex(). The other TextChanged handlers follow the same pattern
        /// and differ only in the box, the OB.Konto column and the P1 or P2 target.
        /// </summary>
        private void wndEditTextOBKvällP1_TextChanged(object sender, EventArgs e)
        {
            // An empty box is skipped and nothing is written, so clearing the text leaves the
            // stored value as it was until a parsable value is typed.
            if (wndEditTextOBKvällP1.Text.Length > 0)
            {
                // A negative m_iOBTabIndex sends the value to the dOBKostnad arrays instead of the
                // per-tab list, and GetFörbIndex() then picks the row. Once ChangeTab has run, the
                // index is that tab's non-negative enum value.
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // decimal.Parse uses the current culture's decimal separator. Text that
                        // does not parse, such as a lone "-", throws, and the stored value is left
                        // unchanged.
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP1.Text);
                    }
                    catch
                    {
                        // The bare catch handles any exception from parsing or storing. After the
                        // "Felaktigt värde!" message, the box is reset from the slot, so typing
                        // "1" then "1x" stores 1, rejects "1x" and shows "1" again. Setting Text
                        // here runs this handler once more with the restored text, which parses
                        // and stores the same value.
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Kväll]);
                    }
                }
                else
                {
                    try
                    {
                        // Fallback target when no tab index is set. GetFörbIndex() chooses the row
                        // and OB.Konto.Kväll the column of dOBKostnadP1.
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        // GetFörbIndex() is called again for the restore, so the box is refilled
                        // from the same row only if that call returns the same index as in the try
                        // block.
                        wndEditTextOBKvällP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Kväll]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 Natt value to ListFTaxa[m_iOBTabIndex][0, Natt], or to dOBKostnadP1 at
        /// GetFörbIndex() when no tab index is set. Empty text is ignored, and text that fails to
        /// parse is replaced by the stored value after the message.
        /// </summary>
        private void wndEditTextOBNattP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBNattP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Natt]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Natt]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 Helg value to column OB.Konto.Helg of row 0 for the current tab, or to
        /// dOBKostnadP1. It has the same empty-text skip and restore on failure as the Kväll
        /// handler.
        /// </summary>
        private void wndEditTextOBHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.Helg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.Helg]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 StorHelg value to ListFTaxa row 0 at OB.Konto.StorHelg, or to dOBKostnadP1
        /// when m_iOBTabIndex is negative. A rejected value is restored from whichever target was
        /// selected.
        /// </summary>
        private void wndEditTextOBStorHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.StorHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 JourVardag value to its OB.Konto column. The box may be hidden by
        /// ChangeTab on PAN_Anhörig and Flex2 tabs, but text set on it in code still reaches this
        /// handler and is stored.
        /// </summary>
        private void wndEditTextOBJourVarP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourVarP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourVardag]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.JourVardag] = decimal.Parse(wndEditTextOBJourVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.JourVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 JourHelg value. ChangeTab hides this row on PAN, PAN_Anhörig and Flex2
        /// tabs but still loads the box, so the stored value is kept and written back unchanged.
        /// </summary>
        private void wndEditTextOBJourHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.JourHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.JourHelg] = decimal.Parse(wndEditTextOBJourHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.JourHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 BeredVardag value to row 0 of the current tab's ListFTaxa entry, or to
        /// dOBKostnadP1 when no tab is set. It uses the same parse, message and restore steps as
        /// the other handlers.
        /// </summary>
        private void wndEditTextOBBeredVarP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredVarP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredVardag]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.BeredVardag] = decimal.Parse(wndEditTextOBBeredVarP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.BeredVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 BeredHelg value to column OB.Konto.BeredHelg. On a HÖK tab this row is
        /// captioned with "(%):", but the value is parsed and stored as a plain decimal here.
        /// </summary>
        private void wndEditTextOBBeredHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredHelgP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.BeredHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.BeredHelg] = decimal.Parse(wndEditTextOBBeredHelgP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.BeredHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 HelgNattMot value. This row is shown on every tab, with its caption taken
        /// from entry 8 of ListFNamn.
        /// </summary>
        private void wndEditTextOBHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgNattMotP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.HelgNattMot]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.HelgNattMot] = decimal.Parse(wndEditTextOBHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.HelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P1 StorHelgNattMot value, the last OB.Konto column filled by ChangeTab, with
        /// its caption taken from entry 9 of ListFNamn.
        /// </summary>
        private void wndEditTextOBStorHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgNattMotP1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][0, (int)OB.Konto.StorHelgNattMot]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.StorHelgNattMot] = decimal.Parse(wndEditTextOBStorHelgNattMotP1.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[GetFörbIndex(), (int)OB.Konto.StorHelgNattMot]);
                    }
                }
            }
        }


        /// <summary>
        /// P2 counterpart of the Kväll handler: it writes to row 1 of ListFTaxa[m_iOBTabIndex], or
        /// to dOBKostnadP2 instead of dOBKostnadP1 when m_iOBTabIndex is negative. Empty-text skip
        /// and restore on failure work the same way.
        /// </summary>
        private void wndEditTextOBKvällP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBKvällP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // Row index 1 selects the P2 value. This is the slot that ChangeTab reads
                        // into wndEditTextOBKvällP2.
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Kväll]);
                    }
                }
                else
                {
                    try
                    {
                        // Without a tab index, the P2 value goes to dOBKostnadP2 at the row given
                        // by GetFörbIndex(), kept apart from the P1 array.
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Kväll] = decimal.Parse(wndEditTextOBKvällP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBKvällP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Kväll]);
                    }
                }
            }

        }

        /// <summary>
        /// Writes the P2 Natt value to ListFTaxa row 1, or to dOBKostnadP2, and restores the stored
        /// P2 value if parsing fails.
        /// </summary>
        private void wndEditTextOBNattP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBNattP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Natt]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Natt] = decimal.Parse(wndEditTextOBNattP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBNattP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Natt]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P2 Helg value to column OB.Konto.Helg of row 1 for the current tab, or to
        /// dOBKostnadP2 when no tab index is set.
        /// </summary>
        private void wndEditTextOBHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.Helg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Helg] = decimal.Parse(wndEditTextOBHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.Helg]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the P2 StorHelg value to row 1 at OB.Konto.StorHelg, or to dOBKostnadP2. After
        /// the "Felaktigt värde!" message, the box is refilled from the same target.
        /// </summary>
        private void wndEditTextOBStorHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.StorHelg] = decimal.Parse(wndEditTextOBStorHelgP2.Text);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.StorHelg]);
                    }
                }
            }
        }

        #endregion
    }
}
