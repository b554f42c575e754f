/*
 * Holds budget input rows: a staff member (Personal) whose salary, employment percentage and
 * on-cost percentages are turned into monthly, weekly and hourly costs, plus income (Intäkter) and
 * cost (Kostnader) rows with twelve per-month on/off flags. Personal's averaged costs split the
 * budget period at LöneFörhöjningFrom and weight the salary before it and the raised salary after
 * it by day counts. Schedule-based cost walks the OBKostnad entries, multiplies each entry's hours
 * by the hourly wage from LönBruttoKostnadFrånOBMånad, and CalcPersonalKostnadIndividSchema then
 * applies holiday and on-cost percentages. OBKostnad must be filled before those schedule methods
 * give a non-zero result. Some methods overwrite dVeckoTidsMått or dTjänsteGrad with fallback
 * values while computing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Test;

namespace KlientData
{
    /// <summary>
    /// dTjänsteGrad, dPension, dSocialaAvg and dSemester are percentages, so 100 means full time or
    /// 100 %, while dSLP is a percentage of the pension percentage.
    /// </summary>
    [Serializable()]
    public class Personal : ICloneable
    {
        public string sEfterNamn { get; set; }
        public string sFörNamn { get; set; }
        public decimal dLön { get; set; }
        public string sAnställningsForm { get; set; }
        public int iÅlder { get; set; }
        public decimal dTjänsteGrad { get; set; }
        public decimal dPension { get; set; }
        public decimal dSocialaAvg { get; set; }
        /// <summary>
        /// Salary before this date is dLön, and from this date on it is dLön + dLöneFörhöjning, in
        /// every cost method below.
        /// </summary>
        public DateTime LöneFörhöjningFrom { get; set; }
        public decimal dLöneFörhöjning { get; set; }
        public decimal dBeräknatBruttoKostnad { get; set; }
        public decimal dSLP { get; set; }

        /// <summary>
        /// These four fields are left out of serialization; OBKostnad holds the per-month hour
        /// entries read by the schedule-based methods.
        /// </summary>
        [System.NonSerialized()]
        public TidsPerioder OBTid = new TidsPerioder();

        [System.NonSerialized()]
        public decimal dTimmarMedLöneRev = 0;

        [System.NonSerialized()]
        public decimal dTimmarUtanLöneRev = 0;
        
        [System.NonSerialized()]
        public List<OB_Kostnad> OBKostnad = new List<OB_Kostnad>();

        /// <summary>
        /// Weekly hours used to scale municipal hourly cost by 40 / dVeckoTidsMått; a value of 0
        /// falls back to 40 in the constructor and again in the cost methods.
        /// </summary>
        public decimal dVeckoTidsMått = 0;
        public decimal dSemester { get; set; }
        public string sAvtalKommun = "PAN";
        public int iHängAvtal { get; set; }
        /// <summary>
        /// The raise is set to start today with amount 0, so it has no effect on any cost until
        /// dLöneFörhöjning is set.
        /// </summary>
        public Personal(string efternamn, string förnamn, decimal lön, string anställningsform, int ålder, decimal tjänstegrad, decimal pension, decimal socialaavg, decimal SLP, decimal semester, 
            string sAvtalKommun = "PAN", decimal dVeckotidsmått = 40)
        {
            sEfterNamn = efternamn;
            sFörNamn = förnamn;
            dLön = lön;
            sAnställningsForm = anställningsform;
            iÅlder = ålder;
            dTjänsteGrad = tjänstegrad;
            dPension = pension;
            dSocialaAvg = socialaavg;
            LöneFörhöjningFrom = DateTime.Today; // Standardvärde som vi alltid jämmför mot.
            dLöneFörhöjning = 0;
            dSLP = SLP;
            dSemester = semester;
            this.sAvtalKommun = sAvtalKommun;
            if (dVeckotidsmått == 0) dVeckoTidsMått = 40; else dVeckoTidsMått = dVeckotidsmått;
        }

        /// <summary>
        /// Holiday days by age band: up to 39 gives 25, 40–49 gives 31, and 50 or older gives 32,
        /// returned as text.
        /// </summary>
        public string GetSemesterDagar()
        {
            int iDagar = 0;
            if (iÅlder <= 39)
            {
                iDagar = 25;
            }
            else if (iÅlder <= 49)
            {
                iDagar = 31;
            }
            else {
                iDagar = 32;
            }
            return iDagar.ToString();
        }

        /// <summary>
        /// Returns the average monthly cost over the budget period, with employment percentage,
        /// holiday pay and on-costs included, weighted by how many days fall before and after the
        /// raise date.
        /// </summary>
        public Decimal CalcSnittMånadsKost(DateTime BudgetStart, DateTime BudgetSlut)
        {
            decimal dBruttoMånad = 0;            
            decimal dBruttoMånadUtanLönefor = 0;
            decimal dBruttoMånadMedLönefor = 0;
            decimal DaysBetweenLön, DaysBetweenLönför;

            // Example: start Jan 1, raise Apr 1, end Dec 31 in a non-leap year gives 90 days
            // before and 274 + 1 = 275 days after, so the weights are 90/365 and 275/365. A raise
            // before the start or after the end makes one count negative, which is clamped to 0
            // below.
            DaysBetweenLön = GetDaysBetweenDates(BudgetStart, LöneFörhöjningFrom);
            DaysBetweenLönför = GetDaysBetweenDates(LöneFörhöjningFrom, BudgetSlut) + 1;

            if (DaysBetweenLön < 0) DaysBetweenLön = 0;
            if (DaysBetweenLönför < 0) DaysBetweenLönför = 0;

            // On-cost factor example: pension 5, social fees 30, SLP 20 gives 1 + (5 + 30 +
            // 5·20/100)/100 = 1.36, applied on top of the holiday factor 1 + dSemester/100.
            dBruttoMånadUtanLönefor = dLön * (dTjänsteGrad / 100) * (1 + dSemester / 100) * (1 + (dPension + dSocialaAvg + dPension * dSLP/100) / 100);
            dBruttoMånadMedLönefor = (dLön + dLöneFörhöjning) * (dTjänsteGrad / 100) * (1 + dSemester / 100) * (1 + (dPension + dSocialaAvg + dPension * dSLP / 100) / 100);

            dBruttoMånad = dBruttoMånadUtanLönefor * (DaysBetweenLön / (DaysBetweenLön + DaysBetweenLönför)) + dBruttoMånadMedLönefor * (DaysBetweenLönför / (DaysBetweenLön + DaysBetweenLönför));

            if (sAnställningsForm == "Timlön") // Timlön ska upp och multipliceras med 172 som blir brutto - ALLA blir lika kommunalare.
            {
                dBruttoMånad *= 172;
            }
           
            return dBruttoMånad;
        }

        /// <summary>
        /// Counts months from lValue (start) to rValue (end) as a decimal, with partial months as
        /// fractions of their own month length; the sign of the whole-month difference is dropped
        /// by Math.Abs.
        /// </summary>
        public static decimal MonthDifference(DateTime lValue, DateTime rValue)
        {
            decimal m0 = (lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year);
            decimal mta0 = Math.Abs(m0);

            if (lValue.Day != 1) //Beräkning av dagar, ex. Jan 3-28 
            {
                // A start that is not the 1st removes the passed share of its month, ex. the 3rd
                // in a 31 day month removes 2/31.
                mta0 -= ((decimal)(lValue.Day - 1) / (decimal)DateTime.DaysInMonth(lValue.Year, lValue.Month));
            }
            // An end on the last day of its month adds a whole month, so Jan 1 to Mar 31 gives |1
            // − 3| + 1 = 3. An end on Feb 28 in a 29-day February adds 28/29.
            if (rValue.Day != DateTime.DaysInMonth(rValue.Year, rValue.Month))
            {//Beräkning av dagar, ex. Feb 1 - Apr (2012) 28 
                mta0 += ((decimal)rValue.Day / (decimal)DateTime.DaysInMonth(rValue.Year, rValue.Month));
            }
            else mta0 += 1;
            return mta0;
        }

        /// <summary>
        /// Sums hours × hourly wage over the OBKostnad entries whose month matches. The result has
        /// no holiday or on-cost percentages; CalcPersonalKostnadIndividSchema adds them.
        /// </summary>
        public decimal CalcPersonalKostnadIndividSchemaBrutto(DateTime BudgetStart, DateTime BudgetSlut, bool bKommunal, string sMonth)
        {
            decimal dBruttoKostnad = 0;
            // This changes the stored weekly hours, not just a local value.
            if (dVeckoTidsMått <= 0) dVeckoTidsMått = 40;
            foreach (OB_Kostnad OBKost in OBKostnad)
            {
                decimal dBruttoMånad = 0;
                // A null month or one containing "Hela" takes every entry; otherwise the entry's
                // own month text must contain sMonth.
                if (sMonth == null || sMonth.Contains("Hela") || OBKost.sMonth.Contains(sMonth))
                {
                    dBruttoMånad = LönBruttoKostnadFrånOBMånad(BudgetSlut, bKommunal, OBKost);
                    dBruttoKostnad += ((decimal)OBKost.fTotAntalTimmar * dBruttoMånad);
                }
            }
            return dBruttoKostnad;
        }

    
        /// <summary>
        /// Returns the hourly wage for one OB entry's month, weighted by the days before and after
        /// the raise date within that month, each count capped at the month's length.
        /// </summary>
        public decimal LönBruttoKostnadFrånOBMånad(DateTime BudgetSlut, bool bKommunal, OB_Kostnad OBKost)
        {
            // The local copy shadows the property, so later lines read this value.
            decimal dLön = this.dLön;
            decimal dWeightedHourCost = 0;
        
            decimal dBruttoMånadUtanLönefor = 0;
            decimal dBruttoMånadMedLönefor = 0;
            decimal DaysBetweenLön, DaysBetweenLönför;

            // Example: FromDate Apr 1 and raise Apr 11 give 10 days before. With dtSlut Apr 30,
            // the count after is 19 + 1 = 20. With dLön 30000 and a raise of 600, the weighted
            // amount is 30000·10/30 + 30600·20/30 = 30400.
            DaysBetweenLön = GetDaysBetweenDates(OBKost.FromDate, LöneFörhöjningFrom);
            if (DaysBetweenLön > DateTime.DaysInMonth(OBKost.FromDate.Year, OBKost.FromDate.Month)) DaysBetweenLön = DateTime.DaysInMonth(OBKost.FromDate.Year, OBKost.FromDate.Month);
            // dtSlut is the last day of the month when FromDate is the 1st, but never later than
            // BudgetSlut.
            DateTime dtSlut = OBKost.FromDate.AddDays(DateTime.DaysInMonth(OBKost.FromDate.Year, OBKost.FromDate.Month) - 1);
            if (dtSlut > BudgetSlut) dtSlut = BudgetSlut;
            DaysBetweenLönför = GetDaysBetweenDates(LöneFörhöjningFrom, dtSlut) + 1; // Behöver man + 1 för att räkna med denna dagenen.
            if (DaysBetweenLönför > DateTime.DaysInMonth(OBKost.FromDate.Year, OBKost.FromDate.Month)) DaysBetweenLönför = DateTime.DaysInMonth(OBKost.FromDate.Year, OBKost.FromDate.Month);

            if (DaysBetweenLön < 0) DaysBetweenLön = 0;
            if (DaysBetweenLönför < 0) DaysBetweenLönför = 0;

            // Only the salary and the raise are weighted here; employment percentage and on-costs
            // are not applied, because the hours come from the OB entries.
            dBruttoMånadUtanLönefor = dLön;
            dBruttoMånadMedLönefor = dLön + dLöneFörhöjning;

            dWeightedHourCost = dBruttoMånadUtanLönefor * (DaysBetweenLön / (DaysBetweenLön + DaysBetweenLönför)) + dBruttoMånadMedLönefor * (DaysBetweenLönför / (DaysBetweenLön + DaysBetweenLönför));

            // Monthly salary becomes hourly by dividing by 172 (30400 / 172 ≈ 176.74). For
            // municipal staff with 37 weekly hours, this is then multiplied by 40/37. Hourly-paid
            // staff keep the weighted wage unchanged.
            if (sAnställningsForm == "Månadslön")
            {
                if (dVeckoTidsMått == 0) dVeckoTidsMått = 40;
                dWeightedHourCost /= (172);
                if (bKommunal) dWeightedHourCost = (dWeightedHourCost) * 40 / dVeckoTidsMått;
            }
            return dWeightedHourCost;            
        }

        /// <summary>
        /// Snittkostnad för hela personen och hela perioden
        /// </summary>
        public decimal CalcPersonalKostnadIndividSchema(DateTime BudgetStart, DateTime BudgetSlut, bool bKommunal, string BudgetPeriod)
        {
            // The BudgetPeriod text is the month filter passed to the gross method, so null or
            // "Hela" covers all entries.
            decimal dBruttoKostnad = CalcPersonalKostnadIndividSchemaBrutto(BudgetStart, BudgetSlut, bKommunal, BudgetPeriod);
            // The same holiday and on-cost factors as in CalcSnittMånadsKost, e.g. 1.12 × 1.36 for
            // 12 % holiday pay and the 1.36 example above.
            decimal dKostnad = dBruttoKostnad * (1 + dSemester / 100) * (1 + (dPension + dSocialaAvg + dPension * dSLP / 100) / 100);
            return dKostnad;
        }
        /// <summary>
        /// Snittkostnad för hela personen och hela perioden
        /// </summary>
        public decimal CalcSnittTimKostnad(DateTime BudgetStart, DateTime BudgetSlut)
        {
            // This overwrites the stored employment percentage so that the division below cannot
            // fail on zero.
            if (dTjänsteGrad == 0) dTjänsteGrad = 0.0000000000000000000000001M;
            // Dividing by dTjänsteGrad/100 cancels the employment factor inside the monthly cost,
            // so the result is the full-time hourly cost at 172 hours per month.
            return CalcSnittMånadsKost(BudgetStart, BudgetSlut) / (dTjänsteGrad/100) / 172;
        }

        public decimal CalcSnittVeckoKostnad(DateTime BudgetStart, DateTime BudgetSlut)
        {
            // Example: a monthly cost of 52000 gives 52000 · 12 / 52 = 12000 per week.
            return CalcSnittMånadsKost(BudgetStart, BudgetSlut) * 12 / 52; // Så många veckor är det på ett år.
        }


        /// <summary>
        /// Whole days from firstDate to secondDate, negative when secondDate is earlier; part-day
        /// time differences are truncated toward zero.
        /// </summary>
        public int GetDaysBetweenDates(DateTime firstDate, DateTime secondDate)
        {
          return secondDate.Subtract(firstDate).Days;
        }


        public Object Clone()
        {
           // MemberwiseClone is shallow, so the clone shares the same OBTid object and OBKostnad
           // list as the original.
           return this.MemberwiseClone();

        }
        /// <summary>
        /// Hämtar timlönen från FromDate för person. Äldre än From date hämtar man den gamla.
        /// </summary>
        public decimal GetTimLön(DateTime FromDate)
        {
            // The raise counts when FromDate is on or after LöneFörhöjningFrom. Only "Månadslön"
            // is divided to an hourly rate; other employment forms return the amount as stored.
            decimal result = dLön;
            if (DateTime.Compare(FromDate, LöneFörhöjningFrom) >= 0)
            {
                result += dLöneFörhöjning;
            }
            if (sAnställningsForm == "Månadslön") result /= 172;        
            return result;
        }

        public decimal GetTotaltAntalTimmarIndivid()
        {
            decimal dAntal = 0;
            // With an empty list, the total is 0.
            foreach (OB_Kostnad OBK in OBKostnad)
            {
                dAntal += (decimal)OBK.fTotAntalTimmar;
            }
            return dAntal;
        }

    }
    /// <summary>
    /// Input Beskrivning, QTY, Penning.
    /// </summary>
    [Serializable()]
    public class Intäkter
    {
        public string sNamn { get; set; }
        public decimal dAntal { get; set; }
        public decimal dKostnad { get; set; }
        public string sKonto { get; set; }
        public List<Boolean> ListBoolPerMånad { get; set; }
        /// <summary>
        /// The flags are copied into a new list, so later changes to the caller's list do not
        /// affect this row. A null list means all 12 months are active.
        /// </summary>
        public Intäkter(string Namn, decimal Antal, decimal Kostnad, string Konto, List<Boolean> PerMånad)
        {
            sNamn = Namn;
            dAntal = Antal;
            dKostnad = Kostnad;
            sKonto = Konto;
            ListBoolPerMånad = new List<bool>();
            if (PerMånad == null)
            {
                ListBoolPerMånad = new List<bool>();
                for (int i = 0; i < 12; i++)
                {
                    ListBoolPerMånad.Add(true);
                }
            }
            else
            {
                for (int i = 0; i < PerMånad.Count; i++)
                    if (PerMånad[i]) ListBoolPerMånad.Add(true);
                    else ListBoolPerMånad.Add(false);
            }            
        }
        /// <summary>
        /// Total amount is quantity × unit amount, e.g. 3 × 250 = 750.
        /// </summary>
        public decimal dTotal
        {
            get
            {
                return dAntal * dKostnad;
            }
        }

        /// <summary>
        /// Returns true if sMonth contains a month abbreviation whose flag is set; a text that
        /// names several months is true if any of them is flagged. Text with no month name, such as
        /// "Hela", gives false.
        /// </summary>
        public bool KollaOmIntäktÄrPeriodiserad(string sMonth)
        {
            // Rows without flags, e.g. ones created without the constructor, are treated as active
            // in all months.
            if (ListBoolPerMånad == null)
            {
                ListBoolPerMånad = new List<bool>();
                for (int i = 0; i < 12; i++) ListBoolPerMånad.Add(true);
            }
            if (sMonth.Contains("Jan")) if (ListBoolPerMånad[0]) return true;
            if (sMonth.Contains("Feb")) if (ListBoolPerMånad[1]) return true;
            if (sMonth.Contains("Mar")) if (ListBoolPerMånad[2]) return true;
            if (sMonth.Contains("Apr")) if (ListBoolPerMånad[3]) return true;
            if (sMonth.Contains("Maj")) if (ListBoolPerMånad[4]) return true;
            if (sMonth.Contains("Jun")) if (ListBoolPerMånad[5]) return true;
            if (sMonth.Contains("Jul")) if (ListBoolPerMånad[6]) return true;
            if (sMonth.Contains("Aug")) if (ListBoolPerMånad[7]) return true;
            if (sMonth.Contains("Sep")) if (ListBoolPerMånad[8]) return true;
            if (sMonth.Contains("Okt")) if (ListBoolPerMånad[9]) return true;
            if (sMonth.Contains("Nov")) if (ListBoolPerMånad[10]) return true;
            if (sMonth.Contains("Dec")) if (ListBoolPerMånad[11]) return true;
            return false;
        }
        /// <summary>
        /// True if any OB entry's month is active for this income row; an empty list gives false.
        /// </summary>
        public bool KollaOmIntäktÄrPeriodiseradInnomBudgetPeriod(List<OB_Kostnad> OB_Kost)
        {
            foreach (OB_Kostnad OBK in OB_Kost)
            {
                if (KollaOmIntäktÄrPeriodiserad(OBK.sMonth))
                {
                    return true;
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Input Beskrivning, QTY, Penning.
    /// </summary>
    [Serializable()]
    public class Kostnader
    {
        public string sBeskrivning { get; set; }
        public decimal dAntal { get; set; }
        public decimal dKostnad { get; set; }
        public string sKostnadsTyp { get; set; }
        public decimal dPerTimme { get; set; }
        public decimal dKrTimme { get; set; }
        public decimal dKostTotal { get; set; }
        public decimal dPension { get; set; }
        public decimal dSociala { get; set; }
        public decimal dSemester { get; set; }
        public decimal dSLP { get; set; }
        public string sKonto { get; set; }
        public List<Boolean> ListBoolPerMånad { get; set; }
        /// <summary>
        /// The same flag rules as for Intäkter: null gives 12 active months, otherwise each value
        /// is copied into a new list.
        /// </summary>
        public Kostnader(string Beskrivning, decimal Antal, decimal Kostnad, string KostnadsTyp, decimal PercentTimme, decimal KronorTimme, decimal Pension, decimal Sociala, decimal Semester, string Konto, decimal SLP, List<Boolean> PerMånad)
        {
            ListBoolPerMånad = new List<bool>();
            if (PerMånad == null)
            {
                for (int i = 0; i < 12; i++)
                {
                    ListBoolPerMånad.Add(true);
                }
            }
            else
            {
                for (int i = 0; i < PerMånad.Count; i++)
                    if (PerMånad[i]) ListBoolPerMånad.Add(true);
                    else ListBoolPerMånad.Add(false);
            }
            this.sBeskrivning = Beskrivning;
            this.dAntal = Antal;
            this.dKostnad = Kostnad;
            this.sKostnadsTyp = KostnadsTyp;
            this.dPerTimme = PercentTimme;
            this.dKrTimme = KronorTimme;
            this.dPension = Pension;
            this.dSociala = Sociala;
            this.dSemester = Semester;
            this.sKonto = Konto;
            this.dSLP = SLP;
        }

        /// <summary>
        /// Matches sMonth against the Swedish month abbreviations in the same way as
        /// KollaOmIntäktÄrPeriodiserad; a missing flag list is first filled with 12 true values.
        /// </summary>
        public bool KollaOmKostnaderÄrPeriodiserad(string sMonth)
        {
            if (ListBoolPerMånad == null)
            {
                ListBoolPerMånad = new List<bool>();
                for (int i = 0; i < 12; i++)
                {
                    ListBoolPerMånad.Add(true);
                }
            }
            if (sMonth.Contains("Jan")) if (ListBoolPerMånad[0]) return true;
            if (sMonth.Contains("Feb")) if (ListBoolPerMånad[1]) return true;
            if (sMonth.Contains("Mar")) if (ListBoolPerMånad[2]) return true;
            if (sMonth.Contains("Apr")) if (ListBoolPerMånad[3]) return true;
            if (sMonth.Contains("Maj")) if (ListBoolPerMånad[4]) return true;
            if (sMonth.Contains("Jun")) if (ListBoolPerMånad[5]) return true;
            if (sMonth.Contains("Jul")) if (ListBoolPerMånad[6]) return true;
            if (sMonth.Contains("Aug")) if (ListBoolPerMånad[7]) return true;
            if (sMonth.Contains("Sep")) if (ListBoolPerMånad[8]) return true;
            if (sMonth.Contains("Okt")) if (ListBoolPerMånad[9]) return true;
            if (sMonth.Contains("Nov")) if (ListBoolPerMånad[10]) return true;
            if (sMonth.Contains("Dec")) if (ListBoolPerMånad[11]) return true;
            return false;
        }
    }
}
