/*
 * Builds the main window's reports and the increased-compensation form. Each partial button method
 * checks the selected customer and budget, asks for any extra choice, and then calls an internal
 * Skapa… or Skriv… method that takes those choices as arguments, so a report can be built without
 * dialogs. Most reports start from the monthly OB_Kostnad list that Beräkna returns for a budget.
 * Rapportfönster wraps a ReportViewer around an embedded rdlc report and asks a callback for new
 * data sources each time the period changes. Välj builds a modal pick list in code and is used for
 * choosing budgets and months.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KlientData;
using Microsoft.Reporting.WinForms;

namespace Test
{
    /// <summary>
    /// Huvudfönstrets rapporter. Varje rapport har en del med dialogerna (knappen) och en del som
    /// tar valen och bygger rapporten, så att den kan köras utan dialoger.
    /// </summary>
    public partial class Huvudfönster
    {
        partial void Budgetrapport()
        {
            // Does nothing, with no message, when either the customer or the budget is not
            // selected.
            if (Kund != null && Budget != null)
                SkapaBudgetrapport(Kund, Budget).ShowDialog(this);
        }

        /// <summary>
        /// Budgetrapporten för hela budgetperioden eller en av dess månader (RapportDataMain).
        /// </summary>
        internal Rapportfönster SkapaBudgetrapport(Klient kund, Budget budget)
        {
            // The budget is calculated once here; every period the user picks later reuses this
            // same list.
            List<OB_Kostnad> OBkost = Beräkna(budget);
            // The period list starts with sHelaBudgetperioden, followed by each calculated month
            // name, so a budget with three months gives four entries.
            List<string> Perioder = new List<string> { sHelaBudgetperioden };
            Perioder.AddRange(OBkost.Select(x => x.sMonth));
            // The callback creates a new RapportDataMain for each chosen period, so changing the
            // period rebuilds the data source from the OBkost list above.
            return new Rapportfönster("Budgetrapport - " + kund.sNamn + " - " + budget.sBudgetName, "RapportDataMain", Perioder.ToArray(),
                sPeriod => new[] { new ReportDataSource("DataSet1", new BindingSource { DataSource = new RapportDataMain(budget, settings.SettingValues, kund, OBkost, sPeriod) }) });
        }

        partial void Utfallsrapport()
        {
            if (Kund == null || Budget == null)
                return;
            // The result is null when the budget has no months; BeräknaMånader has already shown a
            // message in that case.
            Utfallsrapport rapport = SkapaUtfallsrapport(Kund, Budget);
            // Utan data har rapportfönstret redan sagt varför (ingen SIE-fil, inga transaktioner).
            if (rapport != null && rapport.bInitReport)
                rapport.ShowDialog(this);
        }

        /// <summary>
        /// Budget mot utfall ur SIE-filen i inställningarna, för budgetens månader.
        /// </summary>
        internal Utfallsrapport SkapaUtfallsrapport(Klient kund, Budget budget)
        {
            // Null means the user has already been told that the budget has no months.
            List<OB_Kostnad> OBkost = BeräknaMånader(budget);
            if (OBkost == null)
                return null;
            RapportUtfall rapport = new RapportUtfall(settings.SettingValues, budget.BudgetDateFrom, budget.BudgetDateTo, 0, 0, kund);
            return new Utfallsrapport(budget, OBkost, rapport, settings, new List<KostnadKontoUtfall>(), new List<IntäktsKontoUtfall>(), kund.sResultatEnhet);
        }

        partial void Resultatrapport()
        {
            if (Kund == null)
                return;
            // Budget may be null here; SkapaResultatrapport then leaves the account lists empty.
            Resultatrapport rapport = SkapaResultatrapport(Kund, Budget);
            if (rapport.bInitReport)
                rapport.ShowDialog(this);
        }

        /// <summary>
        /// Kundens resultat ur SIE-filen mot den valda budgetens konton för hela budgetperioden
        /// (utan vald budget är budgetens resultat 0).
        /// </summary>
        internal Resultatrapport SkapaResultatrapport(Klient kund, Budget budget)
        {
            // These lists stay empty when no budget is given, so the budget side has no accounts.
            List<KostnadKonto> KostList = new List<KostnadKonto>();
            List<IntäktsKonto> IntäktsList = new List<IntäktsKonto>();
            if (budget != null)
            {
                List<OB_Kostnad> OBkost = Beräkna(budget);
                // Resultatet räknas före kontolistorna, som i sammanställningen.
                BeräknaResultat(budget, OBkost);
                KostList = KostnadKonto.CreateKostnadKontoLista(budget, OBkost, settings, sHelaBudgetperioden);
                IntäktsList = IntäktsKonto.CreateIntäktsKontoLista(budget, OBkost, settings, sHelaBudgetperioden);
            }
            RapportUtfall rapport = new RapportUtfall(settings.SettingValues, DateTime.Today, DateTime.Today, 0, 0, kund);
            return new Resultatrapport(rapport, settings, KostList, IntäktsList, kund.sResultatEnhet);
        }

        partial void Sammanställning()
        {
            // Offers every budget of every customer; each item carries the customer's result unit
            // and name.
            List<SamListBoxItem> Poster = new List<SamListBoxItem>();
            foreach (Klient kund in Kunder)
                foreach (Budget budget in kund.BudgetList)
                    Poster.Add(new SamListBoxItem(kund.sResultatEnhet, kund.sNamn, budget));
            // Multi-select: only checked items count, and Cancel or an empty selection gives an
            // empty list, so no report is shown.
            List<SamListBoxItem> Valda = Välj("Sammanställning: välj budgetar", Poster, true);
            if (Valda.Count > 0)
                SkapaSammanställning(Valda).ShowDialog(this);
        }

        /// <summary>
        /// Sammanställer de valda budgetarna: en rad per budget, konton och OB-månader summerade.
        /// </summary>
        internal SammanställningRapport SkapaSammanställning(List<SamListBoxItem> Valda)
        {
            List<RapportBudget> BudgetLista = new List<RapportBudget>();
            List<KostnadKonto> KostList = new List<KostnadKonto>();
            List<IntäktsKonto> IntäktsList = new List<IntäktsKonto>();
            List<OB_Kostnad> OB_KostMånad = new List<OB_Kostnad>();
            List<Personal> PersonalLista = new List<Personal>();
            decimal dResultat = 0;
            // From starts at MaxValue and Tom at MinValue so that the first budget sets both. The
            // result is the earliest start and the latest end, so budgets running March–August and
            // June–December give March–December.
            DateTime From = DateTime.MaxValue, Tom = DateTime.MinValue;
            // A fixed Swedish culture makes the period text use the Swedish short date format
            // whatever the machine's culture is.
            CultureInfo sv = CultureInfo.CreateSpecificCulture("sv-SE");
            foreach (SamListBoxItem item in Valda)
            {
                Budget budget = item.budget;
                List<OB_Kostnad> OBkost = Beräkna(budget);
                // The budget's result is used both for its own row and for the running total in
                // dResultat.
                decimal dBudgetResultat = BeräknaResultat(budget, OBkost);
                BudgetLista.Add(new RapportBudget(item.ToString(), budget.BudgetDateFrom.ToString("d", sv) + " - " + budget.BudgetDateTo.ToString("d", sv),
                    budget.CalcAntalTimmarFK(), budget.dTotSchemaAntalTimmar, budget.sUpprättadAv, dBudgetResultat));
                // The Add…ToList helpers merge each budget's lists into the shared accumulators
                // declared above.
                KostnadKonto.AddKostKontoListToList(KostList, KostnadKonto.CreateKostnadKontoLista(budget, OBkost, settings, sHelaBudgetperioden));
                IntäktsKonto.AddIntäktKontoListToList(IntäktsList, IntäktsKonto.CreateIntäktsKontoLista(budget, OBkost, settings, sHelaBudgetperioden));
                OB_Kostnad.AddOBKostListToList(OB_KostMånad, OBkost);
                PersonalLista.AddRange(budget.PersonalList);
                dResultat += dBudgetResultat;
                if (budget.BudgetDateFrom < From)
                    From = budget.BudgetDateFrom;
                if (budget.BudgetDateTo > Tom)
                    Tom = budget.BudgetDateTo;
            }
            // The summary uses the combined date range and the sum of the per-budget results.
            RapportSammanStällning rapport = new RapportSammanStällning(settings.SettingValues, From, Tom, dResultat);
            return new SammanställningRapport(rapport, BudgetLista, KostList, IntäktsList, OB_KostMånad, PersonalLista,
                settings.SettingValues.OBInställningar.sValtFörbund);
        }

        partial void Kundrapport()
        {
            SkapaKundrapport().ShowDialog(this);
        }

        /// <summary>
        /// Kundregistret: företagets uppgifter (RapportKunder) och kundernas registeruppgifter.
        /// </summary>
        internal Rapportfönster SkapaKundrapport()
        {
            // Takes the register data of all customers, not only the selected one.
            List<RegisterData> Register = Kunder.Select(x => x.KlientRegisterData).ToList();
            // With no periods the window shows no period list and calls the callback with null;
            // this callback does not use its argument.
            return new Rapportfönster("Kundrapport", "RapportKunder", new string[0], sPeriod => new[] {
                new ReportDataSource("DataSet1", new BindingSource { DataSource = new RapportKunder(settings.SettingValues) }),
                new ReportDataSource("Kunder", Register) });
        }

        partial void FörhöjdErsättning()
        {
            if (Kund == null || Budget == null)
                return;
            List<OB_Kostnad> OBkost = BeräknaMånader(Budget);
            if (OBkost == null)
                return;
            // Single choice with the first month preselected; Cancel gives an empty list.
            List<string> Månad = Välj("Förhöjd ersättning: välj månad", OBkost.Select(x => x.sMonth), false);
            if (Månad.Count == 0)
                return;
            // The form is filled before the viewer opens; any exception from ShowPdf is reported
            // as Adobe Reader missing.
            SkrivFörhöjdErsättning(Kund, Budget, OBkost, Månad[0]);
            try
            {
                new ShowPdf("FK3057_016_F_001", "Forms").ShowDialog(this);
            }
            catch
            {
                MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }

        /// <summary>
        /// Fyller i FK3057 (Forms\FK3057_016_F_001) för en av budgetens månader: månadens timmar
        /// (assistans, jour som väntetid, beredskap) och de sex kostnadstyperna, summan sist.
        /// </summary>
        internal void SkrivFörhöjdErsättning(Klient kund, Budget budget, List<OB_Kostnad> OBkost, string sMånad)
        {
            // sMånad must be one of the list's sMonth values; otherwise Månad is null and reading
            // its hours below throws NullReferenceException.
            OB_Kostnad Månad = OBkost.Find(x => x.sMonth == sMånad);
            // Slots 0–5 hold the six cost types from ListKostnadsTypFkassa in order, and slot 6
            // accumulates their sum.
            decimal[] dSumKostFKTyp = new decimal[7];
            for (int i = 0; i < 6; i++)
            {
                dSumKostFKTyp[i] = budget.CalcKostnadsTyp(OBkost, settings.SettingValues.ListKostnadsTypFkassa[i], Kommunal(budget), sMånad);
                dSumKostFKTyp[6] += dSumKostFKTyp[i];
            }
            // fTotAntalTimmar is a float; it is converted to decimal so that the same hour and
            // minute split works for all three times.
            decimal dAssistans = (decimal)Månad.fTotAntalTimmar;
            new RapportFörhöjdErsättning(budget, kund, Månad.FromDate,
                Timmar(dAssistans), Minuter(dAssistans), Timmar(Månad.dJourTot), Minuter(Månad.dJourTot),
                Timmar(Månad.dBeredTot), Minuter(Månad.dBeredTot), dSumKostFKTyp, -1);
        }

        /// <summary>
        /// Truncates toward zero: 12.75 hours gives "12".
        /// </summary>
        private static string Timmar(decimal dTid) { return ((int)dTid).ToString(); }
        /// <summary>
        /// Multiplies the fraction by 60 and rounds: 12.75 gives "45". For 12.999 it gives 59.94,
        /// which rounds to "60", next to "12" from Timmar.
        /// </summary>
        private static string Minuter(decimal dTid) { return ((int)Math.Round((dTid - (int)dTid) * 60)).ToString(); }

        partial void ExporteraKunder()
        {
            // Valda is handed to the Export dialog and read after it closes; if it is still empty,
            // nothing is saved.
            List<Klient> Valda = new List<Klient>();
            new Export(Kunder, Valda).ShowDialog(this);
            if (Valda.Count == 0)
                return;
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Kundfil (*.bin)|*.bin";
            fd.FileName = "Kundexport.bin";
            if (fd.ShowDialog(this) == DialogResult.OK)
                SparaKunder(Valda, fd.FileName);
        }

        /// <summary>
        /// Räknar budgeten. Null, efter ett meddelande, när den inte har någon månad att visa.
        /// </summary>
        private List<OB_Kostnad> BeräknaMånader(Budget budget)
        {
            List<OB_Kostnad> OBkost = Beräkna(budget);
            // An empty list means there are no months, and callers would have no month to show.
            if (OBkost.Count > 0)
                return OBkost;
            MessageBox.Show("Budgeten har inget behov att räkna på. Fyll i behovet först!", "Info.");
            return null;
        }

        /// <summary>
        /// Låter användaren välja ur en lista; flerval ger en checklista. Tom lista vid Avbryt.
        /// </summary>
        private List<T> Välj<T>(string sRubrik, IEnumerable<T> Poster, bool bFlerval)
        {
            // CheckedListBox derives from ListBox, so one variable holds either; CheckOnClick
            // makes a single click toggle the check.
            ListBox lista = bFlerval ? new CheckedListBox { CheckOnClick = true } : new ListBox();
            lista.SetBounds(12, 12, 400, 300);
            foreach (T post in Poster)
                lista.Items.Add(post);
            // Preselecting the first item lets OK return it without a click.
            if (!bFlerval && lista.Items.Count > 0)
                lista.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 322) };
            Button avbryt = new Button { Text = "Avbryt", DialogResult = DialogResult.Cancel, Location = new Point(337, 322) };
            // AcceptButton and CancelButton map Enter and Escape to OK and Avbryt.
            Form dlg = new Form { Text = sRubrik, ClientSize = new Size(424, 357), FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok, CancelButton = avbryt };
            dlg.Controls.AddRange(new Control[] { lista, ok, avbryt });
            List<T> Valda = new List<T>();
            // Multi-select returns the checked items, not the highlighted ones. The cast to
            // IEnumerable gives both collection types a common type for the conditional.
            if (dlg.ShowDialog(this) == DialogResult.OK)
                foreach (T post in bFlerval ? (IEnumerable)((CheckedListBox)lista).CheckedItems : lista.SelectedItems)
                    Valda.Add(post);
            return Valda;
        }
    }

    /// <summary>
    /// Litet rapportfönster för budget- och kundrapporten: den inbäddade rapporten Test.Rapporter.(namn).rdlc
    /// med de datakällor som HämtaData ger för den valda perioden. Utan perioder visas ingen periodlista.
    /// </summary>
    public class Rapportfönster : Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private ComboBox wndComboPeriod;
        /// <summary>
        /// Called with the selected period, or with null when there is no period list; it returns
        /// the complete set of data sources for that choice.
        /// </summary>
        private Func<string, ReportDataSource[]> HämtaData;

        public Rapportfönster(string sTitel, string sRapport, string[] Perioder, Func<string, ReportDataSource[]> HämtaData)
        {
            this.HämtaData = HämtaData;
            reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.Name = "reportViewer1";
            reportViewer1.LocalReport.ReportEmbeddedResource = "Test.Rapporter." + sRapport + ".rdlc";
            Controls.Add(reportViewer1);
            if (Perioder.Length > 0)
            {
                // Only created when there are periods; UpdateRapport tests it for null.
                wndComboPeriod = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Name = "wndComboPeriod" };
                wndComboPeriod.Items.AddRange(Perioder);
                wndComboPeriod.SelectedIndex = 0;
                // The handler is attached after SelectedIndex is set, so the initial selection
                // does not refresh the report; the constructor's own UpdateRapport call does the
                // first load.
                wndComboPeriod.SelectedIndexChanged += (s, e) => UpdateRapport();
                // Added after the viewer, so docking places the Top combo first and the Fill
                // viewer takes the remaining space.
                Controls.Add(wndComboPeriod);
            }
            ClientSize = new Size(903, 694);
            StartPosition = FormStartPosition.CenterParent;
            Text = sTitel;
            // Releases the report's sandbox AppDomain when the window closes.
            FormClosed += (s, e) => reportViewer1.LocalReport.ReleaseSandboxAppDomain();
            UpdateRapport();
        }

        private void UpdateRapport()
        {
            try
            {
                PageSettings pgSettings = new PageSettings();
                // PageSettings margins are in hundredths of an inch, so 100 is one inch and 70 is
                // 0.7 inch.
                pgSettings.Margins.Bottom = 40;
                pgSettings.Margins.Top = 100;
                pgSettings.Margins.Left = pgSettings.Margins.Right = 70;
                reportViewer1.SetPageSettings(pgSettings);

                // Clearing first makes a period change replace the data sources instead of adding
                // to them.
                reportViewer1.LocalReport.DataSources.Clear();
                foreach (ReportDataSource källa in HämtaData(wndComboPeriod == null ? null : (string)wndComboPeriod.SelectedItem))
                    reportViewer1.LocalReport.DataSources.Add(källa);
                reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer1.ZoomMode = ZoomMode.PageWidth;
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any failure in building or rendering is shown in full, and the window stays
                // open.
                MessageBox.Show(ex.ToString(), "Error!");
            }
        }
    }
}
