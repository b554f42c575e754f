/*
 * Defines week and special-period records, both marked serializable. A SpecialPeriodVecka holds a
 * name, a week type as text, a week number and a list of SpecialPeriod entries, and builds a
 * display name from them. A SpecialPeriod holds a date range and a name that callers outside the
 * class can change only through ÄndraData.
 */
using System;
using System.Collections.Generic;

namespace KlientData
{
    public enum TypAvVecka { Schema = 0, Jour = 1, Beredskaps = 2 }

    [Serializable()]

    public class SpecialPeriodVecka
    {
        /// <summary>
        /// Public field holding the same list reference passed to the constructor, so later changes
        /// made through either reference show in both.
        /// </summary>
        public System.Collections.Generic.List<SpecialPeriod> SpecialPeriodLista;

        public string sNamn { get; private set; }
        public string sTypAvVecka { get; private set; }

        public int iVeckoNr { get; private set; }

        public SpecialPeriodVecka(List<SpecialPeriod> SpecialPeriodLista, string sNamn, string sTypAvVecka, int iVeckoNr)
        {
            this.SpecialPeriodLista = SpecialPeriodLista;

            this.sNamn = sNamn;
            this.sTypAvVecka = sTypAvVecka;
            this.iVeckoNr = iVeckoNr;
         }
        /// <summary>
        /// Appends the periods' names in parentheses, separated by commas. A name "v. 12" with
        /// periods "A" and "B" gives "v. 12 (A, B)", and a null or empty list gives the bare name.
        /// </summary>
        public string sVeckaOchPeriodNamn
        {
            get
            {
                String x = "";
                if (SpecialPeriodLista!=null && SpecialPeriodLista.Count > 0)
                {
                    x = " (";
                    int i = 0;
                    foreach (SpecialPeriod j in SpecialPeriodLista)
                    {
                        if (i == 0)
                            x += j.sNamn;
                        else
                            x += ", " + j.sNamn;
                        i++;
                    }

                    x += ")";
                }
                return sNamn + x;
            }
        }
          
        public void GetEjSpecialPeriodVeckor(List<int> Normal, List<int> Jour, List<int> Beredskap)
       {
        }
    }
    [Serializable()]
    
    public class  SpecialPeriod
    {
       
        public DateTime StartDatum {get; private set;}

        public DateTime SlutDatum { get; private set; }

        public string sNamn { get; private set; }

        public SpecialPeriod(DateTime DatumStart, DateTime DatumSlut, string Namn)
        {
            this.StartDatum = DatumStart;
            this.SlutDatum = DatumSlut;
            this.sNamn = Namn;
        }

        /// <summary>
        /// Replaces start, end and name together; outside the constructor this is the only way to
        /// change them.
        /// </summary>
        public void ÄndraData(DateTime DatumStart, DateTime DatumSlut, string Namn)
        {
            this.StartDatum = DatumStart;
            this.SlutDatum = DatumSlut;
            this.sNamn = Namn;
        }


    }
}
