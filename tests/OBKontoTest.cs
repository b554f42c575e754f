/*
 * Drives the OB settings through their controls and checks that edited text reaches the stored
 * account and rate tables. Two tests use the Settings window: they show it, select the OB tab and
 * pick the Kommunal union, and tab indexes are then used as OB.KFörb values. The third opens the
 * OB_Inställningar dialog for a budget without a collective agreement and edits the rate table
 * held in the OB object passed to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Test;
using Xunit;

namespace Tests
{
    public class OBKontoTest : IArbetsmapp
    {
        [Fact]
        public void JourHelgKontotFinnsKvarNärKommunalFlikVisasIgen()
        {
            using (Settings settings = new Settings(Program.LäsLicens("License.bin")))
            {
                // Fönstret visas och OB-fliken väljs, annars skickar Mono inga flikbyten.
                settings.Show();
                Fält<TabControl>(settings, "GrundInställningar").SelectedTab = Fält<TabPage>(settings, "wndTabOBinställningar");
                Fält<ComboBox>(settings, "wndComboBoxFörbund").SelectedIndex = (int)Förbund.Kommunal;
                TabControl Flikar = Fält<TabControl>(settings, "wndTabOB");
                // The text boxes filled next belong to the HÖK tab, because the tab index equals
                // the enum value.
                Flikar.SelectedIndex = (int)OB.KFörb.HÖK;
                Fält<TextBox>(settings, "wndEditTextKontoOBJourVarP1").Text = "5911";
                Fält<TextBox>(settings, "wndEditTextKontoOBJourHelgP1").Text = "5912";

                // Switching to PAN and back to HÖK is the step under test. The assertion reads the
                // stored table, not the text box, so the value typed earlier must survive the
                // round trip.
                Flikar.SelectedIndex = 0;   // PAN
                Flikar.SelectedIndex = (int)OB.KFörb.HÖK;

                Assert.Equal("5912", settings.SettingValues.OBInställningar.ListFKonto[(int)OB.KFörb.HÖK][(int)OB.Konto.JourHelg]);
            }
        }

        [Fact]
        public void KommunalVisarAllaAvtalsflikarOchAnhörigTaxanKanÄndras()
        {
            using (Settings settings = new Settings(Program.LäsLicens("License.bin")))
            {
                settings.Show();
                Fält<TabControl>(settings, "GrundInställningar").SelectedTab = Fält<TabPage>(settings, "wndTabOBinställningar");
                Fält<ComboBox>(settings, "wndComboBoxFörbund").SelectedIndex = (int)Förbund.Kommunal;
                TabControl Flikar = Fält<TabControl>(settings, "wndTabOB");
                // Kommunal must give one tab per OB.KFörb value, with the tab names equal to the
                // enum names and in the same order.
                Assert.Equal(Enum.GetNames(typeof(OB.KFörb)), Flikar.TabPages.Cast<TabPage>().Select(p => p.Name));

                Flikar.SelectedIndex = (int)OB.KFörb.PAN_Anhörig;
                Fält<TextBox>(settings, "wndEditTextOBKvällP1").Text = "22";

                // The text "22" must land as the decimal 22 in PAN_Anhörig's rate table, at row 0
                // of the Kväll column.
                Assert.Equal(22M, settings.SettingValues.OBInställningar.ListFTaxa[(int)OB.KFörb.PAN_Anhörig][0, (int)OB.Konto.Kväll]);
            }
        }

        [Fact]
        public void BudgetUtanKollektivavtalVisarOchÄndrarKFOTaxan()
        {
            OB ob = new OB();
            ob.sValtFörbund = "Ej kollektivavtal";
            using (OB_Inställningar dlg = new OB_Inställningar(ob, ob.sFörbund, OB.KFörb.PAN.ToString()))
            {
                dlg.Show();
                // The Shown handler is called by name so its setup has run before the fields are
                // read.
                Anropa(dlg, "OB_Inställningar_Shown", dlg, EventArgs.Empty);
                TextBox Kväll = Fält<TextBox>(dlg, "wndEditTextOBKvällP1");
                // The evening box is expected to show element [1, 0] of dOBKostnadP1, formatted
                // with "{0}".
                Assert.Equal(string.Format("{0}", ob.dOBKostnadP1[1, 0]), Kväll.Text);

                Kväll.Text = "21";

                Assert.Equal(21M, ob.dOBKostnadP1[1, 0]);
                // The edit may change only [1, 0]. Element [0, 0] must still equal the default of
                // a new OB.
                Assert.Equal(new OB().dOBKostnadP1[0, 0], ob.dOBKostnadP1[0, 0]);
            }
        }
    }
}
