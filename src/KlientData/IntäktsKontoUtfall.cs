/*
 * Extends an income row with an actual outcome so budget and outcome can be compared per account.
 * MergeIntäktUtfallLista adds budget rows into an outcome list, and SumKontoLista collapses
 * duplicates into new rows. Unlike the base class, both match on account alone, so rows with
 * different descriptions on one account combine and keep the first row's description.
 */
using System.Collections.Generic;
using KlientData;

namespace KlientData
{
    public class IntäktsKontoUtfall : IntäktsKonto
    {
        public string sKontot
        {
            get
            {
                return base.sKonto;
            }
        }
        public decimal dUtfall { get; set; }
        /// <summary>
        /// Positive when the outcome is above budget: 1200 actual against 1000 budgeted gives 200.
        /// </summary>
        public decimal dDiff
        {
            get { return this.dUtfall - this.dIntäkt; }
        }

        public IntäktsKontoUtfall(string IntäktsBeskrivning, decimal Intäkt, string Konto, decimal dUtfall) : base(IntäktsBeskrivning, Intäkt, Konto)
        {
            this.dUtfall = dUtfall;
        }


        /// <summary>
        /// Changes IntäktKontoUtfallLista in place. Budget for an account already in that list is
        /// added to its row, and a new account gets a new row with outcome 0.
        /// </summary>
        public static void MergeIntäktUtfallLista(List<IntäktsKonto> IntäktKontoLista, List<IntäktsKontoUtfall> IntäktKontoUtfallLista)
        {
            foreach (IntäktsKonto intäkt in IntäktKontoLista)
            {
                IntäktsKontoUtfall intäktUtfall = IntäktKontoUtfallLista.Find(x => x.sKonto == intäkt.sKonto);
                if (intäktUtfall == null)
                {
                    IntäktKontoUtfallLista.Add(new IntäktsKontoUtfall(intäkt.sIntäktsBeskrivning, intäkt.dIntäkt, intäkt.sKonto, 0));
                }
                else
                {
                    intäktUtfall.dIntäkt += intäkt.dIntäkt;
                }
            }

        }

        public static List<IntäktsKontoUtfall> SumKontoLista(List<IntäktsKontoUtfall> KontoLista)
        {
            List<IntäktsKontoUtfall> distinct = new List<IntäktsKontoUtfall>();

            IntäktsKontoUtfall x;
            foreach (IntäktsKontoUtfall intäkt in KontoLista)
            {
                x = distinct.Find(b => b.sKonto == intäkt.sKonto);

                if (x == null)
                {
                    distinct.Add(new IntäktsKontoUtfall(intäkt.sIntäktsBeskrivning, intäkt.dIntäkt, intäkt.sKonto, intäkt.dUtfall));
                }
                else
                {
                    x.dIntäkt += intäkt.dIntäkt;
                    x.dUtfall += intäkt.dUtfall;
                }
            }
            return distinct;
        }
    }
}
