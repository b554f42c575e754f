/*
 * Event handlers for a settings form that copy the user's choices straight into NetworkSettings
 * and SettingValues. Picking a settings file stores its path, loads it with Load_Data and then
 * redraws the network list with UpdateNetwork. The network list's check boxes act like radio
 * buttons: ItemCheck refuses to clear the last checked item, and ItemChecked clears every other
 * item and records the checked item's text as the main path. Account boxes and the SIE file picker
 * write their values as soon as they change, with no separate save step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Test
{
    /// <summary>
    /// Settings for program
    /// </summary>
    public partial class Settings : Form
    {
        /// <summary>
        /// Path/network setting
        /// </summary>
        private void wndButtonNetworkSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog oSettingsFile = new OpenFileDialog();
            oSettingsFile.Filter = "SAGA budget Inställningar |*.Inst";
            if (oSettingsFile.ShowDialog() == DialogResult.OK)
            {
                NetworkSettings.SettingsFilePath = oSettingsFile.FileName;
                Load_Data(NetworkSettings.SettingsFilePath);
            }
            // Runs even when the dialog is cancelled, so the list is redrawn from the current
            // NetworkSettings either way.
            UpdateNetwork();
        }

        private void wndListViewNetwork_ItemChecked(object sender, ItemCheckedEventArgs e)
        {            
            if (e.Item.Checked)
            {
                // Checking a second item briefly leaves two checked, so CheckedIndices.Count is 2
                // when each other item is cleared here and ItemCheck lets the uncheck through.
                foreach (ListViewItem oItem in wndListViewNetwork.CheckedItems)
                    if (oItem != e.Item)
                        oItem.Checked = false;
                // The item's display text is used as the path itself.
                NetworkSettings.MainFilePath = e.Item.Text;
            }
        }

        private void wndListViewNetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remove button works on selected items, not checked ones, so it is enabled only
            // while something is selected.
            if (wndListViewNetwork.SelectedItems.Count > 0)
                wndButtonNetworkRemDir.Enabled = true;
            else
                wndButtonNetworkRemDir.Enabled = false;
        }

        private void wndButtonNetworkRemDir_Click(object sender, EventArgs e)
        {

            // Entries are removed by matching the item text, so the list text must equal the
            // stored path; UpdateNetwork then rebuilds the view from the changed collection.
            foreach (ListViewItem oItem in wndListViewNetwork.SelectedItems)
                NetworkSettings.FilePath.Remove(oItem.Text);
            UpdateNetwork();
        }

        private void wndButtonNätverkHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                string PdfName = "Nätverk.pdf";
                // The using block disposes the form once the modal dialog closes.
                using (ShowPdf oPdfForm = new ShowPdf(PdfName, "Hjälp"))
                    oPdfForm.ShowDialog();
            }
            catch
            {
                // Any exception from creating or showing the form leads to this same message.
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        // Denna programdel gör det omöjligt att avmarkera en huvudkatalog.
        private void wndListViewNetwork_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // With one checked item, clicking it asks for Unchecked; restoring CurrentValue keeps
            // it checked, while with two checked the change goes through.
            if ((wndListViewNetwork.CheckedIndices.Count == 1) && (e.NewValue == CheckState.Unchecked))
            {
                // Beröringar inte.
                e.NewValue = e.CurrentValue;
            }
        }

        /// <summary>
        /// Account settings
        /// </summary>
        private void wndEditSettingsSocialaKonto_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke copies the full text without any check, so the setting always matches
            // the box.
            SettingValues.sSocialaAvgifterKonto = wndEditSettingsSocialaKonto.Text;
        }

        private void wndEditSettingsPensionKonto_TextChanged(object sender, EventArgs e)
        {
            SettingValues.sPensionKonto = wndEditSettingsPensionKonto.Text;
        }

        private void wndEditSettingsSemesterKonto_TextChanged(object sender, EventArgs e)
        {
            SettingValues.sSemesterKonto = wndEditSettingsSemesterKonto.Text;
        }

        private void wndEditSettingsAdminKonto_TextChanged(object sender, EventArgs e)
        {
            SettingValues.sAdministrationKonto = wndEditSettingsAdminKonto.Text;
        }

        /// <summary>
        /// SIE-settings
        /// </summary>
        private void wndButtonSieFil_Click(object sender, EventArgs e)
        {
            OpenFileDialog oFileDialog = new OpenFileDialog();
            oFileDialog.AddExtension = true;
            oFileDialog.Filter = "SIE-format typ 3 (SIE3)|*.SE";
            DialogResult result = oFileDialog.ShowDialog();
            // On cancel both the stored path and the text box keep their previous values.
            if (result == DialogResult.OK)
            {
                SettingValues.sSIE3Path = oFileDialog.FileName;
                wndTextGenvägSIEfil.Text = oFileDialog.FileName;
            }
        }

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska kasseras; annars falskt.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is checked before
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
