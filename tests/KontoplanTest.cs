/*
 * Imports chart-of-accounts entries from an SIE 3 file through the settings window's own handlers.
 * The constructor writes a two-account file in code page 437 and points the settings at it. Each
 * test first arms a timer that waits for the modal account dialog, works its grid and closes it,
 * and then calls the import click handler that opens the dialog. Once the handler returns, the
 * test checks the entry added to the settings lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Test;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Importera kontoplan ur SIE 3-filen, genom inställningsfönstrets egna knappar och dialogerna.
    /// </summary>
    public class KontoplanTest : IArbetsmapp
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh Settings and a
        /// newly written file.
        /// </summary>
        readonly Settings settings;

        public KontoplanTest()
        {
            File.WriteAllText("SIE3.SE", "#FLAGGA 0\r\n#SIETYP 3\r\n#KONTO 3990 \"Övriga intäkter\"\r\n#KONTO 5410 \"Förbrukningsinventarier\"\r\n", Encoding.GetEncoding(437));
            settings = new Settings(Program.LäsLicens("License.bin"));
            settings.SettingValues.sSIE3Path = Path.GetFullPath("SIE3.SE");
        }

        /// <summary>
        /// Sköter den modala dialogen av typ T när den har öppnats, och stänger den sedan.
        /// </summary>
        static void MedDialog<T>(Action<T, DataGridView> Gör) where T : Form
        {
            // The timer is started before the dialog exists. Its Tick runs on the UI thread while
            // the modal dialog pumps messages, and it polls every 100 ms until a visible T is
            // found. It then stops itself so the action runs only once, and closing the dialog
            // lets the import handler continue.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null)
                    return;
                timer.Stop();
                Gör(dlg, Fält<DataGridView>(dlg, "wndDataGridKonton"));
                dlg.Close();
            };
            timer.Start();
        }

        static void LäggTill(Form dlg, DataGridView grid, string sKonto)
        {
            // Finds the row whose second cell holds the account number. First throws if the SIE
            // file gave no such row, which fails the test.
            int iRad = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == sKonto).Index;
            // Simulates a click in the add-button column by passing that column's index and the
            // row to the grid's click handler.
            Anropa(dlg, "wndDataGridKonton_CellContentClick", grid, new DataGridViewCellEventArgs(Fält<DataGridViewColumn>(dlg, "wndColumnLäggTill").Index, iRad));
        }

        [Fact]
        public void KostnadskontoLäggsTillEnGångMedValdTyp()
        {
            string sTyp = settings.SettingValues.ListKostnadsTypFkassa[1];
            int iFöre = settings.SettingValues.ListKostnader.Count;
            MedDialog<KostKontoInst>((dlg, grid) =>
            {
                // The cost type is set in the grid's third cell before the click, so the added
                // entry can be checked for it at the end.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "5410").Cells[2].Value = sTyp;
                LäggTill(dlg, grid, "5410");
                // The second click on the same account checks duplicates: the assertion below
                // expects the list to grow by exactly one.
                LäggTill(dlg, grid, "5410");
            });
            // The timer must already be running here, because this handler blocks in the modal
            // dialog until the timer closes it.
            Anropa(settings, "wndKostnaderImportKontoPlan_Click", null, EventArgs.Empty);

            Assert.Equal(iFöre + 1, settings.SettingValues.ListKostnader.Count);
            KostnadsBeskrivning konto = settings.SettingValues.ListKostnader.Last();
            Assert.Equal("5410", konto.sKonto);
            Assert.Equal("Förbrukningsinventarier", konto.sKostnadsBeskrivning);
            Assert.Equal(sTyp, konto.sKostnadsTyp);
        }

        [Fact]
        public void IntäktskontoLäggsTill()
        {
            MedDialog<IntäktKontoInst>((dlg, grid) => LäggTill(dlg, grid, "3990"));
            Anropa(settings, "wndButtonIntäktImport_Click", null, EventArgs.Empty);

            IntäktsBeskrivning konto = settings.SettingValues.ListIntäkter.Last();
            Assert.Equal("3990", konto.sKonto);
            Assert.Equal("Övriga intäkter", konto.sIntäktsBeskrivning);
        }
    }
}
