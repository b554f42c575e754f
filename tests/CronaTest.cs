/*
 * Tests reading a paxml personnel file together with a register that ties employee numbers to
 * result units, and then adding or updating budget staff through the import dialog. The dialog is
 * driven by reflection on its trees and button handlers. A last test checks that a broken XML file
 * and a register with the wrong separator are both refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KlientData;
using Test;
using Xunit;

namespace Tests
{
    public class CronaTest : IArbetsmapp
    {
        const string sPaxml =
            "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\n" +
            "<paxml><personal>\n" +
            "<person anstid=\"1001\" persnr=\"19800101-1234\"><fornamn>Åsa</fornamn><efternamn>Öberg</efternamn>" +
            "<manlon>25000</manlon><lonform>Månadslön</lonform><sysgrad>75</sysgrad></person>\n" +
            "<person anstid=\"1002\" persnr=\"19900202-2345\"><fornamn>Bo</fornamn><efternamn>Ek</efternamn>" +
            "<manlon>24000</manlon><lonform>Timlön</lonform><sysgrad>50</sysgrad></person>\n" +
            "<person anstid=\"1003\" persnr=\"19700303-3456\"><fornamn>Cia</fornamn><efternamn>Al</efternamn>" +
            "<manlon>23000</manlon><lonform>Månadslön</lonform><sysgrad>100</sysgrad></person>\n" +
            "</personal></paxml>\n";

        [Fact]
        public void MarkeradPersonalIKundensResultatenhetLäggsTillIBudgeten()
        {
            // The file is written as ISO-8859-1 to match its declaration, so the Å and Ö in the
            // names survive the read.
            File.WriteAllText("personal.xml", sPaxml, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // Register rows are unit;employee;value. Unit 100 lists 1001, 1002 and 9999, but 9999
            // is not in the personnel file, and the values mix comma and point decimals.
            File.WriteAllText("kundregister.txt", "100;1001;165,50\n100;1002;170\n200;1002;170\n200;1003;160.5\n100;9999;150\n");

            externalImportCrona import = Huvudfönster.LäsCrona("personal.xml", "kundregister.txt");
            ExternalImportREnhetPersonal enhet = import.ListReEnheterExternalImport.Find(x => x.sResEnhet == "100");
            // Only the two unit-100 employees found in the personnel file are expected, in order.
            // Employee 1003 is listed only under unit 200 and is left out.
            Assert.Equal(new[] { "1001", "1002" }, enhet.PersonalLista.ConvertAll(x => x.sAnstNr));
            Assert.Equal("Åsa", enhet.PersonalLista[0].sFörNamn);

            Huvudfönster fönster = new Huvudfönster(Program.LäsLicens("License.bin"));
            Budget budget = fönster.NyBudget("2025", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));
            ExternalImportPersonal dlg = new ExternalImportPersonal(budget.PersonalList, enhet.PersonalLista,
                fönster.settings.SettingValues, budget.BudgetDateTo, "test");
            TreeView läggTill = Fält<TreeView>(dlg, "wndTreeViewLäggTill");
            // There is one node for each unit-100 employee, since the new budget has no staff, and
            // unchecking the second node leaves only the first to be added.
            Assert.Equal(2, läggTill.Nodes.Count);
            läggTill.Nodes[1].Checked = false;
            Anropa(dlg, "wndButtonLäggtill_Click", null, EventArgs.Empty);
            Anropa(dlg, "wndButtonSparaStäng_Click", null, EventArgs.Empty);

            Personal pers = Assert.Single(budget.PersonalList);
            Assert.Equal("Öberg", pers.sEfterNamn);
            Assert.Equal(25000m, pers.dLön);
            Assert.Equal(75m, pers.dTjänsteGrad);
            // The age comes from the personal number measured against the budget end date: someone
            // born in 1980 is 45 at the end of 2025.
            Assert.Equal(45, pers.iÅlder);
        }

        [Fact]
        public void UppdateringUtanLönGradOchPersonnummerBehållerBudgetensVärden()
        {
            // The person has an empty personal number, an empty monthly salary and a non-numeric
            // employment grade, so only the pay form carries a usable value.
            File.WriteAllText("personal.xml", "<paxml><personal><person anstid=\"1001\" persnr=\"\"><fornamn>Åsa</fornamn>" +
                "<efternamn>Öberg</efternamn><manlon></manlon><lonform>Timlön</lonform><sysgrad>ej angiven</sysgrad></person></personal></paxml>");
            File.WriteAllText("kundregister.txt", "100;1001;165\n");
            // The register names a single unit, so exactly one unit is expected.
            ExternalImportREnhetPersonal enhet = Huvudfönster.LäsCrona("personal.xml", "kundregister.txt").ListReEnheterExternalImport.Single();

            Huvudfönster fönster = new Huvudfönster(Program.LäsLicens("License.bin"));
            Budget budget = fönster.NyBudget("2025", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));
            budget.PersonalList.Add(new Personal("Öberg", "Åsa", 25000, "Månadslön", 45, 75, 0, 0, 0, 0));
            ExternalImportPersonal dlg = new ExternalImportPersonal(budget.PersonalList, enhet.PersonalLista,
                fönster.settings.SettingValues, budget.BudgetDateTo, "test");
            // The budget person with the same name is expected to be matched, which gives one node
            // to update.
            Assert.Single(Fält<TreeView>(dlg, "wndTreeViewUppdatera").Nodes);
            Anropa(dlg, "wndButtonUppdatera_Click", null, EventArgs.Empty);
            Anropa(dlg, "wndButtonSparaStäng_Click", null, EventArgs.Empty);

            // Löneformen uppdateras; det som saknas i filen står kvar.
            Personal pers = Assert.Single(budget.PersonalList);
            Assert.Equal("Timlön", pers.sAnställningsForm);
            Assert.Equal(25000m, pers.dLön);
            Assert.Equal(75m, pers.dTjänsteGrad);
            Assert.Equal(45, pers.iÅlder);
        }

        [Fact]
        public void FelaktigaFilerLäsesInte()
        {
            File.WriteAllText("personal.xml", sPaxml);
            File.WriteAllText("trasig.xml", "<paxml><person anstid=\"1\">");
            File.WriteAllText("kundregister.txt", "100;1001;165,50\n");
            File.WriteAllText("fel.txt", "100,1001,165\n");

            Assert.ThrowsAny<Exception>(() => Huvudfönster.LäsCrona("trasig.xml", "kundregister.txt"));
            // A register with comma-separated fields, where semicolons are expected, must raise
            // FormatException, while the broken XML may raise any exception.
            Assert.Throws<FormatException>(() => Huvudfönster.LäsCrona("personal.xml", "fel.txt"));
        }
    }
}
