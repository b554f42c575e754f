/*
 * Budgets the monthly cost of unsocial-hours supplements (OB), on-call (jour) and standby
 * (beredskap) hours. Each instance holds one month's hours in float fields and the money sums
 * derived from them in decimal fields. CalcOBKostnad fills one month's sums from a Test.OB rate
 * object: from an agreement table chosen by agreement index and period row, or else from a union
 * table chosen by union index. It also stores pension, social-fee and SLP percentages in static
 * members that every instance shares. CalcOBKostnadIndividSchema does the same for each person
 * over that person's months, adding into them and copying running totals into a parallel result
 * list by position; the Get methods then apply employer on-costs, and AddOBKostListToList merges
 * month lists.
 */
namespace KlientData {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    
    [Serializable]
    public class OB_Kostnad {
        /// <summary>
        /// Swedish culture used only by sMonth, so month names come out the same whatever the
        /// thread culture is.
        /// </summary>
        private static System.IFormatProvider CultInfo = new System.Globalization.CultureInfo("sv-SE");

        /// <summary>
        /// The month's date: it selects the rate period row by comparison with the new-period
        /// dates, and through sMonth it decides which entries AddOBKostListToList merges.
        /// </summary>
        public DateTime FromDate {
            get;
            set;
        }

        /// <summary>
        /// Hours per supplement type; the P1 fields feed every cost calculation here, while the P2
        /// fields are only summed in the time totals and in merges.
        /// </summary>
        public float fOBkvällP1 {
            get;
            set;
        }
        public float fOBkvällP2 {
            get;
            set;
        }
        public float fOBNattP1 {
            get;
            set;
        }
        public float fOBNattP2 {
            get;
            set;
        }
        public float fOBHelgP1 {
            get;
            set;
        }
        public float fOBHelgP2 {
            get;
            set;
        }
        /// <summary>
        /// Hours with no P1/P2 split, priced from agreement-table columns 8 and 9 (this one and
        /// fOBStorHelgNattMot); the union-table path does not price them and leaves their sums as
        /// they were.
        /// </summary>
        public float fOBHelgNattMot {
            get;
            set;
        }
        public float fOBStorHelgP1 {
            get;
            set;
        }
        public float fOBStorHelgP2 {
            get;
            set;
        }
        public float fOBStorHelgNattMot {
            get;
            set;
        }
        /// <summary>
        /// Jour and beredskap hours; the time totals count a jour hour as a quarter and a beredskap
        /// hour as a seventh of an ordinary hour.
        /// </summary>
        public float fOBJourVardP1 {
            get;
            set;
        }
        public float fOBJourVardP2 {
            get;
            set;
        }
        public float fOBJourHelgP1 {
            get;
            set;
        }
        public float fOBJourHelgP2 {
            get;
            set;
        }
        public float fOBBeredVardP1 {
            get;
            set;
        }
        public float fOBBeredVardP2 {
            get;
            set;
        }
        public float fOBBeredHelgP1 {
            get;
            set;
        }
        public float fOBBeredHelgP2 {
            get;
            set;
        }

        // Valt "Antal timmar att planera" vid start.
        public float fTotAntalTimmar {
            get;
            set;
        }

        /// <summary>
        /// Ordinary planned hours plus jour at a quarter and beredskap at a seventh, using P1 hours
        /// only: 100 planned, 20 jour and 14 beredskap hours give 100 + 5 + 2 = 107.
        /// </summary>
        public decimal dTotSchemalagdAssistanstid {
            get {
                return (decimal)fTotAntalTimmar + dJourTot / 4 + dBeredTot / 7;
            }
        }

        /// <summary>
        /// Money sums read by the Get methods; CalcOBKostnad assigns them, while
        /// CalcOBKostnadIndividSchema adds to them, so running the individual calculation twice
        /// over the same months doubles them.
        /// </summary>
        public decimal dOBkvällSum {
            get;
            set;
        }
        public decimal dOBNattSum {
            get;
            set;
        }
        public decimal dOBHelgSum {
            get;
            set;
        }
        public decimal dOBStorHelgSum {
            get;
            set;
        }
        public decimal dOBJourVardSum {
            get;
            set;
        }
        public decimal dOBJourHelgSum {
            get;
            set;
        }
        public decimal dOBBeredVardSum {
            get;
            set;
        }
        public decimal dOBBeredHelgSum {
            get;
            set;
        }
        public decimal dOBHelgNattMotSum {
            get;
            set;
        }
        public decimal dOBStorHelgNattMotSum {
            get;
            set;
        }

        /// <summary>
        /// Hours of OB time falling inside jour shifts; the PAN-style jour formulas price them with
        /// the ordinary OB columns 0–3, 8 and 9.
        /// </summary>
        public float fJourOBkväll {
            get;
            set;
        }
        public float fJourOBNatt {
            get;
            set;
        }
        public float fJourOBHelg {
            get;
            set;
        }
        public float fJourOBStorHelg {
            get;
            set;
        }
        public float fJourOBHelgNattMot {
            get;
            set;
        }
        public float fJourOBStorHelgNattMot {
            get;
            set;
        }
        /// <summary>
        /// Sleeping-time hours; among this class's methods only fSovandeJourVard and
        /// fSovandeJourHelg enter a cost (the HÖK path with bit 1 set), the rest are only summed by
        /// AddOBKostListToList.
        /// </summary>
        public float fSovandeOBkväll {
            get;
            set;
        }
        public float fSovandeOBNatt {
            get;
            set;
        }
        public float fSovandeOBHelg {
            get;
            set;
        }
        public float fSovandeOBStorHelg {
            get;
            set;
        }
        public float fSovandeOBHelgNattMot {
            get;
            set;
        }
        public float fSovandeOBStorHelgNattMot {
            get;
            set;
        }
        public float fSovandeJourVard {
            get;
            set;
        }
        public float fSovandeJourHelg {
            get;
            set;
        }

        /// <summary>
        /// Static, so shared by every instance: each CalcOBKostnad call overwrites these, and
        /// GetOBKost, GetJourKostnad and GetBeredskapsKostnad on any month then use the rates of
        /// the most recent call.
        /// </summary>
        private static decimal dSnittPension {
            get;
            set;
        }
        /// <summary>
        /// Instance access to the shared static rate; the non-individual Get methods read through
        /// these.
        /// </summary>
        public decimal _dSnittPension {
            get { return dSnittPension; }
        }
        private static decimal dSnittSociala {
            get;
            set;
        }
        public decimal _dSnittSociala {
            get { return dSnittSociala; }
        }
        private static decimal dSLP {
            get;
            set;
        }
        public decimal _dSLP {
            get { return dSLP; }
        }

        /// <summary>
        /// Month-and-year text from the sv-SE year-month pattern with the first letter upper-cased;
        /// because the year is part of it, the same month in two years gives different strings and
        /// is not merged.
        /// </summary>
        public string sMonth {
            get {
                string tmpString = FromDate.ToString("Y", CultInfo);
                tmpString = char.ToUpper(tmpString[0]) + tmpString.Substring(1);
                return tmpString;
            }
        }

        /// <summary>
        /// P1 jour hours for weekdays and weekends together; P2 hours are not included.
        /// </summary>
        public decimal dJourTot {
            get {
                return (decimal)fOBJourVardP1 + (decimal)fOBJourHelgP1;
            }
        }

        /// <summary>
        /// P1 beredskap hours for weekdays and weekends together.
        /// </summary>
        public decimal dBeredTot {
            get {
                return (decimal)fOBBeredVardP1 + (decimal)fOBBeredHelgP1;
            }
        }

        /// <summary>
        /// Prices weekday jour-time OB with the fixed first table in ListFTaxa and its second
        /// period row, whatever the agreement or date: evening hours use column 0, night hours
        /// column 1.
        /// </summary>
        public decimal GetJourOBKostVard(Test.OB OBKost) {
            decimal tmpMedel = 0;
            int i = 0;
            tmpMedel += (decimal)fJourOBkväll * OBKost.ListFTaxa[i][1, 0];
            tmpMedel += (decimal)fJourOBNatt * OBKost.ListFTaxa[i][1, 1];
            return tmpMedel;
        }

        /// <summary>
        /// Weekend counterpart with the same fixed table and row: columns 2 and 3 for weekend and
        /// major-holiday hours, 8 and 9 for the HelgNattMot and StorHelgNattMot hours.
        /// </summary>
        public decimal GetJourOBKostHelg(Test.OB OBKost) {
            decimal tmpMedel = 0;
            int i = 0;
            tmpMedel += (decimal)fJourOBHelg * OBKost.ListFTaxa[i][1, 2];
            tmpMedel += (decimal)fJourOBStorHelg * OBKost.ListFTaxa[i][1, 3];
            tmpMedel += (decimal)fJourOBHelgNattMot * OBKost.ListFTaxa[i][1, 8];
            tmpMedel += (decimal)fJourOBStorHelgNattMot * OBKost.ListFTaxa[i][1, 9];
            return tmpMedel;
        }

        /// <summary>
        /// Eight display labels in the same order as rate columns 0–7 used by the calculations:
        /// evening, night, weekend, major holiday, then jour and beredskap for weekday and weekend.
        /// </summary>
        public string[] KFO = new string[] { "OB Kväll", "OB Natt", "OB Helg", "OB Stor Helg", "Jour Vardag", "Jour Helg", "Beredskap Vardag", "Beredskap Helg" };
        /// <summary>
        /// Alternative labels for the same eight positions; the first four name OB levels D to A in
        /// evening-to-major-holiday order.
        /// </summary>
        public string[] PVAF = new string[] { "OB D", "OB C", "OB B", "OB A", "Jour Vardag", "Jour Helg", "Beredskap Vardag", "Beredskap Helg" };

        /// <summary>
        /// Only the date is set; every hour and sum starts at zero.
        /// </summary>
        public OB_Kostnad(DateTime date) {
            FromDate = date;
        }

        /// <summary>
        /// Sets this month's sums, using the named agreement's ListFTaxa table when the union is
        /// Kommunal and sAvtal is a known agreement, otherwise the union tables dOBKostnadP1/P2.
        /// The percentage arguments go into the static members first, so they also change the
        /// on-cost that GetOBKost and its siblings apply to every other instance. The sums it sets
        /// are assigned rather than added, so a repeat call recomputes instead of doubling.
        /// </summary>
        public void CalcOBKostnad(Test.OB OBKost, decimal dPension, decimal dSociala, int iValtFörbund, decimal dSlp, string sAvtal, decimal dSnittlön) {
            dSnittPension = dPension;
            dSnittSociala = dSociala;
            dSLP = dSlp;

            // Set once a known agreement is found, which skips the union-table block below.
            bool IndividKommunAvtal = false;
            // Kommunal means an individual municipal agreement; any other value uses the union rate
            // tables.
            if (iValtFörbund == (int)Test.Förbund.Kommunal) {
                // Period row of the agreement table: 0 unless the agreement's next period applies.
                int i = 0;
                int KommunAvtalIndex = GetAvtalIndexKommun(sAvtal);
                if (KommunAvtalIndex >= 0) {
                    // Individ har ett kommunalt avtal.
                    IndividKommunAvtal = true;

                    // Row 1 is chosen only when that agreement's next period is switched on and
                    // this month is on or after its start date; otherwise row 0 stays.
                    if (OBKost.ListAktiveraPeriod[KommunAvtalIndex] && DateTime.Compare(FromDate, OBKost.ListDateNyPeriod[KommunAvtalIndex]) >= 0) {
                        i = 1;
                    }

                    // PAN: OB hours times per-hour rates. Jour is half of (jour hours at the
                    // average wage, plus jour OB, plus a column 4 supplement per jour hour that is
                    // doubled for weekend hours). Example: 10 weekday jour hours, wage 200, no
                    // jour OB and column 4 at 20 give 0.5 × (2000 + 0 + 200) = 1100. The beredskap
                    // sums are zeroed.
                    if (KommunAvtalIndex == (int)Test.OB.KFörb.PAN) {
                        dOBkvällSum = (decimal)fOBkvällP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 0];
                        dOBNattSum = (decimal)fOBNattP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 1];
                        dOBHelgSum = (decimal)fOBHelgP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 2];
                        dOBStorHelgSum = (decimal)fOBStorHelgP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 3];
                        decimal tmpJourVard = (decimal)fOBJourVardP1 * dSnittlön;
                        decimal tmpJourHelg = (decimal)fOBJourHelgP1 * dSnittlön;
                        // Jour OB med.
                        decimal tmpJourVardOB = (decimal)fJourOBkväll * OBKost.ListFTaxa[KommunAvtalIndex][i, 0] +
                                                (decimal)fJourOBNatt * OBKost.ListFTaxa[KommunAvtalIndex][i, 1];
                        decimal tmpJourHelgOB = (decimal)fJourOBHelg * OBKost.ListFTaxa[KommunAvtalIndex][i, 2] +
                                                (decimal)fJourOBHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 8] +
                                                (decimal)fJourOBStorHelg * OBKost.ListFTaxa[KommunAvtalIndex][i, 3] +
                                                (decimal)fJourOBStorHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 9];
                        decimal tmpBeredVard = (decimal)fOBJourVardP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 4];
                        decimal tmpBeredHelg = (decimal)fOBJourHelgP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 4] * 2;

                        dOBJourVardSum = (decimal).5 * (tmpJourVard + tmpJourVardOB + tmpBeredVard);
                        dOBJourHelgSum = (decimal).5 * (tmpJourHelg + tmpJourHelgOB + tmpBeredHelg);
                        dOBBeredVardSum = 0;
                        dOBBeredHelgSum = 0;
                        // NattMot hours use columns 8 and 9 in each agreement branch that prices
                        // OB.
                        dOBHelgNattMotSum = (decimal)fOBHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 8];
                        dOBStorHelgNattMotSum = (decimal)fOBStorHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 9];
                    } else if (KommunAvtalIndex == (int)Test.OB.KFörb.PAN_Anhörig) {
                        dOBkvällSum = 0;
                        dOBNattSum = 0;
                        dOBHelgSum = 0;
                        dOBStorHelgSum = 0;
                        dOBJourVardSum = 0;
                        dOBJourHelgSum = 0;
                        dOBBeredVardSum = 0;
                        dOBBeredHelgSum = 0;
                        dOBHelgNattMotSum = 0;
                        dOBStorHelgNattMotSum = 0;
                    } else if (KommunAvtalIndex == (int)Test.OB.KFörb.HÖK) {
                        decimal tmpJourVardHVT = 0;
                        decimal tmpJourHelgHVT = 0;
                        decimal tmpBeredVardHVT = 0;
                        decimal tmpBeredHelgHVT = 0;

                        // Max 50 timmar då vi ska få VAB kostnaderna som jour kostnaden.
                        tmpJourVardHVT = (decimal)fOBJourVardP1 + (decimal)fOBJourHelgP1;
                        // Jour hours above 50 move to the bucket priced at column 5: 30 weekday
                        // plus 30 weekend hours make 60, split into 50 at column 4 and 10 at
                        // column 5. At 50 or below the second bucket stays 0 and every hour is
                        // priced at column 4.
                        if (tmpJourVardHVT > 50) {
                            tmpJourHelgHVT = tmpJourVardHVT - 50;
                            tmpJourVardHVT = 50;
                        }
                        // Max 150 då vi ska få beredskaps kostnaderna.
                        tmpBeredVardHVT = (decimal)fOBBeredVardP1 + (decimal)fOBBeredHelgP1;
                        // Same split at 150 for beredskap: 170 hours become 150 at column 6 and 20
                        // at column 7.
                        if (tmpBeredVardHVT > 150) {
                            tmpBeredHelgHVT = tmpBeredVardHVT - 150;
                            tmpBeredVardHVT = 150;
                        }

                        dOBkvällSum = (decimal)fOBkvällP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 0];
                        dOBNattSum = (decimal)fOBNattP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 1];
                        dOBHelgSum = (decimal)fOBHelgP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 2];
                        dOBStorHelgSum = (decimal)fOBStorHelgP1 * OBKost.ListFTaxa[KommunAvtalIndex][i, 3];
                        // Example: 50 hours, wage 200 and column 4 at 40 give 50 × 200 × 40 / 100
                        // = 4000.
                        dOBJourVardSum = tmpJourVardHVT * dSnittlön * OBKost.ListFTaxa[KommunAvtalIndex][i, 4] / 100;
                        dOBJourHelgSum = tmpJourHelgHVT * dSnittlön * OBKost.ListFTaxa[KommunAvtalIndex][i, 5] / 100;
                        dOBBeredVardSum = tmpBeredVardHVT * dSnittlön * OBKost.ListFTaxa[KommunAvtalIndex][i, 6] / 100;
                        dOBBeredHelgSum = tmpBeredHelgHVT * dSnittlön * OBKost.ListFTaxa[KommunAvtalIndex][i, 7] / 100;
                        dOBHelgNattMotSum = (decimal)fOBHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 8];
                        dOBStorHelgNattMotSum = (decimal)fOBStorHelgNattMot * OBKost.ListFTaxa[KommunAvtalIndex][i, 9];
                    }                    
                }
            }

            // Reached when the union is not Kommunal or the agreement name is unknown; jour and
            // beredskap use their own columns 4–7, and the two NattMot sums are left as they were.
            if (!IndividKommunAvtal) {
                // Every index from 1 upward is folded onto row 1; index 0 keeps row 0.
                if (iValtFörbund >= 1)
                    iValtFörbund = 1;

                // P2.
                if (OBKost.bP2Aktiv && DateTime.Compare(FromDate, OBKost.DateNyAvtalsPeriod) >= 0) {
                    // The P2 table applies once the second agreement period is active and this
                    // month is on or after its start; otherwise the P1 table in the else branch is
                    // used. Both read hours from the P1 fields.
                    dOBkvällSum = (decimal)fOBkvällP1 * OBKost.dOBKostnadP2[iValtFörbund, 0];
                    dOBNattSum = (decimal)fOBNattP1 * OBKost.dOBKostnadP2[iValtFörbund, 1];
                    dOBHelgSum = (decimal)fOBHelgP1 * OBKost.dOBKostnadP2[iValtFörbund, 2];
                    dOBStorHelgSum = (decimal)fOBStorHelgP1 * OBKost.dOBKostnadP2[iValtFörbund, 3];
                    dOBJourVardSum = (decimal)fOBJourVardP1 * OBKost.dOBKostnadP2[iValtFörbund, 4];
                    dOBJourHelgSum = (decimal)fOBJourHelgP1 * OBKost.dOBKostnadP2[iValtFörbund, 5];
                    dOBBeredVardSum = (decimal)fOBBeredVardP1 * OBKost.dOBKostnadP2[iValtFörbund, 6];
                    dOBBeredHelgSum = (decimal)fOBBeredHelgP1 * OBKost.dOBKostnadP2[iValtFörbund, 7];

                } //P1
                else {
                    dOBkvällSum = (decimal)fOBkvällP1 * OBKost.dOBKostnadP1[iValtFörbund, 0];
                    dOBNattSum = (decimal)fOBNattP1 * OBKost.dOBKostnadP1[iValtFörbund, 1];
                    dOBHelgSum = (decimal)fOBHelgP1 * OBKost.dOBKostnadP1[iValtFörbund, 2];
                    dOBStorHelgSum = (decimal)fOBStorHelgP1 * OBKost.dOBKostnadP1[iValtFörbund, 3];
                    dOBJourVardSum = (decimal)fOBJourVardP1 * OBKost.dOBKostnadP1[iValtFörbund, 4];
                    dOBJourHelgSum = (decimal)fOBJourHelgP1 * OBKost.dOBKostnadP1[iValtFörbund, 5];
                    dOBBeredVardSum = (decimal)fOBBeredVardP1 * OBKost.dOBKostnadP1[iValtFörbund, 6];
                    dOBBeredHelgSum = (decimal)fOBBeredHelgP1 * OBKost.dOBKostnadP1[iValtFörbund, 7];

                }

            }
        }

        /// <summary>
        /// Maps an agreement name to its KFörb index by exact, case-sensitive comparison with the
        /// enum names; any other text, null included, gives -1. On -1, CalcOBKostnad falls back to
        /// the union tables and CalcOBKostnadIndividSchema to index 0.
        /// </summary>
        public static int GetAvtalIndexKommun(string sAvtal) {
            int Result = -1;  // Error

            if (sAvtal == Test.OB.KFörb.PAN.ToString()) {
                Result = (int)Test.OB.KFörb.PAN;
            } else if (sAvtal == Test.OB.KFörb.PAN_Anhörig.ToString()) {
                Result = (int)Test.OB.KFörb.PAN_Anhörig;
            } else if (sAvtal == Test.OB.KFörb.HÖK.ToString()) {
                Result = (int)Test.OB.KFörb.HÖK;
            };

            return Result;
        }

        /// <summary>
        /// Per-person version: for each person and each of that person's months, paired by position
        /// j, it adds the cost into the person's own OB_Kostnad and writes the new running total
        /// into OB_KostMånad[j]. OB_KostMånad needs at least as many entries as every person's
        /// month list, or the indexing throws. Each entry field is overwritten with the person's
        /// running total rather than added to.
        /// </summary>
        static public void CalcOBKostnadIndividSchema(Test.OB OBKost_WorkingBudget, List<OB_Kostnad> OB_KostMånad, int iValtFörbund, List<Personal> PersonalList, DateTime BudgetSlut) {
            foreach (Personal Person in PersonalList) {
                if (iValtFörbund == (int)Test.Förbund.Kommunal) {  // Kollar individuellt kommunalt avtal.

                    // Index 0 is kept when the person has no agreement string or one that
                    // GetAvtalIndexKommun does not recognise (-1).
                    int AvtalIndex = 0;  // Default PAN...

                    // Loads the rate lists on demand before ListFTaxa is indexed; it runs when any
                    // one of the four lists is null.
                    if (OBKost_WorkingBudget.ListFTaxa == null || OBKost_WorkingBudget.ListFNamn == null
                        || OBKost_WorkingBudget.ListFKonto == null || OBKost_WorkingBudget.ListFHeltidsmått == null)
                        OBKost_WorkingBudget.FListUpdate();

                    if (Person.sAvtalKommun != null)
                        AvtalIndex = OB_Kostnad.GetAvtalIndexKommun(Person.sAvtalKommun);
                    if (AvtalIndex < 0)
                        AvtalIndex = 0;

                    int j = 0;
                    // j pairs each of the person's months with the same position in OB_KostMånad,
                    // so both lists must be in the same month order.
                    foreach (OB_Kostnad OBMånad in Person.OBKostnad) {

                        decimal LönebruttokostnaderArbVecka = 0;
                        decimal ArbetadTid = 0;

                        int PeriodIndex = 0;

                        decimal tmpJourVardHVT = 0;
                        decimal tmpJourHelgHVT = 0;
                        decimal tmpBeredVardHVT = 0;
                        decimal tmpBeredHelgHVT = 0;

                        // Chosen per month, so months before and after the agreement's new-period
                        // date within one budget use different rate rows.
                        if (OBKost_WorkingBudget.ListAktiveraPeriod[AvtalIndex] && DateTime.Compare(OBMånad.FromDate, OBKost_WorkingBudget.ListDateNyPeriod[AvtalIndex]) >= 0) {
                            PeriodIndex = 1;
                        }

                        // Egen uträkning
                        LönebruttokostnaderArbVecka = Person.LönBruttoKostnadFrånOBMånad(BudgetSlut, true, OBMånad);

                        // For Anhörig only the result entry is zeroed; the person's own month sums
                        // keep their values.
                        if (Person.sAvtalKommun == Test.OB.KFörb.PAN_Anhörig.ToString()) {
                            OB_KostMånad[j].dOBJourVardSum = 0;
                            OB_KostMånad[j].dOBJourHelgSum = 0;
                            OB_KostMånad[j].dOBBeredVardSum = 0;
                            OB_KostMånad[j].dOBBeredHelgSum = 0;
                            OB_KostMånad[j].dOBkvällSum = 0;
                            OB_KostMånad[j].dOBNattSum = 0;
                            OB_KostMånad[j].dOBHelgSum = 0;
                            OB_KostMånad[j].dOBStorHelgSum = 0;
                            OB_KostMånad[j].dOBHelgNattMotSum = 0;
                            OB_KostMånad[j].dOBStorHelgNattMotSum = 0;
                        } else {
                            // Bit 8 of iHängAvtal selects the Flex2 rates in ListFTaxa, read as
                            // minutes (divided by 60) and scaled by the gross wage cost; it
                            // overrides the person's own agreement index for the supplement rates
                            // only.
                            if ((Person.iHängAvtal & 8) > 0) { // HVB
                                // OB_Kostnad is a class, so this local refers to the list entry
                                // itself and setting its fields changes OB_KostMånad[j].
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                // Example: 10 evening hours, Flex2 column 0 at 30 and a gross cost
                                // of 200 add 10 × 30 / 60 × 200 = 1000.
                                OBMånad.dOBkvällSum += (decimal)OBMånad.fOBkvällP1 * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 0] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBkvällSum = OBMånad.dOBkvällSum;
                                OBMånad.dOBNattSum += (decimal)OBMånad.fOBNattP1 * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 1] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBNattSum = OBMånad.dOBNattSum;
                                OBMånad.dOBHelgSum += (decimal)OBMånad.fOBHelgP1 * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 2] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBHelgSum = OBMånad.dOBHelgSum;
                                OBMånad.dOBStorHelgSum += (decimal)OBMånad.fOBStorHelgP1 * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 3] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBStorHelgSum = OBMånad.dOBStorHelgSum;
                                OBMånad.dOBHelgNattMotSum += (decimal)OBMånad.fOBHelgNattMot * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 8] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBHelgNattMotSum = OBMånad.dOBHelgNattMotSum;
                                OBMånad.dOBStorHelgNattMotSum += (decimal)OBMånad.fOBStorHelgNattMot * OBKost_WorkingBudget.ListFTaxa[(int)Test.OB.KFörb.Flex2][PeriodIndex, 9] / 60 * LönebruttokostnaderArbVecka;
                                OBMånadResultat.dOBStorHelgNattMotSum = OBMånad.dOBStorHelgNattMotSum;


                            } else {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                // Without bit 8, OB hours use the person's own agreement table as
                                // plain per-hour rates.
                                OBMånad.dOBkvällSum += (decimal)OBMånad.fOBkvällP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 0];
                                OBMånadResultat.dOBkvällSum = OBMånad.dOBkvällSum;
                                OBMånad.dOBNattSum += (decimal)OBMånad.fOBNattP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 1];
                                OBMånadResultat.dOBNattSum = OBMånad.dOBNattSum;
                                OBMånad.dOBHelgSum += (decimal)OBMånad.fOBHelgP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 2];
                                OBMånadResultat.dOBHelgSum = OBMånad.dOBHelgSum;
                                OBMånad.dOBStorHelgSum += (decimal)OBMånad.fOBStorHelgP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 3];
                                OBMånadResultat.dOBStorHelgSum = OBMånad.dOBStorHelgSum;
                                OBMånad.dOBHelgNattMotSum += (decimal)OBMånad.fOBHelgNattMot * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 8];
                                OBMånadResultat.dOBHelgNattMotSum = OBMånad.dOBHelgNattMotSum;
                                OBMånad.dOBStorHelgNattMotSum += (decimal)OBMånad.fOBStorHelgNattMot * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 9];
                                OBMånadResultat.dOBStorHelgNattMotSum = OBMånad.dOBStorHelgNattMotSum;

                            }

                            // Same caps as the HÖK branch of CalcOBKostnad, per person: jour above
                            // 50 and beredskap above 150 spill into columns 5 and 7. The HÖK parts
                            // below use these splits; the KA branch with bit 1 recomputes the jour
                            // split.
                            tmpJourVardHVT = (decimal)OBMånad.fOBJourVardP1 + (decimal)OBMånad.fOBJourHelgP1;
                            // Max 50 timmar då vi ska få VAB kostnaderna som jour kostnaden.
                            if (tmpJourVardHVT > 50) {
                                tmpJourHelgHVT = tmpJourVardHVT - 50;
                                tmpJourVardHVT = 50;
                            }
                            // Max 150 då vi ska få beredskaps kostnaderna.
                            tmpBeredVardHVT = (decimal)OBMånad.fOBBeredVardP1 + (decimal)OBMånad.fOBBeredHelgP1;
                            if (tmpBeredVardHVT > 150) {
                                tmpBeredHelgHVT = tmpBeredVardHVT - 150;
                                tmpBeredVardHVT = 150;
                            }

                            // Bit 16 or a PAN agreement selects the PAN-style jour formula: half
                            // of (jour hours scaled to a 40-hour week times the gross cost, plus
                            // jour OB, plus a supplement).
                            if ((Person.iHängAvtal & 16) == 16 || Person.sAvtalKommun == Test.OB.KFörb.PAN.ToString()) { // Special FVO

                                // Default FVO är 40.
                                if (Person.dVeckoTidsMått == 0)
                                    Person.dVeckoTidsMått = 40;

                                if (Person.sAnställningsForm == "Månadslön") {
                                    // Datum saknas.
                                    LönebruttokostnaderArbVecka = ArbetadTid;
                                }

                                // Scales jour hours by 40 over the weekly hours before pricing: 10
                                // hours at a 37.5-hour week count as 10 × 40 / 37.5 ≈ 10.67 hours
                                // times the gross cost. The zero check above keeps the divisor
                                // non-zero and writes 40 back into the person.
                                decimal tmp1 = (decimal)OBMånad.fOBJourVardP1 * 40 / Person.dVeckoTidsMått * LönebruttokostnaderArbVecka;
                                decimal tmp2 = (decimal)OBMånad.fOBJourHelgP1 * 40 / Person.dVeckoTidsMått * LönebruttokostnaderArbVecka;

                                decimal tmpJourVardOB = (decimal)OBMånad.fJourOBkväll * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 0]
                                                        + (decimal)OBMånad.fJourOBNatt * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 1];
                                decimal tmpJourHelgOB = (decimal)OBMånad.fJourOBHelg * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 2]
                                                        + (decimal)OBMånad.fJourOBHelgNattMot * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 8]
                                                        + (decimal)OBMånad.fJourOBStorHelg * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 3]
                                                        + (decimal)OBMånad.fJourOBStorHelgNattMot * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 9];

                                decimal tmpBeredVard = 0;
                                decimal tmpBeredHelg = 0;

                                // PAN adds a column 4 supplement per jour hour, doubled for
                                // weekend hours.
                                if (Person.sAvtalKommun == Test.OB.KFörb.PAN.ToString()) {
                                    tmpBeredVard = (decimal)OBMånad.fOBJourVardP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 4];
                                    tmpBeredHelg = (decimal)OBMånad.fOBJourHelgP1 * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 4] * 2;
                                } else if (Person.sAvtalKommun == Test.OB.KFörb.HÖK.ToString()) {
                                    OBMånad.dOBJourVardSum += tmpJourVardHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 4] / 100;
                                    tmpBeredVard = OBMånad.dOBJourVardSum;
                                    OBMånad.dOBJourHelgSum += tmpJourHelgHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 5] / 100;
                                    tmpBeredHelg = OBMånad.dOBJourHelgSum;
                                    OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                    OBMånad.dOBBeredVardSum += tmpBeredVardHVT * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 6] * LönebruttokostnaderArbVecka / 100;
                                    OBMånadResultat.dOBBeredVardSum = OBMånad.dOBBeredVardSum;
                                    OBMånad.dOBBeredHelgSum += tmpBeredHelgHVT * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 7] * LönebruttokostnaderArbVecka / 100;
                                    OBMånadResultat.dOBBeredHelgSum = OBMånad.dOBBeredHelgSum;
                                }

                                // Example: tmp1 800, jour OB 100 and supplement 100 add 0.5 × 1000
                                // = 500 to the weekday jour sum.
                                OBMånad.dOBJourVardSum += (decimal).5 * (tmp1 + tmpJourVardOB + tmpBeredVard);
                                OB_KostMånad[j].dOBJourVardSum = OBMånad.dOBJourVardSum;
                                OBMånad.dOBJourHelgSum += (decimal).5 * (tmp2 + tmpJourHelgOB + tmpBeredHelg);
                                OB_KostMånad[j].dOBJourHelgSum = OBMånad.dOBJourHelgSum;

                            }
                            else if (Person.sAvtalKommun == Test.OB.KFörb.HÖK.ToString()) { // KA
                                // KA path for HÖK without bit 16: jour and beredskap are
                                // percentages of the gross cost per hour. With bit 1, sleeping
                                // jour hours leave the capped pool and are charged at the full
                                // gross cost instead: 60 jour hours with 15 sleeping leave 45, all
                                // at column 4, plus 15 × gross cost.
                                if ((Person.iHängAvtal & 1) > 0) {
                                    tmpJourVardHVT = (decimal)OBMånad.fOBJourVardP1 + (decimal)OBMånad.fOBJourHelgP1 - (decimal)OBMånad.fSovandeJourHelg - (decimal)OBMånad.fSovandeJourVard;
                                    tmpJourHelgHVT = 0;
                                    // Max 50 timmar då vi ska få VAB kostnaderna som jour kostnaden.
                                    if (tmpJourVardHVT > 50) {
                                        tmpJourHelgHVT = tmpJourVardHVT - 50;
                                        tmpJourVardHVT = 50;
                                    }
                                    OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                    OBMånad.dOBJourVardSum += tmpJourVardHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 4] / 100
                                                                + (decimal)OBMånad.fSovandeJourVard * LönebruttokostnaderArbVecka;
                                    OBMånadResultat.dOBJourVardSum = OBMånad.dOBJourVardSum;
                                    OBMånad.dOBJourHelgSum += tmpJourHelgHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 5] / 100
                                                                + (decimal)OBMånad.fSovandeJourHelg * LönebruttokostnaderArbVecka;
                                    OBMånadResultat.dOBJourHelgSum = OBMånad.dOBJourHelgSum;
                                } else {
                                    OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                    OBMånad.dOBJourVardSum += tmpJourVardHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 4] / 100;
                                    OBMånadResultat.dOBJourVardSum = OBMånad.dOBJourVardSum;
                                    OBMånad.dOBJourHelgSum += tmpJourHelgHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 5] / 100;
                                    OBMånadResultat.dOBJourHelgSum = OBMånad.dOBJourHelgSum;
                                }
                                // Beredskap uses the capped split computed above in both cases.
                                OBMånad.dOBBeredVardSum += tmpBeredVardHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 6] / 100;
                                OB_KostMånad[j].dOBBeredVardSum = OBMånad.dOBBeredVardSum;
                                OBMånad.dOBBeredHelgSum += tmpBeredHelgHVT * LönebruttokostnaderArbVecka * OBKost_WorkingBudget.ListFTaxa[AvtalIndex][PeriodIndex, 7] / 100;
                                OB_KostMånad[j].dOBBeredHelgSum = OBMånad.dOBBeredHelgSum;

                            }
                        }

                        j++;
                    }

                } else {

                    int j = 0;

                    // Union path: rows above 1 fold onto row 1, as in CalcOBKostnad.
                    if (iValtFörbund > 1)
                        iValtFörbund = 1;

                    foreach (OB_Kostnad OBMånad in Person.OBKostnad) {

                        // Period chosen per month with the same P2 test as CalcOBKostnad.
                        if (OBKost_WorkingBudget.bP2Aktiv && DateTime.Compare(OBMånad.FromDate, OBKost_WorkingBudget.DateNyAvtalsPeriod) >= 0) {
                            // Bits of iHängAvtal switch parts off: 64 skips the OB sums, 128 the
                            // jour sums and 256 the beredskap sums, leaving both the month and the
                            // result entry unchanged for that part.
                            if ((Person.iHängAvtal & 64) != 64) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBkvällSum += (decimal)OBMånad.fOBkvällP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 0];
                                OBMånadResultat.dOBkvällSum = OBMånad.dOBkvällSum;
                                OBMånad.dOBNattSum += (decimal)OBMånad.fOBNattP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 1];
                                OBMånadResultat.dOBNattSum = OBMånad.dOBNattSum;
                                OBMånad.dOBHelgSum += (decimal)OBMånad.fOBHelgP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 2];
                                OBMånadResultat.dOBHelgSum = OBMånad.dOBHelgSum;
                                OBMånad.dOBStorHelgSum += (decimal)OBMånad.fOBStorHelgP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 3];
                                OBMånadResultat.dOBStorHelgSum = OBMånad.dOBStorHelgSum;
                            }

                            if ((Person.iHängAvtal & 128) != 128) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBJourVardSum += (decimal)OBMånad.fOBJourVardP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 4];
                                OBMånadResultat.dOBJourVardSum = OBMånad.dOBJourVardSum;
                                OBMånad.dOBJourHelgSum += (decimal)OBMånad.fOBJourHelgP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 5];
                                OBMånadResultat.dOBJourHelgSum = OBMånad.dOBJourHelgSum;
                            }

                            if ((Person.iHängAvtal & 256) != 256) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBBeredVardSum += (decimal)OBMånad.fOBBeredVardP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 6];
                                OBMånadResultat.dOBBeredVardSum = OBMånad.dOBBeredVardSum;
                                OBMånad.dOBBeredHelgSum += (decimal)OBMånad.fOBBeredHelgP1 * OBKost_WorkingBudget.dOBKostnadP2[iValtFörbund, 7];
                                OBMånadResultat.dOBBeredHelgSum = OBMånad.dOBBeredHelgSum;
                            }

                        } //P1
                        else {
                            // Same three switches, priced from the P1 table.
                            if ((Person.iHängAvtal & 64) != 64) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBkvällSum += (decimal)OBMånad.fOBkvällP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 0];
                                OBMånadResultat.dOBkvällSum = OBMånad.dOBkvällSum;
                                OBMånad.dOBNattSum += (decimal)OBMånad.fOBNattP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 1];
                                OBMånadResultat.dOBNattSum = OBMånad.dOBNattSum;
                                OBMånad.dOBHelgSum += (decimal)OBMånad.fOBHelgP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 2];
                                OBMånadResultat.dOBHelgSum = OBMånad.dOBHelgSum;
                                OBMånad.dOBStorHelgSum += (decimal)OBMånad.fOBStorHelgP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 3];
                                OBMånadResultat.dOBStorHelgSum = OBMånad.dOBStorHelgSum;
                            }

                            if ((Person.iHängAvtal & 128) != 128) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBJourVardSum += (decimal)OBMånad.fOBJourVardP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 4];
                                OBMånadResultat.dOBJourVardSum = OBMånad.dOBJourVardSum;
                                OBMånad.dOBJourHelgSum += (decimal)OBMånad.fOBJourHelgP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 5];
                                OBMånadResultat.dOBJourHelgSum = OBMånad.dOBJourHelgSum;
                            }

                            if ((Person.iHängAvtal & 256) != 256) {
                                OB_Kostnad OBMånadResultat = OB_KostMånad[j];
                                OBMånad.dOBBeredVardSum += (decimal)OBMånad.fOBBeredVardP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 6];
                                OBMånadResultat.dOBBeredVardSum = OBMånad.dOBBeredVardSum;
                                OBMånad.dOBBeredHelgSum += (decimal)OBMånad.fOBBeredHelgP1 * OBKost_WorkingBudget.dOBKostnadP1[iValtFörbund, 7];
                                OBMånadResultat.dOBBeredHelgSum = OBMånad.dOBBeredHelgSum;
                            }
                        }
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// OB sums, both NattMot sums included, times the on-cost factor 1 + (pension + social fees
        /// + pension × SLP / 100) / 100 from the shared static rates. With pension 4, social fees
        /// 30 and SLP 25 the factor is 1 + (4 + 30 + 1) / 100 = 1.35, so 1000 becomes 1350.
        /// </summary>
        public decimal GetOBKost() {
            decimal OBKost = dOBkvällSum + dOBNattSum + dOBStorHelgSum + dOBHelgSum +
                             dOBHelgNattMotSum + dOBStorHelgNattMotSum;
            return OBKost * (1 + (_dSnittPension + _dSnittSociala + _dSnittPension * _dSLP / 100) / 100);
        }

        /// <summary>
        /// Same as GetOBKost but with the given person's own percentages in place of the shared
        /// averages.
        /// </summary>
        public decimal GetOBKostIndividSchema(Personal p) {
            decimal OBKost = dOBkvällSum + dOBNattSum + dOBStorHelgSum + dOBHelgSum +
                             dOBHelgNattMotSum + dOBStorHelgNattMotSum;
            return OBKost * (1 + (p.dPension + p.dSocialaAvg + p.dPension * p.dSLP / 100) / 100);
        }

        /// <summary>
        /// Weekday plus weekend jour sums with the same on-cost factor as GetOBKost.
        /// </summary>
        public decimal GetJourKostnad() {
            decimal JourKost = dOBJourHelgSum + dOBJourVardSum;
            return JourKost * (1 + (_dSnittPension + _dSnittSociala + _dSnittPension * _dSLP / 100) / 100);
        }

        public decimal GetJourKostnadIndividSchema(Personal p) {
            decimal JourKost = dOBJourHelgSum + dOBJourVardSum;
            return JourKost * (1 + (p.dPension + p.dSocialaAvg + p.dPension * p.dSLP / 100) / 100);
        }

        /// <summary>
        /// Average weekly jour hours: P1 jour hours divided by the month's length in weeks. A
        /// 30-day month is 30 / 7 ≈ 4.29 weeks, so 60 jour hours give 14 per week.
        /// </summary>
        public decimal GetGenomsnittligtAntalJourPassTimmar() {
            decimal dGenomsnittligtAntalJourPassTimmar = 0;

            dGenomsnittligtAntalJourPassTimmar = dJourTot / (decimal)((FromDate.AddMonths(1) - FromDate).TotalDays / 7);

            return dGenomsnittligtAntalJourPassTimmar;
        }

        /// <summary>
        /// Weekday plus weekend beredskap sums with the shared on-cost factor.
        /// </summary>
        public decimal GetBeredskapsKostnad() {
            decimal BeredKost = dOBBeredHelgSum + dOBBeredVardSum;
            return BeredKost * (1 + (_dSnittPension + _dSnittSociala + _dSnittPension * _dSLP / 100) / 100);
        }

        public decimal GetBeredskapsKostnadIndividSchema(Personal p) {
            decimal BeredKost = dOBBeredHelgSum + dOBBeredVardSum;
            return BeredKost * (1 + (p.dPension + p.dSocialaAvg + p.dPension * p.dSLP / 100) / 100);
        }

        /// <summary>
        /// OB hours of both periods plus jour at a quarter and beredskap at a seventh, P1 and P2
        /// included; unlike dTotSchemalagdAssistanstid it does not start from fTotAntalTimmar.
        /// </summary>
        public float GetOBJourBeredskapTotalAssistansTid() {
            return fOBkvällP1 + fOBkvällP2 + fOBNattP1 + fOBNattP2 +
                   fOBStorHelgP1 + fOBStorHelgP2 + fOBHelgP1 + fOBHelgP2 +
                   fOBHelgNattMot + fOBStorHelgNattMot +
                   (fOBJourHelgP1 + fOBJourHelgP2 + fOBJourVardP1 + fOBJourVardP2) / 4 +
                   (fOBBeredHelgP1 + fOBBeredHelgP2 + fOBBeredVardP1 + fOBBeredVardP2) / 7;
        }

        /// <summary>
        /// Every hour carrying an OB supplement: both periods plus the two NattMot fields.
        /// </summary>
        public float GetOBTid() {
            return fOBkvällP1 + fOBkvällP2 + fOBNattP1 + fOBNattP2 +
                   fOBStorHelgP1 + fOBStorHelgP2 + fOBHelgP1 + fOBHelgP2 +
                   fOBHelgNattMot + fOBStorHelgNattMot;
        }

        /// <summary>
        /// Planned hours without OB; with more OB hours than planned hours the result is negative.
        /// </summary>
        public float GetNormalAssistansTid() {
            return fTotAntalTimmar - GetOBTid();
        }

        /// <summary>
        /// Merges by month name: matching months have their hours and sums added to the existing
        /// entry, and new months are added as the same object, not a copy.
        /// </summary>
        public static void AddOBKostListToList(List<OB_Kostnad> OBKostLista, List<OB_Kostnad> LäggTillOBKostLista) {

            // Items are compared with the entries of OBKostLista by sMonth, so month and year must
            // both match.
            foreach (OB_Kostnad item in LäggTillOBKostLista) {

                bool NotInList = true;

                foreach (OB_Kostnad Lista in OBKostLista) {

                    if (item.sMonth == Lista.sMonth) {
                        // Every hour field, fTotAntalTimmar and every sum is added; FromDate and
                        // the static rates stay as they are.
                        Lista.fOBkvällP1 += item.fOBkvällP1;
                        Lista.fOBkvällP2 += item.fOBkvällP2;
                        Lista.fOBNattP1 += item.fOBNattP1;
                        Lista.fOBNattP2 += item.fOBNattP2;
                        Lista.fOBHelgP1 += item.fOBHelgP1;
                        Lista.fOBHelgP2 += item.fOBHelgP2;
                        Lista.fOBStorHelgP1 += item.fOBStorHelgP1;
                        Lista.fOBStorHelgP2 += item.fOBStorHelgP2;
                        Lista.fOBJourVardP1 += item.fOBJourVardP1;
                        Lista.fOBJourVardP2 += item.fOBJourVardP2;
                        Lista.fOBJourHelgP1 += item.fOBJourHelgP1;
                        Lista.fOBJourHelgP2 += item.fOBJourHelgP2;
                        Lista.fOBBeredVardP1 += item.fOBBeredVardP1;
                        Lista.fOBBeredVardP2 += item.fOBBeredVardP2;
                        Lista.fOBBeredHelgP1 += item.fOBBeredHelgP1;
                        Lista.fOBBeredHelgP2 += item.fOBBeredHelgP2;
                        Lista.fOBHelgNattMot += item.fOBHelgNattMot;
                        Lista.fOBStorHelgNattMot += item.fOBStorHelgNattMot;
                        Lista.fTotAntalTimmar += item.fTotAntalTimmar;  // OBS

                        Lista.dOBkvällSum += item.dOBkvällSum;
                        Lista.dOBNattSum += item.dOBNattSum;
                        Lista.dOBHelgSum += item.dOBHelgSum;
                        Lista.dOBStorHelgSum += item.dOBStorHelgSum;
                        Lista.dOBJourVardSum += item.dOBJourVardSum;
                        Lista.dOBJourHelgSum += item.dOBJourHelgSum;
                        Lista.dOBBeredVardSum += item.dOBBeredVardSum;
                        Lista.dOBBeredHelgSum += item.dOBBeredHelgSum;
                        Lista.dOBHelgNattMotSum += item.dOBHelgNattMotSum;
                        Lista.dOBStorHelgNattMotSum += item.dOBStorHelgNattMotSum;

                        Lista.fJourOBkväll += item.fJourOBkväll;
                        Lista.fJourOBNatt += item.fJourOBNatt;
                        Lista.fJourOBHelg += item.fJourOBHelg;
                        Lista.fJourOBStorHelg += item.fJourOBStorHelg;
                        Lista.fJourOBHelgNattMot += item.fJourOBHelgNattMot;
                        Lista.fJourOBStorHelgNattMot += item.fJourOBStorHelgNattMot;
                        Lista.fSovandeOBkväll += item.fSovandeOBkväll;
                        Lista.fSovandeOBNatt += item.fSovandeOBNatt;
                        Lista.fSovandeOBHelg += item.fSovandeOBHelg;
                        Lista.fSovandeOBStorHelg += item.fSovandeOBStorHelg;
                        Lista.fSovandeOBHelgNattMot += item.fSovandeOBHelgNattMot;
                        Lista.fSovandeOBStorHelgNattMot += item.fSovandeOBStorHelgNattMot;
                        Lista.fSovandeJourVard += item.fSovandeJourVard;
                        Lista.fSovandeJourHelg += item.fSovandeJourHelg;
                        // Stops at the first match, so if OBKostLista already holds two entries
                        // for one month only the first grows.
                        NotInList = false;
                        break;
                    }
                }
                // A later item of the same month in this call merges into the added object, so the
                // entry seen through the source list changes too.
                if (NotInList)
                    OBKostLista.Add(item);
            }
        }
    }
}
