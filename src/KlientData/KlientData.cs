/*
 * Holds one client's saved data: its budget list, name and result unit, save metadata and a
 * RegisterData with contact and registration details. Both classes are serializable, so a Klient
 * and the RegisterData it owns are written out together. The constructor always attaches a
 * RegisterData, so KlientRegisterData is set after construction.
 */
using System;
using System.ComponentModel;

namespace KlientData
{
    [Serializable]
    public class Klient
    {
        public BindingList<Budget> BudgetList = new BindingList<Budget>();

        public string sNamn { get; set; }
        public string sResultatEnhet { get; set; } //Kan inte vara null!

        public DateTime SenastSparad { get; set; }

        /// <summary>
        /// Private, and only the constructor assigns it, so the value cannot be changed from
        /// outside.
        /// </summary>
        string sSerieNrSkapadAv { get; set; } //Serienr för ver. som skapade filen (kan inte ändras). 
        
        public string sVerSparadAV { get; set; } //Vilken ver. som sparferade filen (Sparas inte på nät).
        public string sSerieNrSparadAv { get; set; } //Vilket serienr som sparade filen (klienten). Sparas inte på nät. 

        public bool NetworkLock { get; set; }

        public RegisterData KlientRegisterData { get; set; }
        
        public override string ToString()
        {
            // The result unit comes first, then the name, so unit "A1" and name "B" give "A1, B".
            return sResultatEnhet + ", " + sNamn;
        }
        public Klient(BindingList<Budget> budgetList, string namn, string resultatenhet, string SerialNr, RegisterData KlientRegisterData)
        {
            this.BudgetList = budgetList;
            this.sNamn = namn;
            this.sResultatEnhet = resultatenhet;
            
            // new DateTime() is DateTime.MinValue, which is 1 January of year 1; nothing in this
            // class sets a later time.
            this.SenastSparad = new DateTime();
            
            sSerieNrSkapadAv = SerialNr;
            sSerieNrSparadAv = "";

            // A null argument is replaced by a RegisterData with empty strings and false, so
            // KlientRegisterData is never null here.
            if (KlientRegisterData == null) this.KlientRegisterData = new RegisterData("", "", "", "", false, "", "");
            else this.KlientRegisterData = KlientRegisterData; 
        }

    }

    [Serializable]
    public class RegisterData
    {
        public string sAdress { get; set; }
        public string sOrt { get; set; }
        public string sPostnr { get; set; }
        public string sPersonNr { get; set; }
        public bool bFörhöjdErsättning { get; set; }
        public string sNamn { get; set; }
        public string sResultatenhet { get; set; }
        public string sTelefonNr { get; set; }
        public string sEmail { get; set; }

        public string sFörhöjdErsättning
        {
            get
            {
                if (bFörhöjdErsättning) return "(Förhöjd ersättning)";
                else return ""; 
            }
        }
        public string sPerNrFormat
        {
            get
            {
                // Only a 12-character number gets a hyphen after the eighth character, so
                // "123456789012" becomes "12345678-9012". Any other length is returned unchanged,
                // and a null sPersonNr throws.
                if (sPersonNr.Length == 12) return sPersonNr.Insert(8, "-");
                else return sPersonNr; 
            }
            // Assignments are ignored, so the value always follows sPersonNr.
            set { ; }
        }

        /// <summary>
        /// The constructor takes no name or result unit, so sNamn and sResultatenhet stay null
        /// until they are set separately.
        /// </summary>
        public RegisterData(string sAdress, string sOrt, string sPostnr, string sPersonNr, bool bFörhöjdErsättning, string sTelefon, string sEmail)
        {
            this.sAdress = sAdress;
            this.sOrt = sOrt;
            this.sPostnr = sPostnr;
            this.sPersonNr = sPersonNr;
            this.bFörhöjdErsättning = bFörhöjdErsättning;
            this.sTelefonNr = sTelefon;
            this.sEmail = sEmail; 


        }

    }
}
