/*
 * Builds a result report for one result unit by comparing the budget lists passed in by the caller
 * with the outcome read from an SIE type 3 bookkeeping file over a chosen month range. The
 * constructor fills the two month pickers. If the settings hold a file path, it then calls
 * UpdateRapport. UpdateRapport reads the file through OpenReadSieFile, keeps the period balances
 * for the unit and months, sets the outcome and dates on Rapport, and refreshes the ReportViewer.
 * Changing either month picker runs the same path again. While the report renders, the subreport
 * handler recomputes the budget result and gives each subreport its account list built from the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using jsiSIE;
using System.ComponentModel;
using System.Drawing.Printing;
namespace Test
{
    public class Resultatrapport : Form
    {
        // Information som ska skickas till report viewer form
        KlientData.RapportUtfall Rapport; // Informationen som är grunden för rapporten
        string sResultatEnhet = "";

        //Lokal info
        List<KlientData.KostnadKonto> KostList;
        List<KlientData.IntäktsKonto> IntäktList;
        /// <summary>
        /// Stays null until a file of type 3 has been read. Each later read replaces both lists
        /// with new ones.
        /// </summary>
        List<KlientData.KostnadKonto> KostListFromSie =null; //Hämtar infon från SIE filen
        List<KlientData.IntäktsKonto> IntäktListFromSie =null;//Hämtar infon från SIE filen
        

        //Work variablar
        Settings SettingsValues;
        private string sSIEFilePath =null;
        /// <summary>
        /// While true, the month-picker handlers return at once, so filling and preselecting the
        /// pickers in the constructor does not trigger a file read.
        /// </summary>
        private bool bUpstart = true;//Flagga för att inte göra mera än en gång
        /// <summary>
        /// One document object is reused for every read. Its IgnoreMissingOMFATTNING flag is set
        /// once in the constructor.
        /// </summary>
        jsiSIE.SieDocument SIE3Data = new jsiSIE.SieDocument(); // hämtningsbart
        
        /// <summary>
        /// Tells the creator whether the constructor managed to build a report. It stays false when
        /// no file path is configured or the first read fails.
        /// </summary>
        public bool bInitReport =false;

        // Kontroller
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.GroupBox wndGroup;
        private System.Windows.Forms.Label wndTextFileName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button wndButtonHjälp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox wndComboPeriodTill;
        private System.Windows.Forms.ComboBox wndComboPeriodFrån;
        private System.Windows.Forms.Label wndTextFileInfo;
        private System.Windows.Forms.BindingSource RapportUtfallBindingSource;
        private System.Windows.Forms.BindingSource BindingsourceSammanfattaning;
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// The budget lists are only read here, for the budget result; the outcome lists come from
        /// the file. InitializeComponent must run before the pickers are filled, because it creates
        /// them.
        /// </summary>
        public Resultatrapport(KlientData.RapportUtfall Rapport, Settings Settings, List<KlientData.KostnadKonto> KostList, List<KlientData.IntäktsKonto
            > IntäktsList, string sResultatEnhet)
        {
            SIE3Data.IgnoreMissingOMFATTNING = true; // Gör alla godkända
            this.Rapport = Rapport;
            this.KostList = KostList;
            IntäktList = IntäktsList;
            SettingsValues = Settings;
            this.sResultatEnhet = sResultatEnhet;
            InitializeComponent();

            List<SpcDateTime> ListDate = new List<SpcDateTime>();
            List<SpcDateTime> ListDate2 = new List<SpcDateTime>();
            // Index 0 is the first day of the current month and index 24 the first day of the
            // month 24 months earlier, so both lists run newest first.
            for(int i = 0; i < 25; i++) //25 moanader 24 + nuvarande manad
            {
                DateTime date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                date = date.AddMonths(-i);
                ListDate.Add(new SpcDateTime(date));
                // Each picker gets its own list, because two ComboBoxes bound to the same list
                // share one currency manager and would always select the same item.
                ListDate2.Add(new SpcDateTime(date));

            }

            wndComboPeriodFrån.DataSource = ListDate;
            wndComboPeriodFrån.FormatString = "Y";
            wndComboPeriodTill.DataSource = ListDate2;
            wndComboPeriodTill.FormatString = "Y";
            // Preselects a range from twelve months back up to the current month, which is
            // thirteen months in all.
            wndComboPeriodFrån.SelectedIndex = 12;
            wndComboPeriodTill.SelectedIndex = 0;
            // Cleared only after both indexes are set, so the two assignments above do not cause a
            // report update.
            bUpstart = false;
            if (SettingsValues.SettingValues.sSIE3Path != null)
            {
                sSIEFilePath = SettingsValues.SettingValues.sSIE3Path;
                bInitReport = UpdateRapport();

            }
        }

        /// <summary>
        /// Applies the same page, parameter and subreport setup as UpdateRapport, binds Rapport to
        /// the main data set and renders. It then calls UpdateRapport, which reads the file again
        /// and renders once more. Any exception in the setup is shown in full.
        /// </summary>
        private void Resultatrapport_Shown(object sender, EventArgs e)
        {
            try
            {
                //Ställ in Marginaler och sidformat
                PageSettings pgSettings = new PageSettings();
                pgSettings.Margins.Bottom = 40;
                pgSettings.Margins.Top = 100;
                pgSettings.Margins.Left = pgSettings.Margins.Right = 70;
                // Margins are in hundredths of an inch.
                reportViewer1.SetPageSettings(pgSettings);


                List<Microsoft.Reporting.WinForms.ReportParameter> parameters = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("Förbund", "ss"));
                reportViewer1.LocalReport.SetParameters(parameters);


                reportViewer1.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);


                BindingsourceSammanfattaning.DataSource = Rapport; 
                reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer1.ZoomMode = ZoomMode.PageWidth;
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.RefreshReport();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Error!");
            }
            UpdateRapport();

        }

        void LocalReport_SubreportProcessing(Object sender, SubreportProcessingEventArgs e)
        {
            // Runs for each subreport and is recalculated from whatever the caller's lists hold
            // when the report renders.
            Rapport.dResultBudget = IntäktList.Sum(x => x.dIntäkt) - KostList.Sum(x => x.dKostnad);


            // The paths must match the subreport names in the report definition, and "DataSet1"
            // must match their data set name. Any other path gets no data. The subreports show
            // the accounts read from the file.
            if (e.ReportPath == "KostnadsKonto")
                e.DataSources.Add(new ReportDataSource("DataSet1", KostListFromSie));
            else if(e.ReportPath == "IntäktKonto")
                e.DataSources.Add(new ReportDataSource("DataSet1",IntäktListFromSie));
        }



        /// <summary>
        /// Frees the application domain that the viewer uses to process the local report.
        /// </summary>
        private void ResultatRapport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (reportViewer1 != null)
                reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        /// <summary>
        /// A confirmed choice replaces the path and rebuilds the report. A cancelled dialog clears
        /// the path, so a later update shows the "no file selected" message.
        /// </summary>
        private void wndButtonOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog lOpenSIE = new OpenFileDialog();
            lOpenSIE.AddExtension = true;
            // The filter shows only files with exactly that name.
            lOpenSIE.Filter = "SIE-format typ 3|SIE3.SE";
            DialogResult dialogResult = lOpenSIE.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                sSIEFilePath = lOpenSIE.FileName;
                UpdateRapport();

            }
            else
            {
                sSIEFilePath = null;
            }
        }


        /// <summary>
        /// Reads the file at sPath into SIE3Data and fills KostListFromSie and IntäktListFromSie
        /// with the period balances for sResultatEnhet in the selected range. It returns true only
        /// when at least one balance matched. Every false return first shows a message or updates
        /// the file-info label.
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
            catch (Exception e)
            {
                // A read error is shown, and false is returned.
                MessageBox.Show(e.ToString(), "Error!");
                return false;

            }
            // A file that parses but has another SIE type is rejected with the same message as a
            // missing path.
            if (!(SIE3Data.SIETYP == 3))
            {
                MessageBox.Show("Ingen SIE3 fil är vald, gå till inställningar för att välja SIE fil!");
                return false;
            }
            else
            {
                KostListFromSie = new List<KlientData.KostnadKonto>();
                IntäktListFromSie = new List<KlientData.IntäktsKonto>();
                wndTextFileName.Text = sPath;
                // The month range is read from the pickers, not from Rapport, because Rapport's
                // dates are set only after this returns.
                DateTime dateTimeFrom = ((SpcDateTime)wndComboPeriodFrån.SelectedItem).Date;
                DateTime dateTimeTo = ((SpcDateTime)wndComboPeriodTill.SelectedItem).Date;
                foreach (var item in SIE3Data.PSALDO)
                {
                    if (item.Objects != null)
                    {
                        // Only the first object on a balance row is compared with the result unit.
                        if (item.Objects != null && item.Objects[0].Number  == sResultatEnhet)
                        {
                            // Periods are compared as integers of the form year*100+month. For
                            // example, month m of year y becomes y*100+m, so December of one year
                            // (y*100+12) sorts below January of the next ((y+1)*100+1). Both ends
                            // of the range are included.
                            if (item.Period >= dateTimeFrom.Year * 100 + dateTimeFrom.Month &&
                                        item.Period <= dateTimeTo.Year * 100 + dateTimeTo.Month)
                            {

                                // Type "K" goes to costs as is, and type "I" goes to income with
                                // its sign flipped. Rows with any other non-null type are skipped.
                                if (item.Account.Type == "K")
                                    KostListFromSie.Add(new KlientData.KostnadKonto(item.Account.Name, item.Amount, item.Account.Number));
                                else if (item.Account.Type == "I")
                                    IntäktListFromSie.Add(new KlientData.IntäktsKonto(item.Account.Name, -item.Amount, item.Account.Number));
                                else if (item.Account.Type == null)
                                {
                                    int iKonto;
                                    // Accounts with no type are sorted by number. Non-numeric
                                    // numbers and numbers below 3000 are skipped.
                                    if (int.TryParse(item.Account.Number, out iKonto))
                                    {
                                        // Numbers 3000–3999 count as income with the sign flipped,
                                        // and 4000–9999 as costs unchanged.
                                        if (int.Parse(item.Account.Number) >= 3000 && int.Parse(item.Account.Number) <= 3999)
                                        {

                                            IntäktListFromSie.Add(new KlientData.IntäktsKonto(item.Account.Name, -item.Amount, item.Account.Number));

                                        }
                                        else if (int.Parse(item.Account.Number) >= 4000 && int.Parse(item.Account.Number) <= 9999)
                                        {
                                            KostListFromSie.Add(new KlientData.KostnadKonto(item.Account.Name, item.Amount, item.Account.Number));

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (KostListFromSie.Count == 0 && IntäktListFromSie.Count == 0)
                {
                    // Searches every balance row, without the period filter, for an account whose
                    // SRU text contains the unit name. The warning about the unit's name is shown
                    // only when nothing is found. The period message below is set in either case.
                    var objekt = SIE3Data.PSALDO.Find(x => x.Account.SRU.Contains(sResultatEnhet));
                    if(objekt == null)
                    {
                        MessageBox.Show("Det finns inga transaktioner för resultatenhet: " + sResultatEnhet + "!" + Environment.NewLine + Environment.NewLine 
                            + "(Kontroller att resultatenheten har samma namn i bokföringsprogrammet som i QUAVADOR budget.", "Information.");
                    }
                    
                    wndTextFileInfo.Text = "Det finns inga transaktioner för denna budget period!";
                    return false;
                }
                else
                {
                    wndTextFileInfo.Text = "Filinfo: Senast sparad: ";
                    if (SIE3Data.OMFATTN != null)
                        wndTextFileInfo.Text += ((DateTime)SIE3Data.OMFATTN).Date.ToString().Substring(0, 10);
                    else
                        wndTextFileInfo.Text += "-";
                    // The count is taken before the lists go through SumKontoLista, so it counts
                    // matching balance rows, not the entries that remain afterwards.
                    wndTextFileInfo.Text += " , antal transaktioner: " + (IntäktListFromSie.Count + KostListFromSie.Count).ToString() + " (För vald period).";
                    KostListFromSie = KlientData.KostnadKonto.SumKontoLista(KostListFromSie);
                    IntäktListFromSie = KlientData.IntäktsKonto.SumKontoLista(IntäktListFromSie);
                    return true;
                }
            }
        }

        /// <summary>
        /// Keeps From at or before Till. The lists run newest first, so a From index below the Till
        /// index means a later month. In that case From jumps to the oldest month. Setting
        /// SelectedIndex here raises this event again, and that nested call passes the check.
        /// </summary>
        private void wndComboPeriodFrån_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpstart)
                return;
            if(wndComboPeriodFrån.SelectedIndex < wndComboPeriodTill.SelectedIndex)
            {
                wndComboPeriodFrån.SelectedIndex = wndComboPeriodFrån.Items.Count - 1;
                
            }
            UpdateRapport();
        }
        /// <summary>
        /// Keeps Till at or after From. A Till index above the From index means an earlier month,
        /// and then Till jumps to the current month.
        /// </summary>
        private void wndComboPeriodTill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUpstart)
                return;
            if (wndComboPeriodTill.SelectedIndex > wndComboPeriodFrån.SelectedIndex)
            {
                wndComboPeriodTill.SelectedIndex = 0;
                
            }
            UpdateRapport();
        }
        
        /// <summary>
        /// Rereads the file for the picked range and, on success, stores the outcome and the range
        /// in Rapport and re-renders the viewer. It returns the result of OpenReadSieFile. A
        /// rendering error is shown but still returns true.
        /// </summary>
        private bool UpdateRapport()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (OpenReadSieFile(sSIEFilePath))
            {
                // The outcome comes from the file; the lists passed in to the constructor are the
                // budget and are left as they are.
                Rapport.dResultUtfall = IntäktListFromSie.Sum(x => x.dIntäkt) - KostListFromSie.Sum(x => x.dKostnad);

                Rapport.DateFrom = ((SpcDateTime)wndComboPeriodFrån.SelectedItem).Date;
                DateTime dateTimeTo = ((SpcDateTime)wndComboPeriodTill.SelectedItem).Date;
                // Till covers its whole month. For February of a leap year, DaysInMonth gives 29,
                // so DateTo is the 29th.
                Rapport.DateTo = new DateTime(dateTimeTo.Year, dateTimeTo.Month,
                    DateTime.DaysInMonth(dateTimeTo.Year, dateTimeTo.Month));
                // Re-enables the controls that a failed read over the widest range turned off.
                wndComboPeriodFrån.Enabled = true;
                wndComboPeriodTill.Enabled = true;
                reportViewer1.Enabled = true;
                try
                {
                    //Ställ in Marginaler och sidformat
                    PageSettings pgSettings = new PageSettings();
                    pgSettings.Margins.Bottom = 40;
                    pgSettings.Margins.Top = 100;
                    pgSettings.Margins.Left = pgSettings.Margins.Right = 70;
                    reportViewer1.SetPageSettings(pgSettings);


                    List<Microsoft.Reporting.WinForms.ReportParameter> parameters = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                    parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("Förbund", "ss"));
                    reportViewer1.LocalReport.SetParameters(parameters);


                    // Removed first, so repeated updates keep a single subscription.
                    this.reportViewer1.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                    this.reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);


                    this.BindingsourceSammanfattaning.DataSource = Rapport;
                    this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                    this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                    this.reportViewer1.LocalReport.EnableExternalImages = true;
                    reportViewer1.RefreshReport();
                }
                catch (Exception e)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(e.ToString(), "Error!");
                }

                Cursor.Current = Cursors.Default;
                return true;
            }
            else 
            {
                // The lists run newest first, so the widest range is From at the oldest month and
                // Till at the current one.
                if (wndComboPeriodFrån.SelectedIndex == wndComboPeriodFrån.Items.Count - 1 && wndComboPeriodTill.SelectedIndex == 0)
                {
                    wndComboPeriodFrån.Enabled = false;
                    wndComboPeriodTill.Enabled = false;
                }

                Cursor.Current = Cursors.Default;
                return false;
            }

        }

        /// <summary>
        /// Opens the help PDF in a dialog. Any exception from creating or showing it is reported as
        /// a missing PDF reader.
        /// </summary>
        private void wndButtonHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "Resrapport.pdf";
                using (ShowPdf pdfForm = new ShowPdf(fileName, "Hjälp"))
                    pdfForm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        /// <summary>
        /// Rebuilds the report with the current file and pickers.
        /// </summary>
        private void wndCheckOneMonthAfter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRapport();
        }

        private void Resultatrapport_Load(object sender, EventArgs e)
        {
            
        }

        private void RapportUtfallBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the container that holds the two binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The main report's data set "DataSet1" is bound to
        /// BindingsourceSammanfattaning, so assigning Rapport to that binding source is what feeds
        /// the embedded ResultatRapport.rdlc. Only the picker, help-button and FormClosed handlers
        /// are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resultatrapport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.wndGroup = new System.Windows.Forms.GroupBox();
            this.wndTextFileInfo = new System.Windows.Forms.Label();
            this.wndTextFileName = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wndComboPeriodTill = new System.Windows.Forms.ComboBox();
            this.wndComboPeriodFrån = new System.Windows.Forms.ComboBox();
            this.RapportUtfallBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BindingsourceSammanfattaning = new System.Windows.Forms.BindingSource(this.components);
            this.wndGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RapportUtfallBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingsourceSammanfattaning)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.BindingsourceSammanfattaning;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Test.Rapporter.ResultatRapport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 81);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1066, 689);
            this.reportViewer1.TabIndex = 1;
            // 
            // wndGroup
            // 
            this.wndGroup.Controls.Add(this.wndTextFileInfo);
            this.wndGroup.Controls.Add(this.wndTextFileName);
            this.wndGroup.Controls.Add(this.label37);
            this.wndGroup.ForeColor = System.Drawing.Color.Black;
            this.wndGroup.Location = new System.Drawing.Point(0, 12);
            this.wndGroup.Name = "wndGroup";
            this.wndGroup.Size = new System.Drawing.Size(650, 63);
            this.wndGroup.TabIndex = 35;
            this.wndGroup.TabStop = false;
            this.wndGroup.Text = "Genväg till SIE3 bokföringsfil";
            // 
            // wndTextFileInfo
            // 
            this.wndTextFileInfo.AutoSize = true;
            this.wndTextFileInfo.Location = new System.Drawing.Point(6, 37);
            this.wndTextFileInfo.Name = "wndTextFileInfo";
            this.wndTextFileInfo.Size = new System.Drawing.Size(37, 13);
            this.wndTextFileInfo.TabIndex = 36;
            this.wndTextFileInfo.Text = "Filinfo:";
            // 
            // wndTextFileName
            // 
            this.wndTextFileName.AutoSize = true;
            this.wndTextFileName.Location = new System.Drawing.Point(48, 20);
            this.wndTextFileName.Name = "wndTextFileName";
            this.wndTextFileName.Size = new System.Drawing.Size(46, 13);
            this.wndTextFileName.TabIndex = 35;
            this.wndTextFileName.Text = "Filnamn:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 23);
            this.label37.TabIndex = 34;
            this.label37.Text = "Filnamn:";
            // 
            // wndButtonHjälp
            // 
            this.wndButtonHjälp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonHjälp.Location = new System.Drawing.Point(1045, 3);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 111;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;
            this.wndButtonHjälp.Click += new System.EventHandler(this.wndButtonHjälp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.wndComboPeriodTill);
            this.groupBox1.Controls.Add(this.wndComboPeriodFrån);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(656, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 63);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Välj period";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Till:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Från:";
            // 
            // wndComboPeriodTill
            // 
            this.wndComboPeriodTill.FormattingEnabled = true;
            this.wndComboPeriodTill.Location = new System.Drawing.Point(225, 17);
            this.wndComboPeriodTill.Name = "wndComboPeriodTill";
            this.wndComboPeriodTill.Size = new System.Drawing.Size(121, 21);
            this.wndComboPeriodTill.TabIndex = 36;
            this.wndComboPeriodTill.SelectedIndexChanged += new System.EventHandler(this.wndComboPeriodTill_SelectedIndexChanged);
            // 
            // wndComboPeriodFrån
            // 
            this.wndComboPeriodFrån.FormattingEnabled = true;
            this.wndComboPeriodFrån.Location = new System.Drawing.Point(48, 17);
            this.wndComboPeriodFrån.Name = "wndComboPeriodFrån";
            this.wndComboPeriodFrån.Size = new System.Drawing.Size(121, 21);
            this.wndComboPeriodFrån.TabIndex = 35;
            this.wndComboPeriodFrån.SelectedIndexChanged += new System.EventHandler(this.wndComboPeriodFrån_SelectedIndexChanged);
            // 
            // RapportUtfallBindingSource
            // 
            this.RapportUtfallBindingSource.DataSource = typeof(KlientData.RapportUtfall);
            // 
            // BindingsourceSammanfattaning
            // 
            this.BindingsourceSammanfattaning.DataSource = typeof(KlientData.RapportUtfall);
            // 
            // Resultatrapport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(1066, 770);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wndButtonHjälp);
            this.Controls.Add(this.wndGroup);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(16, 808);
            this.Name = "Resultatrapport";
            this.Text = "ResultatRapport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ResultatRapport_FormClosed);
            this.Load += new System.EventHandler(this.Resultatrapport_Load);
            this.wndGroup.ResumeLayout(false);
            this.wndGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RapportUtfallBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingsourceSammanfattaning)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
