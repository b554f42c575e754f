/*
 * Plain data holders for imported staff records. PersonalExternalImport keeps one person's fields
 * as strings, ExternalImportREnhetPersonal groups a list of them under one sResEnhet value, and
 * externalImportCrona keeps a list of those groups with two file-name strings and a SaveDate.
 * AnstBruk separately pairs an sResEnhet and an sAnstNr with an hourly decimal value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Test
{
    [Serializable]
    public class PersonalExternalImport : ICloneable
    {
        // Public strings based on pattern PersonalPax
        public string sAnstNr { get; set; }
        public string sPersonNr { get; set; }
        public string sFörNamn { get; set; }
        public string sEfterNamn { get; set; }
        public string sTelefon { get; set; }
        public string sBefattning { get; set; }
        public string sAnstForm { get; set; }
        public string sMånLön { get; set; }
        public string sLönForm { get; set; }
        public string sSysGrad { get; set; }
        public string sSkatteTabell { get; set; }
        public string sEpost { get; set; }
        public string sPersonalTyp { get; set; }
        public string sResEnhet { get; set; }

        // Creates an array of the info
        public string[] GetInfo()
        {
            // Builds one "label: value" line per property, fourteen in all, in a fixed order where
            // the surname line comes before the first-name line; a null property gives the label
            // with nothing after it, since concatenating null adds an empty string.
            List<string> s = new List<string>();

            // Add strings based on pattern PersonalPax
            s.Add("Anställnings nummer: " + sAnstNr);
            s.Add("Person nummer: " + sPersonNr);
            s.Add("Efternamn: " + sEfterNamn);
            s.Add("Förnamn: " + sFörNamn);
            s.Add("Telefon: " + sTelefon);
            s.Add("Befattning:" + sBefattning);
            s.Add("Anställningsform: " + sAnstForm);
            s.Add("Månadslön: " + sMånLön);
            s.Add("Löneform: " + sLönForm);
            s.Add("Syselsättningsgrad:" + sSysGrad);
            s.Add("Skattetabell: "+ sSkatteTabell);
            s.Add("E-post: " + sEpost);
            s.Add("Personaltyp: " + sPersonalTyp);
            s.Add("Resultatenhet: " + sResEnhet);

            return s.ToArray();
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, which for this class is independent because
            // every field is an immutable string.
            return MemberwiseClone();
        }
    }


    
    public class AnstBruk
    {
        public decimal dTimLön { get; set; }
        public string sResEnhet { get; set; }
        public string sAnstNr { get; set; }
        /// <summary>
        /// Parameter order (ResEnhet, Timlön, AnstNr) differs from the property order, so callers
        /// must pass arguments in that order.
        /// </summary>
        public AnstBruk(string ResEnhet, decimal Timlön, string AnstNr)
        {
            dTimLön = Timlön;
            sResEnhet = ResEnhet;
            sAnstNr = AnstNr;
        }
    }



    /// <summary>
    /// Real class to organize Personal per RE
    /// </summary>
    [Serializable]
    public class ExternalImportREnhetPersonal
    {
        public List<PersonalExternalImport> PersonalLista;
        public string sResEnhet { get; set; }

        public ExternalImportREnhetPersonal(string sResEnhet, List<PersonalExternalImport> PersonalLista)
        {
            this.sResEnhet = sResEnhet;
            // Keeps the caller's list reference rather than a copy, so later changes to that list
            // show up here.
            this.PersonalLista = PersonalLista;
        }
    }

    /// <summary>
    ///  Real class for ImportCrona Class
    /// </summary>
    [Serializable]
    public class externalImportCrona : ICloneable
    {
        public List<ExternalImportREnhetPersonal> ListReEnheterExternalImport;

        public string sFileNamePaxML { get; set; }
        public string sFileBrukarRegistret { get; set; }
        /// <summary>
        /// Not set by the constructor, so it holds default(DateTime) until assigned.
        /// </summary>
        public DateTime SaveDate { get; set; }

        public externalImportCrona(List<ExternalImportREnhetPersonal> ListReEnheterExternalImport, string sFileNamePaxML, string sFileBrukarRegistret)
        {
            this.ListReEnheterExternalImport = ListReEnheterExternalImport;

            this.sFileNamePaxML = sFileNamePaxML;
            this.sFileBrukarRegistret = sFileBrukarRegistret;
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the same ListReEnheterExternalImport instance, so
            // adding or removing groups through either object affects both.
            return MemberwiseClone();
        }
    }
}
