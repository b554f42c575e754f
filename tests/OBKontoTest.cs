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
                Fält<ComboBox>(settings, "wndComboBoxFurbund").SelectedIndex = (int)Förbund.Kommunal;
                TabControl Flikar = Fält<TabControl>(settings, "wndTabOB");
                Flikar.SelectedIndex = 1;   // HÖK
                Fält<TextBox>(settings, "wndEditTextKontoOBJourVarP1").Text = "5911";
                Fält<TextBox>(settings, "wndEditTextKontoOBJourHelgP1").Text = "5912";

                Flikar.SelectedIndex = 0;   // PAN
                Flikar.SelectedIndex = 1;

                Assert.Equal("5912", settings.SettingValues.OBInställningar.ListFKonto[(int)OB.KFörb.HÖK][(int)OB.Konto.JourHelg]);
            }
        }
    }
}
