/*
 * Drives the Behov window through its private controls and handlers by reflection and checks what
 * reaches the budget. One test fills need cells and a holiday period for schedule week 2, saves,
 * runs the calculation and reopens the window to check the sums and week names it shows. The other
 * pastes CRLF clipboard text into the calendar grid through the grid's key handler.
 */
using System;
using System.Windows.Forms;
using KlientData;
using MultiEditDataGridViewApplication;
using Test;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Deriving from IArbetsmapp gives each test its own empty working folder, so files saved by
    /// one test never reach another.
    /// </summary>
    public class BehovTest : IArbetsmapp
    {
        [Fact]
        public void BehovetSparasIBudgetenOchKlararBeräkningen()
        {
            Huvudfönster Fönster = new Huvudfönster(Program.LäsLicens("License.bin"));
            Budget budget = Fönster.NyBudget("Budget", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));

            Behov behov = new Behov(budget);
            Fält<NumericUpDown>(behov, "wndNumJour").Value = 1;
            MultiEditDataGridView Kalender = Fält<MultiEditDataGridView>(behov, "Kalender");
            // Each row has two leading columns before 96 quarter-hour columns, so 2 + 8 * 4 = 34
            // is the 08:00 quarter and the loop fills 8 quarters, which is two hours.
            for (int j = 2 + 8 * 4; j < 2 + 10 * 4; j++)
                Kalender.Rows[0].Cells[j].Value = "2";          // schemavecka 1, måndag 08:00-10:00, två assistenter
            Kalender.Rows[2 * 8].Cells[2].Value = "1";          // jourveckans måndag 00:00-00:15
            Fält<ComboBox>(behov, "wndComboVecka").SelectedIndex = 1;   // schemavecka 2
            Fält<TextBox>(behov, "wndEditTextNamn").Text = "Lov";
            Fält<DateTimePicker>(behov, "wndDateStart").Value = new DateTime(2024, 1, 15, 13, 30, 0);
            Fält<DateTimePicker>(behov, "wndDateSlut").Value = new DateTime(2024, 1, 21);
            Anropa(behov, "wndButtonLäggTill_Click", null, EventArgs.Empty);
            Anropa(behov, "wndButtonSpara_Click", null, EventArgs.Empty);

            KalenderData Data = budget.SchemaData;
            // Rows come in blocks of eight, seven days plus a summary row, so 3 * 8 expects three
            // blocks, and row 16 opens the third.
            Assert.Equal(3 * 8, Data.ListRow.Count);
            Assert.Equal("2", Data.ListRow[0][2 + 8 * 4]);
            Assert.Equal("1", Data.ListRow[2 * 8][2]);
            // The start was entered at 13:30 but is expected back at midnight of the same day, and
            // index 1 is the period list of schedule week 2, the week chosen in the combo box.
            Assert.Equal(new DateTime(2024, 1, 15), Data.ListSpecPeriodVeckor[1].SpecialPeriodLista[0].StartDatum);

            // Schemavecka 2 gäller bara under lovet, så måndagarna 1, 8, 22 och 29 januari ger 4 timmar var.
            Fönster.Beräkna(budget);
            Assert.Equal(16m, budget.dOrdArbetsTidTimmar);
            // The calculation must leave the entered need cells as they were.
            Assert.Equal("2", Data.ListRow[0][2 + 8 * 4]);

            // Nästa gång fönstret öppnas visar det beräkningens veckosummor och veckonamn.
            Kalender = Fält<MultiEditDataGridView>(new Behov(budget), "Kalender");
            // Row 7 is the summary row of week 1, where two assistants for two hours give 4.
            Assert.Equal("4", Kalender.Rows[7].Cells[1].Value);
            Assert.Equal("Schemavecka 2 (Lov)", Kalender.Rows[15].Cells[2].Value);
            Assert.True(Kalender.Rows[7].Cells[1].Style.Font != null && Kalender.Rows[7].Cells[1].Style.Font.Bold);
            Assert.Equal("2", Kalender.Rows[0].Cells[2 + 8 * 4].Value);
        }

        [Fact]
        public void TextMedCRLFKlistrasInUtanVagnreturOchExtraRad()
        {
            Budget budget = new Huvudfönster(Program.LäsLicens("License.bin")).NyBudget("Budget", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            MultiEditDataGridView Kalender = Fält<MultiEditDataGridView>(new Behov(budget), "Kalender");
            Kalender.Rows[2].Cells[2].Value = "1";              // onsdag 00:00-00:15, under det som klistras in
            Kalender.CurrentCell = Kalender.Rows[0].Cells[2];

            // Två rader med två kvartar var, som ett kalkylblad lägger dem på urklipp som text.
            Clipboard.SetText("2\t3\r\n2\t3\r\n");
            Anropa(Kalender, "MultiEditDataGridView_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Control | Keys.V));

            // The cells hold "3" with no trailing carriage return, and row 2 keeps its "1", so the
            // final line break did not paste an empty row over it.
            Assert.Equal("2", Kalender.Rows[1].Cells[2].Value);
            Assert.Equal("3", Kalender.Rows[1].Cells[3].Value);
            Assert.Equal("1", Kalender.Rows[2].Cells[2].Value);
        }
    }
}
