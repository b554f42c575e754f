using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Test
{
    /// <summary>
    /// Lists the income accounts read from the SIE 3 file. "Lägg till" on a row adds that account
    /// to ListIntäkter of the settings handed in. The caller reads nothing back.
    /// </summary>
    public partial class IntäktKontoInst : Form
    {
        SettingsValue SettingValues;

        public IntäktKontoInst(SettingsValue SettingValues, List<IntäktsBeskrivning> ListKonton)
        {
            InitializeComponent();
            this.SettingValues = SettingValues;

            wndDataGridKonton.AutoGenerateColumns = false;
            wndDataGridKonton.DataSource = ListKonton;
        }

        private void wndDataGridKonton_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != wndColumnLäggTill.Index)
                return;

            IntäktsBeskrivning konto = (IntäktsBeskrivning)wndDataGridKonton.Rows[e.RowIndex].DataBoundItem;
            // No check for an account already in the list, as when an income is added by hand.
            SettingValues.ListIntäkter.Add(new IntäktsBeskrivning(konto.sIntäktsBeskrivning, konto.sKonto));
        }

        private void wndButtonStäng_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
