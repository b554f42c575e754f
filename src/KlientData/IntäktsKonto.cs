/*
 * Builds and combines income rows, each holding a description, an amount and an account, for a
 * budget report. CreateIntäktsKontoLista turns a budget's income list into rows. It gives either
 * whole-budget totals or one month's share, and puts a row for the budget's assistans income
 * first. AddIntäktKontoListToList and SumKontoLista combine rows whose account and description
 * both match by adding their amounts. The first changes the target list and its existing objects
 * in place, while the second builds new objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KlientData;

namespace KlientData
{
    public class IntäktsKonto
    {
        public string sIntäktsBeskrivning { get; set; }
        public decimal dIntäkt { get; set; }
        public string sKonto { get; set; }

        public IntäktsKonto(string IntäktsBeskrivning, decimal Intäkt, string Konto)
        {
            this.sIntäktsBeskrivning = IntäktsBeskrivning;
            this.dIntäkt = Intäkt;
            this.sKonto = Konto;
        }
        /// <summary>
        /// Merges LäggTillKontonLista into KontoLista in place. A row whose account and description
        /// match an existing row adds its amount to that row; otherwise the row object itself, not
        /// a copy, is appended. Appended rows become part of KontoLista, so later rows in the same
        /// input that match them are summed into them, which also changes objects shared with
        /// LäggTillKontonLista.
        /// </summary>
        public static void AddIntäktKontoListToList(List<IntäktsKonto> KontoLista, List<IntäktsKonto> LäggTillKontonLista)
        {
            foreach (IntäktsKonto j in LäggTillKontonLista)
            {
                bool adda = true;
                foreach (IntäktsKonto i in KontoLista)
                {
                    if (j.sKonto == i.sKonto && j.sIntäktsBeskrivning == i.sIntäktsBeskrivning)
                    {
                        i.dIntäkt += j.dIntäkt;
                        adda = false;
                        break;
                    }
                }
                if (adda)
                    KontoLista.Add(j);
            }
        }
        public static List<IntäktsKonto> CreateIntäktsKontoLista(Budget budget, List<OB_Kostnad> OB_KostMånad, Test.Settings SettingsValues, string RapportPeriod)
        {
            List<IntäktsKonto> KontoLista = new List<IntäktsKonto>();
            decimal dAssistansIntäkt = budget.CalcAssistansIntäkt();

            // A null period, or any period name containing "Hela", selects the whole budget. Every
            // income row is copied with its full total, and the assistans value stays unscaled.
            if (RapportPeriod == null || RapportPeriod.Contains("Hela"))
            {
                foreach (Intäkter i in budget.IntäktsList)
                {
                    KontoLista.Add(new IntäktsKonto(i.sNamn, i.dTotal, i.sKonto));
                }
            }
            else
            {
                // In the monthly case RapportPeriod must equal the sMonth of an entry in
                // OB_KostMånad. That entry's FromDate picks the month whose day count is used.
                OB_Kostnad obMånad = OB_KostMånad.Find(x => x.sMonth == RapportPeriod);
                // Budget length counts both end dates, so 1 Jan to 31 Dec in a non-leap year gives
                // 364 + 1 = 365 days. A 31-day month then takes 31/365, about 8.5 %, of the
                // assistans value.
                double dDagarBudget = (budget.BudgetDateTo - budget.BudgetDateFrom).TotalDays + 1;
                double dDagarMånad = DateTime.DaysInMonth(obMånad.FromDate.Year, obMånad.FromDate.Month);
                dAssistansIntäkt = (decimal)(dDagarMånad / dDagarBudget) * dAssistansIntäkt;

                foreach (Intäkter i in budget.IntäktsList)
                {
                    // Only incomes periodized to the reported month are included. Each is split
                    // evenly over the months of OB_KostMånad it is periodized to, so a 12000 total
                    // over 4 such months gives 3000.
                    if (i.KollaOmIntäktÄrPeriodiserad(RapportPeriod))
                    {
                        int iAntalMånader = 0;
                        foreach (OB_Kostnad ob in OB_KostMånad)
                        {
                            if (i.KollaOmIntäktÄrPeriodiserad(ob.sMonth))
                                iAntalMånader++;
                        }
                        KontoLista.Add(new IntäktsKonto(i.sNamn, i.dTotal / iAntalMånader, i.sKonto));
                    }
                }
            }
            // The assistans row is inserted at index 0, so it comes before every income row.
            IntäktsKonto intäkt = new IntäktsKonto("Assistansersättning", dAssistansIntäkt, SettingsValues.SettingValues.sAssistansersättningKonto);

            KontoLista.Insert(0,intäkt);
            return KontoLista;

        }


        /// <summary>
        /// Returns new objects, one per distinct account and description pair in first-seen order,
        /// with their amounts summed. The input list and its objects are not changed.
        /// </summary>
        public static List<IntäktsKonto> SumKontoLista(List<IntäktsKonto> KontoLista)
        {
            List<IntäktsKonto> distinct = new List<IntäktsKonto>();
            IntäktsKonto x;
            foreach (IntäktsKonto intäkt in KontoLista)
            {
                 x = distinct.Find(b => b.sKonto == intäkt.sKonto && b.sIntäktsBeskrivning == intäkt.sIntäktsBeskrivning);

                if (x == null)
                {
                    distinct.Add(new IntäktsKonto(intäkt.sIntäktsBeskrivning, intäkt.dIntäkt, intäkt.sKonto));
                }
                else
                {
                    x.dIntäkt += intäkt.dIntäkt;
                }
            }
            return distinct;
        }


    }


}
