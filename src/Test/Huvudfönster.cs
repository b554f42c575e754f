/*
 * Keeps the whole customer list in memory and lets the user edit customers, their budgets and each
 * budget's contents, with a summary of the selected budget's hours and result. The customer list
 * is read from a binary file once at startup and again after the settings dialog. Every edit
 * writes the whole list back to that file and then recomputes the summary. Selection drives the
 * display in a chain: UppdateraKunder refills the customer list and calls UppdateraBudgetar, which
 * refills the budget list and calls VisaResultat. VisaResultat runs Beräkna and then
 * BeräknaResultat on the selected budget. The settings object is built from the license and must
 * exist before the customer file is located.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KlientData;
using SerialKeyGenerator;

namespace Test
{
    /// <summary>
    /// Programmets huvudfönster: kunder, deras budgetar, budgetens innehåll och rapporterna.
    /// Håller licensen och en enda Settings för hela körningen.
    /// </summary>
    public partial class Huvudfönster : Form
    {
        /// <summary>
        /// Used for the window title, to stamp every save with the serial number, and as the serial
        /// of each new customer.
        /// </summary>
        public SerialKey License;
        public Settings settings;
        /// <summary>
        /// Replaced as a whole by LäsKunder, so any reference to an old Klient stops belonging to
        /// the list after a reload.
        /// </summary>
        public List<Klient> Kunder = new List<Klient>();
        /// <summary>
        /// Passed to CalcResultat as the period label, so the result covers the whole budget period
        /// and not one month.
        /// </summary>
        const string sHelaBudgetperioden = "Hela budgetperioden";

        private ListBox wndListKunder;
        private ListBox wndListBudgetar;
        private Label wndTextResultat;

        /// <summary>
        /// The order matters. Settings must exist before LäsKunder, because KundFil reads the
        /// network settings. InitializeComponent must run before UppdateraKunder, because it
        /// creates the list boxes that method fills.
        /// </summary>
        public Huvudfönster(SerialKey License)
        {
            this.License = License;
            settings = new Settings(License);
            InitializeComponent();
            Text = "Budget personlig assistans - " + License.ToString();
            LäsKunder();
            UppdateraKunder();
        }

        /// <summary>
        /// Null when nothing is selected, because the as-cast turns a missing item into null.
        /// </summary>
        public Klient Kund { get { return wndListKunder.SelectedItem as Klient; } }
        public Budget Budget { get { return wndListBudgetar.SelectedItem as Budget; } }

        #region Kunder
        /// <summary>
        /// Kundfilen ligger i arbetsmappen, eller i nätverkets huvudmapp när nätverkslagring är på och en huvudmapp är vald.
        /// </summary>
        public string KundFil
        {
            get
            {
                // Both conditions are needed. Without a main path, the file is the relative name
                // "Kunder.bin", resolved against the process's current directory.
                if (settings.NetworkSettings.NetworkMode && settings.NetworkSettings.MainFilePath != null)
                    return Path.Combine(settings.NetworkSettings.MainFilePath, "Kunder.bin");
                return "Kunder.bin";
            }
        }

        public void LäsKunder()
        {
            try
            {
                // FileMode.Open throws FileNotFoundException when the file is absent, and that
                // case starts an empty list. Any other error only shows a message, and Kunder
                // keeps what it held before, which at startup is the empty initial list.
                using (Stream binFile = File.Open(KundFil, FileMode.Open))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder takes part in resolving the types read from the stream. The
                    // writing side sets no binder.
                    binaryFormatter.Binder = new SparadFilBinder();
                    Kunder = (List<Klient>)binaryFormatter.Deserialize(binFile);
                }
            }
            catch (FileNotFoundException)
            {
                Kunder = new List<Klient>();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kan inte läsa kunder från: ( " + KundFil + " )" + Environment.NewLine + ex.Message);
            }
        }

        public void SparaKunder()
        {
            // Every customer gets the same time, program version and serial on each save, not only
            // the one that was edited.
            foreach (Klient kund in Kunder)
            {
                kund.SenastSparad = DateTime.Now;
                kund.sVerSparadAV = Application.ProductVersion;
                kund.sSerieNrSparadAv = License.sSerial;
            }
            SparaKunder(Kunder, KundFil);
        }

        /// <summary>
        /// Skriver kunderna till filen (BinaryFormatter), som kundfilen och exporten.
        /// </summary>
        internal static void SparaKunder(List<Klient> Lista, string sFil)
        {
            try
            {
                // FileMode.Create creates the file or truncates an existing one before writing.
                // Errors only show a message and are not rethrown, so callers carry on as though
                // the save succeeded.
                using (Stream binFile = File.Open(sFil, FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(binFile, Lista);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void UppdateraKunder()
        {
            // The selection is remembered first because clearing Items drops it. Contains decides
            // by Klient's Equals, so after LäsKunder has replaced the objects the first customer
            // may be selected instead.
            Klient vald = Kund;
            wndListKunder.Items.Clear();
            foreach (Klient kund in Kunder)
                wndListKunder.Items.Add(kund);
            if (vald != null && Kunder.Contains(vald))
                wndListKunder.SelectedItem = vald;
            else if (Kunder.Count > 0)
                wndListKunder.SelectedIndex = 0;
            // This is called even when the selection did not change, so the budget list and result
            // are always refreshed.
            UppdateraBudgetar();
        }

        /// <summary>
        /// Visar kundens uppgifter. Sant när användaren tryckte OK och angav ett namn.
        /// </summary>
        private bool KundDialog(string sRubrik, Klient kund, out RegisterData data)
        {
            data = null;
            // The dialog's fields are read back by the order they were added: 0 Namn, 1
            // Resultatenhet, 2 Personnummer, 3 Adress, 4 Postnummer, 5 Ort, 6 Telefon, 7 E-post, 8
            // Förhöjd ersättning.
            RegisterData r = kund.KlientRegisterData;
            Uppgifter dlg = new Uppgifter(sRubrik);
            dlg.Textfält("Namn:", kund.sNamn);
            dlg.Textfält("Resultatenhet:", kund.sResultatEnhet);
            dlg.Textfält("Personnummer:", r.sPersonNr);
            dlg.Textfält("Adress:", r.sAdress);
            dlg.Textfält("Postnummer:", r.sPostnr);
            dlg.Textfält("Ort:", r.sOrt);
            dlg.Textfält("Telefon:", r.sTelefonNr);
            dlg.Textfält("E-post:", r.sEmail);
            dlg.Kryssfält("Förhöjd ersättning:", r.bFörhöjdErsättning);
            if (!dlg.Visa(this))
                return false;
            // A name of only spaces is rejected before anything is written, so a false result
            // leaves the customer unchanged.
            if (dlg.Sträng(0).Trim() == "")
            {
                MessageBox.Show("Felaktigt inmatat värde i fält Namn!");
                return false;
            }
            // The name and result unit go straight onto the customer object. The register data is
            // returned separately, and the caller assigns it.
            kund.sNamn = dlg.Sträng(0);
            kund.sResultatEnhet = dlg.Sträng(1);
            // The constructor arguments are positional: Adress (3), Ort (5), Postnummer (4),
            // Personnummer (2), the check box (8), Telefon (6), E-post (7). Reordering the dialog
            // fields means changing these indexes too.
            data = new RegisterData(dlg.Sträng(3), dlg.Sträng(5), dlg.Sträng(4), dlg.Sträng(2), dlg.Kryss(8), dlg.Sträng(6), dlg.Sträng(7));
            data.sNamn = kund.sNamn;
            data.sResultatenhet = kund.sResultatEnhet;
            return true;
        }

        private void wndButtonNyKund_Click(object sender, EventArgs e)
        {
            // The customer starts with an empty budget list and empty name fields. It is only
            // added to Kunder if the dialog returns true.
            Klient kund = new Klient(new BindingList<Budget>(), "", "", License.sSerial, null);
            RegisterData data;
            if (!KundDialog("Ny kund", kund, out data))
                return;
            kund.KlientRegisterData = data;
            Kunder.Add(kund);
            SparaKunder();
            UppdateraKunder();
            // UppdateraKunder has already selected either the old selection or the first customer,
            // so the new one is selected explicitly afterwards.
            wndListKunder.SelectedItem = kund;
        }

        private void wndButtonÄndraKund_Click(object sender, EventArgs e)
        {
            Klient kund = Kund;
            if (kund == null)
                return;
            // These are kept so that a false return from the dialog can put the name fields back.
            string sNamn = kund.sNamn, sResultatEnhet = kund.sResultatEnhet;
            RegisterData data;
            if (KundDialog("Ändra kund", kund, out data))
            {
                kund.KlientRegisterData = data;
                SparaKunder();
            }
            else
            {
                kund.sNamn = sNamn;
                kund.sResultatEnhet = sResultatEnhet;
            }
            UppdateraKunder();
        }

        private void wndButtonTaBortKund_Click(object sender, EventArgs e)
        {
            Klient kund = Kund;
            // Short-circuiting means no question is asked when nothing is selected.
            if (kund == null || MessageBox.Show("Ta bort " + kund + "?", "Ta bort kund", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Kunder.Remove(kund);
            SparaKunder();
            UppdateraKunder();
        }
        #endregion Kunder

        #region Budgetar
        private void UppdateraBudgetar()
        {
            Budget vald = Budget;
            wndListBudgetar.Items.Clear();
            if (Kund != null)
                foreach (Budget budget in Kund.BudgetList)
                    wndListBudgetar.Items.Add(budget);
            // Restores the earlier budget if the refilled list still contains it, otherwise
            // selects the first one. VisaResultat then shows that budget, or clears the text when
            // there is none.
            if (vald != null && wndListBudgetar.Items.Contains(vald))
                wndListBudgetar.SelectedItem = vald;
            else if (wndListBudgetar.Items.Count > 0)
                wndListBudgetar.SelectedIndex = 0;
            VisaResultat();
        }

        /// <summary>
        /// En ny budget får inställningarnas standardvärden och en kopia av OB-tabellen.
        /// </summary>
        public Budget NyBudget(string sNamn, DateTime From, DateTime Tom)
        {
            SettingsValue s = settings.SettingValues;
            // The OB table is built from the settings' OB settings, and SLP and holiday
            // percentages come from the settings values. The new budget starts with empty
            // personnel and schedule-week lists.
            Budget budget = new Budget(sNamn, new List<Personal>(), From, Tom, "", s.dAssistansBelopp, 0, 0, 0,
                new OB(s.OBInställningar), "", s.dSLP, s.dSemester);
            budget.SchemaPassVeckor = new List<SchemaVecka>();
            // The default agreement is PAN, one of the three values BudgetDialog offers.
            budget.sAvtal = OB.KFörb.PAN.ToString();
            return budget;
        }

        private bool BudgetDialog(string sRubrik, Budget budget)
        {
            Uppgifter dlg = new Uppgifter(sRubrik);
            dlg.Textfält("Namn:", budget.sBudgetName);
            dlg.Datumfält("Från:", budget.BudgetDateFrom);
            dlg.Datumfält("Till:", budget.BudgetDateTo);
            dlg.Textfält("Upprättad av:", budget.sUpprättadAv);
            dlg.Textfält("Assistansbelopp:", budget.dAssistansBelopp.ToString());
            dlg.Textfält("Timmar beslut 1:", budget.dAntalTimmarBeslut1.ToString());
            dlg.Textfält("Timmar beslut 2:", budget.dAntalTimmarBeslut2.ToString());
            dlg.Textfält("Timmar beslut 3:", budget.dAntalTimmarBeslut3.ToString());
            dlg.Textfält("Anteckningar:", budget.sAnteckningar);
            dlg.Textfält("SLP (%):", budget.dSLP.ToString());
            dlg.Textfält("Semester (%):", budget.dSemester.ToString());
            // The budget's current agreement is preselected. Sträng(11) reads back the chosen
            // text.
            dlg.Valfält("Kommunalt avtal:", new string[] { OB.KFörb.PAN.ToString(), OB.KFörb.PAN_Anhörig.ToString(), OB.KFörb.HÖK.ToString() }, budget.sAvtal);
            dlg.Kryssfält("Individuellt schema:", budget.bIndividSchema);
            if (!dlg.Visa(this))
                return false;
            if (dlg.Sträng(0).Trim() == "")
            {
                MessageBox.Show("Felaktigt inmatat värde i fält Namn!");
                return false;
            }
            // All six numbers are parsed before any is assigned. A FormatException therefore
            // leaves every numeric field untouched, while any other exception propagates. The
            // indexes are 4 Assistansbelopp, 5–7 the three decision hours, 9 SLP and 10 Semester.
            try
            {
                decimal dBelopp = dlg.Tal(4), d1 = dlg.Tal(5), d2 = dlg.Tal(6), d3 = dlg.Tal(7), dSLP = dlg.Tal(9), dSemester = dlg.Tal(10);
                budget.dAssistansBelopp = dBelopp;
                budget.dAntalTimmarBeslut1 = d1;
                budget.dAntalTimmarBeslut2 = d2;
                budget.dAntalTimmarBeslut3 = d3;
                budget.dSLP = dSLP;
                budget.dSemester = dSemester;
            }
            catch (FormatException)
            {
                MessageBox.Show("Felaktigt värde!");
                return false;
            }
            // Text and date fields are written only after the numbers parsed, so a rejected dialog
            // changes nothing on the budget.
            budget.sBudgetName = dlg.Sträng(0);
            budget.BudgetDateFrom = dlg.Datum(1);
            budget.BudgetDateTo = dlg.Datum(2);
            budget.sUpprättadAv = dlg.Sträng(3);
            budget.sAnteckningar = dlg.Sträng(8);
            budget.sAvtal = dlg.Sträng(11);
            budget.bIndividSchema = dlg.Kryss(12);
            return true;
        }

        private void wndButtonNyBudget_Click(object sender, EventArgs e)
        {
            if (Kund == null)
                return;
            // A new budget defaults to the whole current calendar year, from 1 January to 31
            // December.
            Budget budget = NyBudget("", new DateTime(DateTime.Today.Year, 1, 1), new DateTime(DateTime.Today.Year, 12, 31));
            if (!BudgetDialog("Ny budget", budget))
                return;
            Kund.BudgetList.Add(budget);
            SparaKunder();
            UppdateraBudgetar();
            wndListBudgetar.SelectedItem = budget;
        }

        private void wndButtonÄndraBudget_Click(object sender, EventArgs e)
        {
            if (Budget == null)
                return;
            // Dialogen ändrar en kopia, så att Avbryt lämnar budgeten orörd.
            Budget kopia = (Budget)KalenderData.DeepClone(Budget);
            if (!BudgetDialog("Ändra budget", kopia))
                return;
            // The copy takes the original's place at the same index. The refreshed list no longer
            // holds the old object, so the copy is selected explicitly.
            Kund.BudgetList[Kund.BudgetList.IndexOf(Budget)] = kopia;
            SparaKunder();
            UppdateraBudgetar();
            wndListBudgetar.SelectedItem = kopia;
        }

        private void wndButtonTaBortBudget_Click(object sender, EventArgs e)
        {
            Budget budget = Budget;
            if (budget == null || MessageBox.Show("Ta bort " + budget + "?", "Ta bort budget", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Kund.BudgetList.Remove(budget);
            SparaKunder();
            UppdateraBudgetar();
        }
        #endregion Budgetar

        #region Budgetens innehåll
        private void wndButtonSchema_Click(object sender, EventArgs e)
        {
            Budget budget = Budget;
            if (budget == null)
                return;
            // The schedule-week list is passed by ref so the dialog can replace the budget's list.
            // The start week is read back once the dialog closes. The save runs however the dialog
            // was closed.
            Schema schema = new Schema(budget.SchemaData, budget.PersonalList, ref budget.SchemaPassVeckor, budget.iStartVecka);
            schema.ShowDialog(this);
            budget.iStartVecka = schema.iStartVecka;
            SparaKunder();
            VisaResultat();
        }

        private void wndButtonOB_Click(object sender, EventArgs e)
        {
            if (Budget == null)
                return;
            // Saves and recomputes however the dialog was closed, so any change it made to the
            // budget's OB settings is written and shown.
            new OB_Inställningar(Budget.OBInställningar, settings.sFörbund, Budget.sAvtal).ShowDialog(this);
            SparaKunder();
            VisaResultat();
        }

        private void wndButtonKostnader_Click(object sender, EventArgs e)
        {
            if (Budget == null)
                return;
            List<Kostnader> lista = Budget.KostnadsList;
            // "Lägg till" builds a new cost row from the chosen catalog entry's description, cost
            // type and account, and adds it directly to the budget's list.
            VisaLista("Kostnader", lista, settings.SettingValues.ListKostnader, "sKostnadsBeskrivning",
                b => lista.Add(new Kostnader(b.sKostnadsBeskrivning, 1, 0, b.sKostnadsTyp, 0, 0, 0, 0, 0, b.sKonto, 0, null)));
        }

        private void wndButtonIntäkter_Click(object sender, EventArgs e)
        {
            if (Budget == null)
                return;
            List<Intäkter> lista = Budget.IntäktsList;
            VisaLista("Intäkter", lista, settings.SettingValues.ListIntäkter, "sIntäktsBeskrivning",
                b => lista.Add(new Intäkter(b.sIntäktsBeskrivning, 1, 0, b.sKonto, null)));
        }

        /// <summary>
        /// Visar budgetens lista i ett redigerbart rutnät. "Lägg till" tar den valda posten ur
        /// inställningarnas katalog.
        /// </summary>
        private void VisaLista<T, K>(string sRubrik, List<T> Lista, List<K> Katalog, string sVisa, Action<K> LäggTill)
        {
            // The grid is bound through a BindingSource to the budget's own list. Cell edits and
            // removals change the budget at once, and closing the window does not undo them.
            Form dlg = new Form { Text = sRubrik, ClientSize = new Size(760, 400), StartPosition = FormStartPosition.CenterParent };
            BindingSource källa = new BindingSource { DataSource = Lista };
            DataGridView grid = new DataGridView { DataSource = källa, Location = new Point(12, 44), Size = new Size(736, 344),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false };
            ComboBox katalog = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 400 };
            foreach (K k in Katalog)
                katalog.Items.Add(k);
            katalog.DisplayMember = sVisa;
            Button knapp = new Button { Text = "Lägg till", Location = new Point(420, 11) };
            // List<T> sends no change notifications, so ResetBindings is needed after adding, or
            // the new row would not appear in the grid.
            knapp.Click += (s, e) => { if (katalog.SelectedItem != null) { LäggTill((K)katalog.SelectedItem); källa.ResetBindings(false); } };
            Button taBort = new Button { Text = "Ta bort", Location = new Point(500, 11) };
            // RemoveCurrent also removes the item from the underlying budget list.
            taBort.Click += (s, e) => { if (källa.Current != null) källa.RemoveCurrent(); };
            dlg.Controls.AddRange(new Control[] { katalog, knapp, taBort, grid });
            dlg.ShowDialog(this);
            // Runs after the dialog closes, so the edits made in the grid are saved and reflected
            // in the result.
            SparaKunder();
            VisaResultat();
        }
        #endregion Budgetens innehåll

        #region Beräkning
        /// <summary>
        /// Räknar budgetens schema månad för månad och prissätter OB, jour och beredskap.
        /// Sätter budgetens totala schematimmar och ordinarie arbetstid.
        /// </summary>
        public List<OB_Kostnad> Beräkna(Budget budget)
        {
            List<OB_Kostnad> OB_KostMånad = new List<OB_Kostnad>();
            float fNormal = 0, fJour = 0, fBeredskap = 0;
            // Under the Kommunal union, the budget's own agreement is used, with null treated as
            // the empty string. Otherwise the union chosen in the OB settings is used.
            string sFörbund = Kommunal(budget) ? budget.sAvtal ?? "" : budget.OBInställningar.sValtFörbund;
            // Fills OB_KostMånad with monthly entries and adds hours to the three counters, which
            // start at zero.
            budget.SchemaData.CalcKalenderTime(ref fNormal, ref fJour, ref fBeredskap, budget.BudgetDateFrom, budget.BudgetDateTo,
                OB_KostMånad, sFörbund, budget.SchemaData.ListSpecPeriodVeckor, budget.PersonalList, budget.SchemaPassVeckor,
                budget.iStartVecka, budget.bIndividSchema);
            budget.dOrdArbetsTidTimmar = (decimal)fNormal;
            // Example: 1600 normal, 200 on-call (jour) and 100 standby (beredskap) hours give 1600
            // ordinary hours and 1900 scheduled hours.
            budget.dTotSchemaAntalTimmar = (decimal)(fNormal + fJour + fBeredskap);

            decimal dPension = 0, dSLP = 0, dSociala = 0;
            // The pension, SLP and social-fee averages are computed once for the whole budget. The
            // non-individual branch then reuses them for every month.
            budget.CalcSnittPensionSLPSociala(ref dPension, ref dSLP, ref dSociala, settings.SettingValues);
            int iValtFörbund = settings.GetFörbIndexInklKommunal(budget.OBInställningar.sValtFörbund);
            // With an individual schedule, one call prices all months from the personnel list, and
            // the averages above are not passed.
            if (budget.bIndividSchema)
                OB_Kostnad.CalcOBKostnadIndividSchema(budget.OBInställningar, OB_KostMånad, iValtFörbund, budget.PersonalList, budget.BudgetDateTo);
            else
                foreach (OB_Kostnad månad in OB_KostMånad)
                    månad.CalcOBKostnad(budget.OBInställningar, dPension, dSociala, iValtFörbund, dSLP, budget.sAvtal, budget.CalcSnittTimLönBasTjgrad(månad.FromDate));
            return OB_KostMånad;
        }

        /// <summary>
        /// Budgetar under kommunalt förbund räknar med sitt kommunala avtal.
        /// </summary>
        private static bool Kommunal(Budget budget)
        {
            // Compares the stored union name with the enum member's name, so the text must match
            // exactly.
            return budget.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString();
        }

        /// <summary>
        /// Budgetens resultat för hela budgetperioden: intäkter minus FK:s alla kostnadstyper.
        /// </summary>
        private decimal BeräknaResultat(Budget budget, List<OB_Kostnad> OB_KostMånad)
        {
            return budget.CalcResultat(budget, OB_KostMånad, settings.SettingValues.ListKostnadsTypFkassa, Kommunal(budget), sHelaBudgetperioden);
        }

        /// <summary>
        /// Visar den valda budgetens timmar och resultat.
        /// </summary>
        private void VisaResultat()
        {
            Budget budget = Budget;
            if (budget == null)
            {
                wndTextResultat.Text = "";
                return;
            }
            try
            {
                // Beräkna runs first and sets the budget's scheduled and ordinary hours, which the
                // text below then reads.
                decimal dResultat = BeräknaResultat(budget, Beräkna(budget));
                // "0.##" shows at most two decimals, for example 1234.5 as "1234.5". "N0" rounds
                // the result to whole kronor with the current culture's group separators.
                wndTextResultat.Text = "Beslutade timmar: " + budget.CalcAntalTimmarFK().ToString("0.##") + Environment.NewLine
                    + "Schemalagda timmar: " + budget.dTotSchemaAntalTimmar.ToString("0.##") + Environment.NewLine
                    + "Ordinarie arbetstid: " + budget.dOrdArbetsTidTimmar.ToString("0.##") + " tim" + Environment.NewLine
                    + "Resultat: " + dResultat.ToString("N0") + " kr";
            }
            catch (Exception ex)
            {
                // Any failure is shown in the label, so one budget that cannot be calculated does
                // not stop the window.
                wndTextResultat.Text = "Kan inte beräkna budgeten: " + ex.Message;
            }
        }
        #endregion Beräkning

        private void wndButtonInställningar_Click(object sender, EventArgs e)
        {
            // The customers are read again because the settings may switch network mode or the
            // main folder, which changes KundFil.
            settings.ShowDialog(this);
            LäsKunder();
            UppdateraKunder();
        }

        // Delarna nedan finns i egna filer: behovet, personalimporten och rapporterna.
        partial void VisaBehov();
        partial void ImporteraCrona();
        partial void Budgetrapport();
        partial void Utfallsrapport();
        partial void Resultatrapport();
        partial void Sammanställning();
        partial void Kundrapport();
        partial void FörhöjdErsättning();
        partial void ExporteraKunder();

        /// <summary>
        /// Each button gets a fixed 150×28 size and is added straight to the form's controls.
        /// </summary>
        private Button NyKnapp(string sText, int x, int y, EventHandler Click)
        {
            Button button = new Button();
            button.Location = new Point(x, y);
            button.Size = new Size(150, 28);
            button.Text = sText;
            button.UseVisualStyleBackColor = true;
            button.Click += Click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Changing the customer selection refreshes the budgets, and changing the budget selection
        /// refreshes the result, so the list boxes drive the display chain.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Controls.Add(new Label { Text = "Kunder", Location = new Point(12, 12), AutoSize = true });
            wndListKunder = new ListBox { Location = new Point(12, 30), Size = new Size(220, 300) };
            wndListKunder.SelectedIndexChanged += (s, e) => UppdateraBudgetar();
            Controls.Add(wndListKunder);
            NyKnapp("Ny kund", 12, 340, wndButtonNyKund_Click);
            NyKnapp("Ändra kund", 12, 372, wndButtonÄndraKund_Click);
            NyKnapp("Ta bort kund", 12, 404, wndButtonTaBortKund_Click);

            Controls.Add(new Label { Text = "Budgetar", Location = new Point(245, 12), AutoSize = true });
            wndListBudgetar = new ListBox { Location = new Point(245, 30), Size = new Size(220, 300) };
            wndListBudgetar.SelectedIndexChanged += (s, e) => VisaResultat();
            Controls.Add(wndListBudgetar);
            NyKnapp("Ny budget", 245, 340, wndButtonNyBudget_Click);
            NyKnapp("Ändra budget", 245, 372, wndButtonÄndraBudget_Click);
            NyKnapp("Ta bort budget", 245, 404, wndButtonTaBortBudget_Click);

            Controls.Add(new Label { Text = "Budgeten", Location = new Point(480, 12), AutoSize = true });
            NyKnapp("Behov", 480, 30, (s, e) => { if (Budget != null) { VisaBehov(); SparaKunder(); VisaResultat(); } });
            NyKnapp("Schema", 480, 62, wndButtonSchema_Click);
            NyKnapp("OB-inställningar", 480, 94, wndButtonOB_Click);
            NyKnapp("Personal från Crona Lön", 480, 126, (s, e) => { if (Budget != null) { ImporteraCrona(); SparaKunder(); VisaResultat(); } });
            NyKnapp("Kostnader", 480, 158, wndButtonKostnader_Click);
            NyKnapp("Intäkter", 480, 190, wndButtonIntäkter_Click);
            wndTextResultat = new Label { Location = new Point(480, 230), Size = new Size(320, 100) };
            Controls.Add(wndTextResultat);

            Controls.Add(new Label { Text = "Rapporter", Location = new Point(650, 12), AutoSize = true });
            NyKnapp("Budgetrapport", 650, 30, (s, e) => Budgetrapport());
            NyKnapp("Utfallsrapport", 650, 62, (s, e) => Utfallsrapport());
            NyKnapp("Resultatrapport", 650, 94, (s, e) => Resultatrapport());
            NyKnapp("Sammanställning", 650, 126, (s, e) => Sammanställning());
            NyKnapp("Kundrapport", 650, 158, (s, e) => Kundrapport());
            NyKnapp("Förhöjd ersättning", 650, 190, (s, e) => FörhöjdErsättning());
            NyKnapp("Exportera kunder", 480, 372, (s, e) => ExporteraKunder());
            NyKnapp("Inställningar", 480, 404, wndButtonInställningar_Click);
            ClientSize = new Size(815, 445);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
