/*
 * Builds an outcome report for one result unit by combining budget figures calculated per month
 * with actual balances read from an SIE type 3 bookkeeping file, and shows it in a ReportViewer
 * bound to an embedded RDLC report. Control runs through UpdateRapport: it calls OpenReadSieFile,
 * which rereads the file and filters its period balances by unit and by the month range chosen in
 * the two combo boxes. UpdateRapport then loops over those months to compute and merge budget
 * accounts, adds the SIE rows, sums them per account and refreshes the report. The cost and income
 * list fields are shared with LocalReport_SubreportProcessing, which hands them to the two
 * subreports when the viewer renders. Changing either month combo or the one-month-later check box
 * reruns UpdateRapport, and the constructor runs it once if the settings hold a file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using jsiSIE;
using KlientData;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

namespace Test
{
    public partial class Utfallsrapport : Form
    {
        /// <summary>
        /// Summary object bound to the main report; UpdateRapport writes its date range and its two
        /// result totals before each refresh.
        /// </summary>
        KlientData.RapportUtfall Rapport;

        /// <summary>
        /// Combined budget-plus-outcome rows per account that the subreports read; UpdateRapport
        /// clears them and then replaces them with summed lists on every successful update.
        /// </summary>
        private List<KostnadKontoUtfall> KostUtfallsList;
        private List<IntäktsKontoUtfall> IntäktUtfallsList;
        /// <summary>
        /// Outcome rows taken from the SIE file for the selected unit and period, rebuilt on each
        /// OpenReadSieFile call and merged into the lists above.
        /// </summary>
        private List<KostnadKontoUtfall> KostUtfallsListFromSie;
        private List<IntäktsKontoUtfall> IntäktUtfallsListFromSie;

        Budget WorkingBudget;
        List<OB_Kostnad> OB_KostMånad;
        Settings SettingsValues;

        private string sResultatEnhet = "";
        private string sSIEFilePath = null;
        /// <summary>
        /// Stays true while the constructor fills and preselects the combos, so their change
        /// handlers do not trigger an update before setup is done.
        /// </summary>
        private bool bUpstart = true;
        private SieDocument SIE3Data = new SieDocument();
        /// <summary>
        /// Holds whether the update run from the constructor succeeded; it stays false when no SIE
        /// path is configured or reading fails.
        /// </summary>
        public bool bInitReport = false;

        public Utfallsrapport(Budget budget, List<KlientData.OB_Kostnad> OBkost, RapportUtfall Rapport, Settings Settings, List<KostnadKontoUtfall> KostUtfallsList, List<IntäktsKontoUtfall> IntäktUtfallsList, string sResultatEnhet)
        {
            this.Rapport = Rapport;
            this.KostUtfallsList = KostUtfallsList;
            this.IntäktUtfallsList = IntäktUtfallsList;

            WorkingBudget = budget;
            OB_KostMånad = OBkost;
            SettingsValues = Settings;
            this.sResultatEnhet = sResultatEnhet;
            // Set once before any read, so every later ReadDocument call on this same document
            // object uses it.
            SIE3Data.IgnoreMissingOMFATTNING = true;
            InitializeComponent();

            // Both combos get the same month list in the same order, so an index in one names the
            // same month in the other, which UpdateRapport relies on.
            foreach (var x in OBkost)
            {
                wndComboPeriodFrån.Items.Add(x.sMonth);
                wndComboPeriodTill.Items.Add(x.sMonth);
            }
            // Preselects the full span, first month to last; with an empty OBkost list, setting
            // index 0 on an empty ComboBox throws ArgumentOutOfRangeException.
            wndComboPeriodFrån.SelectedIndex = 0;
            wndComboPeriodTill.SelectedIndex = wndComboPeriodTill.Items.Count - 1;
            bUpstart = false;
            // With no stored path, no report is built here and bInitReport stays false.
            if (SettingsValues.SettingValues.sSIE3Path != null)
            {
                sSIEFilePath = SettingsValues.SettingValues.sSIE3Path;
                bInitReport=UpdateRapport();
            }
        }

        
        /// <summary>
        /// Sets page layout, the report parameter and the data binding, refreshes the viewer, and
        /// then runs UpdateRapport whether or not that setup threw.
        /// </summary>
        private void UtfallsRapport_Shown(object sender, EventArgs e)
        {
            try
            {
                // PageSettings margins are in hundredths of an inch, so 40, 100 and 70 give 0.4,
                // 1.0 and 0.7 inch.
                PageSettings InstallningarSidformat = new PageSettings();

                InstallningarSidformat.Margins.Bottom = 40;
                InstallningarSidformat.Margins.Top = 100;


                InstallningarSidformat.Margins.Left = InstallningarSidformat.Margins.Right = 70;
                reportViewer1.SetPageSettings(InstallningarSidformat);


                List<ReportParameter> parameterList = new List<ReportParameter>();
                parameterList.Add(new ReportParameter("Förbund", "ss"));

                reportViewer1.LocalReport.SetParameters(parameterList);           
                // Unsubscribing before subscribing keeps a single handler even if this runs after
                // UpdateRapport has already subscribed.
                reportViewer1.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
        
                this.BindingsourceSammanfattaning.DataSource = Rapport;
                this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.RefreshReport();
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error!");
            }

            this.UpdateRapport();
        }

        /// <summary>
        /// Called by the viewer for each subreport it renders; it reads the fields at that moment,
        /// so it sees the lists UpdateRapport last assigned, and a subreport with any other path
        /// gets no data source.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {            
            if (e.ReportPath == "KostnadsKontoUtfall")
                e.DataSources.Add(new ReportDataSource("DataSet1", KostUtfallsList));
            else if (e.ReportPath == "IntäktKontoUtfall")
                e.DataSources.Add(new ReportDataSource("DataSet1", IntäktUtfallsList));              
        }

        /// <summary>
        /// Releases the sandbox app domain the local report uses, once the form is gone.
        /// </summary>
        private void UtfallsRapport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (reportViewer1 != null)
                reportViewer1.LocalReport.ReleaseSandboxAppDomain();       
        }

        /// <summary>
        /// Picks an SIE3 file and rebuilds the report from it; cancelling clears the path, so the
        /// next update shows the no-file message instead.
        /// </summary>
        private void wndButtonOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
            fd.Filter = "SIE-format typ 3|SIE3.SE";
            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                sSIEFilePath = fd.FileName;
                this.UpdateRapport();
            }
            else
            {
                sSIEFilePath = null;
            }
        }

        /// <summary>
        /// Rereads the whole file on every call and keeps only period balances for sResultatEnhet
        /// that fall inside the selected months; returns false, after showing a message, when the
        /// path is empty, reading throws, the type is not 3 or no row matches.
        /// </summary>
        private bool OpenReadSieFile(string sPath)
        {
            if (sPath == null || sPath == "")
            {
                MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!", "Info.");
                return false;
            }
            try
            {
                SIE3Data.ReadDocument(sPath);
            }
            catch (Exception ex)
            {///Felmeddelanden definieras i jsiSIE-lib "SieDocument". 
                MessageBox.Show(ex.ToString(), "Error!");
                return false;
            }

            if (SIE3Data.SIETYP != 3)
            {
                MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!");
                return false;
            }

            // New lists are created on each call, so rows from an earlier period choice never
            // carry over.
            KostUtfallsListFromSie = new List<KostnadKontoUtfall>();
            IntäktUtfallsListFromSie = new List<IntäktsKontoUtfall>();

            this.wndTextFileName.Text = sPath;


            // Both bounds take each month's FromDate, and only their year and month are used in
            // the period test below.
            var fromDate = OB_KostMånad.Find(x => x.sMonth == wndComboPeriodFrån.SelectedItem.ToString()).FromDate;
            var toDate = OB_KostMånad.Find(x => x.sMonth == wndComboPeriodTill.SelectedItem.ToString()).FromDate;

            // Flyttar periodens dagar en månad framåt, ska användas ifall fakturadatum=bokföringsdatum för alla fakturor i budgetperioden.(Fakturaunderlaget).
            if (wndCheckOneMonthAfter.Checked)
            {
                // Shifting both ends by one month moves, for example, a budget span of months 1 to
                // 3 so that balances from months 2 to 4 are read.
                fromDate = fromDate.AddMonths(1);
                toDate=toDate.AddMonths(1);           
            }

            // PSALDO entries are per-period balances; entries without objects are skipped, and
            // only the first object's number is compared with the unit.
            foreach (SiePeriodValue item in SIE3Data.PSALDO)
            {
                if (item.Objects == null)                   
                    continue;//För att konton utan resultatenheter ska tas bort/fungera med koden som hämtar ut kostnader på resultatenhet ur SIE-filen, jmf. Alla inlästa transaktioner i bokföringsprogram Hogia

                if (item.Objects != null && item.Objects[0].Number == sResultatEnhet)
                {
                    // Period is compared as year times 100 plus month, so month M of year Y
                    // becomes Y*100+M, which sorts correctly across years because month never
                    // exceeds 12.
                    if (item.Period >= fromDate.Year * 100 + fromDate.Month && item.Period <= toDate.Year * 100 + toDate.Month)
                    {
                        
                        if (item.Account.Type == "K")
                            KostUtfallsListFromSie.Add(new KostnadKontoUtfall(item.Account.Name, 0, item.Account.Number, item.Amount));
                        else if (item.Account.Type == "I")
                            IntäktUtfallsListFromSie.Add(new IntäktsKontoUtfall(item.Account.Name, 0, item.Account.Number, (item.Amount) * -1));
                        else if (item.Account.Type == null)
                        {
                            // When no account type is given, the account number decides: 3000 to
                            // 3999 is income and 4000 to 9999 is cost, and non-numeric or other
                            // numbers such as 1930 are dropped.
                            int nKontoInt;
                            if (int.TryParse(item.Account.Number,out nKontoInt) )
                            {
                                if (int.Parse(item.Account.Number) >= 3000 && int.Parse(item.Account.Number) <=3999 )
                                    IntäktUtfallsListFromSie.Add(new IntäktsKontoUtfall(item.Account.Name, 0, item.Account.Number, (item.Amount) * -1));
                                else if (int.Parse(item.Account.Number) >= 4000 && int.Parse(item.Account.Number) <=9999 )
                                    KostUtfallsListFromSie.Add(new KostnadKontoUtfall(item.Account.Name, 0, item.Account.Number, item.Amount));
                            }
                        }
                    }
                }
            }

            // The naming hint appears only when no PSALDO entry's account SRU text contains the
            // unit string; the info label is updated in either case.
            if (KostUtfallsListFromSie.Count == 0 && IntäktUtfallsListFromSie.Count == 0)
            {
                if (SIE3Data.PSALDO.Find(x => x.Account.SRU.Contains(sResultatEnhet)) == null)
                {
                    MessageBox.Show("Det finns inga transaktioner för resultatenhet: " + sResultatEnhet + "!\r\n\r\n(Kontroller att resultatenheten har samma namn i bokföringsprogrammet som i SAGA budget.", "Information.");
                }                    
                this.wndTextFileInfo.Text = "Det finns inga transaktioner för denna budget period!";
                return false;
            }
            else
            {
                // The transaction count is taken before summing, so one account with balances in
                // three months counts as 3.
                this.wndTextFileInfo.Text = "Filinfo: Senast sparad: ";
                if (SIE3Data.OMFATTN != null)
                    this.wndTextFileInfo.Text += SIE3Data.OMFATTN.Value.Date.ToString().Substring(0,10);
                else
                    this.wndTextFileInfo.Text += "-";

                this.wndTextFileInfo.Text += " , antal transaktioner: " + (IntäktUtfallsListFromSie.Count + KostUtfallsListFromSie.Count).ToString() + " (För vald period).";
                KostUtfallsListFromSie = KostnadKontoUtfall.SumKontoLista(KostUtfallsListFromSie);
                IntäktUtfallsListFromSie = IntäktsKontoUtfall.SumKontoLista(IntäktUtfallsListFromSie);
                return true;
            }
        }      

        /// <summary>
        /// Setting SelectedIndex inside this handler raises the event again, and the second run
        /// performs the update with the corrected range.
        /// </summary>
        private void wndComboPeriodFrån_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpstart)
                return;
            // A start month after the end month resets the start to the first month, so the range
            // is never inverted.
            if (wndComboPeriodFrån.SelectedIndex > wndComboPeriodTill.SelectedIndex)
            {
                wndComboPeriodFrån.SelectedIndex = 0;
            }        
            this.UpdateRapport();
        }

        private void wndComboPeriodTill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpstart)
                return;
            // An end month before the start month resets the end to the last month.
            if (wndComboPeriodTill.SelectedIndex < wndComboPeriodFrån.SelectedIndex)
            {
                wndComboPeriodTill.SelectedIndex = wndComboPeriodFrån.Items.Count - 1;
            }         
            this.UpdateRapport();
        }

        /// <summary>
        /// Returns true when the SIE read succeeded and the report was rebuilt, even if the viewer
        /// setup threw and showed an error; returns false only when OpenReadSieFile fails.
        /// </summary>
        private bool UpdateRapport()
        {

            Cursor.Current = Cursors.WaitCursor;           

            if (OpenReadSieFile(sSIEFilePath))
            {
                // On the first call these are the lists the caller passed in, so the caller's
                // lists are emptied as well.
                KostUtfallsList.Clear();
                IntäktUtfallsList.Clear();
                // The end index comes from the Till combo but the month names come from the Från
                // items, which works because both combos hold identical lists.
                for (int i = wndComboPeriodFrån.SelectedIndex; i <= wndComboPeriodTill.SelectedIndex; i++)
                {
                    // Budget results are recalculated for one month at a time and merged, so a
                    // three-month range runs CalcResultat three times.
                    WorkingBudget.CalcResultat(WorkingBudget, OB_KostMånad, SettingsValues.SettingValues.ListKostnadsTypFkassa, SettingsValues.SettingValues.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), this.wndComboPeriodFrån.Items[i].ToString());
                    List<KostnadKonto> KostnadKontoList = KostnadKonto.CreateKostnadKontoLista(WorkingBudget, OB_KostMånad, SettingsValues, this.wndComboPeriodFrån.Items[i].ToString());                
                    List<IntäktsKonto> IntäktsKontosList = IntäktsKonto.CreateIntäktsKontoLista(WorkingBudget, OB_KostMånad, SettingsValues, wndComboPeriodFrån.Items[i].ToString());

                    KostnadKontoUtfall.MergeKostnadUtfallLista(KostnadKontoList, KostUtfallsList);
                    IntäktsKontoUtfall.MergeIntäktUtfallLista(IntäktsKontosList, IntäktUtfallsList);
                }            
                // SIE outcome rows are appended and then everything is summed per account, so
                // budget and actual amounts for one account end up in a single row.
                KostUtfallsList.AddRange(KostUtfallsListFromSie);
                KostUtfallsList = KostnadKontoUtfall.SumKontoLista(KostUtfallsList);
                IntäktUtfallsList.AddRange(IntäktUtfallsListFromSie);
                IntäktUtfallsList = IntäktsKontoUtfall.SumKontoLista(IntäktUtfallsList);            

                Rapport.DateFrom = OB_KostMånad.Find(x => x.sMonth == wndComboPeriodFrån.SelectedItem.ToString()).FromDate;
                var toDate = OB_KostMånad.Find(x => x.sMonth == this.wndComboPeriodTill.SelectedItem.ToString()).FromDate;
                // The end date is the last day of the end month; for month 4, DaysInMonth gives
                // 30.
                Rapport.DateTo = new DateTime(toDate.Year, toDate.Month, System.DateTime.DaysInMonth(toDate.Year, toDate.Month));

                wndComboPeriodFrån.Enabled = true;
                wndComboPeriodTill.Enabled = true;
                this.reportViewer1.Enabled = true;               

                // Result is income minus cost for both columns: income 1000 and cost 700 gives
                // 300.
                Rapport.dResultBudget = IntäktUtfallsList.Sum(x => x.dIntäkt) - KostUtfallsList.Sum(x => x.dKostnad);
                Rapport.dResultUtfall = IntäktUtfallsList.Sum(x => x.dUtfall) - KostUtfallsList.Sum(x => x.dUtfall);

                try
                {
                    PageSettings InstallningarSidformat = new PageSettings();
                    InstallningarSidformat.Margins.Bottom = 40;
                    InstallningarSidformat.Margins.Top = 100;

                    InstallningarSidformat.Margins.Left = InstallningarSidformat.Margins.Right = 70;

                    reportViewer1.SetPageSettings(InstallningarSidformat);

                    List<ReportParameter> parameterList = new List<ReportParameter>();
                    parameterList.Add(new ReportParameter("Förbund", "ss"));
                    reportViewer1.LocalReport.SetParameters(parameterList);

                    // Removed first, so repeated updates keep a single subscription.
                    reportViewer1.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                    reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                    // Rebinding the summary after its fields change makes the refreshed report
                    // show the new dates and results.
                    this.BindingsourceSammanfattaning.DataSource = Rapport;

                    this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                    this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                    this.reportViewer1.LocalReport.EnableExternalImages = true;

                    this.reportViewer1.RefreshReport();
                }
                catch (System.Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.ToString(), "Error!");
                }

            }
            else
            {
                // On failure the report keeps its previous data, and the cursor is reset here
                // because the success path's reset is not reached.
                Cursor.Current = Cursors.Default;
                // The combos are locked only when even the full span gives nothing; a failure on a
                // narrower range leaves them usable so another range can be tried.
                if (wndComboPeriodFrån.SelectedIndex == 0 && wndComboPeriodTill.SelectedIndex == wndComboPeriodTill.Items.Count - 1)
                {
                    wndComboPeriodFrån.Enabled = false;
                    wndComboPeriodTill.Enabled = false;
                }
                return false;
            }
            Cursor.Current = Cursors.Default;
            return true;            
        }        

        /// <summary>
        /// Opens the help PDF in a modal viewer; any exception from that is shown as the message
        /// that Adobe Reader is missing.
        /// </summary>
        private void wndButtonHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                string sPdfName = "Utfallsrapport.pdf";                
                using (ShowPdf ckPdf = new ShowPdf(sPdfName, "Hjälp"))
                    ckPdf.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        /// <summary>
        /// Rebuilds the report, and OpenReadSieFile reads the check box to shift the period by one
        /// month.
        /// </summary>
        private void wndCheckOneMonthAfter_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateRapport();
        }

        /// <summary>
        /// Wired to the form's Load event in the designer and does nothing; the report is built in
        /// the constructor instead.
        /// </summary>
        private void Utfallsrapport_Load(object sender, EventArgs e)
        {

        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }        
    }
}
