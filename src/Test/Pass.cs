/*
 * Dialog for editing one shift: the start and end of the shift and which staff work it. The
 * constructor fills two combo boxes with 15-minute times built from SelTime, preselects the
 * shift's current times and staff, and pads the staff list with "Okänd Person" up to the required
 * head count. Both combo handlers recompute the duration label, and the staff list handler
 * enforces the head-count limit. The Enter key and the save button share ClosePassDialog, which
 * puts the chosen times and staff in SchemadataUt and sets DialogResult.OK only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calendar;
using KlientData;

namespace Test
{
    public partial class Pass : Form
    {
        /// <summary>
        /// Maximum number of staff that can be selected, and the length the "Vald personal" list is
        /// padded to.
        /// </summary>
        private int iNrOfPersonal;
        /// <summary>
        /// Selected names in the order they were picked, oldest first, so the oldest can be dropped
        /// when the limit is exceeded.
        /// </summary>
        private List<string> ListValdaNamn = new List<string>() { };
        private List<KlientData.Personal> PersonalList;
        private Calendar.SchemaData SchemadataIn;
        /// <summary>
        /// Bounds the times offered in both combo boxes; SchemadataIn supplies the day, the current
        /// shift times and the staff.
        /// </summary>
        private Calendar.SchemaData SelTime;

        /// <summary>
        /// Result read by the caller; it is assigned only on the DialogResult.OK path.
        /// </summary>
        public Calendar.SchemaData SchemadataUt;

        public Pass(int iNrOfPersonal, List<KlientData.Personal> PersonalList, SchemaData Schemadata, SchemaData SelTime)
        {
            InitializeComponent();

            this.iNrOfPersonal = iNrOfPersonal;
            this.PersonalList = PersonalList;
            SchemadataIn = Schemadata;
            this.SelTime = SelTime;

            List<string> TimeList = GenerateTimeList(SelTime);
            if (TimeList == null) return;

            foreach (Personal item in PersonalList)
            {
                wndListBoxPersonal.Items.Add(item.sFörNamn + " " + item.sEfterNamn);
            }

            // Each selection raises wndListBoxPersonal_SelectedIndexChanged, which fills
            // ListValdaNamn and the "Vald personal" list.
            foreach (Calendar.PersonalSchema item in Schemadata.PersonalSchemaList)
            {
                wndListBoxPersonal.SelectedItems.Add(item.sFörNamn + " " + item.sEfterNamn);
            }
            
            string tStart  = Schemadata.startTime.ToString("HH:mm");
            string tSlut;
            // An end minute of 59 is shown as "24:00" to match the extra entry GenerateTimeList
            // appends; the digits in this format string are copied literally.
            if (Schemadata.endTime.Minute == 59)
                tSlut = Schemadata.endTime.ToString("24:00");
            else    
                tSlut = Schemadata.endTime.ToString("HH:mm");
            int iCounter = 0;
            int iStart = 0;
            int itSlut = 0;
            // Records the indexes of the current start and end times; a time not in the list
            // leaves its index at 0.
            foreach (string item in TimeList)
            {
                if (item == tStart)
                    iStart = iCounter;
                if (item == tSlut)
                    itSlut = iCounter;

                wndComboPassStart.Items.Add(item); 
                wndComboPassSlut.Items.Add(item);
                iCounter++;
            }

            for (int i = wndListBoxSelectedPersonal.Items.Count; i < iNrOfPersonal; i++)
            {
                wndListBoxSelectedPersonal.Items.Add("Okänd Person");
            }

            // The start index is set before the end index because the end handler reads the start
            // combo without a null check; the start handler skips the duration while the end combo
            // is still empty.
            wndComboPassStart.SelectedIndex = iStart;
            wndComboPassSlut.SelectedIndex = itSlut;
            // Replaces the label written by the combo handlers with the stored shift length.
            wndTextVisaTidIntervall.Text = "Tid: " + ((int)SchemadataIn.GetTimeLength().TotalHours).ToString() + "h " + SchemadataIn.GetTimeLength().Minutes.ToString() + "Min.";
        }

        private void wndComboPassStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            int k;
            // Year 1, month 1, on the shift's day number; "24:00" adds 24 hours and moves to the
            // next day. For example, 08:00 to 24:00 gives "Tid: 16h 0Min.".
            DateTime dStart = new DateTime(1, 1, SchemadataIn.startTime.Day);
            string[]Time =((string)wndComboPassStart.SelectedItem).Split(':');
            
            int.TryParse(Time[0], out i);
            int.TryParse(Time[1], out k);
            DateTime PassStart = dStart.AddHours(i).AddMinutes(k);

            if (wndComboPassSlut.SelectedItem != null)
            {
                Time =((string)wndComboPassSlut.SelectedItem).Split(':');
            
                int.TryParse(Time[0], out i);
                int.TryParse(Time[1], out k);
                DateTime PassEnd = dStart.AddHours(i).AddMinutes(k);

                if (PassStart >= PassEnd)
                    wndTextVisaTidIntervall.Text = "Sluttid är före eller likamed starttid!";
                else
                {
                    wndTextVisaTidIntervall.Text = "Tid: " + ((int)(PassEnd - PassStart).TotalHours).ToString() + "h " + (PassEnd - PassStart).Minutes.ToString() + "Min.";
                    
                }
            }

        }

        /// <summary>
        /// Same computation as the start handler, run when the end time changes.
        /// </summary>
        private void wndComboPassSlut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            int k;
            DateTime dStart = new DateTime(1, 1, SchemadataIn.startTime.Day);
            string[] Time = ((string)wndComboPassStart.SelectedItem).Split(':');
            int.TryParse(Time[0], out i);
            int.TryParse(Time[1], out k);
            DateTime PassStart = dStart.AddHours(i).AddMinutes(k);

            if (wndComboPassSlut.SelectedItem != null)
            {
                Time = ((string)wndComboPassSlut.SelectedItem).Split(':');

                int.TryParse(Time[0], out i);
                int.TryParse(Time[1], out k);
                DateTime PassEnd = dStart.AddHours(i).AddMinutes(k);

                if (PassStart >= PassEnd)
                    wndTextVisaTidIntervall.Text = "Sluttid är före eller likamed starttid!";
                else
                {
                    wndTextVisaTidIntervall.Text = "Tid: " + ((int)(PassEnd - PassStart ).TotalHours).ToString() + "h " + (PassEnd - PassStart).Minutes.ToString() + "Min.";

                }
            }
        }

        /// <summary>
        /// Starts at startTime and steps by 15 minutes while still at or before endTime, so 08:00
        /// to 09:00 gives 08:00, 08:15, 08:30, 08:45 and 09:00; the first entry is added even when
        /// start is after end, and a null argument gives an empty list.
        /// </summary>
        public List<string> GenerateTimeList(SchemaData Schemadata)
        {
           List<string> wTimeList = new List<string>();
           if (Schemadata == null)
               return wTimeList;

            DateTime dTime = new DateTime(Schemadata.startTime.Ticks);
            while(true)
            {
                wTimeList.Add(dTime.ToString("HH:mm"));
                dTime = dTime.AddMinutes(15);
                if (dTime > Schemadata.endTime)
                {
                    break;
                }
            }

            // For 22:00 to 23:59 the loop stops at 23:45, so "24:00" is appended as the closing
            // time.
            if (Schemadata.endTime.Minute == 59)
                wTimeList.Add("24:00");

            return wTimeList;
        }

        private void wndButtonInfoga_Click(object sender, EventArgs e)
        {
            ClosePassDialog();
        }

        private void ClosePassDialog()
        {
            // The list is in time order, so comparing indexes compares times; equal times are
            // rejected too.
            if (!(wndComboPassStart.SelectedIndex < wndComboPassSlut.SelectedIndex))
            {
                MessageBox.Show("Starttid är senare eller lika som sluttid!!", "Fel!");
                return;
            }

            try
            {
                List<PersonalSchema> PersonalSchemaList = new List<PersonalSchema>();
                // Placeholder rows match no person and become "Okänd"/"Person" entries, so the
                // list always holds one entry per displayed row; duplicate names resolve to the
                // first matching person.
                foreach (string item in wndListBoxSelectedPersonal.Items)
                {
                    Personal Per = PersonalList.Find(x => x.sFörNamn + " " + x.sEfterNamn == item);
                    if (Per == null)
                    {
                        PersonalSchemaList.Add(new PersonalSchema("Okänd","Person"));
                        continue;
                    }
                    PersonalSchemaList.Add(new PersonalSchema(Per.sFörNamn, Per.sEfterNamn));
                }

                int i;
                int k;
                DateTime dStart = new DateTime(1, 1, SchemadataIn.startTime.Day);
                string[]Time =((string)wndComboPassStart.SelectedItem).Split(':');

                int.TryParse(Time[0], out i);
                int.TryParse(Time[1], out k);
                DateTime PassStart = dStart.AddHours(i).AddMinutes(k);

                Time = ((string)wndComboPassSlut.SelectedItem).Split(':');

                int.TryParse(Time[0], out i);
                int.TryParse(Time[1], out k);
                DateTime PassEnd = dStart.AddHours(i).AddMinutes(k);

                // Type and head count come from the original shift, not from the constructor's
                // iNrOfPersonal argument.
                SchemadataUt = new SchemaData(PassStart, PassEnd, SchemadataIn.iTypeOfTime, SchemadataIn.iNrOfPersonal, PersonalSchemaList);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void wndListBoxPersonal_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ListBox lb = (ListBox)sender;
            // Appends newly selected names to the end of the pick-order list.
            foreach (string item in lb.SelectedItems)
            {
                if (!ListValdaNamn.Contains(item))
                {
                    ListValdaNamn.Add(item);
                }
            }

            // Example with a limit of 2: picking A, B, then C gives [A, B, C], so A is deselected
            // and the list below becomes [B, C].
            if(lb.SelectedItems.Count > iNrOfPersonal)
                lb.SelectedItems.Remove(ListValdaNamn[0]);

            // Rebuilds the pick order without deselected names while keeping the order of the
            // rest.
            List<string> newWndListPersonItems = new List<string>();
            foreach (string item in ListValdaNamn)
            {
                if (lb.SelectedItems.Contains(item))
                    newWndListPersonItems.Add(item);
            }

            ListValdaNamn = newWndListPersonItems;

            wndTextMarkeradPersonal.Text =  "(Markerad personal: " + lb.SelectedItems.Count.ToString() + " /" + iNrOfPersonal.ToString() + ")";
            wndListBoxSelectedPersonal.Items.Clear();
            // Mirrors the selection in list-box order, not pick order, then pads with
            // placeholders.
            foreach (string item in wndListBoxPersonal.SelectedItems)
                wndListBoxSelectedPersonal.Items.Add(item);

            for (int i = wndListBoxSelectedPersonal.Items.Count; i < iNrOfPersonal; i++)
            {
                wndListBoxSelectedPersonal.Items.Add("Okänd Person");
            }
        }

        private void Pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Enter, Keys.Return being '\r', before the focused
            // control, so Enter acts like the save button.
            if(e.KeyChar == Convert.ToChar(Keys.Return))
                ClosePassDialog();
        }
    }
}
