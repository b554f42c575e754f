using System;

namespace Test
{
    public partial class Settings
    {
        #region Uppdateringsfunktioner
        /// <summary>
        /// Shows the OB fields that fit the selected förbund. The first three sFörbund entries
        /// share the P1/P2 layout. The fourth gets the night counterpart fields and a tab per
        /// agreement. Any other value leaves the controls as they are.
        /// </summary>
        private void UpdateOBwnd()
        {
            if ((SettingValues.OBInställningar.sValtFörbund == sFörbund[0]) || (SettingValues.OBInställningar.sValtFörbund == sFörbund[1] ||
                                                                                SettingValues.OBInställningar.sValtFörbund == sFörbund[2]))
            {
                // A count of two means the groups are not on the tab. Adding them only in that
                // case keeps them from being added twice when the förbund changes again.
                if (this.wndTabOBinställningar.Controls.Count == 2)
                {
                    this.wndTabOBinställningar.Controls.Add(this.groupBox3);
                    this.wndTabOBinställningar.Controls.Add(this.groupBox6);
                    this.wndTabOBinställningar.Controls.Add(this.wndGroupBoxP2);
                    this.wndTabOBinställningar.Controls.Add(this.wndCheckBoxAktiveraP2);
                }

                groupBox3.Visible = true;
                foreach (System.Windows.Forms.Control current in groupBox3.Controls)
                    current.Visible = true;
                groupBox6.Visible = true;
                foreach (System.Windows.Forms.Control current in groupBox6.Controls)
                    current.Visible = true;
                wndGroupBoxP2.Visible = true;
                foreach (System.Windows.Forms.Control current in wndGroupBoxP2.Controls)
                    current.Visible = true;

                // The night counterpart fields belong to sFörbund[3] only. They are hidden here
                // and shown again in the else branch.
                this.wndEditTextOBHelgNattMotP1.Visible = false;
                this.wndEditTextOBHelgNattMotP2.Visible = false;
                this.wndEditTextOBStorHelgNattMotP1.Visible = false;
                this.wndEditTextOBStorHelgNattMotP2.Visible = false;
                this.wndEditTextKontoOBHelgNattMotP1.Visible = false;
                this.wndEditTextKontoOBStorHelgNattMotP1.Visible = false;

                this.wndTextOBHelgNattMotP1.Visible = false;
                this.wndTextOBHelgNattMotP2.Visible = false;
                this.wndTextOBStorHelgNattMotP1.Visible = false;
                this.wndTextOBStorHelgNattMotP2.Visible = false;
                this.wndTextKontoOBStorHelgNattMotP1.Visible = false;
                this.wndTextKontoOBHelgNattMotP1.Visible = false;

                // Clearing the tabs makes the sFörbund[3] branch rebuild them the next time it
                // runs, because that branch only builds when the tab control is empty.
                wndTabOB.Controls.Clear();
                m_iOBTabIndex = -1;

                // iIndex picks the row in dOBKostnadP1 and dOBKostnadP2. Row 0 is for sFörbund[0].
                // Row 1 is shared by sFörbund[1] and sFörbund[2], which also share the KFO labels.
                int iIndex;
                if (SettingValues.OBInställningar.sValtFörbund == sFörbund[0])
                {
                    // PVAF and KFO are read by OB.Konto position: 0 Kväll, 1 Natt, 2 Helg, 3
                    // StorHelg, 4 JourVardag, 5 JourHelg, 6 BeredVardag, 7 BeredHelg. The OB
                    // labels and the account labels of a row use the same entry.
                    wndTabOB.Visible = false;
                    this.wndTextOBKvällP1.Text = SettingValues.OBInställningar.PVAF[0] + ":";
                    this.wndTextOBKvällP2.Text = SettingValues.OBInställningar.PVAF[0] + ":";
                    this.wndTextOBNattP1.Text = SettingValues.OBInställningar.PVAF[1] + ":";
                    this.wndTextOBNattP2.Text = SettingValues.OBInställningar.PVAF[1] + ":";
                    this.wndTextOBHelgP1.Text = SettingValues.OBInställningar.PVAF[2] + ":";
                    this.wndTextOBHelgP2.Text = SettingValues.OBInställningar.PVAF[2] + ":";
                    this.wndTextOBStorHelgP1.Text = SettingValues.OBInställningar.PVAF[3] + ":";
                    this.wndTextOBStorHelgP2.Text = SettingValues.OBInställningar.PVAF[3] + ":";
                    this.wndTextOBKontoKvällP1.Text = SettingValues.OBInställningar.PVAF[0] + ":";
                    this.wndTextOBKontoNattP1.Text = SettingValues.OBInställningar.PVAF[1] + ":";
                    this.wndTextOBKontoHelgP1.Text = SettingValues.OBInställningar.PVAF[2] + ":";
                    this.wndTextOBKontoStorHelgP1.Text = SettingValues.OBInställningar.PVAF[3] + ":";
                    this.wndTextJourVardagP1.Text = SettingValues.OBInställningar.PVAF[4] + ":";
                    this.wndTextJourVardagP2.Text = SettingValues.OBInställningar.PVAF[4] + ":";
                    this.wndTextKontoJourVardag.Text = SettingValues.OBInställningar.PVAF[4] + ":";
                    this.wndTextJourHelgP1.Text = SettingValues.OBInställningar.PVAF[5] + ":";
                    this.wndTextJourHelgP2.Text = SettingValues.OBInställningar.PVAF[5] + ":";
                    this.wndTextKontoJourHelg.Text = SettingValues.OBInställningar.PVAF[5] + ":";
                    this.wndTextBeredVardagP1.Text = SettingValues.OBInställningar.PVAF[6] + ":";
                    this.wndTextBeredVardagP2.Text = SettingValues.OBInställningar.PVAF[6] + ":";
                    this.wndTextKontoBeredVardag.Text = SettingValues.OBInställningar.PVAF[6] + ":";
                    this.wndTextBeredHelgP1.Text = SettingValues.OBInställningar.PVAF[7] + ":";
                    this.wndTextBeredHelgP2.Text = SettingValues.OBInställningar.PVAF[7] + ":";
                    this.wndTextKontoBeredHelg.Text = SettingValues.OBInställningar.PVAF[7] + ":";

                    iIndex = 0;
                }
                else
                {
                    wndTabOB.Visible = false;
                    this.wndTextOBKvällP1.Text = SettingValues.OBInställningar.KFO[0] + ":";
                    this.wndTextOBKvällP2.Text = SettingValues.OBInställningar.KFO[0] + ":";
                    this.wndTextOBNattP1.Text = SettingValues.OBInställningar.KFO[1] + ":";
                    this.wndTextOBNattP2.Text = SettingValues.OBInställningar.KFO[1] + ":";
                    this.wndTextOBHelgP1.Text = SettingValues.OBInställningar.KFO[2] + ":";
                    this.wndTextOBHelgP2.Text = SettingValues.OBInställningar.KFO[2] + ":";
                    this.wndTextOBStorHelgP1.Text = SettingValues.OBInställningar.KFO[3] + ":";
                    this.wndTextOBStorHelgP2.Text = SettingValues.OBInställningar.KFO[3] + ":";
                    this.wndTextOBKontoKvällP1.Text = SettingValues.OBInställningar.KFO[0] + ":";
                    this.wndTextOBKontoNattP1.Text = SettingValues.OBInställningar.KFO[1] + ":";
                    this.wndTextOBKontoHelgP1.Text = SettingValues.OBInställningar.KFO[2] + ":";
                    this.wndTextOBKontoStorHelgP1.Text = SettingValues.OBInställningar.KFO[3] + ":";
                    this.wndTextJourVardagP1.Text = SettingValues.OBInställningar.KFO[4] + ":";
                    this.wndTextJourVardagP2.Text = SettingValues.OBInställningar.KFO[4] + ":";
                    this.wndTextKontoJourVardag.Text = SettingValues.OBInställningar.KFO[4] + ":";
                    this.wndTextJourHelgP1.Text = SettingValues.OBInställningar.KFO[5] + ":";
                    this.wndTextJourHelgP2.Text = SettingValues.OBInställningar.KFO[5] + ":";
                    this.wndTextKontoJourHelg.Text = SettingValues.OBInställningar.KFO[5] + ":";
                    this.wndTextBeredVardagP1.Text = SettingValues.OBInställningar.KFO[6] + ":";
                    this.wndTextBeredVardagP2.Text = SettingValues.OBInställningar.KFO[6] + ":";
                    this.wndTextKontoBeredVardag.Text = SettingValues.OBInställningar.KFO[6] + ":";
                    this.wndTextBeredHelgP1.Text = SettingValues.OBInställningar.KFO[7] + ":";
                    this.wndTextBeredHelgP2.Text = SettingValues.OBInställningar.KFO[7] + ":";
                    this.wndTextKontoBeredHelg.Text = SettingValues.OBInställningar.KFO[7] + ":";

                    iIndex = 1;
                }

                // The weekend on-call and standby rows are shown for all three förbund of this
                // branch, whichever of the two label sets was used.
                this.wndTextJourHelgP1.Visible = true;
                this.wndTextJourHelgP2.Visible = true;
                this.wndTextKontoJourHelg.Visible = true;
                this.wndEditTextOBJourHelgP1.Visible = true;
                this.wndEditTextOBJourHelgP2.Visible = true;
                this.wndEditTextKontoOBJourHelgP1.Visible = true;
                this.wndTextBeredHelgP1.Visible = true;
                this.wndTextBeredHelgP2.Visible = true;
                this.wndTextKontoBeredHelg.Visible = true;
                this.wndEditTextOBBeredHelgP1.Visible = true;
                this.wndEditTextOBBeredHelgP2.Visible = true;
                this.wndEditTextKontoOBBeredHelgP1.Visible = true;

                // string.Format uses the current culture, the same one decimal.Parse uses in the
                // text handlers, so a value shown here parses back unchanged.
                this.wndEditTextOBKvällP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.Kväll]);
                this.wndEditTextOBNattP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.Natt]);
                this.wndEditTextOBHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.Helg]);
                this.wndEditTextOBStorHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.StorHelg]);
                this.wndEditTextOBJourVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.JourVardag]);
                this.wndEditTextOBJourHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.JourHelg]);
                this.wndEditTextOBBeredVarP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.BeredVardag]);
                this.wndEditTextOBBeredHelgP1.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP1[iIndex, (int)OB.Konto.BeredHelg]);
                // Account numbers come from one sKonto list, indexed by OB.Konto and independent
                // of förbund and period. Only period 1 has account fields.
                this.wndEditTextKontoOBKvällP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.Kväll];
                this.wndEditTextKontoOBNattP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.Natt];
                this.wndEditTextKontoOBHelgP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.Helg];
                this.wndEditTextKontoOBStorHelgP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.StorHelg];
                this.wndEditTextKontoOBJourVarP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.JourVardag];
                this.wndEditTextKontoOBJourHelgP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.JourHelg];
                this.wndEditTextKontoOBBeredVarP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.BeredVardag];
                this.wndEditTextKontoOBBeredHelgP1.Text = SettingValues.OBInställningar.sKonto[(int)OB.Konto.BeredHelg];
                // Period 2 values and the start date are filled only when P2 is active. When it is
                // inactive, the P2 fields keep their earlier text and the group is disabled.
                if (this.SettingValues.OBInställningar.bP2Aktiv)
                {
                    this.wndCheckBoxAktiveraP2.Checked = true;
                    this.wndGroupBoxP2.Enabled = true;
                    this.wndDatePickerFrom.Value = SettingValues.OBInställningar.DateNyAvtalsPeriod;
                    this.wndEditTextOBKvällP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.Kväll]);
                    this.wndEditTextOBNattP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.Natt]);
                    this.wndEditTextOBHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.Helg]);
                    this.wndEditTextOBStorHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.StorHelg]);
                    this.wndEditTextOBJourVarP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.JourVardag]);
                    this.wndEditTextOBJourHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.JourHelg]);
                    this.wndEditTextOBBeredVarP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.BeredVardag]);
                    this.wndEditTextOBBeredHelgP2.Text = string.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[iIndex, (int)OB.Konto.BeredHelg]);
                }
                else
                {
                    this.wndCheckBoxAktiveraP2.Checked = false;
                    this.wndGroupBoxP2.Enabled = false;
                }
            }
            else
            {
                if (SettingValues.OBInställningar.sValtFörbund == sFörbund[3])
                {
                    this.wndEditTextOBHelgNattMotP1.Visible = true;
                    this.wndEditTextOBHelgNattMotP2.Visible = true;
                    this.wndEditTextKontoOBHelgNattMotP1.Visible = true;
                    this.wndEditTextKontoOBStorHelgNattMotP1.Visible = true;
                    this.wndEditTextOBStorHelgNattMotP1.Visible = true;
                    this.wndEditTextOBStorHelgNattMotP2.Visible = true;

                    this.wndTextOBHelgNattMotP1.Visible = true;
                    this.wndTextOBHelgNattMotP2.Visible = true;
                    this.wndTextOBStorHelgNattMotP1.Visible = true;
                    this.wndTextOBStorHelgNattMotP2.Visible = true;
                    this.wndTextKontoOBHelgNattMotP1.Visible = true;
                    this.wndTextKontoOBStorHelgNattMotP1.Visible = true;
                    // FListUpdate runs each time this förbund is selected, before the tabs are
                    // built or reused.
                    SettingValues.OBInställningar.FListUpdate();
                    // The tabs are built only when the control is empty, so selecting this förbund
                    // again does not add a second set.
                    if (wndTabOB.Controls.Count == 0)
                    {
                        wndTabOB.Visible = true;
                        var PANTabPage = new System.Windows.Forms.TabPage("PAN");
                        PANTabPage.SuspendLayout();
                        PANTabPage.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                        PANTabPage.Location = new System.Drawing.Point(4, 22);
                        // The page name is taken from the OB.KFörb value and is kept apart from
                        // the displayed tab text, which may contain spaces.
                        PANTabPage.Name = OB.KFörb.PAN.ToString();//PAN
                        PANTabPage.Padding = new System.Windows.Forms.Padding(3);
                        PANTabPage.Size = new System.Drawing.Size(874, 531);
                        PANTabPage.TabIndex = 2;
                        PANTabPage.ResumeLayout(false);


                        var PANanhTabPage = new System.Windows.Forms.TabPage("PAN Anhörig");
                        PANanhTabPage.SuspendLayout();
                        PANanhTabPage.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                        PANanhTabPage.Location = new System.Drawing.Point(4, 22);
                        PANanhTabPage.Name = OB.KFörb.PAN_Anhörig.ToString();//PAN Anhörig
                        PANanhTabPage.Padding = new System.Windows.Forms.Padding(3);
                        PANanhTabPage.Size = new System.Drawing.Size(874, 531);
                        PANanhTabPage.TabIndex = 2;
                        PANanhTabPage.ResumeLayout(false);

                        var HÖKTabPage = new System.Windows.Forms.TabPage("HÖK");
                        HÖKTabPage.SuspendLayout();
                        HÖKTabPage.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                        HÖKTabPage.Location = new System.Drawing.Point(4, 22);
                        HÖKTabPage.Name = OB.KFörb.HÖK.ToString();  //HÖK
                        HÖKTabPage.Padding = new System.Windows.Forms.Padding(3);
                        HÖKTabPage.Size = new System.Drawing.Size(874, 531);
                        HÖKTabPage.TabIndex = 2;
                        HÖKTabPage.ResumeLayout(false);

                        var Flex_1TabPage = new System.Windows.Forms.TabPage("Flex Alt. 1");
                        Flex_1TabPage.SuspendLayout();
                        Flex_1TabPage.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                        Flex_1TabPage.Location = new System.Drawing.Point(4, 22);
                        Flex_1TabPage.Name = OB.KFörb.Flex1.ToString();//Flex1
                        Flex_1TabPage.Padding = new System.Windows.Forms.Padding(3);
                        Flex_1TabPage.Size = new System.Drawing.Size(874, 531);
                        Flex_1TabPage.TabIndex = 2;
                        Flex_1TabPage.ResumeLayout(false);

                        var Flex_2TabPage = new System.Windows.Forms.TabPage("Flex Alt. 2");
                        Flex_2TabPage.SuspendLayout();
                        Flex_2TabPage.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
                        Flex_2TabPage.Location = new System.Drawing.Point(4, 22);
                        Flex_2TabPage.Name = OB.KFörb.Flex2.ToString();//Flex2
                        Flex_2TabPage.Padding = new System.Windows.Forms.Padding(3);
                        Flex_2TabPage.Size = new System.Drawing.Size(874, 531);
                        Flex_2TabPage.TabIndex = 2;
                        Flex_2TabPage.ResumeLayout(false);

                        // The order of these calls sets the tab order: PAN, PAN Anhörig, HÖK, Flex
                        // 1, Flex 2.
                        wndTabOB.Controls.Add(PANTabPage);
                        wndTabOB.Controls.Add(PANanhTabPage);
                        wndTabOB.Controls.Add(HÖKTabPage);
                        wndTabOB.Controls.Add(Flex_1TabPage);
                        wndTabOB.Controls.Add(Flex_2TabPage);

                        // This is the same call the SelectedIndexChanged handler makes, so the new
                        // pages are handled as after a tab change.
                        ChangeTab(wndTabOB);
                        
                    }
                }
            }
        }
        #endregion Uppdateringsfunktioner
        #region Knapptryck
        /// <summary>
        /// Sparar inställningarna 
        /// </summary>
        private void wndButtonSave_Click(object sender, System.EventArgs e)
        {
            // The text handlers write into SettingValues as the user types. This step stores those
            // values before the dialog closes.
            Save_Data();
            Save_Network_Data();
            this.Close();
        }

        /// <summary>
        /// Avbryter och återställer inställningarna
        /// </summary>
        private void wndButtonCancel_Click(object sender, System.EventArgs e)
        {
            // Edits have already changed SettingValues, so cancelling must load the stored data
            // again and refresh the dialog to undo them.
            Load_Network_Data();
            CheclLicenseAndLoadData();
            UpdateDialog();
            this.Close();
        }
        #endregion Knapptryck 
        #region Textändringar
        /// <summary>
        /// Ändrar den procentuella sociala avgiften
        /// </summary>
        private void wndEditSettingsSociala_TextChanged(object sender, System.EventArgs e)
        {
            // Empty text is skipped, so the field can be cleared while typing without an error,
            // and the last valid value stays. On a parse error the text is reset to the stored
            // value. That fires this handler again, and the reset text parses. The decimal
            // separator follows the current culture.
            if (wndEditSettingsSociala.Text.Length > 0)
            {
                try
                {
                    SettingValues.dSocialaAvgifter = decimal.Parse(wndEditSettingsSociala.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditSettingsSociala.Text = string.Format("{0}", SettingValues.dSocialaAvgifter);
                }
            }
        }

        /// <summary>
        /// Ändrar den procentuella pensionen
        /// </summary>
        private void wndEditSettingsPension_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as the social fee: empty text is ignored, and invalid text is restored
            // from dPension.
            if (wndEditSettingsPension.Text.Length > 0)
            {
                try
                {
                    SettingValues.dPension = decimal.Parse(wndEditSettingsPension.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditSettingsPension.Text = string.Format("{0}", SettingValues.dPension);
                }
            }
        }

        /// <summary>
        /// Ändrar SLP
        /// </summary>
        private void wndEditTextSettingsSLP_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as above for dSLP.
            if (wndEditTextSettingsSLP.Text.Length > 0)
            {
                try
                {
                    SettingValues.dSLP = decimal.Parse(wndEditTextSettingsSLP.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditTextSettingsSLP.Text = string.Format("{0}", SettingValues.dSLP);
                }
            }
        }

        /// <summary>
        /// Ändrar den procentuella semester
        /// </summary>
        private void wndEditSettingsSemester_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as above for dSemester.
            if (wndEditSettingsSemester.Text.Length > 0)
            {
                try
                {
                    SettingValues.dSemester = decimal.Parse(wndEditSettingsSemester.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditSettingsSemester.Text = string.Format("{0}", SettingValues.dSemester);
                }
            }
        }

        /// <summary>
        /// Ändrar den procentuella administrationsavgiften
        /// </summary>
        private void wndEditSettingsAdmin_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as above for dAdministration.
            if (wndEditSettingsAdmin.Text.Length > 0)
            {
                try
                {
                    SettingValues.dAdministration = decimal.Parse(wndEditSettingsAdmin.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditSettingsAdmin.Text = string.Format("{0}", SettingValues.dAdministration);
                }
            }
        }

        /// <summary>
        /// Ändrar värdet för assistansersättningen
        /// </summary>
        private void wndEditSettingsBelopp_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as above for dAssistansBelopp.
            if (wndEditSettingsBelopp.Text.Length > 0)
            {
                try
                {
                    SettingValues.dAssistansBelopp = decimal.Parse(wndEditSettingsBelopp.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktigt värde!");
                    wndEditSettingsBelopp.Text = string.Format("{0}", SettingValues.dAssistansBelopp);
                }
            }
        }
        #endregion Textändringar
        #region Event
        /// <summary>
        /// Hantering av flikar
        /// </summary>
        private void GrundInställningar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Hanterar valet av förbund i comboboxen och uppdaterar inställningar.
        /// </summary>
        private void wndComboBoxFörbund_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // UpdateOBwnd compares this text with the sFörbund entries, so the combobox items must
            // match them exactly.
            SettingValues.OBInställningar.sValtFörbund = wndComboBoxFörbund.SelectedItem.ToString();
            UpdateOBwnd();
        }

        /// <summary>
        /// Hantering av textändring
        /// </summary>
        private void textBox4_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sätt företagsnamn
        /// </summary>
        private void wndEditTextFöretag_TextChanged(object sender, System.EventArgs e)
        {
            // The company details are stored as typed, with no checks. Empty text is stored too.
            SettingValues.sFöretag = wndEditTextFöretag.Text;
        }

        /// <summary>
        /// Sätt adress
        /// </summary>
        private void wndEditTextAdress_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sAdress = wndEditTextAdress.Text;
        }

        /// <summary>
        /// Sätt postadress
        /// </summary>
        private void wndEditTextPostAdress_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sPostAdress = wndEditTextPostAdress.Text;
        }

        /// <summary>
        /// Sätta org nr
        /// </summary>
        private void wndEditTextOrgNr_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sOrgNr = wndEditTextOrgNr.Text;
        }

        /// <summary>
        /// Sätt telefonnummer
        /// </summary>
        private void wndEditTextTelefon_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sTelefon = wndEditTextTelefon.Text;
        }

        /// <summary>
        /// Sätta mail
        /// </summary>
        private void wndEditTextMail_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sMail = wndEditTextMail.Text;
        }

        /// <summary>
        /// Sätt hemsida
        /// </summary>
        private void wndEditTextHemsida_TextChanged(object sender, System.EventArgs e)
        {
            SettingValues.sHemsida = wndEditTextHemsida.Text;
        }

        /// <summary>
        /// Importera logotyp
        /// </summary>
        private void wndGrundImportera_Click(object sender, System.EventArgs e)
        {
            openFileDialogPic.AddExtension = true;
            openFileDialogPic.Filter = "Bild (*.PNG;*.BMP;*.JPG;*.GIF)|*.PNG;*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
            System.Windows.Forms.DialogResult result = openFileDialogPic.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                System.Drawing.Image img;
                try
                {
                    // Image.FromFile throws on a file that is not an image. Returning here keeps
                    // the previous logo and its preview.
                    img = System.Drawing.Image.FromFile(openFileDialogPic.FileName);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Felaktig bildfil!");
                    return;
                }

                // The image is drawn onto a white bitmap of the same pixel size, so transparent
                // areas become white in the stored logo.
                using (var baseImage = new System.Drawing.Bitmap(img.Width, img.Height))
                {
                    // With matching resolution, DrawImageUnscaled draws at the source pixel size.
                    // Without it, an image with a different DPI would be drawn larger or smaller
                    // than the canvas.
                    baseImage.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                    using (var gr = System.Drawing.Graphics.FromImage(baseImage))
                    {
                        gr.Clear(System.Drawing.Color.White);
                        gr.DrawImageUnscaled(img, 0, 0);
                    }
                    // Disposing the loaded image releases the file that FromFile keeps open.
                    img.Dispose();
                    // The copy is made inside the using, because baseImage is disposed at its end.
                    img = new System.Drawing.Bitmap(baseImage);
                }
                SettingValues.PicLogo = img;
            }
            // The preview is refreshed even when the dialog is cancelled, and then shows the
            // existing logo, if there is one.
            wndPicLogo.Image = null;
            if (SettingValues.PicLogo != null)
                wndPicLogo.Image = ResizeImage(SettingValues.PicLogo, 300, 50);
        }

        /// <summary>
        /// Change images size
        /// </summary>
        public System.Drawing.Image ResizeImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            // Scales the image to fit inside the given box while keeping its aspect ratio. Smaller
            // images are enlarged. With 600×200 into 300×50, the ratios are 0.5 and 0.25, so 0.25
            // is used and the result is 150×50.
            int originalWidth = image.Width;
            int originalHeight = image.Height;

            float widthRatio = (float)maxWidth / originalWidth;
            float heightRatio = (float)maxHeight / originalHeight;
            float scaleRatio = Math.Min(widthRatio, heightRatio);

            // The casts truncate. A very thin image can give a side of 0, and the Bitmap
            // constructor throws on that.
            int newWidth = (int)(originalWidth * scaleRatio);
            int newHeight = (int)(originalHeight * scaleRatio);

            return new System.Drawing.Bitmap(image, new System.Drawing.Size(newWidth, newHeight));
        }
        /// <summary>
        /// Get förbund index
        /// </summary>
        /// <returns></returns>
        public int GetFörbIndex()
        {
            return SettingValues.GetFörbIndex();
        }

        /// <summary>
        /// Get Förbund Index
        /// </summary>
        /// <returns></returns>
        public int GetFörbIndex(string sValtFörbund)
        {
            return SettingValues.GetFörbIndex(sValtFörbund);
        }

        /// <summary>
        /// Get Förbund Index inkl kommunal
        /// </summary>
        /// <returns></returns>
        public int GetFörbIndexInklKommunal(string sValtFörbund)
        {
            return SettingValues.GetFörbIndexInklKommunal(sValtFörbund);
        }

        /// <summary>
        /// Get Förbund Index inkl kommunal
        /// </summary>
        /// <returns></returns>
        public int GetFörbIndexInklKommunal()
        {
            return SettingValues.GetFörbIndexInklKommunal();
        }

        /// <summary>
        /// The sender is the tab control itself, the same argument UpdateOBwnd passes after
        /// building the tabs.
        /// </summary>
        private void wndTabOB_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTab(sender);
        }
        #endregion Event
    }
}
