/*
 * Shows a list of clients, all checked at first, and when the user continues, adds the checked
 * ones to a list the caller passed in. The caller reads the choice from its own list after the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KlientData;

namespace Test
{
    public partial class Export : Form
    {
        List<Klient> _ListKunder;
        List<Klient> _ListExport;

        public Export(List<Klient> ListKunder, List<Klient> ExportList)
        {
            InitializeComponent();
            _ListKunder     = ListKunder;
            _ListExport     = ExportList;

            // Each item is the Klient itself, so CheckedItems later gives back the same objects.
            foreach (Klient kund in _ListKunder)
                wndCheckListKunder.Items.Add(kund,true);

        }

        private void wndButtonFortsätt_Click(object sender, EventArgs e)
        {

            Close();
            DialogResult = DialogResult.OK;
            foreach (Klient kund in wndCheckListKunder.CheckedItems)
            {
                _ListExport.Add(kund);
            }
        }

        private void wndButtonAvmarkeraAlla_Click(object sender, EventArgs e)
        {
            // Index i counts 0..n-1 once per client in _ListKunder, assuming one list box item per
            // client. Sorting changes item order, but every index gets unchecked, so order does
            // not matter.
            int i = 0;
            foreach (Klient kund in _ListKunder)
            {
                wndCheckListKunder.SetItemChecked(i,false);
                i++;
            }
        }
    }
}
