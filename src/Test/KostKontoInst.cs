using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Test
{
    /// <summary>
    /// Lists the cost accounts read from the SIE 3 file. "Lägg till" on a row adds that account,
    /// with the cost type chosen in the row, to ListKostnader of the settings handed in. An
    /// account already in ListKostnader is not added again. The caller reads nothing back.
    /// </summary>
    public partial class KostKontoInst : Form
    {
        SettingsValue SettingValues;

        public KostKontoInst(SettingsValue SettingValues, List<KostnadsBeskrivning> ListKonton)
        {
            InitializeComponent();
            this.SettingValues = SettingValues;

            // The fixed type comes last, as in the cost type combo of the settings window.
            wndColumnKostnadsTyp.Items.AddRange(SettingValues.ListKostnadsTypFkassa);
            wndColumnKostnadsTyp.Items.Add("Ej assistansomkostnad");

            wndDataGridKonton.AutoGenerateColumns = false;
            wndDataGridKonton.DataSource = ListKonton;
        }

        private void wndDataGridKonton_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != wndColumnLäggTill.Index)
                return;

            KostnadsBeskrivning konto = (KostnadsBeskrivning)wndDataGridKonton.Rows[e.RowIndex].DataBoundItem;
            // A copy is added, so a later change of type in this grid does not reach the settings.
            if (!KostnadsBeskrivning.FindKontoInList(SettingValues.ListKostnader, konto.sKonto))
                SettingValues.ListKostnader.Add(new KostnadsBeskrivning(konto.sKostnadsBeskrivning, konto.sKostnadsTyp, konto.sKonto));
        }

        private void wndButtonStäng_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
