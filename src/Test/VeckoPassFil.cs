/*
 * Models schedule weeks and shows PDF files. SchemaVecka holds a week's appointments and three
 * lists of schedule data, and Clone copies them deeply. GetPersonal turns a day and a quarter-hour
 * slot into a DateTime through ConvertSagaToDateTime, finds appointments of the requested type
 * that cover that moment, and returns the matching staff. ShowPdf builds a file path under the
 * working directory and hands it to an ActiveX PDF viewer once the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Test
{
    public class SchemaTid
    {
        public TimeSpan OrdTid { get; set; }
        public TimeSpan JourTid { get; set; }
        public TimeSpan BeredTid { get; set; }
        public SchemaTid(TimeSpan Ord, TimeSpan Jour, TimeSpan Bered)
        {
            OrdTid = Ord;
            JourTid = Jour;
            BeredTid = Bered;

        }
    }

    [Serializable()]
    public class SchemaVecka : ICloneable
    {
        public List<Calendar.Appointment> m_Appointments = new List<Calendar.Appointment>();
        public List<Calendar.SchemaData> m_NormalTid = new List<Calendar.SchemaData>();
        public List<Calendar.SchemaData> m_JourTid = new List<Calendar.SchemaData>();
        public List<Calendar.SchemaData> m_BeredTid = new List<Calendar.SchemaData>();

        public string sSpecialVeckaNamn = "";
        public string sVeckaNamn = "";
        [NonSerialized()]
        public List<string> sWeeks = new List<string>();
        
        public SchemaVecka(string sVeckaNamn, string sSpecialVeckaNamn, string sNamnFrånOrgSchema)
        {
            this.sVeckaNamn = sVeckaNamn;
            this.sSpecialVeckaNamn = sSpecialVeckaNamn;
            // sWeeks starts with exactly one entry, the name passed in.
            this.sWeeks.Add(sNamnFrånOrgSchema);
        }

        public object Clone()
        {
            // MemberwiseClone shares the list references, so each list below is replaced with new
            // lists of cloned items, leaving the clone and the original with no shared
            // appointments or schedule data.
            SchemaVecka clone = (SchemaVecka) this.MemberwiseClone();

            List<Calendar.Appointment> lstA = new List<Calendar.Appointment>();
            foreach (Calendar.Appointment app in m_Appointments)
            {
                lstA.Add((Calendar.Appointment)app.Clone());
            }
            clone.m_Appointments = lstA;

            List<Calendar.SchemaData> lstN = new List<Calendar.SchemaData>();
            foreach (Calendar.SchemaData sch in m_NormalTid)
            {
                lstN.Add((Calendar.SchemaData)sch.Clone());
            }
            clone.m_NormalTid = lstN;

            List<Calendar.SchemaData> lstJ = new List<Calendar.SchemaData>();
            foreach (Calendar.SchemaData sch in m_JourTid)
            {
                lstJ.Add((Calendar.SchemaData)sch.Clone());
            }
            clone.m_JourTid = lstJ;

            List<Calendar.SchemaData> lstB = new List<Calendar.SchemaData>();
            foreach (Calendar.SchemaData sch in m_BeredTid)
            {
                lstB.Add((Calendar.SchemaData)sch.Clone());
            }
            clone.m_BeredTid = lstB;

            List<string> lstS = new List<string>();
            // sWeeks is null after binary deserialization; the clone then gets an empty list.
            if (this.sWeeks != null)
            foreach (string str in this.sWeeks)
            {
                lstS.Add((string)str.Clone());
            }
            clone.sWeeks = lstS;

            return clone;
        }
        /// <summary>
        /// Slot 2 maps to 00:00 and each slot after it adds 15 minutes. For example, nr = 6 runs
        /// the loop four times and gives 01:00. Any nr of 2 or less gives 00:00.
        /// </summary>
        public static DateTime ConvertSagaToDateTime(int nr, int iDay)
        { 
            int iMin=0;
            int iHour = 0;
            DateTime d;

            for(int i=2;i<nr;i++)
            {
                iMin +=15;
                if(iMin == 60)
                {
                    iMin=0;
                    iHour++;
                }
            }

            // nr = 98 runs 96 steps, which is 24:00, so the time is clamped to 23:59 to stay
            // within the same day.
            if (iHour >= 24) //Om vi kommit in på sista 15 min
            {
                iMin = 59;
                iHour = 23;
            }
      
            // The date is year 1, January, with iDay as the day of the month, so iDay must be 1 to
            // 31 or the DateTime constructor throws.
            d = new DateTime(1,1, iDay, iHour, iMin, 0);
            return d;
        }
 
        public List<KlientData.Personal> GetPersonal(List<KlientData.Personal> ListPersonal, int iDay,int iSagaTid, int iTypAvPass)
        { 
            List<KlientData.Personal> Retur = new List<KlientData.Personal>();

            //skapa datetime från iDay och iSagaTid
            DateTime dt =  ConvertSagaToDateTime(iSagaTid, iDay);

            foreach (Calendar.Appointment app in this.m_Appointments)
            {
                // The interval is half-open, so a moment equal to EndDate does not match that
                // appointment.
                if(dt >= app.StartDate && dt < app.EndDate && app.m_Schemadata.iTypeOfTime==iTypAvPass)
                {
                    foreach (Calendar.PersonalSchema per in app.m_Schemadata.PersonalSchemaList)
                    {
                        foreach (KlientData.Personal p in ListPersonal)
                        {
                            // People are matched on first and last name only. A person listed on
                            // several matching appointments, or repeated in ListPersonal, is added
                            // more than once.
                            if (p.sFörNamn == per.sFörNamn && p.sEfterNamn == per.sEfterNamn)
                                Retur.Add(p);
                        }
                    }
                }
            }
            return Retur;
        }

    }

    public class ShowPdf : Form
    {
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;
        private string _sFileName; 
        private string _sSubPath = "";

        public ShowPdf(string sFileName, string sSubPath)
        {
            _sSubPath = sSubPath;
            // The path is fixed at construction from the current working directory, so a later
            // directory change does not affect it.
            _sFileName = Directory.GetCurrentDirectory()+"\\"+sSubPath+"\\"+sFileName; 
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPdf));
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            this.SuspendLayout();
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDF1.Name = "axAcroPDF1";
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(913, 742);
            this.axAcroPDF1.TabIndex = 1;
            // 
            // ShowPdf
            // 
            this.ClientSize = new System.Drawing.Size(913, 742);
            this.Controls.Add(this.axAcroPDF1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShowPdf";
            this.Shown += new System.EventHandler(this.ShowPdf_Shown_1);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            this.ResumeLayout(false);

        }

        private void ShowPdf_Shown_1(object sender, EventArgs e)
        { 

            try
            {
                // The file is assigned to the viewer in the Shown handler, after the hosted
                // control has been created. Any exception here only produces a generic message
                // box.
                axAcroPDF1.src = _sFileName;
            }
            catch
            {
                MessageBox.Show("Fel");
            }
        }
    }
}
