/*
 * Tests the schedule week type and the schedule window. One test round-trips a SchemaVecka through
 * BinaryFormatter and checks that Clone copies the appointments as new objects. The other opens
 * the Schema form on a new budget and simulates a mouse click on Monday's need. It answers the
 * pass dialog from a timer, then checks that the pass is stored in the budget's week list, gives
 * full coverage and places the person in exactly those quarters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Calendar;
using KlientData;
using Test;
using Xunit;

namespace Tests
{
    public class SchemaTest : IArbetsmapp
    {
        [Fact]
        public void SparadSchemaveckaKanKopieras()
        {
            SchemaVecka vecka = new SchemaVecka("Schemavecka 1", "", "Schemavecka 1");
            // Only the time of day matters, so 1 January of year 1 is used as the date.
            vecka.m_Appointments.Add(new Appointment { StartDate = new DateTime(1, 1, 1, 8, 0, 0), EndDate = new DateTime(1, 1, 1, 16, 0, 0) });
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream fil = new MemoryStream();
            bf.Serialize(fil, vecka);
            fil.Position = 0;
            SchemaVecka läst = (SchemaVecka)bf.Deserialize(fil);

            SchemaVecka kopia = (SchemaVecka)läst.Clone();
            Assert.Equal("Schemavecka 1", kopia.sVeckaNamn);
            Assert.Equal(new DateTime(1, 1, 1, 16, 0, 0), Assert.Single(kopia.m_Appointments).EndDate);
            // NotSame checks that the copy holds a new appointment object, not a reference to the
            // deserialized one.
            Assert.NotSame(läst.m_Appointments[0], kopia.m_Appointments[0]);
        }

        [Fact]
        public void PassLäggsTillViaPassdialogenOchRäknasIVeckan()
        {
            Huvudfönster fönster = new Huvudfönster(Program.LäsLicens("License.bin"));
            Budget budget = fönster.NyBudget("Budget", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            // En schemavecka där måndagen behöver en assistent 08:00-16:00.
            budget.SchemaData = EnSchemavecka(1);
            budget.PersonalList.Add(new Personal("Svensson", "Anna", 25000, "Tillsvidare", 30, 100, 0, 0, 0, 0));

            // Som huvudfönstret öppnar schemat: veckolistan delas med budgeten.
            Schema schema = new Schema(budget.SchemaData, budget.PersonalList, ref budget.SchemaPassVeckor, budget.iStartVecka);
            try
            {
                schema.Show();
                Application.DoEvents();
                DayView vecka = Fält<List<DayView>>(schema, "ListDayView").Single();

                // Ett musklick mitt i måndagens behov kl. 12:00.
                int x = 40 + (vecka.Width - 40) / 8 / 2, y = 22 + 12 * 60 * vecka.HalfHourHeight / 30;
                // OnMouseDown is protected, so it is invoked through reflection on the instance.
                typeof(DayView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(vecka, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                // The click at 12:00 must select the start of the need block, 08:00, not the
                // clicked time.
                Assert.Equal(new DateTime(1, 1, 1, 8, 0, 0), vecka.SelTid.startTime);

                // Passdialogen besvaras av en timer: Anna väljs och OK trycks. Står något
                // fönster kvar vid nästa tick (t.ex. en felruta) stängs det, så testet inte hänger.
                bool bDialogSågs = false;
                // EditOrCreatePass blocks in the modal Pass dialog, and this timer keeps ticking
                // inside that dialog's message loop.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != schema).ToList())
                    {
                        // Only the first Pass dialog is answered. Any other form, including a
                        // second Pass, is closed.
                        if (bDialogSågs || !(f is Pass)) { f.Close(); continue; }
                        bDialogSågs = true;
                        Fält<ListBox>(f, "wndListBoxPersonal").SetSelected(0, true);
                        // BeginInvoke posts the OK click so it runs after the tick handler has
                        // returned, from the dialog's own message loop.
                        f.BeginInvoke((Action)(() => Anropa(f, "wndButtonInfoga_Click", null, EventArgs.Empty)));
                    }
                };
                timer.Start();
                Anropa(schema, "EditOrCreatePass", vecka);
                // The timer is disposed only after the modal call has returned.
                timer.Dispose();
                Assert.True(bDialogSågs);

                // Veckan ritas om, så passet går genom formulärets kontroll av passen.
                vecka.Refresh();
                Application.DoEvents();

                SchemaVecka schemavecka = Assert.Single(budget.SchemaPassVeckor);
                Appointment nytt = Assert.Single(schemavecka.m_Appointments);
                Assert.Equal(new DateTime(1, 1, 1, 8, 0, 0), nytt.StartDate);
                Assert.Equal(new DateTime(1, 1, 1, 16, 0, 0), nytt.EndDate);
                Assert.Equal("Anna Svensson", nytt.m_Schemadata.PersonalSchemaList.Single().sFörNamn + " " + nytt.m_Schemadata.PersonalSchemaList.Single().sEfterNamn);

                // Behovet är helt täckt.
                Assert.Equal(100, schema.CalcProcentSchemalagt(budget.SchemaPassVeckor));
                Assert.Equal("100 %", Fält<Label>(schema, "wndTextProcent").Text);

                // Anna står i alla 32 kvartar 08:00-16:00 på måndagen, och inga andra.
                int iKvartar = 0;
                // Days 1–7 and quarters 2–97 cover every quarter of the week. Anna must appear
                // only on day 1, and in 8 × 4 = 32 quarters, for 08:00–16:00.
                for (int dag = 1; dag <= 7; dag++)
                    for (int kvart = 2; kvart < 98; kvart++)
                        if (schemavecka.GetPersonal(budget.PersonalList, dag, kvart, 0).Contains(budget.PersonalList[0]))
                        {
                            Assert.Equal(1, dag);
                            iKvartar++;
                        }
                Assert.Equal(8 * 4, iKvartar);
            }
            finally
            {
                schema.Dispose();
            }
        }
    }
}
