/*
 * Shows a schedule editor: raw row-and-column schedule data is grouped into week objects, and each
 * week gets its own stacked calendar view where the user adds, views, copies, pastes and deletes
 * shifts. The constructor runs GroupSchemaData and then LäggTillSchema once per week, so list
 * position, view index and view name all agree. Every handler uses that index to reach the week's
 * appointment list. Menu, keyboard and double-click events lead into LäggTillPass, VisaPass or
 * TaBortPass, which change the week objects in place. Each time a view resolves its appointments
 * the staffed percentage in the header is recomputed, and closing the form clears the weeks' time
 * lists.
 */
using Calendar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KlientData;

namespace Test
{
    /// <summary>
    /// The week list is shared with the caller through the constructor's ref argument, so edits
    /// made in this form reach the caller without any copy back.
    /// </summary>
    public class Schema : Form
    {
        /// <summary>
        /// One view per week, in the same order as m_Schemaveckor; a view's position here equals
        /// its iDayViewIndex.
        /// </summary>
        private List<DayView> ListDayView = new List<DayView>();

        /// <summary>
        /// Latest popup opened by Schema_MouseDown; disposed when the form is activated again.
        /// </summary>
        private InfoBoxBallon InfoBox;

        /// <summary>
        /// Week objects that hold the appointments and time lists; the caller's ref variable is set
        /// to this same list in the constructor.
        /// </summary>
        private List<SchemaVecka> m_Schemaveckor = new List<SchemaVecka>();
        /// <summary>
        /// Number of views built so far; LäggTillSchema uses it as the next view's index, name and
        /// vertical slot, then increments it.
        /// </summary>
        private int iNrOfDayView = 0;

        /// <summary>
        /// Staff list passed to the shift dialog and searched by first and last name for the info
        /// popup.
        /// </summary>
        private List<Personal> PersonalList;

        /// <summary>
        /// Selected index in the start-week combo, which lists only regular weeks, so the index
        /// counts regular weeks from the first.
        /// </summary>
        public int iStartVecka = 0;

        //Kopiera klistra appl variabel
        private Appointment CopyPasteAppointment;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem wndMenuLäggTillPass;
        private System.Windows.Forms.ToolStripMenuItem wndMenuTaBortPass;
        private System.Windows.Forms.ToolStripMenuItem wndMenuVisa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TrackBar wndTrackZoom;
        private System.Windows.Forms.Button wndButtonSelectAllTimes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label wndTextProcent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button wndButtonSave;
        private System.Windows.Forms.GroupBox wndGroupStartVecka;
        private System.Windows.Forms.ComboBox wndComboStartVecka;
        private System.Windows.Forms.Button wndButtonHjälp;

        /// <summary>
        /// InitializeComponent must run before the weeks are built, because LäggTillSchema adds
        /// controls to panel1 and entries to wndComboStartVecka. Any exception is shown in a
        /// message box and the form stays partly built.
        /// </summary>
        public Schema(KalenderData SchemaData, List<Personal> ListPersonal, ref List<SchemaVecka> SchemaVeckorIn, int iStartVecka)
        {
            try
            {
                this.iStartVecka = iStartVecka;
                PersonalList = ListPersonal;
                InitializeComponent();



                // The grouped list replaces the caller's list through the ref parameter, so the
                // caller holds the same week objects this form edits.
                m_Schemaveckor = GroupSchemaData(SchemaData, ListPersonal, SchemaVeckorIn);
                SchemaVeckorIn = m_Schemaveckor;

                wndComboStartVecka.Items.Clear();
                ListDayView.Clear();
                //Skriv ut schemaveckorna
                foreach (SchemaVecka SchV in m_Schemaveckor)
                {
                    // Each call gives the week the next view index, so the order of m_Schemaveckor
                    // fixes the index every handler relies on.
                    LäggTillSchema(SchV);
                }

                foreach (DayView dv in ListDayView)
                {
                    // Runs once, only after every view exists.
                    dv.CheckAllAppointments(true);
                }

                //Välj startvecka
                if (SchemaData.iNormal != 0)
                {
                    // The start week is chosen only when normal weeks exist. An index from 1 to
                    // count−1 is kept; anything else falls back to the first entry. Example: 2
                    // with four regular weeks selects the third, while 5 selects the first.
                    if (iStartVecka > 0 && iStartVecka < wndComboStartVecka.Items.Count)
                        wndComboStartVecka.SelectedIndex = iStartVecka;
                    else
                    {
                        if (wndComboStartVecka.Items.Count > 0)
                        {
                            wndComboStartVecka.SelectedIndex = 0;
                            iStartVecka = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown.
                MessageBox.Show(ex.ToString());
            }

        } 

        /// <summary>
        /// Returns to the view the appointments of its week whose start lies in the requested
        /// range, both ends inclusive. Appointments that the view's CheckAppointment rejects are
        /// collected and removed from the week only after the loop, because removing inside the
        /// foreach would throw. The view is then invalidated so it repaints without them.
        /// </summary>
        private void dayView_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            List<Appointment> ListAppointment = new List<Appointment>();
            DayView dv = (DayView)sender;
            int index = dv.iDayViewIndex;


            List<Appointment> listremove = new List<Appointment>();

            foreach (Appointment appointment in m_Schemaveckor[index].m_Appointments)
            {
                if (appointment.StartDate >= args.StartDate && appointment.StartDate <= args.EndDate)
                {
                    if (dv.CheckAppointment(appointment))
                    {
                        ListAppointment.Add(appointment);
                    }
                    else
                    {
                        listremove.Add(appointment);
                        dv.Invalidate();
                    }
                }
            }

            for (int i = 0; i < listremove.Count; i++)
            {
                m_Schemaveckor[index].m_Appointments.Remove(listremove[i]);
            }

            args.Appointments = ListAppointment;

            // The percentage is recomputed over all weeks on every resolve, so the header tracks
            // each add, edit and delete.
            UpdateSchemaProcent();
        }

        /// <summary>
        /// Stores an appointment created inside the view in the week at the view's index, copying
        /// only start, end and title.
        /// </summary>
        private void dayView_NewAppointment(object sender, NewAppointmentEventArgs args)
        {
            Appointment appointment = new Appointment();

            appointment.StartDate = args.StartDate;
            appointment.EndDate = args.EndDate;
            appointment.Title = args.Title;

            DayView dv = (DayView)sender;
            int index = dv.iDayViewIndex;
            m_Schemaveckor[index].m_Appointments.Add(appointment);
        }

        

        /// <summary>
        /// Builds the week list in two passes. The first pass cuts every row into runs of equal
        /// numbers and files each run as normal, jour or beredskap time by its row group. The
        /// second pass turns the groups into weeks, reusing incoming weeks with matching names so
        /// their appointments survive.
        /// </summary>
        public List<SchemaVecka> GroupSchemaData(KalenderData SchemaData, List<Personal> ListPersonal, List<SchemaVecka> SchemaVeckaIn)
        {
            Int32 iRow = 0;
            Int32 iWeek = 0;
            List<SchemaVecka> ListSchemaVecka = new List<SchemaVecka>();

            // With no data nothing is grouped and null is returned.
            if (SchemaData == null) return null;

            // Each kind has ten group slots, so iNormal, iJourRow and iBeredskapRow each have to
            // stay at ten or below.
            List<SchemaData>[] NormalList = new List<SchemaData>[10];
            List<SchemaData>[] JourList = new List<SchemaData>[10];
            List<SchemaData>[] BeredList = new List<SchemaData>[10];
           
            for (int t = 0; t < 10; t++)
            {
                NormalList[t] = new List<SchemaData>();
                JourList[t] = new List<SchemaData>();
                BeredList[t] = new List<SchemaData>();
            }

            // The incoming weeks' derived time lists are emptied before they are rebuilt. Anyone
            // in an appointment who is not in ListPersonal (matched on both names) becomes the
            // placeholder Okänd Person, which the percentage skips and the info popup ignores.
            foreach (SchemaVecka SV in SchemaVeckaIn)
            {
                SV.m_NormalTid.Clear();
                SV.m_JourTid.Clear();
                SV.m_BeredTid.Clear();

                foreach (Appointment appointment in SV.m_Appointments)
                {
                    foreach (PersonalSchema pers in appointment.m_Schemadata.PersonalSchemaList)
                    {


                        Personal hittad = ListPersonal.Find(x => x.sFörNamn == pers.sFörNamn && x.sEfterNamn == pers.sEfterNamn);
                        if (hittad == null)
                        {
                            pers.sFörNamn = "Okänd";
                            pers.sEfterNamn = "Person";
                        }
                    }

                }

            }

            //Sortera schemadatan
            foreach (List<string> row in SchemaData.ListRow)
            {
                int from = 0;
                int lfrom = 0;
                int j = 0;
                int i2 = 0;
                bool bTal;
                SchemaData Adata = null;

                // iRow runs 1 to 7 and becomes 0 on every eighth row. Rows with iRow 0 yield no
                // entries but still advance iWeek, so iWeek / 8 groups eight rows. Example: rows
                // 0–7 form group 0 with the eighth row adding nothing, and row 8 starts group 1
                // with iRow 1.
                iRow++;

                if (iRow == 8)
                {
                    iRow = 0;
                }

                //Gå igenom alla kolumner
                foreach (string col in row)
                {
                    Adata = null;
                    bTal = int.TryParse(col, out i2);

                    // Columns 0 and 1 never open or close a run.
                    if (j == 0 || j == 1)
                    {
                    }
                    else if (!bTal)
                    {
                        // A non-numeric cell ends any open run at this column, and the run's
                        // number becomes the fourth constructor argument.
                        if (from > 0 && iRow != 0)
                        {
                            Adata = new SchemaData(SchemaVecka.ConvertSagaToDateTime(from, iRow), SchemaVecka.ConvertSagaToDateTime(j, iRow), 0, lfrom, new List<PersonalSchema>());

                        }
                        from = 0;
                        lfrom = 0;
                    }
                    else if (bTal)
                    {
                        // A run closes when the number changes or when column 97 is reached with a
                        // run open, and a new run starts at once. Example: cells "", 2, 2, 3, ""
                        // at columns 2–6 give a run from 3 to 5 with 2, then one from 5 to 6 with
                        // 3.
                        if ((i2 != lfrom && lfrom > 0) || ((lfrom > 0) && j == 97))
                        {

                            // At column 97 the end is moved one column further, so the closing run
                            // ends at 98 and the next run starts there.
                            if (j == 97)
                                j++;

                            if (iRow != 0)
                                Adata = new SchemaData(SchemaVecka.ConvertSagaToDateTime(from, iRow), SchemaVecka.ConvertSagaToDateTime(j, iRow), 0, lfrom, new List<PersonalSchema>());


                            from = j;
                            lfrom = i2;
                        }
                        else if (lfrom == 0)
                        {
                            // The first number after a gap opens a run, and equal numbers that
                            // follow extend it.
                            from = j;
                            lfrom = i2;
                        }
                    }

                    // The group index picks the kind. Example: with iNormal 2, iJourRow 1 and
                    // iBeredskapRow 1, groups 0–1 are normal, group 2 is jour slot 0 and group 3
                    // is beredskap slot 0. Groups from 4 on are not stored.
                    if (Adata != null && iWeek / 8 < SchemaData.iNormal)
                    {

                        Adata.iTypeOfTime = 0;
                        NormalList[iWeek / 8].Add(Adata);
                    }
                    else if (Adata != null && iWeek / 8 < SchemaData.iNormal + SchemaData.iJourRow)
                    {
                        Adata.iTypeOfTime = 1;
                        JourList[iWeek / 8 - SchemaData.iNormal].Add(Adata);
                    }
                    else if (Adata != null && iWeek / 8 < SchemaData.iNormal + SchemaData.iJourRow + SchemaData.iBeredskapRow)
                    {
                        Adata.iTypeOfTime = 2;
                        BeredList[iWeek / 8 - SchemaData.iNormal - SchemaData.iJourRow].Add(Adata);
                    }


                    j++; //0 = time ; 1 = typ av tid

                }//End col

                iWeek++;
            }//End row

            // i counts the regular weeks created so far and is their insertion point. j2 and k
            // count regular jour and beredskap rows.
            int i = 0;
            int j2 = 0;//jour nr
            int k = 0;//beredskap nr

            // Week-name lists of the incoming weeks are reset before this run adds to them.
            foreach (SchemaVecka SV in SchemaVeckaIn)
            {
                if (SV.sWeeks == null)
                    SV.sWeeks = new List<string>();
                else
                    SV.sWeeks.Clear();
            }


            //Skapa de ordinarie veckorna
            for(int s = 0; s < SchemaData.iNormal; s++)
            { 
                // Period names are read in group order: normal first, then jour from offset
                // iNormal, then beredskap after both.
                string Name = SchemaData.ListSpecPeriodVeckor[s].sVeckaOchPeriodNamn;

                // A name without a parenthesis gives a regular week called Schemavecka plus a
                // number from 1. An incoming week with that name is reused.
                if (!Name.Contains("("))
                {

                    string sName = "Schemavecka " + (i + 1).ToString();

                    SchemaVecka SV;                

                    SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);
                    if (befintlig != null)
                    {
                        SV = befintlig;
                        SV.sWeeks.Add(sName);

                    }
                    else
                        SV = new SchemaVecka(sName, "", Name);

                    SV.m_NormalTid.AddRange(NormalList[s]);
                    // Inserting at i keeps regular weeks ahead of the custom weeks appended at the
                    // end; the jour and beredskap passes index ListSchemaVecka[j2] and [k] on that
                    // basis.
                    ListSchemaVecka.Insert(i, SV);

                    i++;

                   
                }
                else
                {
                    // Custom weeks take the text between the first parentheses as their special
                    // name. Example: "V (Jul)" splits into "V ", "Jul", "" and gives "Jul".
                    string sName = "Anpassadvecka";

                    SchemaVecka SV;

                    SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);
                    if (befintlig != null)
                    {
                        SV = befintlig;
                        SV.sSpecialVeckaNamn = Name.Split('(', ')')[1];
                        // A reused custom week is removed from the input so the next custom row
                        // cannot find the same object again.
                        SchemaVeckaIn.Remove(befintlig);
                        SV.sWeeks.Add(befintlig.sVeckaNamn);
                    }
                    else
                        SV = new SchemaVecka("Anpassadvecka", Name.Split('(', ')')[1], Name);


                    SV.m_NormalTid.AddRange(NormalList[s]);
                    ListSchemaVecka.Add(SV);
                }


            }


            //Jourtid
            for (int s = 0; s < SchemaData.iJourRow; s++)
            {
                string Name = SchemaData.ListSpecPeriodVeckor[SchemaData.iNormal + s].sVeckaOchPeriodNamn;

                if (!Name.Contains("(")) //Om den inte är av anpassad rad
                {
                    // A regular jour row attaches to the regular week at the same position, or
                    // makes a new week when there is none. Example: two normal weeks (i = 2) and
                    // three jour rows: rows 0 and 1 join weeks 0 and 1, and row 2 creates
                    // Schemavecka 3 at index 2.
                    if (j2 >= i)
                    {
                        string sName = "Schemavecka " + (i + 1).ToString();
                        SchemaVecka SV;

                        SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);
                        if (befintlig != null)
                        {
                            SV = befintlig;
                            SV.sWeeks.Add(Name);
                        }
                        else
                            SV = new SchemaVecka(sName, "", Name);

                        
                        
                        SV.m_JourTid.AddRange(JourList[s]);

                        ListSchemaVecka.Insert(i, SV);
                        i++;
                    }
                    else
                    {
                        ListSchemaVecka[j2].m_JourTid.AddRange(JourList[s]);
                        ListSchemaVecka[j2].sWeeks.Add(Name);
                    }

                    j2++;
                }
                else
                {
                    string sNamn = Name.Split('(', ')')[1];
                    // A custom jour row joins the custom week that already has the same special
                    // name, if there is one.
                    SchemaVecka anpassad = ListSchemaVecka.FirstOrDefault(x => x.sSpecialVeckaNamn == sNamn);

                  

                    if (anpassad == null) //Lägg in ny ra med anpassad vecka
                    {
                        string sName = "Anpassadvecka";
                        SchemaVecka SV;

                        SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);
                        if (befintlig != null)
                        {
                            SV = befintlig;
                            SV.sSpecialVeckaNamn = sNamn;
                            SV.sWeeks.Add(Name);
                            SchemaVeckaIn.Remove(befintlig);
                        }
                        else
                            SV = new SchemaVecka("Anpassadvecka", Name.Split('(', ')')[1], Name);
                       

                        SV.m_JourTid.AddRange(JourList[s]);



                        ListSchemaVecka.Add(SV);


                    }
                    else
                    {
                        anpassad.m_JourTid.AddRange(JourList[s]);

                    }
                }


            }


            //Berendtid
            for (int s = 0; s < SchemaData.iBeredskapRow; s++)
            {
                string Name = SchemaData.ListSpecPeriodVeckor[SchemaData.iNormal + SchemaData.iJourRow + s].sVeckaOchPeriodNamn;

                if (!Name.Contains("(")) //Om den inte är av anpassad rad
                {
                    // Same rule as for jour: the k-th regular beredskap row joins week k, or adds
                    // a new regular week once k reaches the count.
                    if (k >= i)
                    {
                        string sName = "Schemavecka " + (i + 1).ToString();
                        SchemaVecka SV;

                        SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);
                        if (befintlig != null)
                        {
                            SV = befintlig;
                            SV.sWeeks.Add(Name);
                        }
                        else
                            SV = new SchemaVecka(sName, "", Name);


                        SV.m_BeredTid.AddRange(BeredList[s]);

                        ListSchemaVecka.Insert(i, SV);
                        i++;
                    }
                    else
                    {
                        ListSchemaVecka[k].m_BeredTid.AddRange(BeredList[s]);
                        ListSchemaVecka[k].sWeeks.Add(Name);
                    }

                    k++;
                }
                else //if anpassadvecka
                {

                    // A custom beredskap row joins the custom week with the same special name,
                    // otherwise a custom week is reused or created.
                    SchemaVecka anpassad = ListSchemaVecka.FirstOrDefault(x => x.sSpecialVeckaNamn == Name.Split('(', ')')[1]);

                    if (anpassad == null) //Lägg in ny ra med anpassad vecka
                    {
                        string sName = "Anpassadvecka";
                        SchemaVecka SV;

                        SchemaVecka befintlig = SchemaVeckaIn.Find(x => x.sVeckaNamn == sName);

                        if (befintlig != null)
                        {
                            SV = befintlig;
                            SV.sSpecialVeckaNamn = Name.Split('(', ')')[1];
                            SV.sWeeks.Add(Name);
                            SchemaVeckaIn.Remove(befintlig);
                        }
                        else
                            SV = new SchemaVecka("Anpassadvecka", Name.Split('(', ')')[1], Name);
                        

                        SV.m_BeredTid.AddRange(BeredList[s]);
                        ListSchemaVecka.Add(SV);

                    }
                    else
                        anpassad.m_BeredTid.AddRange(BeredList[s]);
                }


            }

            SchemaVeckaIn = ListSchemaVecka;

            return ListSchemaVecka;
        }




        /// <summary>
        /// The context menu is shared by all views, so SourceControl tells which view it was opened
        /// over.
        /// </summary>
        private void wndMenuTaBortPass_Click(object sender, EventArgs e)
        {
            ToolStripItem menu = sender as ToolStripItem;
            if (menu != null)
            {
                ContextMenuStrip owner = menu.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    DayView dv = owner.SourceControl as DayView;

                    TaBortPass(dv);
                }
            }
        }

        private void wndMenuVisaPass_Click(object sender, EventArgs e)
        {
            ToolStripItem menu = sender as ToolStripItem;
            if (menu != null)
            {
                ContextMenuStrip owner = menu.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    DayView dv = owner.SourceControl as DayView;

                    VisaPass(dv);

                }
            }
        }



        private void wndMenuLäggTillPass_Click(object sender, EventArgs e)
        {
            ToolStripItem menu = sender as ToolStripItem;
            if (menu != null)
            {
                ContextMenuStrip owner = menu.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    DayView dv = owner.SourceControl as DayView;

                    LäggTillPass(dv);
                }
            }
        }

        /// <summary>
        /// Shared by every view, so sender is the view that has focus. Delete, Ctrl+C, Ctrl+V,
        /// Return and Space are each checked on their own.
        /// </summary>
        private void Schema_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            DayView dv = sender as DayView;
            int index = dv.iDayViewIndex;

            if (e.KeyCode == Keys.Delete)
            {
                TaBortPass(dv);
            }
          
            // The copy is a clone held in one slot for the whole form, so it can be pasted into a
            // different week.
            if (e.Control && e.KeyCode == Keys.C) //Kopiera
            {
                if (dv.SelectedAppointment != null)
                    CopyPasteAppointment = (Appointment)dv.SelectedAppointment.Clone();

            }

            if (e.Control && e.KeyCode == Keys.V) //klistra in
            {
                if (CopyPasteAppointment != null)
                {
                    if (dv.SelTid != null)
                    {
                        // Pasting needs a free time selection and no selected appointment.
                        if (dv.SelectedAppointment == null)
                        {

                            Appointment ap = new Appointment();


                            ap.m_Schemadata = (SchemaData)dv.SelTid.Clone();
                            // Times are compared as minutes past midnight. Example: selection
                            // 08:00–16:00 (480–960) and copy 09:30–12:00 (570–720) fit, so the
                            // copy's hours are placed on the selection's dates; otherwise the
                            // whole selection is taken.
                            if ((dv.SelTid.startTime.Hour * 60 + dv.SelTid.startTime.Minute) <= (CopyPasteAppointment.StartDate.Hour * 60 + CopyPasteAppointment.StartDate.Minute) &&
                               !((dv.SelTid.endTime.Hour * 60 + dv.SelTid.endTime.Minute) < (CopyPasteAppointment.EndDate.Hour * 60 + CopyPasteAppointment.EndDate.Minute)))
                            {
                                ap.StartDate = new DateTime(dv.SelTid.startTime.Year, dv.SelTid.startTime.Month, dv.SelTid.startTime.Day, CopyPasteAppointment.StartDate.Hour, CopyPasteAppointment.StartDate.Minute, 0);
                                ap.EndDate = new DateTime(dv.SelTid.endTime.Year, dv.SelTid.endTime.Month, dv.SelTid.endTime.Day, CopyPasteAppointment.EndDate.Hour, CopyPasteAppointment.EndDate.Minute, 0);
                            }
                            else
                            {
                                ap.StartDate = dv.SelTid.startTime;
                                ap.EndDate = dv.SelTid.endTime;

                            }

                            ap.m_Schemadata.PersonalSchemaList.Clear();
                            // Personnel are copied up to the slot's iNrOfPersonal, and the rest is
                            // filled with placeholders. Example: three copied people in a slot for
                            // two keep the first two, and one person in a slot for three gets two
                            // Okänd Person entries.
                            for (int i = 0; i < CopyPasteAppointment.m_Schemadata.PersonalSchemaList.Count; i++)
                            {
                                if (i >= dv.SelTid.iNrOfPersonal)
                                    break;

                                PersonalSchema ps = (PersonalSchema)CopyPasteAppointment.m_Schemadata.PersonalSchemaList[i].Clone();
                                ap.m_Schemadata.PersonalSchemaList.Add(ps);
                            }

                            //Fyll ut med okända personer upp till antalet personal
                            for (int i = ap.m_Schemadata.PersonalSchemaList.Count; i < dv.SelTid.iNrOfPersonal; i++)
                            {
                                ap.m_Schemadata.PersonalSchemaList.Add(new PersonalSchema("Okänd", "Person"));
                            }


                            // The click time decides which side of each overlapping shift the new
                            // one is cut against.
                            DateTime dKlick = dv.GetTimeAt(dv.iSel_X, dv.iSel_Y);

                            List<Appointment> appointment = new List<Appointment>();
                            // Only shifts of the same time type whose rectangle meets the
                            // selection count as neighbours.
                            foreach (Appointment apploop in m_Schemaveckor[index].m_Appointments)
                            {
                                if (apploop.m_Schemadata.Rec.IntersectsWith(dv.SelTid.Rec) &&
                                    (apploop.m_Schemadata.iTypeOfTime == dv.SelTid.iTypeOfTime))
                                    appointment.Add(apploop);
                            }

                            if (appointment.Count > 0)
                            {
                                ap.m_Schemadata.startTime = dv.SelTid.startTime;
                                ap.m_Schemadata.endTime = dv.SelTid.endTime;

                                // A shift starting after the click pulls the end back to its
                                // start, and one ending before the click pushes the start to its
                                // end.
                                foreach (Appointment pass in appointment)
                                {
                                    if (dKlick < pass.StartDate && ap.m_Schemadata.endTime > pass.StartDate)
                                    {
                                        ap.m_Schemadata.endTime = pass.StartDate;
                                    }
                                    else if (dKlick > pass.EndDate && ap.StartDate < pass.EndDate)
                                    {
                                        ap.m_Schemadata.startTime = pass.EndDate;
                                    }

                                }


                                // If the copy's hours fit inside the result, they are used on the
                                // result's dates.
                                if (ap.StartDate.TimeOfDay <= CopyPasteAppointment.StartDate.TimeOfDay &&
                                    ap.EndDate.TimeOfDay >= CopyPasteAppointment.EndDate.TimeOfDay)
                                {
                                    DateTime nyStart = new DateTime(ap.StartDate.Year,
                                                                    ap.StartDate.Month,
                                                                    ap.StartDate.Day,
                                                                    CopyPasteAppointment.StartDate.Hour,
                                                                    CopyPasteAppointment.StartDate.Minute, 0);

                                    DateTime nySlut = new DateTime(ap.EndDate.Year,
                                                                   ap.EndDate.Month,
                                                                   ap.EndDate.Day,
                                                                   CopyPasteAppointment.EndDate.Hour,
                                                                   CopyPasteAppointment.EndDate.Minute, 0);

                                    ap.m_Schemadata.startTime = nyStart;
                                    ap.EndDate = nySlut;
                                }
                                else if (ap.m_Schemadata.GetTimeLength() >= CopyPasteAppointment.m_Schemadata.GetTimeLength())
                                {
                                    // Otherwise, if the slot is at least as long as the copy, the
                                    // copy's length is kept from the start.
                                    ap.EndDate = ap.StartDate + CopyPasteAppointment.m_Schemadata.GetTimeLength();
                                }



                            }



                            // The new shift goes into the focused view's week, and the view's
                            // selection is cleared so a second paste needs a new selection.
                            m_Schemaveckor[index].m_Appointments.Add(ap);
                           
                            //Remove selection
                            dv.iSel_X = 0;
                            dv.iSel_Y = 0;
                            dv.SelectionEnd = new DateTime(0);

                            


                            dv.Invalidate();

                            

                        }
                    }
                }
            }


            // Return and Space act like a double click.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                EditOrCreatePass(sender);
            }




        }

        private void Schema_MouseDoubleClick(object sender, MouseEventArgs arg)
        {

            EditOrCreatePass(sender);

        }



        /// <summary>
        /// Opens the selected shift if there is one, otherwise offers a new shift for the free
        /// selection; with neither, nothing happens.
        /// </summary>
        private void EditOrCreatePass(object sender)
        {

            DayView dv = sender as DayView;

            // When the view reports day 8, nothing opens.
            if (dv.iMouseClickOnDay == 8) return;

            //Om det finns någon redan inbokad tid
            if (dv.SelectedAppointment != null)
            {



                VisaPass(dv);

            }
            else if (dv.SelTid != null)
            {
                LäggTillPass(dv);
            }




        }

        /// <summary>
        /// Opens the shift dialog for the selected appointment and writes the result back only on
        /// OK.
        /// </summary>
        private void VisaPass(DayView dv)
        {
            if (dv.SelectedAppointment != null && dv.SelectedAppointment.m_Schemadata != null)
            {
                int index = dv.iDayViewIndex;


                SchemaData tmpTid = null;

                if (dv.SelTid != null)
                {

                    tmpTid = (SchemaData)dv.SelTid.Clone();

                    DateTime dKlick = dv.GetTimeAt(dv.iSel_X, dv.iSel_Y);

                    List<Appointment> appointment = new List<Appointment>();
                    foreach (Appointment apploop in m_Schemaveckor[index].m_Appointments)
                    {
                        if (apploop.m_Schemadata.Rec.IntersectsWith(dv.SelTid.Rec) &&
                            (apploop.m_Schemadata.iTypeOfTime == dv.SelTid.iTypeOfTime))
                            appointment.Add(apploop);
                    }

                    if (appointment.Count > 0)
                    {
                        //Classa den egna markeringen
                        tmpTid.startTime = dv.SelTid.startTime;
                        tmpTid.endTime = dv.SelTid.endTime;


                        //Kolla om det finns en koll med dene
                        foreach (Appointment pass in appointment)
                        {
                            if (dKlick < pass.StartDate && tmpTid.endTime > pass.StartDate)
                            {//Skär varandra från vänster
                                tmpTid.endTime = pass.StartDate;
                            }
                            else if (dKlick > pass.EndDate && tmpTid.startTime < pass.EndDate)
                            {
                                tmpTid.startTime = pass.EndDate;
                            }

                        }
                    }




                }

                // The dialog gets the appointment's personnel count, the staff list, the
                // appointment's data and the current free selection.
                Pass p = new Pass(dv.SelectedAppointment.m_Schemadata.iNrOfPersonal, PersonalList, dv.SelectedAppointment.m_Schemadata, dv.SelTid);

                p.ShowDialog();



                if (p.DialogResult == DialogResult.OK)
                {
                    if (p.DialogResult == DialogResult.OK)
                    {
                        // Start, end, title and data are all taken from the dialog's result, so
                        // the calendar box and the stored data stay in step.
                        dv.SelectedAppointment.StartDate = p.SchemadataUt.startTime;
                        dv.SelectedAppointment.EndDate = p.SchemadataUt.endTime;
                        dv.SelectedAppointment.Title = p.SchemadataUt.ToString();
                        dv.SelectedAppointment.m_Schemadata = p.SchemadataUt; //Ta ut andra värden

                    }




                }

                dv.Invalidate();


            }
        }

        /// <summary>
        /// Offers a new shift for the free selection, cut so it does not run into neighbouring
        /// shifts of the same type, and adds it only when the dialog returns OK.
        /// </summary>
        private void LäggTillPass(DayView dv)
        {
            int index = dv.iDayViewIndex;
            if (dv.SelTid != null)
            {


                SchemaData tmpTid = (SchemaData)dv.SelTid.Clone();

                DateTime dKlick = dv.GetTimeAt(dv.iSel_X, dv.iSel_Y);

                List<Appointment> appointment = new List<Appointment>();
                foreach (Appointment apploop in m_Schemaveckor[index].m_Appointments)
                {
                    if (apploop.m_Schemadata.Rec.IntersectsWith(dv.SelTid.Rec) &&
                        (apploop.m_Schemadata.iTypeOfTime == dv.SelTid.iTypeOfTime))
                        appointment.Add(apploop);
                }

                // Example: selection 06:00–18:00, click at 10:00, with existing shifts 07:00–08:00
                // and 12:00–14:00; the start moves to 08:00 and the end to 12:00, so 08:00–12:00
                // is offered.
                if (appointment.Count > 0)
                {
                    //Classa den egna markeringen
                    tmpTid.startTime = dv.SelTid.startTime;
                    tmpTid.endTime = dv.SelTid.endTime;


                    //Kolla om det finns en koll med dene
                    foreach (Appointment pass in appointment)
                    {
                        if (dKlick < pass.StartDate && tmpTid.endTime > pass.StartDate)
                        {//Skär varandra från vänster
                            tmpTid.endTime = pass.StartDate;
                        }
                        else if (dKlick > pass.EndDate && tmpTid.startTime < pass.EndDate)
                        {
                            tmpTid.startTime = pass.EndDate;
                        }

                    }
                }




                // The cut copy is given as both data and selection, so the dialog never changes
                // dv.SelTid.
                Pass p = new Pass(dv.SelTid.iNrOfPersonal, PersonalList, tmpTid, tmpTid);
                p.ShowDialog();

                if (p.DialogResult == DialogResult.OK)
                {
                    Appointment ap = new Appointment();

                    ap.StartDate = p.SchemadataUt.startTime;
                    ap.EndDate = p.SchemadataUt.endTime;
                    ap.Title = p.SchemadataUt.ToString();
                    ap.m_Schemadata = p.SchemadataUt;
                    m_Schemaveckor[dv.iDayViewIndex].m_Appointments.Add(ap);

                }

                // The view is repainted whether or not a shift was added.
                dv.Invalidate();

            }
        }


        /// <summary>
        /// Removes the selected appointment from the week whose index is the view's name.
        /// </summary>
        private void TaBortPass(DayView dv)
        {
            if (dv.SelectedAppointment != null)
            {

                int iCurrIndex = 0;
                // LäggTillSchema sets Name to the view index; text that does not parse leaves 0.
                Int32.TryParse(dv.Name, out iCurrIndex);

                //Tabort den markerade
                try
                {
                    // Any exception is swallowed.
                    m_Schemaveckor[iCurrIndex].m_Appointments.Remove(dv.SelectedAppointment);
                    dv.Invalidate();
                }
                catch { }
            }
        }

        /// <summary>
        /// Creates a title label and a DayView for one week, stacks them below the earlier ones in
        /// panel1, and wires all view events to this form.
        /// </summary>
        private void LäggTillSchema(SchemaVecka SchV)
        {
            DayView dayView = new DayView();
            DrawTool Tool = new DrawTool();

            Label wndTextSchemaVecka = new System.Windows.Forms.Label();

            wndTextSchemaVecka.AutoSize = true;
            wndTextSchemaVecka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Labels sit 330 pixels apart; the second label is at y 332.
            wndTextSchemaVecka.Location = new System.Drawing.Point(3, 2 + 330 * iNrOfDayView);
            wndTextSchemaVecka.Name = "wndTextSchemaVecka" + (iNrOfDayView + 1).ToString();
            wndTextSchemaVecka.Size = new System.Drawing.Size(135, 20);
            wndTextSchemaVecka.TabIndex = 0;


            // Custom weeks show their special name in parentheses and are left out of the
            // start-week combo, so the combo lists only regular weeks in order.
            if (SchV.sSpecialVeckaNamn.Length > 0)
                dayView.sSpecialVeckoNamn = wndTextSchemaVecka.Text = SchV.sVeckaNamn + " (" + SchV.sSpecialVeckaNamn + ")";
            else
            {
                wndTextSchemaVecka.Text = SchV.sVeckaNamn;
                wndComboStartVecka.Items.Add(SchV.sVeckaNamn);
            }



            Tool.DayView = dayView;

            dayView.ActiveTool = Tool;
            dayView.AllowScroll = false;
            dayView.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Eight days per view.
            dayView.DaysToShow = 8;
            dayView.Font = new System.Drawing.Font("Segoe UI", 8F);
            dayView.HalfHourHeight = 6;
            // A 20-pixel label gap plus the 310-pixel view height per slot; view 1 starts at y
            // 350, just under its label.
            dayView.Location = new System.Drawing.Point(0, 20 * (iNrOfDayView + 1) + 310 * iNrOfDayView);
            dayView.Name = iNrOfDayView.ToString();
            dayView.SelectionEnd = new System.DateTime(0L);
            dayView.SelectionStart = new System.DateTime(0L);
            dayView.Size = new Size(this.panel1.Size.Width, 310);
            dayView.StartDate = new System.DateTime(0L);
            dayView.TabIndex = 4;
            dayView.Text = iNrOfDayView.ToString();
            // Appointments live in the week objects, so the view gets them through
            // ResolveAppointments and reports new ones through NewAppointment.
            dayView.NewAppointment += new NewAppointmentEventHandler(dayView_NewAppointment);
            dayView.ResolveAppointments += new ResolveAppointmentsEventHandler(dayView_ResolveAppointments);
            dayView.MouseDoubleClick += new MouseEventHandler(this.Schema_MouseDoubleClick);
            dayView.MouseDown += new MouseEventHandler(this.Schema_MouseDown);

            dayView.iDayViewIndex = iNrOfDayView;

            // All views share one context menu; the Opening handler adjusts it to the view it
            // opened on.
            dayView.ContextMenuStrip = this.contextMenu;

            //PreviewKeyDown
            dayView.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Schema_PreviewKeyDown);

            // The view draws the week's normal, jour and beredskap time from these lists.
            dayView.NormalTid = SchV.m_NormalTid;
            dayView.JourTid = SchV.m_JourTid;
            dayView.BeredTid = SchV.m_BeredTid;

            // Null appointments are dropped so the handlers can read m_Schemadata on each one.
            SchV.m_Appointments.RemoveAll(x => x == null);


            panel1.Controls.Add(dayView);
            panel1.Controls.Add(wndTextSchemaVecka);

            ListDayView.Add(dayView);

            // The next call uses the next index.
            iNrOfDayView++;

        }

        /// <summary>
        /// With a shift selected only Visa and Ta bort are enabled, and without one only Lägg till.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip menu = sender as ContextMenuStrip;
            if (menu != null)
            {
                DayView dayView = menu.SourceControl as DayView;
                if (dayView.SelectedAppointment != null)
                {
                    wndMenuTaBortPass.Enabled = true;
                    wndMenuVisa.Enabled = true;
                    wndMenuLäggTillPass.Enabled = false;
                }

                else
                {
                    wndMenuVisa.Enabled = false;
                    wndMenuTaBortPass.Enabled = false;
                    wndMenuLäggTillPass.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes height and position of every view and label from the zoom value. Views and
        /// labels are matched by their order in panel1.Controls, in which LäggTillSchema added them
        /// in pairs.
        /// </summary>
        private void wndTrackZoom_Scroll(object sender, EventArgs e)
        {
            int index = 0;
            int k = 0;
            foreach (Control ctrl in panel1.Controls)
            {
                Label lbl = ctrl as Label;

                if (lbl != null)
                {
                    // Labels step by 20 plus the view height. With value 6 the step is 330,
                    // matching the initial layout.
                    lbl.Location = new System.Drawing.Point(3, 20 * k + (2 * (wndTrackZoom.Value * 24) + 22) * k);
                    k++;
                }

                DayView dv = ctrl as DayView;
                if (dv != null)
                {
                    // Example with value 6: height 2·144+22 = 310, and view 1 at y 20·2+310 = 350,
                    // the same as LäggTillSchema. Value 3 gives 166 and value 12 gives 598.
                    dv.Location = new System.Drawing.Point(0, 20 * (index + 1) + (2 * (wndTrackZoom.Value * 24) + 22) * index);
                    dv.Height = 2 * (wndTrackZoom.Value * 24) + 22;
                    index++;

                    // The zoom value is also the half-hour height, 3 to 12 from the track bar's
                    // range.
                    dv.HalfHourHeight = wndTrackZoom.Value;
                    dv.Invalidate();


                }
            }
        }


        /// <summary>
        /// Works as a toggle: if any view already highlights unstaffed time, all views turn it off,
        /// otherwise all turn it on, and the button text follows.
        /// </summary>
        private void wndButtonSelectAllTimes_Click(object sender, System.EventArgs e)
        {
            bool bNågonMarkerad = false;
            foreach(DayView dv in ListDayView)
            {
                if(dv.bHLnonApp)
                {
                    bNågonMarkerad = true;
                    break;
                }
            }
            
            foreach (DayView dv in ListDayView)
            {
                if (bNågonMarkerad)
                {
                    dv.bHLnonApp = false;
                    wndButtonSelectAllTimes.Text = "Markera";
                }
                else
                {
                    dv.bHLnonApp = true;
                    wndButtonSelectAllTimes.Text = "Avmarkera";
                }

                dv.Invalidate();
                
            }
        }


        /// <summary>
        /// Returns scheduled minutes as a whole percentage of available minutes over all weeks.
        /// Example: 600 minutes of normal, jour and beredskap time and 450 minutes of shifts give
        /// 75; the cast truncates, so 599.9 percent of a hundred becomes 99.
        /// </summary>
        public int CalcProcentSchemalagt(List<SchemaVecka> SchemaVeckor)
        {
            double dResursTid = 0;
            double dSchemaTid = 0;

            foreach (SchemaVecka SV in SchemaVeckor)
            {
                foreach (SchemaData sd in SV.m_NormalTid)
                {
                    dResursTid += (sd.endTime - sd.startTime).TotalMinutes;
                }

                foreach (SchemaData sd in SV.m_JourTid)
                {
                    dResursTid += (sd.endTime - sd.startTime).TotalMinutes;
                }

                foreach (SchemaData sd in SV.m_BeredTid)
                {
                    dResursTid += (sd.endTime - sd.startTime).TotalMinutes;
                }

                foreach (Appointment appointment in SV.m_Appointments)
                {

                    // A shift holding any Okänd Person counts as unstaffed and adds nothing.
                    if (appointment.m_Schemadata.PersonalSchemaList.Exists(x => x.sFörNamn == "Okänd" && x.sEfterNamn == "Person"))
                        continue;

                    dSchemaTid += (appointment.m_Schemadata.endTime - appointment.m_Schemadata.startTime).TotalMinutes;
                }

            }

            int iProcent;

            // With no available time the result is 100, so an empty schedule shows as complete.
            if (dResursTid == 0)
                iProcent = 100;
            else
                iProcent = (int)(100 * dSchemaTid / dResursTid);

            return iProcent;

        }


        /// <summary>
        /// Only exactly 100 is green; both under and over are red.
        /// </summary>
        public void UpdateSchemaProcent()
        {
            int iProcent = CalcProcentSchemalagt(m_Schemaveckor);

            if (iProcent != 100)
            {
                wndTextProcent.BackColor = Color.Red;
            }
            else
            {
                wndTextProcent.BackColor = Color.LightGreen;
            }

            wndTextProcent.Text = iProcent.ToString() + " %";
        }

        /// <summary>
        /// The whole form is repainted on each resize.
        /// </summary>
        private void Schema_Resize(object sender, EventArgs e)
        {
            Invalidate();
            Refresh();
        }

        /// <summary>
        /// Only the derived time lists are cleared; appointments stay in the week objects the
        /// caller holds, and GroupSchemaData rebuilds the time lists on the next open.
        /// </summary>
        private void Schema_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (SchemaVecka SV in m_Schemaveckor)
            {
                SV.m_NormalTid.Clear();
                SV.m_JourTid.Clear();
                SV.m_BeredTid.Clear();
            }
        }

        /// <summary>
        /// Edits are already in the shared week objects, so closing is all this button does.
        /// </summary>
        private void wndButtonSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Kept in step with the combo on every change.
        /// </summary>
        private void wndComboStartVecka_SelectedIndexChanged(object sender, EventArgs e)
        {
            iStartVecka = wndComboStartVecka.SelectedIndex;
        }

        /// <summary>
        /// Any exception while opening the help document shows the same message.
        /// </summary>
        private void wndButtonHjälp_Click(object sender, EventArgs e)
        {

            try
            {
                string sFilePath = "Schema.pdf";
                ShowPdf pdf = new ShowPdf(sFilePath, "Hjälp");

                pdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }



        }


        /// <summary>
        /// Opens a popup with the clicked person's time across weeks. The form's own MouseDown also
        /// arrives here, but then sender is not a view and nothing happens.
        /// </summary>
        private void Schema_MouseDown(object sender, MouseEventArgs e)
        {
            DayView dv = sender as DayView;

            if (dv != null)
            {
                if (dv.SelectedPersonal != null)
                { 
                // Placeholder people get no popup.
                if (dv.SelectedPersonal.sEfterNamn == "Person" && dv.SelectedPersonal.sFörNamn == "Okänd") return;

                int iIndex = 0;
                List<SchemaTid> ListSchemaTider = new List<SchemaTid>();
                // Counts the regular weeks, which come first, up to the first custom one.
                foreach (SchemaVecka vecka in m_Schemaveckor)
                {
                    if (vecka.sSpecialVeckaNamn != "")
                        break;

                    iIndex++;
                }


                int j = 0;
                // In a custom week only the person's own totals are shown.
                if (dv.sSpecialVeckoNamn != "")
                {
                    ListSchemaTider.Add(new SchemaTid(dv.SelectedPersonal.OrdTid, dv.SelectedPersonal.JourTid, dv.SelectedPersonal.BeredTid));
                }
                else
                {
                    // In a regular week, one entry per regular view, in week order, with zero
                    // times where the person is absent.
                    foreach (DayView dv2 in ListDayView)
                    {
                        if (j >= iIndex)
                            break;

                        PersonalSchema ps = dv2.PersList.Find(x => x.sFörNamn == dv.SelectedPersonal.sFörNamn && x.sEfterNamn == dv.SelectedPersonal.sEfterNamn);
                        if (ps != null)
                            ListSchemaTider.Add(new SchemaTid(ps.OrdTid, ps.JourTid, ps.BeredTid));
                        else
                            ListSchemaTider.Add(new SchemaTid(new TimeSpan(), new TimeSpan(), new TimeSpan()));


                        j++;
                    }
                }

                
                // The cursor is converted to form coordinates so the popup opens where the click
                // happened.
                Point q = this.PointToClient(Cursor.Position);
                InfoBox = new InfoBoxBallon(ListSchemaTider, q, this,
                    PersonalList.Find(x => x.sFörNamn == dv.SelectedPersonal.sFörNamn && x.sEfterNamn == dv.SelectedPersonal.sEfterNamn), dv.iDayViewIndex, dv.sSpecialVeckoNamn);
                
                InfoBox.Show();
            }
            }
        }

        /// <summary>
        /// Coming back to the form closes the popup.
        /// </summary>
        private void Schema_Activated(object sender, EventArgs e)
        {
            if (InfoBox != null)
                InfoBox.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The zoom track bar allows 3 to 12 and starts at 6, which gives the 310-pixel view height
        /// and half-hour height 6 that LäggTillSchema sets at first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Schema));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.wndMenuLäggTillPass = new System.Windows.Forms.ToolStripMenuItem();
            this.wndMenuVisa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.wndMenuTaBortPass = new System.Windows.Forms.ToolStripMenuItem();
            this.wndTrackZoom = new System.Windows.Forms.TrackBar();
            this.wndButtonSelectAllTimes = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.wndTextProcent = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wndButtonSave = new System.Windows.Forms.Button();
            this.wndGroupStartVecka = new System.Windows.Forms.GroupBox();
            this.wndComboStartVecka = new System.Windows.Forms.ComboBox();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wndTrackZoom)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.wndGroupStartVecka.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(1, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1228, 511);
            this.panel1.TabIndex = 2;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1,
            this.wndMenuLäggTillPass,
            this.wndMenuVisa,
            this.toolStripSeparator1,
            this.wndMenuTaBortPass});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(161, 101);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.Text = "Pass meny";
            // 
            // wndMenuLäggTillPass
            // 
            this.wndMenuLäggTillPass.Name = "wndMenuLäggTillPass";
            this.wndMenuLäggTillPass.Size = new System.Drawing.Size(160, 22);
            this.wndMenuLäggTillPass.Text = "Lägg till pass";
            this.wndMenuLäggTillPass.Click += new System.EventHandler(this.wndMenuLäggTillPass_Click);
            // 
            // wndMenuVisa
            // 
            this.wndMenuVisa.Name = "wndMenuVisa";
            this.wndMenuVisa.Size = new System.Drawing.Size(160, 22);
            this.wndMenuVisa.Text = "Visa pass";
            this.wndMenuVisa.Click += new System.EventHandler(this.wndMenuVisaPass_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // wndMenuTaBortPass
            // 
            this.wndMenuTaBortPass.Name = "wndMenuTaBortPass";
            this.wndMenuTaBortPass.Size = new System.Drawing.Size(160, 22);
            this.wndMenuTaBortPass.Text = "Ta bort pass";
            this.wndMenuTaBortPass.Click += new System.EventHandler(this.wndMenuTaBortPass_Click);
            // 
            // wndTrackZoom
            // 
            this.wndTrackZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndTrackZoom.AutoSize = false;
            this.wndTrackZoom.BackColor = System.Drawing.SystemColors.Control;
            this.wndTrackZoom.Location = new System.Drawing.Point(6, 19);
            this.wndTrackZoom.Maximum = 12;
            this.wndTrackZoom.Minimum = 3;
            this.wndTrackZoom.Name = "wndTrackZoom";
            this.wndTrackZoom.Size = new System.Drawing.Size(121, 23);
            this.wndTrackZoom.TabIndex = 3;
            this.wndTrackZoom.Value = 6;
            this.wndTrackZoom.Scroll += new System.EventHandler(this.wndTrackZoom_Scroll);
            // 
            // wndButtonSelectAllTimes
            // 
            this.wndButtonSelectAllTimes.Location = new System.Drawing.Point(24, 19);
            this.wndButtonSelectAllTimes.Name = "wndButtonSelectAllTimes";
            this.wndButtonSelectAllTimes.Size = new System.Drawing.Size(75, 23);
            this.wndButtonSelectAllTimes.TabIndex = 4;
            this.wndButtonSelectAllTimes.Text = "Markera";
            this.wndButtonSelectAllTimes.UseVisualStyleBackColor = true;
            this.wndButtonSelectAllTimes.Click += new System.EventHandler(this.wndButtonSelectAllTimes_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.wndTrackZoom);
            this.groupBox1.Location = new System.Drawing.Point(846, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(133, 51);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.wndButtonSelectAllTimes);
            this.groupBox2.Controls.Add(this.wndTextProcent);
            this.groupBox2.Location = new System.Drawing.Point(985, -3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(133, 96);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Markera ej resurssatt tid";
            // 
            // wndTextProcent
            // 
            this.wndTextProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndTextProcent.Location = new System.Drawing.Point(13, 45);
            this.wndTextProcent.Name = "wndTextProcent";
            this.wndTextProcent.Size = new System.Drawing.Size(96, 33);
            this.wndTextProcent.TabIndex = 7;
            this.wndTextProcent.Text = "label1";
            this.wndTextProcent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(292, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "(Tips: Använd Ctrl-C och Ctrl-V för att kopiera/klistra in pass.)";
            // 
            // wndButtonSave
            // 
            this.wndButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonSave.Location = new System.Drawing.Point(1135, 55);
            this.wndButtonSave.Name = "wndButtonSave";
            this.wndButtonSave.Size = new System.Drawing.Size(94, 29);
            this.wndButtonSave.TabIndex = 101;
            this.wndButtonSave.Text = "Spara stäng";
            this.wndButtonSave.UseVisualStyleBackColor = true;
            this.wndButtonSave.Click += new System.EventHandler(this.wndButtonSave_Click);
            // 
            // wndGroupStartVecka
            // 
            this.wndGroupStartVecka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndGroupStartVecka.Controls.Add(this.wndComboStartVecka);
            this.wndGroupStartVecka.Location = new System.Drawing.Point(846, -2);
            this.wndGroupStartVecka.Name = "wndGroupStartVecka";
            this.wndGroupStartVecka.Size = new System.Drawing.Size(133, 42);
            this.wndGroupStartVecka.TabIndex = 6;
            this.wndGroupStartVecka.TabStop = false;
            this.wndGroupStartVecka.Text = "Startvecka budget";
            // 
            // wndComboStartVecka
            // 
            this.wndComboStartVecka.Location = new System.Drawing.Point(6, 15);
            this.wndComboStartVecka.Name = "wndComboStartVecka";
            this.wndComboStartVecka.Size = new System.Drawing.Size(121, 21);
            this.wndComboStartVecka.TabIndex = 0;
            this.wndComboStartVecka.SelectedIndexChanged += new System.EventHandler(this.wndComboStartVecka_SelectedIndexChanged);
            // 
            // wndButtonHjälp
            // 
            this.wndButtonHjälp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonHjälp.Font = new System.Drawing.Font("Lucida Sans Typewriter", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonHjälp.Location = new System.Drawing.Point(1208, -2);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 102;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;
            this.wndButtonHjälp.Click += new System.EventHandler(this.wndButtonHjälp_Click);
            // 
            // Schema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(1232, 616);
            this.Controls.Add(this.wndButtonHjälp);
            this.Controls.Add(this.wndGroupStartVecka);
            this.Controls.Add(this.wndButtonSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Schema";
            this.Text = "Schema";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Schema_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Schema_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Schema_MouseDown);
            this.Resize += new System.EventHandler(this.Schema_Resize);
            this.contextMenu.ResumeLayout(false);
            this.contextMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wndTrackZoom)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.wndGroupStartVecka.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }
}
