/*
 * Tests the settings window. It checks saving and rereading Settings.bin, leaving an unreadable
 * settings file untouched, selecting a second cost in the cost list, and keeping network storage
 * off without a valid licence. Private controls and handlers are reached by reflection, and each
 * test runs in an empty working folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using SerialKeyGenerator;
using Test;
using Xunit;

namespace Tests
{
    public class InställningarTest : IArbetsmapp
    {
        [Fact]
        public void SparaStängSparasOchLäsesIgenVidNästaStart()
        {
            Settings settings = new Settings(Program.LäsLicens("License.bin"));
            Fält<TextBox>(settings, "wndEditTextFöretag").Text = "Assistans AB";
            Anropa(settings, "wndButtonSave_Click", null, EventArgs.Empty);

            Assert.True(File.Exists("Settings.bin"));
            // A new Settings built in the same folder stands for the next start and must read back
            // the saved company name.
            Assert.Equal("Assistans AB", new Settings(Program.LäsLicens("License.bin")).SettingValues.sFöretag);
        }

        [Fact]
        public void InställningsfilSomInteGårAttLäsaSkrivsInteÖver()
        {
            Settings settings = new Settings(Program.LäsLicens("License.bin"));
            Fält<TextBox>(settings, "wndEditTextFöretag").Text = "Assistans AB";
            Anropa(settings, "wndButtonSave_Click", null, EventArgs.Empty);
            // Filen blir avbruten mitt i, som efter en kopiering som inte gick klart.
            byte[] Sparad = File.ReadAllBytes("Settings.bin");
            File.WriteAllBytes("Settings.bin", Sparad.Take(Sparad.Length / 2).ToArray());
            byte[] Avbruten = File.ReadAllBytes("Settings.bin");

            new Settings(Program.LäsLicens("License.bin"));

            // Settings.bin was cut to half its bytes, and building Settings must not write to it:
            // the bytes must stay exactly as they were.
            Assert.Equal(Avbruten, File.ReadAllBytes("Settings.bin"));
        }

        [Fact]
        public void EnAnnanKostnadKanVäljasEfterDenFörsta()
        {
            using (Settings settings = new Settings(Program.LäsLicens("License.bin")))
            {
                settings.Show();
                Fält<TabControl>(settings, "GrundInställningar").SelectedTab = Fält<TabPage>(settings, "tabPage2");
                ListView Kostnader = Fält<ListView>(settings, "wndListKostnaderInfo");
                ListViewItem Första = Kostnader.Items[0], Andra = Kostnader.Items[1];
                Första.Focused = true;
                Första.Selected = true;

                Andra.Focused = true;
                Andra.Selected = true;
                // DoEvents runs the pending window messages, so the list's selection handling
                // takes place before the check.
                Application.DoEvents();

                // The description box is expected to show the second item instead of staying on
                // the first.
                Assert.Equal(Andra.Text, Fält<TextBox>(settings, "wndTextKostnadBeskrivning").Text);
            }
        }

        [Fact]
        public void UtanLicensÄrNätverksflikenAvstängd()
        {
            SerialKey License = Program.LäsLicens("License.bin");
            Assert.Equal(0, License.iRevision);
            AssertNätverkAvstängt(new Settings(License));
        }

        [Fact]
        public void FelNyckelGerIngenLicens()
        {
            // LäsLicens on a missing file still returns a SerialKey. Here it serves as a template
            // for writing a licence file whose key the test expects not to validate.
            SerialKey Sparad = Program.LäsLicens("saknas.bin");
            Sparad.sSerial = "17";
            Sparad.sInputKey = "ABCDEFGHIJK";
            using (Stream binFile = File.Open("License.bin", FileMode.Create))
                new BinaryFormatter().Serialize(binFile, Sparad);

            SerialKey License = Program.LäsLicens("License.bin");
            Assert.Equal("17", License.sSerial);
            // The serial is read back as written, but the revision and the user count stay 0.
            Assert.Equal(0, License.iRevision);
            Assert.Equal(0, License.iUsers);
            AssertNätverkAvstängt(new Settings(License));
        }

        [Fact]
        public void AvbrytUtanLicensLåterNätverkslagringVaraAvstängd()
        {
            Settings settings = new Settings(Program.LäsLicens("License.bin"));
            settings.NetworkSettings.NetworkMode = true;
            settings.NetworkSettings.MainFilePath = sMapp;
            settings.Save_Network_Data();

            // Network mode was saved as on, with the test folder as the main path, and cancelling
            // without a licence is expected to turn it off.
            Anropa(settings, "wndButtonCancel_Click", null, EventArgs.Empty);

            Assert.False(settings.NetworkSettings.NetworkMode);
        }

        static void AssertNätverkAvstängt(Settings settings)
        {
            Assert.False(settings.NetworkSettings.NetworkMode);
            // Every control on the fifth tab, index 4, must be disabled.
            foreach (Control control in Fält<TabControl>(settings, "GrundInställningar").TabPages[4].Controls)
                Assert.False(control.Enabled);
        }
    }
}
