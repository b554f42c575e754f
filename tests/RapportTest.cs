/*
 * Builds customers with one fixed three-month budget through the main window and checks the
 * reports made from them: the budget and customer reports, the outcome and result reports read
 * from an SIE 3 file, the summary over several customers, the export file and the filled-in PDF
 * form. Each test gets its own main window from the constructor. NyKund adds every customer to
 * that window's list, so later steps such as the customer report and the summary see all customers
 * created earlier in the same test. Report data are read back from the ReportViewer's named data
 * sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using KlientData;
using Microsoft.Reporting.WinForms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Test;
using Xunit;

namespace Tests
{
    public class RapportTest : IArbetsmapp
    {
        readonly Huvudfönster Fönster;

        public RapportTest()
        {
            Fönster = new Huvudfönster(Program.LäsLicens("License.bin"));
        }

        /// <summary>
        /// Kund med en budget januari–mars 2015: vardagar 08–16 (8 tim), måndagar jour 22–24,
        /// lördagar beredskap 08–12; 500 beslutade timmar, en anställd och 12 000 kr administration.
        /// </summary>
        Klient NyKund(string sNamn, string sResultatEnhet)
        {
            Klient kund = new Klient(new BindingList<Budget>(), sNamn, sResultatEnhet, "", null);
            kund.KlientRegisterData.sNamn = sNamn;
            Budget budget = Fönster.NyBudget("Budget 2015", new DateTime(2015, 1, 1), new DateTime(2015, 3, 31));
            // The grid has 24 rows of 98 columns, which is three weeks of 8 rows each: schedule,
            // jour and beredskap, matching the counts 1, 1, 1 given below. Column 2 + 4 × hour is
            // the quarter that starts at that hour.
            List<List<string>> Rader = Enumerable.Range(0, 24).Select(r => Enumerable.Repeat("", 98).ToList()).ToList();
            // Rows 0–4 are Monday–Friday of the schedule week. Columns 34–65 are 32 quarters, from
            // (34 − 2) / 4 = 08:00 to 16:00.
            for (int dag = 0; dag < 5; dag++)
                for (int j = 34; j < 66; j++)
                    Rader[dag][j] = "1";
            // Row 8 is the jour week's Monday. Columns 90–97 are 8 quarters, 22:00–24:00.
            for (int j = 90; j < 98; j++)
                Rader[8][j] = "1";
            // Row 21 is the Saturday of the beredskap week, which starts at row 16. Columns 34–49
            // are 16 quarters, 08:00–12:00.
            for (int j = 34; j < 50; j++)
                Rader[16 + 5][j] = "1";
            budget.SchemaData = new KalenderData(1, 1, 1, new List<string>(), Rader, null);
            budget.dAntalTimmarBeslut1 = 500;
            budget.PersonalList.Add(new Personal("Svensson", "Anna", 25000, "Månadslön", 40, 100, 5.6m, 31.42m, 24.26m, 12));
            budget.KostnadsList.Add(new Kostnader("Administration", 1, 12000, "Administration", 0, 0, 0, 0, 0, "3700", 0, null));
            kund.BudgetList.Add(budget);
            Fönster.Kunder.Add(kund);
            return kund;
        }

        /// <summary>
        /// Takes the last data source with the given name, so a source added later wins over an
        /// earlier one. A BindingSource is unwrapped to the object it binds.
        /// </summary>
        static T Data<T>(ReportViewer viewer, string sNamn)
        {
            object värde = viewer.LocalReport.DataSources.Last(x => x.Name == sNamn).Value;
            return (T)(värde is BindingSource ? ((BindingSource)värde).DataSource : värde);
        }

        [Fact]
        public void BudgetrapportOchKundrapport()
        {
            Klient kund = NyKund("Anna Andersson", "100");
            Budget budget = kund.BudgetList[0];
            Rapportfönster Budgetrapport = Fönster.SkapaBudgetrapport(kund, budget);
            ReportViewer viewer = Fält<ReportViewer>(Budgetrapport, "reportViewer1");
            Assert.Equal("Test.Rapporter.RapportDataMain.rdlc", viewer.LocalReport.ReportEmbeddedResource);

            RapportDataMain Hela = Data<RapportDataMain>(viewer, "DataSet1");
            Assert.Equal("Hela budgetperioden", Hela.RapportPeriod);
            Assert.Equal(500m, Hela.BeslutadeAssistansTimmar);
            Assert.Equal(140000m, Hela.AssistansIntäkt);                      // 500 tim * 280 kr
            Assert.Equal(12000m, Hela.dKostnadsTyp5);                         // administrationen

            // Choosing a month in the period combo must replace the report data, which is why
            // DataSet1 is read again afterwards.
            Fält<ComboBox>(Budgetrapport, "wndComboPeriod").SelectedItem = "Februari 2015";
            RapportDataMain Februari = Data<RapportDataMain>(viewer, "DataSet1");
            Assert.Equal("Februari 2015", Februari.RapportPeriod);
            // February 2015 has 20 weekdays × 8 = 160 hours. Its 4 Mondays give 8 jour hours,
            // counted as 8 / 4, and its 4 Saturdays give 16 beredskap hours, counted as 16 / 7.
            Assert.Equal(160m + 8m / 4 + 16m / 7, Februari.TotSchemalagdaAntalTimmar);
            // The 12 000 kr administration cost spread over the three budget months gives 4 000 kr
            // for February.
            Assert.Equal(4000m, Februari.dKostnadsTyp5);

            NyKund("Bo Berg", "200");
            ReportViewer Kunder = Fält<ReportViewer>(Fönster.SkapaKundrapport(), "reportViewer1");
            Assert.Equal("Test.Rapporter.RapportKunder.rdlc", Kunder.LocalReport.ReportEmbeddedResource);
            Assert.IsType<RapportKunder>(Data<object>(Kunder, "DataSet1"));
            // The customer report must list every customer of the window, in the order they were
            // added.
            Assert.Equal(new[] { "Anna Andersson", "Bo Berg" }, Data<List<RegisterData>>(Kunder, "Kunder").Select(x => x.sNamn));
        }

        [Fact]
        public void UtfallsOchResultatrapportLäserSieFilen()
        {
            Klient kund = NyKund("Anna Andersson", "100");
            // The last PSALDO line is dated in the current month. The outcome report over
            // January–March 2015 sees 30 000 income and 4 000 cost for unit 100, and must ignore
            // the 999 line booked on unit 200. The result report's expected 25 000 matches only
            // the current-month line.
            string sNu = DateTime.Today.ToString("yyyyMM");
            File.WriteAllText("SIE3.SE", "#FLAGGA 0\r\n#SIETYP 3\r\n#KONTO 3010 \"Assistansersättning\"\r\n#KONTO 5010 \"Lokalhyra\"\r\n#KTYP 3010 I\r\n"
                + "#PSALDO 0 201501 3010 {1 \"100\"} -30000.00 0\r\n#PSALDO 0 201502 5010 {1 \"100\"} 4000.00 0\r\n"
                + "#PSALDO 0 201502 5010 {1 \"200\"} 999.00 0\r\n#PSALDO 0 " + sNu + " 3010 {1 \"100\"} -25000.00 0\r\n", Encoding.GetEncoding(437));
            Fönster.settings.SettingValues.sSIE3Path = Path.Combine(sMapp, "SIE3.SE");

            Utfallsrapport Utfall = Fönster.SkapaUtfallsrapport(kund, kund.BudgetList[0]);
            Assert.True(Utfall.bInitReport);
            RapportUtfall Rapport = Data<RapportUtfall>(Fält<ReportViewer>(Utfall, "reportViewer1"), "DataSet1");
            // The income balance is stored as −30000 in the file but must count as +30000 in the
            // result.
            Assert.Equal(30000m - 4000m, Rapport.dResultUtfall);
            Assert.Equal(new DateTime(2015, 3, 31), Rapport.DateTo);
            List<KostnadKontoUtfall> Kost = Fält<List<KostnadKontoUtfall>>(Utfall, "KostUtfallsList");
            Assert.Equal(4000m, Kost.Single(x => x.sKonto == "5010").dUtfall);
            Assert.Equal(12000m, Kost.Single(x => x.sKostnadsBeskrivning == "Administration").dKostnad);
            // Budgeted income on account 3000 is 500 hours × 280 kr. It is rounded to two decimals
            // before being compared.
            Assert.Equal(140000m, Math.Round(Fält<List<IntäktsKontoUtfall>>(Utfall, "IntäktUtfallsList").Single(x => x.sKonto == "3000").dIntäkt, 2));

            Resultatrapport Resultat = Fönster.SkapaResultatrapport(kund, kund.BudgetList[0]);
            Assert.True(Resultat.bInitReport);
            RapportUtfall Res = Data<RapportUtfall>(Fält<ReportViewer>(Resultat, "reportViewer1"), "DataSet1");
            Assert.Equal(25000m, Res.dResultUtfall);
            // Budgetens resultat är detsamma som huvudfönstret visar för budgeten.
            Budget budget = kund.BudgetList[0];
            // BeräknaResultat is called by name with the main window's own calculation. Both sides
            // are rounded to whole kronor before comparison.
            Assert.Equal(Math.Round((decimal)Anropa(Fönster, "BeräknaResultat", budget, Fönster.Beräkna(budget))), Math.Round(Res.dResultBudget));
            Assert.Equal("3010", Fält<List<IntäktsKonto>>(Resultat, "IntäktListFromSie").Single().sKonto);
        }

        [Fact]
        public void SammanställningSlårIhopBudgetarnaFrånFleraKunder()
        {
            Budget Anna = NyKund("Anna Andersson", "100").BudgetList[0], Bo = NyKund("Bo Berg", "200").BudgetList[0];
            // Bo gets 400 hours, so the summary's income must be (500 + 400) × 280.
            Bo.dAntalTimmarBeslut1 = 400;
            List<SamListBoxItem> Valda = Fönster.Kunder.Select(k => new SamListBoxItem(k.sResultatEnhet, k.sNamn, k.BudgetList[0])).ToList();

            SammanställningRapport Rapport = Fönster.SkapaSammanställning(Valda);
            // The Shown handler is called by name, and the lists read below are expected to be
            // filled by it.
            Anropa(Rapport, "SammanställningRapport_Shown", Rapport, EventArgs.Empty);

            List<RapportBudget> Budgetar = Fält<List<RapportBudget>>(Rapport, "BudgetLista");
            // Titles are made as "unit,name - budget name", one per selected budget, in the order
            // selected.
            Assert.Equal(new[] { "100,Anna Andersson - Budget 2015", "200,Bo Berg - Budget 2015" }, Budgetar.Select(x => x.sTitle));
            Assert.Equal(Budgetar.Sum(x => x.dResultat), Data<RapportSammanStällning>(Fält<ReportViewer>(Rapport, "reportViewer1"), "DataSet1").dResult);
            Assert.Equal((500m + 400m) * 280, Fält<List<IntäktsKonto>>(Rapport, "IntäktsList").Single(x => x.sKonto == "3000").dIntäkt);
            // Each customer has 12 000 kr of administration, so the summary must hold 24 000.
            Assert.Equal(24000m, Fält<List<KostnadKonto>>(Rapport, "KostList").Single(x => x.sKostnadsBeskrivning == "Administration").dKostnad);
            List<OB_Kostnad> Månader = Fält<List<OB_Kostnad>>(Rapport, "OB_KostMånad");
            // There is one entry per budget month. Index 1 is February, with 160 schedule hours in
            // each of the two budgets.
            Assert.Equal(3, Månader.Count);
            Assert.Equal(2 * 160f, Månader[1].fTotAntalTimmar);
            Assert.Equal(2, Fält<List<Personal>>(Rapport, "PersonalLista").Count);
        }

        [Fact]
        public void SammanställningTarMedHelgnattstilläggen()
        {
            Budget Anna = NyKund("Anna Andersson", "100").BudgetList[0], Bo = NyKund("Bo Berg", "200").BudgetList[0];
            foreach (Budget budget in new[] { Anna, Bo })
            {
                // Kommunalt PAN-avtal och behov även lördagar 22-24, som är helgnatt.
                budget.OBInställningar.sValtFörbund = Förbund.Kommunal.ToString();
                // Row 5 is the schedule week's Saturday. Columns 90–97 add 22:00–24:00 to it.
                for (int j = 90; j < 98; j++)
                    budget.SchemaData.ListRow[5][j] = "1";
            }
            List<SamListBoxItem> Valda = Fönster.Kunder.Select(k => new SamListBoxItem(k.sResultatEnhet, k.sNamn, k.BudgetList[0])).ToList();

            List<OB_Kostnad> Månader = Fält<List<OB_Kostnad>>(Fönster.SkapaSammanställning(Valda), "OB_KostMånad");
            // Fyra lördagar i februari 2015 med 2 tim helgnatt i varje budget, PAN:s taxa 58,40 kr.
            Assert.Equal(2 * 4 * 2 * 58.4m, Månader[1].dOBHelgNattMotSum);
        }

        [Fact]
        public void ExportSkriverDeValdaKundernaSomKundfilen()
        {
            NyKund("Anna Andersson", "100");
            Klient Bo = NyKund("Bo Berg", "200");

            // Exportdialogen som knappen öppnar: avmarkera alla, markera Bo, fortsätt.
            List<Klient> Valda = new List<Klient>();
            // Valda is never filled by the test itself, so it holds only what the dialog's
            // continue handler puts in it.
            Export dlg = new Export(Fönster.Kunder, Valda);
            Anropa(dlg, "wndButtonAvmarkeraAlla_Click", null, EventArgs.Empty);
            CheckedListBox lista = Fält<CheckedListBox>(dlg, "wndCheckListKunder");
            // Bo is looked up among the list's items by the Klient object, not by its text.
            lista.SetItemChecked(lista.Items.IndexOf(Bo), true);
            Anropa(dlg, "wndButtonFortsätt_Click", null, EventArgs.Empty);
            Huvudfönster.SparaKunder(Valda, "Export.bin");

            using (Stream binFile = File.Open("Export.bin", FileMode.Open))
            {
                List<Klient> Lästa = (List<Klient>)new BinaryFormatter().Deserialize(binFile);
                // A customer's ToString is expected as "unit, name". Single also checks that Anna
                // was not exported.
                Assert.Equal("200, Bo Berg", Lästa.Single().ToString());
                Assert.Equal(500m, Lästa[0].BudgetList[0].dAntalTimmarBeslut1);
            }
        }

        [Fact]
        public void FörhöjdErsättningFyllerIBlankettenFörMånaden()
        {
            // The fallback font resolver is a global PDFsharp setting, so it is set only when no
            // earlier test has set one.
            if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            Directory.CreateDirectory("Forms");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Forms", "FK3057_016_F_001.pdf"),
                      Path.Combine("Forms", "FK3057_016_F_001.pdf"));
            Klient kund = NyKund("Anna Andersson", "100");
            Budget budget = kund.BudgetList[0];

            // The form is filled for February. Its output is read back below from the Forms
            // folder, under the template's name without an extension.
            Fönster.SkrivFörhöjdErsättning(kund, budget, Fönster.Beräkna(budget), "Februari 2015");

            List<string> Texter = PdfTexter(Path.Combine("Forms", "FK3057_016_F_001"));
            // Februari 2015: 160 tim assistans, 8 tim jour (väntetid) och 16 tim beredskap, avrundat
            // 160 + 8/4 + 16/7 = 164 tim; administrationen 12 000 kr på tre månader ger 4 000 kr.
            foreach (string sFält in new[] { "Anna", "Andersson", "2015", "02", "160", "8", "16", "164", "4000", (4000m / 164).ToString("##0.##") })
                Assert.Contains(sFält, Texter);
        }

        /// <summary>Texterna (Tj) på PDF-filens sidor, lästa med PDFsharp.</summary>
        static List<string> PdfTexter(string sFil)
        {
            List<string> Texter = new List<string>();
            using (PdfDocument pdf = PdfReader.Open(sFil, PdfDocumentOpenMode.Import))
            {
                // The filled form is expected to have exactly two pages.
                Assert.Equal(2, pdf.PageCount);
                foreach (PdfPage sida in pdf.Pages)
                    foreach (COperator op in ContentReader.ReadContent(sida).OfType<COperator>())
                        if (op.OpCode.Name == "Tj")
                            Texter.Add(((CString)op.Operands[0]).Value);
            }
            return Texter;
        }
    }
}
