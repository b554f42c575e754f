using System;
using System.IO;
using System.Windows.Forms;
using SerialKeyGenerator;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace Test
{
    static class Program
    {
        // Tecknen som licensnyckeln kodas med.
        const string sNyckelTecken = "K7mQ2xRf9LbT4vWc8NpZ3hJs6YdG5kXa1UeHr0qMnB-tCwPzEyVjFi+SgDuAoI*lO=#%";

        [STAThread]
        static void Main()
        {
            // The fallback font resolver is set before the main window is created, so any PDF the
            // program produces can still get a font when a requested one is not found.
            PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Huvudfönster(LäsLicens("License.bin")));
        }

        /// <summary>
        /// Läser den sparade licensen. Antal användare och revision gäller bara när nyckeln
        /// stämmer med serienumret och dess månad inte har passerat, annars förblir de 0.
        /// </summary>
        public static SerialKey LäsLicens(string sFil)
        {
            // Users and revision keep their defaults unless the key check below passes. Only the
            // serial and the input key are taken from the file.
            SerialKey License = new SerialKey(sNyckelTecken);
            try
            {
                using (Stream binFile = File.Open(sFil, FileMode.Open))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    SerialKey Sparad = (SerialKey)binaryFormatter.Deserialize(binFile);
                    License.sSerial = Sparad.sSerial;
                    License.sInputKey = Sparad.sInputKey;
                }
                DateTime Datum = new DateTime();
                int iAnvändare = 0, iRevision = 0;
                // int.Parse throws on a non-numeric serial. The catch then returns the license
                // with users and revision unset.
                if (License.ReadKey(License.sInputKey, ref Datum, ref iAnvändare, int.Parse(License.sSerial), ref iRevision)
                    && Datum >= new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1))
                {
                    License.iUsers = iAnvändare;
                    License.iRevision = iRevision;
                }
            }
            catch
            {
                // Ingen eller oläslig licens: programmet körs utan licens.
            }
            return License;
        }
    }
}
