/*
 * Event handlers for a settings form that copy each edit from text boxes, check boxes and the date
 * picker into SettingValues as soon as it is made, with no separate save step. Many handlers pick
 * their target by m_iOBTabIndex. A value of zero or more writes into per-agreement lists such as
 * ListFTaxa, ListFKonto, ListFHeltidsmått, ListAktiveraPeriod and ListDateNyPeriod; a negative
 * value writes into the single-table fields dOBKostnadP2, sKonto, bP2Aktiv and DateNyAvtalsPeriod.
 * The cost and income lists work in cycles: UpdateKostnader or UpdateIntäkter rebuilds the view
 * and clears tempKostnad or tempIntäkt; selecting a row loads it into the edit fields; Ändra and
 * TaBort then act on that object or on the rows' Tags. UpdateNetwork keeps NetworkSettings and the
 * network controls in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using jsiSIE;
namespace Test
{
    public partial class Settings : System.Windows.Forms.Form
    {
        /////Tillkommit OB Förhandlingsslag/////
        private void wndEditTextOBJourVarP2_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, so clearing the box to type a new number keeps the stored
            // value and raises no error message.
            if (wndEditTextOBJourVarP2.Text.Length > 0)
            {
                // With an agreement tab chosen, the value goes into that agreement's ListFTaxa
                // table. Every P2 handler in this group writes to first index 1, with the column
                // picked by OB.Konto.
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {

                        // Decimal.Parse follows the current culture's number format. Text it
                        // cannot read, such as "12a", or a number outside decimal's range throws,
                        // and the bare catch handles both.
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourVardag] = Decimal.Parse(wndEditTextOBJourVarP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        // The text is reset to the last stored value. This raises TextChanged
                        // again, but the formatted text parses back under the same culture, so the
                        // second pass stores the same value and the loop ends.
                        wndEditTextOBJourVarP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourVardag]);
                    }
                }
                else
                {
                    try
                    {
                        // With no tab chosen, the row comes from GetFörbIndex() at the moment of
                        // typing, so the value lands in whatever row that call returns then.
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.JourVardag] = Decimal.Parse(wndEditTextOBJourVarP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        // Restores the box from the same cell that the failed parse would have
                        // written, read through the same GetFörbIndex() row.
                        wndEditTextOBJourVarP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.JourVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Same parse, store and restore pattern as the JourVardag handler, but for column
        /// OB.Konto.JourHelg.
        /// </summary>
        private void wndEditTextOBJourHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBJourHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // A rejected parse leaves the cell as it was, because the assignment never
                        // runs when Decimal.Parse throws.
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourHelg] = Decimal.Parse(wndEditTextOBJourHelgP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.JourHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.JourHelg] = Decimal.Parse(wndEditTextOBJourHelgP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBJourHelgP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.JourHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for column OB.Konto.BeredVardag, in both the per-agreement table and the
        /// single table.
        /// </summary>
        private void wndEditTextOBBeredVarP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredVarP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredVardag] = Decimal.Parse(wndEditTextOBBeredVarP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredVardag]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.BeredVardag] = Decimal.Parse(wndEditTextOBBeredVarP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredVarP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.BeredVardag]);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for column OB.Konto.BeredHelg.
        /// </summary>
        private void wndEditTextOBBeredHelgP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBBeredHelgP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredHelg] = Decimal.Parse(wndEditTextOBBeredHelgP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.BeredHelg]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.BeredHelg] = Decimal.Parse(wndEditTextOBBeredHelgP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBBeredHelgP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.BeredHelg]);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for column OB.Konto.HelgNattMot.
        /// </summary>
        private void wndEditTextOBHelgNattMotP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBHelgNattMotP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.HelgNattMot] = Decimal.Parse(wndEditTextOBHelgNattMotP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.HelgNattMot]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.HelgNattMot] = Decimal.Parse(wndEditTextOBHelgNattMotP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBHelgNattMotP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.HelgNattMot]);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for column OB.Konto.StorHelgNattMot, the last OB.Konto column handled for
        /// P2 here.
        /// </summary>
        private void wndEditTextOBStorHelgNattMotP2_TextChanged(object sender, EventArgs e)
        {
            if (wndEditTextOBStorHelgNattMotP2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelgNattMot] = Decimal.Parse(wndEditTextOBStorHelgNattMotP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFTaxa[m_iOBTabIndex][1, (int)OB.Konto.StorHelgNattMot]);
                    }
                }
                else
                {
                    try
                    {
                        SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.StorHelgNattMot] = Decimal.Parse(wndEditTextOBStorHelgNattMotP2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndEditTextOBStorHelgNattMotP2.Text = String.Format("{0}", SettingValues.OBInställningar.dOBKostnadP2[GetFörbIndex(), (int)OB.Konto.StorHelgNattMot]);
                    }
                }
            }
        }

        /////Tillkomit konton Period 1/////
        private void wndEditTextKontoOBKvällP1_TextChanged(object sender, EventArgs e)
        {
            // Account numbers are stored as raw text with no check, so an empty box stores an
            // empty string, unlike the numeric P2 fields, which skip empty text.
            if (m_iOBTabIndex >= 0)
            {
                // ListFKonto holds one account array per agreement, indexed by OB.Konto. The tab
                // index must be inside the list or the indexer throws.
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.Kväll] = wndEditTextKontoOBKvällP1.Text;
            }
            else
            {
                // With no tab chosen, the single sKonto array is written, so the same box serves
                // both modes depending on m_iOBTabIndex.
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.Kväll] = wndEditTextKontoOBKvällP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the Natt account.
        /// </summary>
        private void wndEditTextKontoOBNattP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.Natt] = wndEditTextKontoOBNattP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.Natt] = wndEditTextKontoOBNattP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the Helg account.
        /// </summary>
        private void wndEditTextKontoOBHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.Helg] = wndEditTextKontoOBHelgP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.Helg] = wndEditTextKontoOBHelgP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the StorHelg account.
        /// </summary>
        private void wndEditTextKontoOBStorHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.StorHelg] = wndEditTextKontoOBStorHelgP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.StorHelg] = wndEditTextKontoOBStorHelgP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the JourVardag account.
        /// </summary>
        private void wndEditTextKontoOBJourVarP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.JourVardag] = wndEditTextKontoOBJourVarP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.JourVardag] = wndEditTextKontoOBJourVarP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the JourHelg account.
        /// </summary>
        private void wndEditTextKontoOBJourHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.JourHelg] = wndEditTextKontoOBJourHelgP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.JourHelg] = wndEditTextKontoOBJourHelgP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the BeredVardag account.
        /// </summary>
        private void wndEditTextKontoOBBeredVarP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.BeredVardag] = wndEditTextKontoOBBeredVarP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.BeredVardag] = wndEditTextKontoOBBeredVarP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the BeredHelg account.
        /// </summary>
        private void wndEditTextKontoOBBeredHelgP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.BeredHelg] = wndEditTextKontoOBBeredHelgP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.BeredHelg] = wndEditTextKontoOBBeredHelgP1.Text;
            }
        }
        
        /// <summary>
        /// Same direct copy for the HelgNattMot account.
        /// </summary>
        private void wndEditTextKontoOBHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.HelgNattMot] = wndEditTextKontoOBHelgNattMotP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.HelgNattMot] = wndEditTextKontoOBHelgNattMotP1.Text;
            }
        }

        /// <summary>
        /// Same direct copy for the StorHelgNattMot account.
        /// </summary>
        private void wndEditTextKontoOBStorHelgNattMotP1_TextChanged(object sender, EventArgs e)
        {
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListFKonto[m_iOBTabIndex][(int)OB.Konto.StorHelgNattMot] = wndEditTextKontoOBStorHelgNattMotP1.Text;
            }
            else
            {
                SettingValues.OBInställningar.sKonto[(int)OB.Konto.StorHelgNattMot] = wndEditTextKontoOBStorHelgNattMotP1.Text;
            }
        }

        /////Tillomit Period 2/////
        private void wndTextBoxArbetstidsmått1_TextChanged(object sender, EventArgs e)
        {
            // Working-time measures exist only per agreement. When m_iOBTabIndex is negative, the
            // typed text is not stored anywhere.
            if (wndTextBoxArbetstidsmått1.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // Slot 0 of the agreement's ListFHeltidsmått entry. The other three boxes
                        // fill slots 1 to 3, so each entry needs at least four elements.
                        SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][0] = Decimal.Parse(wndTextBoxArbetstidsmått1.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndTextBoxArbetstidsmått1.Text = String.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][0]);
                    }
                }
            }
        }

        private void wndTextBoxArbetstidsmått2_TextChanged(object sender, EventArgs e)
        {
            if (wndTextBoxArbetstidsmått2.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    try
                    {
                        // Slot 1 of the same entry. A parse failure restores the text from this
                        // slot.
                        SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][1] = Decimal.Parse(wndTextBoxArbetstidsmått2.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndTextBoxArbetstidsmått2.Text = String.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][1]);
                    }
                }
            }
        }

        private void wndTextBoxArbetstidsmått3_TextChanged(object sender, EventArgs e)
        {
            if (wndTextBoxArbetstidsmått3.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    
                    try
                    {
                        // Slot 2 of the same entry, using the same parse and restore handling.
                        SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][2] = Decimal.Parse(wndTextBoxArbetstidsmått3.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndTextBoxArbetstidsmått3.Text = String.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][2]);
                    }
                }
            }
        }

        private void wndTextBoxArbetstidsmått4_TextChanged(object sender, EventArgs e)
        {
            if (wndTextBoxArbetstidsmått4.Text.Length > 0)
            {
                if (m_iOBTabIndex >= 0)
                {
                    
                    try
                    {
                        // Slot 3, the highest index used, so a shorter entry would throw here.
                        SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][3] = Decimal.Parse(wndTextBoxArbetstidsmått4.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Felaktigt värde!");
                        wndTextBoxArbetstidsmått4.Text = String.Format("{0}", SettingValues.OBInställningar.ListFHeltidsmått[m_iOBTabIndex][3]);
                    }
                }
            }
        }

        private void wndCheckBoxAktiveraP2_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state is read once and used for both the stored flag and the group box,
            // so the two stay in agreement.
            bool temp = wndCheckBoxAktiveraP2.Checked;
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListAktiveraPeriod[m_iOBTabIndex] = temp;
                // The period 2 group box is enabled or disabled only in the per-agreement branch.
                // In single-table mode only bP2Aktiv changes.
                wndGroupBoxP2.Enabled = temp;
            }
            else
            {
                SettingValues.OBInställningar.bP2Aktiv = temp;
            }
            // UpdateOBwnd runs after the flag is stored in either branch.
            UpdateOBwnd();
        }

        private void wndDatePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            // A tab's date goes to that agreement only; DateNyAvtalsPeriod is the date of the
            // single agreement table.
            if (m_iOBTabIndex >= 0)
            {
                SettingValues.OBInställningar.ListDateNyPeriod[m_iOBTabIndex] = wndDatePickerFrom.Value;
            }
            else
            {
                SettingValues.OBInställningar.DateNyAvtalsPeriod = wndDatePickerFrom.Value;
            }
        }
        /////Kostnader/////
        //Uppdaterar listvyn
        private void UpdateKostnader()
        {
            // Clearing tempKostnad means Ändra has no target until a row is selected again after
            // each rebuild.
            tempKostnad = null;
            wndTextKostnadBeskrivning.Text = "";
            wndEditTextKostnadsKonto.Text = "";
            // The type list is rebuilt from ListKostnadsTypFkassa on every refresh. The fixed
            // extra entry is also the type given to accounts imported from SIE.
            wndComboKostnadsTyp.Items.Clear();
            foreach (String s in SettingValues.ListKostnadsTypFkassa)
            {
                wndComboKostnadsTyp.Items.Add(s);
            }
            wndComboKostnadsTyp.Items.Add("Ej assistansomkostnad");
            wndListKostnaderInfo.Items.Clear();
            wndListKostnaderInfo.View = View.Details;
            wndButtonKostnaderTaBort.Enabled = false;
            wndButtonKostnaderÄndra.Enabled = false;
            // Each row shows description, type and account, in that column order.
            foreach (KostnadsBeskrivning item in SettingValues.ListKostnader)
            {
                ListViewItem x = new ListViewItem(new string[]  {item.sKostnadsBeskrivning, 
                                                                    item.sKostnadsTyp,
                                                                    item.sKonto});
                // The Tag holds the same KostnadsBeskrivning object that is in ListKostnader, so
                // editing through tempKostnad or removing by Tag acts on the stored list directly.
                x.Tag = item;
                wndListKostnaderInfo.Items.Add(x);
            }
        }
        //Ändra kostnad
        private void wndButtonKostnaderÄndra_Click_1(object sender, EventArgs e)
        {

            // The fields are checked before anything is written, so a rejected edit leaves the
            // stored cost as it was.
            {
                // All three fields must be filled or selected before anything is written. Each
                // failure shows only the first problem found.
                if (wndTextKostnadBeskrivning.Text.Length < 1)
                {
                        MessageBox.Show("Felaktigt inmatat värde i fält Kostnad!");
                }
                else
                {
                    if (wndEditTextKostnadsKonto.Text.Length < 1)
                    {
                        MessageBox.Show("Felaktigt inmatat värde i fält Konto!");
                    }
                    else if (wndComboKostnadsTyp.SelectedItem == null)
                    {
                        MessageBox.Show("Felaktigt inmatat värde i fält KostnadTyp!");
                    }
                    else
                    {
                        // tempKostnad is the object loaded by the last row selection. Its fields
                        // are changed in place, so ListKostnader needs no reinsert.
                        tempKostnad.sKostnadsBeskrivning = wndTextKostnadBeskrivning.Text;
                        tempKostnad.sKonto = wndEditTextKostnadsKonto.Text;
                        // The combo's Text is stored, not SelectedItem. The null check above only
                        // ensures that something is selected.
                        tempKostnad.sKostnadsTyp = wndComboKostnadsTyp.Text;
                        // The rebuild shows the new values and clears the fields and the
                        // tempKostnad reference.
                        UpdateKostnader();
                    }
                }
               
            }
        }

        //Ta bort kostnad
        private void wndButtonKostnaderTaBort_Click(object sender, EventArgs e)
        {
            // Each selected row's Tag object is removed. List.Remove drops the first entry that
            // Equals matches, and does nothing if none matches.
            foreach (ListViewItem item in wndListKostnaderInfo.SelectedItems)
            {
                KostnadsBeskrivning temp = (KostnadsBeskrivning)item.Tag;
                SettingValues.ListKostnader.Remove(temp);
            }
            // The rebuild after removal also disables the TaBort and Ändra buttons until a new
            // selection is made.
            UpdateKostnader();
        }

        private void wndListKostnaderInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when no item has focus, so no loading or rebuild happens then.
            if (wndListKostnaderInfo.FocusedItem == null) return;
                if (wndListKostnaderInfo.SelectedItems.Count > 0)
                {
                    wndButtonKostnaderTaBort.Enabled = true;
                    wndButtonKostnaderÄndra.Enabled = true;
                    // Only the first selected row is loaded for editing, even when several are
                    // selected. TaBort still removes them all.
                    tempKostnad = (KostnadsBeskrivning)wndListKostnaderInfo.SelectedItems[0].Tag;
                    wndTextKostnadBeskrivning.Text = tempKostnad.sKostnadsBeskrivning;
                    // The type combo is set by matching the stored type string against the combo
                    // items.
                    wndComboKostnadsTyp.SelectedItem = tempKostnad.sKostnadsTyp;
                    wndEditTextKostnadsKonto.Text = tempKostnad.sKonto;

                }
                else
                    // Choosing another row first empties the selection; rebuilding the list then
                    // would remove the row being chosen, so it waits until the choice is done.
                    BeginInvoke(new MethodInvoker(delegate { if (wndListKostnaderInfo.SelectedItems.Count == 0) UpdateKostnader(); }));
            
        }

        //Lägg till kostnad
        private void wndButtonKostnadLäggtill_Click_1(object sender, EventArgs e)
        {
            
            {
                
                // The new cost starts blank and is filled field by field. It is added to the list
                // only when every check passes.
                KostnadsBeskrivning k = new KostnadsBeskrivning("", "", "");
                k.sKostnadsBeskrivning = wndTextKostnadBeskrivning.Text;
                if (k.sKostnadsBeskrivning.Length < 1)
                {
                    MessageBox.Show("Felaktigt inmatat värde i fält Kostnad!");
                }
                else
                {
                    // The account is taken without a check, so unlike Ändra an empty account is
                    // accepted when adding.
                    k.sKonto = wndEditTextKostnadsKonto.Text;
                    if (wndComboKostnadsTyp.SelectedItem == null)
                    {
                        MessageBox.Show("Felaktigt inmatat värde i fält KostnadTyp!");
                    }
                    else
                    {
                        k.sKostnadsTyp = wndComboKostnadsTyp.Text;
                        // Appended at the end of ListKostnader, so it shows as the last row after
                        // the rebuild.
                        SettingValues.ListKostnader.Add(k);
                        UpdateKostnader();
                    }
                }
                
            }
        }
        
        
        //Ta bort kostnad
        private void wndButtonKostnaderTaBort_Click_1(object sender, EventArgs e)
        {
            // Removes the selected costs by Tag and rebuilds, exactly as
            // wndButtonKostnaderTaBort_Click does.
            foreach (ListViewItem item in wndListKostnaderInfo.SelectedItems)
            {
                KostnadsBeskrivning temp = (KostnadsBeskrivning)item.Tag;
                SettingValues.ListKostnader.Remove(temp);
            }
            UpdateKostnader();
        }

        private void wndListKostnaderInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape rebuilds the list. This drops the selection, empties the fields and clears
            // tempKostnad, so a pending edit is abandoned.
            if (e.KeyCode == Keys.Escape)
            {
                UpdateKostnader();
            }
        }
        //Importerar konton från SIE fil
        private void wndKostnaderImportKontoPlan_Click(object sender, EventArgs e)
        {
            // Both null and empty paths count as no SIE file chosen.
            if (SettingValues.sSIE3Path == null||SettingValues.sSIE3Path=="")
            {
                MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!");
            }
            else
            {
                try
                {
                    // ReadDocument loads into the shared SIE3Data member. Any exception it throws
                    // gets the same message as a missing path.
                    SIE3Data.ReadDocument(SettingValues.sSIE3Path);
                }

                catch
                {
                    MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!");
                    return;
                }


                // Only SIE type 3 files are accepted; any other type stops the import.
                if (SIE3Data.SIETYP != 3)
                {
                    MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!");
                    return;
                }
                else
                {
                    List<KostnadsBeskrivning> list = new List<KostnadsBeskrivning>();
                    // Each account with a value and a non-empty Number becomes a candidate cost,
                    // using its Name as the description and "Ej assistansomkostnad" as the type.
                    foreach (KeyValuePair<string, SieAccount> item in SIE3Data.KONTO)
                    {
                        if (item.Value != null)
                        {
                            if (item.Value.Number != "")
                            {
                                list.Add(new KostnadsBeskrivning(item.Value.Name, "Ej assistansomkostnad", item.Value.Number));
                            }
                        }
                    }
                    // The dialog receives SettingValues together with the candidate list. It is
                    // modal, so UpdateKostnader runs only after it closes and shows ListKostnader
                    // as it stands then.
                    KostKontoInst Form = new KostKontoInst(SettingValues, list);
                    Form.ShowDialog();
                    UpdateKostnader();
                }
            }
        }

        /////Intäkter/////
        //Uppdatera listvyn för intäkter
        private void UpdateIntäkter()
        {
            // Clearing tempIntäkt means Ändra needs a fresh selection after every rebuild.
            tempIntäkt = null;
            wndEditTextIntäktsBeskrivning.Text = "";
            wndEditTextIntäktsKonto.Text = "";
            
            wndListViewIntäktInfo.Items.Clear();
            wndListViewIntäktInfo.View = View.Details;
            wndButtonIntäktTaBort.Enabled = false;
            wndButtonIntäktÄndra.Enabled = false;
            // Each row shows description and account, and its Tag is the same object held in
            // ListIntäkter.
            foreach (IntäktsBeskrivning item in SettingValues.ListIntäkter)
            {
                ListViewItem arg = new ListViewItem(new string[]    {   item.sIntäktsBeskrivning,item.sKonto});
                arg.Tag = item;
                wndListViewIntäktInfo.Items.Add(arg);
            }
            
        }
        //Lägga till Intäkt
        private void wndButtonIntäktLäggTill_Click(object sender, EventArgs e)
        {
            
            {
                // The new income starts blank and is added only if its description is not empty.
                IntäktsBeskrivning intakt = new IntäktsBeskrivning("", "");
                intakt.sIntäktsBeskrivning = wndEditTextIntäktsBeskrivning.Text;
                if (intakt.sIntäktsBeskrivning.Length < 1)
                {
                    MessageBox.Show("Felaktigt inmatat värde i fält Intäktsbeskrivning!");
                }
                else
                {
                    // The account is not checked, so an empty account is stored as it is.
                    intakt.sKonto = wndEditTextIntäktsKonto.Text;
                    SettingValues.ListIntäkter.Add(intakt);
                    UpdateIntäkter();
                }
                
            }
        }

        //Ändra Intäkt
        private void wndButtonIntäktÄndra_Click(object sender, EventArgs e)
        {
            
            {
                // The description is checked before it is stored, so a rejected edit leaves the
                // stored income as it was.
                if (wndEditTextIntäktsBeskrivning.Text.Length < 1)
                {
                    MessageBox.Show("Felaktigt inmatat värde i fält Intäktsbeskrivning!");
                }
                else
                {
                    // tempIntäkt is the object from the last row selection, changed in place
                    // inside ListIntäkter.
                    tempIntäkt.sIntäktsBeskrivning = wndEditTextIntäktsBeskrivning.Text;
                    tempIntäkt.sKonto = wndEditTextIntäktsKonto.Text;
                    UpdateIntäkter();
                }
                
            }
        }

        //Ta bort intäkt
        private void wndButtonIntäktTaBort_Click(object sender, EventArgs e)
        {
            // Removes each selected row's Tag object from ListIntäkter, then rebuilds.
            foreach (ListViewItem item in wndListViewIntäktInfo.SelectedItems)
            {
                IntäktsBeskrivning temp = (IntäktsBeskrivning)item.Tag;
                SettingValues.ListIntäkter.Remove(temp);
            }
            UpdateIntäkter();
        }

        private void wndListViewIntäktInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when no item has focus, as the cost list handler does.
            if (wndListViewIntäktInfo.FocusedItem == null) return;
                // With a selection, the first selected income is loaded into the fields and kept
                // as tempIntäkt. With none, the rebuild is posted, as in the cost list.
                if (wndListViewIntäktInfo.SelectedItems.Count > 0)
                {
                    wndButtonIntäktTaBort.Enabled = true;
                    wndButtonIntäktÄndra.Enabled = true;
                    tempIntäkt = (IntäktsBeskrivning)wndListViewIntäktInfo.SelectedItems[0].Tag;
                    wndEditTextIntäktsBeskrivning.Text = tempIntäkt.sIntäktsBeskrivning;
                    wndEditTextIntäktsKonto.Text = tempIntäkt.sKonto;
                }
                else
                    BeginInvoke(new MethodInvoker(delegate { if (wndListViewIntäktInfo.SelectedItems.Count == 0) UpdateIntäkter(); }));
            
        }

        private void wndEditTextSettingsBeloppKonto_TextChanged(object sender, EventArgs e)
        {
            // Stored on every keystroke with no check, so an empty box stores an empty account.
            SettingValues.sAssistansersättningKonto = wndEditTextSettingsBeloppKonto.Text;
        }

        private void wndEditTextSettingsBeloppLönKonto_TextChanged(object sender, EventArgs e)
        {
            // Same direct copy for the salary account.
            SettingValues.sLönKonto = wndEditTextSettingsBeloppLönKonto.Text;
        }

        private void wndEditTextSettingsSLPKonto_TextChanged(object sender, EventArgs e)
        {
            // Same direct copy into sLSPKonto.
            SettingValues.sLSPKonto = wndEditTextSettingsSLPKonto.Text;
        }

        private void wndListViewIntäktInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape rebuilds the income list and abandons any pending edit.
            if (e.KeyCode == Keys.Escape)
            {
                UpdateIntäkter();
            }
        }

        //Importerar konton från en SIE fil
        private void wndButtonIntäktImport_Click(object sender, EventArgs e)
        {
            // Both null and empty paths count as no SIE file chosen.
            if (SettingValues.sSIE3Path == null||SettingValues.sSIE3Path=="")
            {
                MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja fil SIE fil!");
            }
            else
            {
                try
                {
                    SIE3Data.ReadDocument(SettingValues.sSIE3Path);
                }

                catch (Exception ex)
                {
                    MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja fil SIE fil!");
                    // Unlike the cost import, this also shows the exception text after the
                    // standard message.
                    MessageBox.Show(ex.ToString());
                    return;
                }

                
                // Only SIE type 3 files are accepted.
                if (SIE3Data.SIETYP != 3)
                {
                    MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja fil SIE fil!");
                    return;
                }
                else
                {
                    List<IntäktsBeskrivning> list = new List<IntäktsBeskrivning>();
                    // Accounts with a value and a non-empty Number become candidate incomes, using
                    // their Name and Number.
                    foreach (KeyValuePair<string, SieAccount> item in SIE3Data.KONTO)
                    {
                        if (item.Value != null)
                        {
                            if (item.Value.Number != "")
                            {
                                list.Add(new IntäktsBeskrivning(item.Value.Name, item.Value.Number));
                            }
                        }
                    }


                    // The modal dialog gets SettingValues and the candidates; the list view is
                    // rebuilt after it closes.
                    IntäktKontoInst Form = new IntäktKontoInst(SettingValues, list);
                    Form.ShowDialog();
                    UpdateIntäkter();
                }
            }
        }

        //Hjälp
      

        private void wndButtonGrundInstHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative file name, resolved against the process's current directory.
                String strPath = "InstGrund.pdf";
                // Any exception from creating or showing the viewer gets the same message.
                ShowPdf wndShowPdf = new ShowPdf(strPath, "Hjälp");
                wndShowPdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
          
        }

        private void wndButtonKostnadHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                // Help file for the cost page, shown the same way.
                String strPath = "InstKost.pdf";
                ShowPdf wndShowPdf = new ShowPdf(strPath, "Hjälp");
                wndShowPdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        private void wndButtonIntäktHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                // Help file for the income page.
                String strPath = "InstIntäkt.pdf";
                ShowPdf wndShowPdf = new ShowPdf(strPath, "Hjälp");
                wndShowPdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        

        private void wndButtonOBHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                // Help file for the OB page.
                String strPath = "InstOB.pdf";
                ShowPdf wndShowPdf = new ShowPdf(strPath, "Hjälp");
                wndShowPdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        private void Settings_Shown(object sender, EventArgs e)
        {
            // Licence checking and data loading run before UpdateDialog, so the dialog is filled
            // from whatever was loaded.
            CheclLicenseAndLoadData();
            UpdateDialog();
        }
        /// <summary>
        /// Logga
        /// </summary>
       

        private void wndButtonTom_Click(object sender, EventArgs e)
        {
            
           
            // Both the stored logo and the displayed image are cleared, so the form and
            // SettingValues stay in agreement.
            SettingValues.PicLogo = null;
            wndPicLogo.Image = null;
        }

        private void wndButtonImportera_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            // Only files with the .Inst extension are listed.
            openFile.Filter = "SAGA budget Inställningar |*.Inst";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // Load_Data runs only on OK; cancelling leaves the current settings unchanged.
                Load_Data(openFile.FileName);
            }
        }

        private void wndButtonExportera_Click(object sender, EventArgs e)
        {
            String sPath;
            // The dialog object is named like its type; only the chosen path is passed on to
            // Save_Data.
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.AddExtension = true;
            SaveFileDialog.Filter = "Saga Budget inställningar|*.Inst";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                sPath = SaveFileDialog.FileName;
                // Save_Data runs only on OK.
                Save_Data(sPath);
            }
        }

        private void wndCheckBoxNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // NetworkMode mirrors the check box, then UpdateNetwork refreshes the dependent
            // controls.
            if (wndCheckBoxNetwork.Checked) this.NetworkSettings.NetworkMode = true;
            else this.NetworkSettings.NetworkMode = false;


            // UpdateNetwork sets Checked back to the same value. CheckBox raises CheckedChanged
            // only on a real change, so this does not recurse.
            UpdateNetwork();

        }

        private void wndCheckBoxNetworkSettings_CheckedChanged(object sender, EventArgs e)
        {
            // NetworkSettingsMode mirrors this check box. Turning it off also clears
            // SettingsFilePath in UpdateNetwork.
            if (wndCheckBoxNetworkSettings.Checked) this.NetworkSettings.NetworkSettingsMode = true;
            else this.NetworkSettings.NetworkSettingsMode = false;

            UpdateNetwork();
        }

        private void UpdateNetwork()
        {
            // The group box and check box follow NetworkMode, so this method can also bring the
            // controls in line with loaded settings.
            if (this.NetworkSettings.NetworkMode)
            {
                wndGroupBoxNetwork.Enabled = true;
                wndCheckBoxNetwork.Checked = true;
            }
            else
            {
                wndGroupBoxNetwork.Enabled = false;
                wndCheckBoxNetwork.Checked = false;
            }
            if (this.NetworkSettings.NetworkSettingsMode)
            {
                wndGroupBoxNetworkSettings.Enabled = true;
                wndCheckBoxNetworkSettings.Checked = true;
            }
            else
            {
                wndGroupBoxNetworkSettings.Enabled = false;
                wndCheckBoxNetworkSettings.Checked = false;
                // Turning settings mode off discards the settings file path. The text box below
                // then shows it empty.
                this.NetworkSettings.SettingsFilePath = "";
            }


            //listview
            wndListViewNetwork.Clear();
            // found tracks whether any path equals MainFilePath. For example, with FilePath {A,
            // B}: main path B checks B; main path C checks nothing in the loop, so A is checked
            // below.
            bool found = false;
            foreach (string path in this.NetworkSettings.FilePath)
            {
                if (path == this.NetworkSettings.MainFilePath)
                {
                    wndListViewNetwork.Items.Add(path).Checked = true;
                    found = true;
                }
                else wndListViewNetwork.Items.Add(path);
            }

            //if no item matches the main path, set first as checked
            if (this.NetworkSettings.FilePath.Count > 0)
                if (!found)
                {
                    wndListViewNetwork.Items[0].Checked = true;
                }
            
            // The rebuilt list has no selection, so removing a folder stays disabled until one is
            // chosen.
            wndButtonNetworkRemDir.Enabled = false;
            // Shows the settings path, which is empty whenever settings mode is off.
            wndTextNetworkFilePathSettings.Text = this.NetworkSettings.SettingsFilePath;
        }

        private void wndButtonNetworkAddDir_Click(object sender, EventArgs e)
        {
            
        
            // folderBrowserDialog is a shared member, so its SelectedPath carries over between
            // uses.
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
             
                // Contains uses case-sensitive string equality, so the same folder picked twice is
                // added once, but spellings that differ only in case count as different paths.
                if (!this.NetworkSettings.FilePath.Contains(folderBrowserDialog.SelectedPath)) this.NetworkSettings.FilePath.Add(folderBrowserDialog.SelectedPath);
                // The list view is rebuilt even when nothing new was added.
                UpdateNetwork();
            }
           
        }

    }
}
