/*
 * Shows a summary report in a docked report viewer, using a summary object and five lists given to
 * the constructor. When the form is first shown, it sets the page margins and the "Förbund" report
 * parameter, binds the summary object to the main report's data source, hooks subreport data
 * loading and renders the report. Each subreport asks for its data through the SubreportProcessing
 * event, which picks one of the stored lists by the subreport's path. Closing the form releases
 * the viewer's local report sandbox domain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Test
{
    public partial class SammanställningRapport : Form
    {
        /// <summary>
        /// Bound as the data of the main report's "DataSet1" when the form is shown.
        /// </summary>
        KlientData.RapportSammanStällning Rapport;
        List<KlientData.KostnadKonto> KostList;
        List<KlientData.IntäktsKonto> IntäktsList;
        List<KlientData.OB_Kostnad> OB_KostMånad;
        List<KlientData.Personal> PersonalLista;
        List<KlientData.RapportBudget> BudgetLista;
        String sValtförbund;

        /// <summary>
        /// Lists are kept as references and are only read while the report renders, so changes made
        /// to them before then show in the report.
        /// </summary>
        public SammanställningRapport(KlientData.RapportSammanStällning Rapport, List<KlientData.RapportBudget> BudRap, List<KlientData.KostnadKonto> KostList, List<KlientData.IntäktsKonto> IntäktsList, List<KlientData.OB_Kostnad> OB_KostMånad, List<KlientData.Personal> Personal, String sValtförbund)
        {
            this.Rapport = Rapport;
            this.KostList = KostList;
            this.IntäktsList = IntäktsList;
            this.OB_KostMånad = OB_KostMånad;
            this.PersonalLista = Personal;
            this.BudgetLista = BudRap;
            
            InitializeComponent();


            this.sValtförbund = sValtförbund;
        }

        private void SammanställningRapport_Shown(object sender, EventArgs e)
        {

            try
            {
                // Margins are in hundredths of an inch, so 40 is 0.4 in at the bottom, 100 is 1 in
                // at the top and 70 is 0.7 in at each side.
                System.Drawing.Printing.PageSettings PageSettings = new System.Drawing.Printing.PageSettings();

                PageSettings.Margins.Bottom = 40;

                PageSettings.Margins.Top = 100;
                PageSettings.Margins.Left = PageSettings.Margins.Right = 70; 
                this.reportViewer1.SetPageSettings(PageSettings);
                List<ReportParameter> Params = new List<ReportParameter>();
                Params.Add(new ReportParameter("Förbund", sValtförbund));
                this.reportViewer1.LocalReport.SetParameters(Params);
                // Attached before RefreshReport so that subreports get their data on the first
                // render.
                this.reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.LocalReport_SubreportProcessing);
                // Replaces the type placeholder set in the designer with the actual summary
                // instance.
                BindingsourceSammanfattaning.DataSource = Rapport;
                this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ee)
            {
                // Any setup or render failure shows the full exception text instead of ending the
                // program.
                MessageBox.Show(ee.ToString(), "Error!");
            }
        }

        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Paths are matched exactly, and each subreport reads its list as "DataSet1". A path
            // with no match gets no data source.
            if (e.ReportPath == "OBJourBered")
            {
                e.DataSources.Add(new ReportDataSource("DataSet1", OB_KostMånad));
            }
            else if (e.ReportPath == "KostnadsKonto")
            {
                e.DataSources.Add(new ReportDataSource("DataSet1", KostList));
            }
            else if (e.ReportPath == "IntäktKonto")
            {
                e.DataSources.Add(new ReportDataSource("DataSet1", IntäktsList));
            }
            else if (e.ReportPath == "Personal")
            {
                e.DataSources.Add(new ReportDataSource("DataSet1", PersonalLista));
            }
            else if (e.ReportPath == "Budgetar")
            {
                e.DataSources.Add(new ReportDataSource("DataSet1", BudgetLista));
            }
            
        }

        private void reportViewer1_SubmittingParameterValues(object sender, ReportParametersEventArgs e)
        {
            e.Parameters.Add(new ReportParameter("Förbund", sValtförbund));
        }

        private void SammanställningRapport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (reportViewer1 != null)
                this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

       
    }
}
