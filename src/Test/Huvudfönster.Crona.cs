using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using KlientData;

namespace Test
{
    public partial class Huvudfönster
    {
        /// <summary>
        /// Personal från Crona Lön: användaren väljer personalfilen (PAXml) och kundregistret, och
        /// personalen i kundens resultatenhet visas i importfönstret för den valda budgeten.
        /// </summary>
        partial void ImporteraCrona()
        {
            Budget budget = Budget;
            Klient kund = Kund;
            string sPersonalFil, sKundregister;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Välj personalfil (PAXml) från Crona Lön";
                dlg.Filter = "PAXml (*.xml)|*.xml|Alla filer (*.*)|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                sPersonalFil = dlg.FileName;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Välj kundregister från Crona Lön";
                dlg.Filter = "Textfiler (*.txt;*.csv)|*.txt;*.csv|Alla filer (*.*)|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                sKundregister = dlg.FileName;
            }

            externalImportCrona import;
            try
            {
                import = LäsCrona(sPersonalFil, sKundregister);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Felaktig fil!" + Environment.NewLine + ex.Message);
                return;
            }

            string sResEnhet = (kund.sResultatEnhet ?? "").Trim();
            ExternalImportREnhetPersonal enhet = import.ListReEnheterExternalImport.Find(x => x.sResEnhet == sResEnhet);
            if (enhet == null)
            {
                MessageBox.Show("Det finns ingen personal med resultatenhet ( " + sResEnhet + " ) i kundregistret!");
                return;
            }

            string sInfo = "Crona Lön: " + Path.GetFileName(sPersonalFil) + ", " + Path.GetFileName(sKundregister)
                + ", resultatenhet " + sResEnhet + " (" + enhet.PersonalLista.Count + " personer)";
            new ExternalImportPersonal(budget.PersonalList, enhet.PersonalLista, settings.SettingValues, budget.BudgetDateTo, sInfo).ShowDialog(this);
        }

        /// <summary>
        /// Läser personalfilen (PAXml: person-element med attributen anstid och persnr) och
        /// kundregistret (rader "resultatenhet;anställningsnummer;timlön") och delar upp personalen
        /// per resultatenhet. Den som står på flera resultatenheter får en kopia i varje.
        /// Kastar ett undantag när en fil inte kan läsas.
        /// </summary>
        public static externalImportCrona LäsCrona(string sPersonalFil, string sKundregister)
        {
            Dictionary<string, PersonalExternalImport> Personal = new Dictionary<string, PersonalExternalImport>();
            // Elementen jämförs på lokalt namn, så att filen läses med eller utan namnrymd.
            foreach (XElement p in XDocument.Load(sPersonalFil).Descendants().Where(x => x.Name.LocalName == "person"))
            {
                PersonalExternalImport pers = new PersonalExternalImport();
                pers.sAnstNr = ((string)p.Attribute("anstid") ?? "").Trim();
                pers.sPersonNr = ((string)p.Attribute("persnr") ?? "").Trim();
                pers.sFörNamn = Värde(p, "fornamn");
                pers.sEfterNamn = Värde(p, "efternamn");
                pers.sTelefon = Värde(p, "telefon");
                pers.sBefattning = Värde(p, "befattning");
                pers.sAnstForm = Värde(p, "anstform");
                pers.sMånLön = Värde(p, "manlon");
                pers.sLönForm = Värde(p, "lonform");
                pers.sSysGrad = Värde(p, "sysgrad");
                pers.sSkatteTabell = Värde(p, "skattetabell");
                pers.sEpost = Värde(p, "epost");
                pers.sPersonalTyp = Värde(p, "personaltyp");
                Personal[pers.sAnstNr] = pers;
            }
            if (Personal.Count == 0)
                throw new FormatException("Ingen personal (person) i " + sPersonalFil);

            List<AnstBruk> ListAnstBruk = new List<AnstBruk>();
            // Kundregistret är en Windowsfil (ANSI); en UTF-8-fil med BOM känns igen av ReadAllLines.
            string[] Rader = File.ReadAllLines(sKundregister, Encoding.GetEncoding(1252));
            for (int i = 0; i < Rader.Length; i++)
            {
                if (Rader[i].Trim() == "")
                    continue;
                string[] f = Rader[i].Split(';');
                decimal dTimLön;
                // Timlönen får ha decimalkomma eller decimalpunkt.
                if (f.Length != 3 || !decimal.TryParse(f[2].Trim().Replace(',', '.'), NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out dTimLön))
                    throw new FormatException("Rad " + (i + 1) + " i " + sKundregister + " är inte \"resultatenhet;anställningsnummer;timlön\": " + Rader[i]);
                ListAnstBruk.Add(new AnstBruk(f[0].Trim(), dTimLön, f[1].Trim()));
            }

            List<ExternalImportREnhetPersonal> ListEnheter = new List<ExternalImportREnhetPersonal>();
            foreach (AnstBruk ab in ListAnstBruk)
            {
                PersonalExternalImport pers;
                if (!Personal.TryGetValue(ab.sAnstNr, out pers))
                    continue;
                ExternalImportREnhetPersonal enhet = ListEnheter.Find(x => x.sResEnhet == ab.sResEnhet);
                if (enhet == null)
                {
                    enhet = new ExternalImportREnhetPersonal(ab.sResEnhet, new List<PersonalExternalImport>());
                    ListEnheter.Add(enhet);
                }
                // Samma person två gånger i en enhet skulle läggas till två gånger i budgeten.
                if (enhet.PersonalLista.Exists(x => x.sAnstNr == pers.sAnstNr))
                    continue;
                PersonalExternalImport kopia = (PersonalExternalImport)pers.Clone();
                kopia.sResEnhet = ab.sResEnhet;
                enhet.PersonalLista.Add(kopia);
            }
            return new externalImportCrona(ListEnheter, sPersonalFil, sKundregister);
        }

        /// <summary>
        /// Ett barnelements text, "" om det saknas (importfönstret räknar med att fälten inte är null).
        /// </summary>
        private static string Värde(XElement p, string sNamn)
        {
            XElement e = p.Elements().FirstOrDefault(x => x.Name.LocalName == sNamn);
            return e == null ? "" : e.Value.Trim();
        }
    }
}
