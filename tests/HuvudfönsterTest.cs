/*
 * Tests the main window. It checks that customers and budgets are saved and read again after a
 * restart, and that the monthly calculation gives the hours and holiday OB cost of a schedule
 * week. It also checks pricing with the budget's own agreement settings, the result text for a
 * person on an unknown municipal agreement, and network storage with no main folder. Each test
 * starts in an empty working folder, so a new window finds only what the test saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KlientData;
using Test;
using Xunit;

namespace Tests
{
    public class HuvudfönsterTest : IArbetsmapp
    {
        static Huvudfönster NyttFönster()
        {
            // License.bin does not exist in the fresh folder, so the window gets what LäsLicens
            // returns for a missing file. InställningarTest expects that licence to have revision
            // 0.
            return new Huvudfönster(Program.LäsLicens("License.bin"));
        }

        [Fact]
        public void KunderOchBudgetarFinnsKvarEfterOmstart()
        {
            Huvudfönster fönster = NyttFönster();
            Klient kund = new Klient(new System.ComponentModel.BindingList<Budget>(), "Anna", "100", "", null);
            kund.BudgetList.Add(fönster.NyBudget("Budget 2026", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
            fönster.Kunder.Add(kund);
            fönster.SparaKunder();

            // A second window reading the same folder stands for a restart, and the test expects
            // it to load the saved customer.
            Klient läst = NyttFönster().Kunder.Single();
            Assert.Equal("100, Anna", läst.ToString());
            Assert.NotEqual(new DateTime(), läst.SenastSparad);
            Budget budget = läst.BudgetList.Single();
            Assert.Equal("Budget 2026", budget.sBudgetName);
            Assert.Equal(fönster.settings.SettingValues.dAssistansBelopp, budget.dAssistansBelopp);
            // The budget's OB settings must be an object of their own, not the settings' instance,
            // so later changes to the settings cannot reach the budget.
            Assert.NotSame(fönster.settings.SettingValues.OBInställningar, fönster.Kunder[0].BudgetList[0].OBInställningar);
        }

        [Fact]
        public void BeräkningGerMånadensTimmarOchPrissattOB()
        {
            Huvudfönster fönster = NyttFönster();
            Budget budget = fönster.NyBudget("Februari", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28));
            // En schemavecka med en assistent 08:00-16:00 varje dag.
            budget.SchemaData = EnSchemavecka(7);

            List<OB_Kostnad> månader = fönster.Beräkna(budget);

            OB_Kostnad februari = månader.Single();
            // EnSchemavecka(7) gives every day 32 quarters from 08:00 to 16:00, which is 8 hours,
            // and February has 28 days, so the total is 224 hours.
            Assert.Equal(28 * 8, februari.fTotAntalTimmar);
            Assert.Equal(28 * 8, budget.dOrdArbetsTidTimmar);
            Assert.Equal(28 * 8, budget.dTotSchemaAntalTimmar);
            // Åtta helgdagar i februari 2026, prissatta med förbundets helgtaxa.
            Assert.Equal(8 * 8, februari.fOBHelgP1);
            // Eight weekend days of 8 hours each give the 64 holiday hours that the price is
            // multiplied by.
            Assert.Equal(64 * budget.OBInställningar.dOBKostnadP1[0, 2], februari.dOBHelgSum);
        }

        [Fact]
        public void BeräkningPrissätterMedBudgetensEgetAvtal()
        {
            Huvudfönster fönster = NyttFönster();
            Budget budget = fönster.NyBudget("Februari", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28));
            budget.SchemaData = EnSchemavecka(7);
            // Budgeten gjordes under Vårdföretagarna; inställningarna har sedan bytt till KFO.
            fönster.settings.SettingValues.OBInställningar.sValtFörbund = "KFO";
            budget.OBInställningar.dOBKostnadP1[0, 2] = 123.45m;

            // 64 * 123.45 = 7900.80, which shows that the budget's own changed price is used and
            // the KFO choice in the settings is not.
            Assert.Equal(64 * 123.45m, fönster.Beräkna(budget).Single().dOBHelgSum);
        }

        [Fact]
        public void ResultatVisasFörPersonPåOkäntKommunaltAvtalMedIndividuellaScheman()
        {
            Huvudfönster fönster = NyttFönster();
            Budget budget = fönster.NyBudget("Februari", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28));
            budget.SchemaData = EnSchemavecka(7);
            budget.bIndividSchema = true;
            budget.OBInställningar.sValtFörbund = Förbund.Kommunal.ToString();
            budget.PersonalList.Add(new Personal("Svensson", "Anna", 200, "Timlön", 40, 100, 0, 0, 0, 0, OB.KFörb.Flex1.ToString()));
            Klient kund = new Klient(new System.ComponentModel.BindingList<Budget>(), "Anna", "100", "", null);
            kund.BudgetList.Add(budget);
            fönster.Kunder.Add(kund);

            Anropa(fönster, "UppdateraKunder");

            // Invoking the private refresh with this person and agreement is expected to fill the
            // result label with the decided-hours text.
            Assert.StartsWith("Beslutade timmar", Fält<System.Windows.Forms.Label>(fönster, "wndTextResultat").Text);
        }

        [Fact]
        public void NätverkslagringUtanHuvudmappAnvänderArbetsmappensKunder()
        {
            Huvudfönster fönster = NyttFönster();
            fönster.settings.NetworkSettings.NetworkMode = true;
            fönster.Kunder.Add(new Klient(new System.ComponentModel.BindingList<Budget>(), "Anna", "100", "", null));
            fönster.SparaKunder();
            fönster.LäsKunder();

            // With network mode on and no main folder set, the customers are expected to be saved
            // to Kunder.bin in the working folder and read back from there.
            Assert.True(System.IO.File.Exists("Kunder.bin"));
            Assert.Equal("100, Anna", fönster.Kunder.Single().ToString());
        }
    }
}
