/*
 * Cost version of the outcome row: it adds an actual outcome per account, plus merge and sum
 * methods that match on account alone. MergeKostnadUtfallLista changes the outcome list in place.
 * SumKontoLista returns new combined rows and leaves its input unchanged, summing both budget and
 * outcome for each account.
 */
using System.Collections.Generic;
using KlientData;

namespace KlientData
{
    public class KostnadKontoUtfall : KostnadKonto
    {
        
        public decimal dUtfall { get; set; }

        /// <summary>
        /// Budget minus outcome, the opposite sign to the income diff. For example, 1000 budgeted
        /// and 800 spent gives 200, so a positive value means under budget.
        /// </summary>
        public decimal dDiff
        {
            get { return this.dKostnad - this.dUtfall; }
        }

        public KostnadKontoUtfall(string KostBeskrivning, decimal Kostnad, string Konto, decimal dUtfall) : base(KostBeskrivning, Kostnad, Konto)
        {
            this.dUtfall = dUtfall;
        }

        /// <summary>
        /// An unmatched account gets a new row with outcome 0. A matched row gains only the budget
        /// amount and keeps its description and outcome.
        /// </summary>
        public static void MergeKostnadUtfallLista(List<KostnadKonto> KostnadKontoLista, List<KostnadKontoUtfall> KostnadKontoUtfallLista)
        {
            foreach (KostnadKonto kost in KostnadKontoLista)
            {
                KostnadKontoUtfall kostUtfall = KostnadKontoUtfallLista.Find(x => x.sKonto == kost.sKonto);
                if (kostUtfall == null)
                {
                    KostnadKontoUtfallLista.Add(new KostnadKontoUtfall(kost.sKostnadsBeskrivning, kost.dKostnad, kost.sKonto, 0));
                }
                else
                {
                    kostUtfall.dKostnad += kost.dKostnad;
                }
            }
        }

        public static List<KostnadKontoUtfall> SumKontoLista(List<KostnadKontoUtfall> KontoLista)
        {
            List<KostnadKontoUtfall> distinct = new List<KostnadKontoUtfall>();
            KostnadKontoUtfall x;
            foreach (KostnadKontoUtfall kost in KontoLista)
            {
                x = distinct.Find(b => b.sKonto == kost.sKonto);

                if (x == null)
                {
                    distinct.Add(new KostnadKontoUtfall(kost.sKostnadsBeskrivning, kost.dKostnad, kost.sKonto, kost.dUtfall));
                }
                else
                {
                    x.dKostnad += kost.dKostnad;
                    x.dUtfall += kost.dUtfall;
                }
            }
            return distinct;
        }

    }
}
