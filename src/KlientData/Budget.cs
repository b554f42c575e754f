/*
 * Holds one assistance budget and computes its income, costs and result, either over the whole
 * budget period or for a single report month. The billable hours are the lower of the scheduled
 * hours and the sum of the three decided hour counts. Income and any percentage-based or per-hour
 * cost are derived from that figure. Monthly figures come from OB_Kostnad entries matched by
 * sMonth and are prorated by budget days in that month over total budget days. CalcResultat drives
 * the chain: it takes income from GetSummaIntäkter and subtracts CalcKostnadsTyp for each cost
 * type, which adds staff wages, on-call, standby and OB costs plus matching Kostnader rows via
 * CalcKostnadTot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using jsiSIE;
using System.Linq; 

namespace KlientData
{
    /// <summary>
    /// Marked [Serializable] so instances can go through .NET serialization; every field type
    /// reachable from here must be serializable too for that to succeed.
    /// </summary>
    [Serializable()]
    public class Budget
    {
        public string sBudgetName { get; set; }
        public string sUpprättadAv { get; set; }
        public DateTime BudgetDateFrom;
        public DateTime BudgetDateTo;
        /// <summary>
        /// Not set by the constructor, so it stays 0 until assigned; with non-negative decided
        /// hours CalcAntalTimmar then returns 0.
        /// </summary>
        public decimal dTotSchemaAntalTimmar { get;  set; }
        /// <summary>
        /// Amount per hour; multiplied by the capped hours for income and by decided hours in
        /// CalcAssistansBeloppFK.
        /// </summary>
        public decimal dAssistansBelopp;
        /// <summary>
        /// Used by CalcKostnadsTyp as the hour count for staff wage cost when the whole period is
        /// reported; a single month uses that month's fTotAntalTimmar instead.
        /// </summary>
        public decimal dOrdArbetsTidTimmar { get; set; }
        /// <summary>
        /// The three decided hour counts are only ever used through their sum in CalcAntalTimmarFK.
        /// </summary>
        public decimal dAntalTimmarBeslut1;
        public decimal dAntalTimmarBeslut2;
        public decimal dAntalTimmarBeslut3;
        public Test.OB OBInställningar;
        /// <summary>
        /// The constructor replaces this list with the caller's instance, so ClearRapport's Clear
        /// also empties the list the caller passed in.
        /// </summary>
        public List<Personal> PersonalList = new List<Personal>();
        public List<Kostnader> KostnadsList = new List<Kostnader>();
        public List<Intäkter> IntäktsList = new List<Intäkter>();
        public string sAnteckningar;
        public decimal dSLP { get; set; }
        public decimal dSemester { get; set; }
        public List<Test.SchemaVecka> SchemaPassVeckor;
        public KalenderData SchemaData = new KalenderData(2, 0, 0, new List<string>(), new List<List<string>>(), null);
        public int iStartVecka = 0;
        public string sAvtal; 
        /// <summary>
        /// Switches CalcKostnadsTyp between per-person OBKostnad lists and the shared monthly OB
        /// list.
        /// </summary>
        public Boolean bIndividSchema; 
        /// <summary>
        /// Anything that shows the object as text gets the budget name, which is null after
        /// ClearRapport.
        /// </summary>
        public override string ToString()
        {
            return sBudgetName;
        }
        

        /// <summary>
        /// Leaves dTotSchemaAntalTimmar and dOrdArbetsTidTimmar at 0 and the cost and income lists
        /// empty; they must be filled afterwards before the calculations give non-zero results.
        /// </summary>
        public Budget(string budgetnamn, List<Personal> personalList, DateTime datefrom, DateTime dateto,
            string UpprättadAv, decimal AssistansBelopp,decimal TimmarBeslut1,
            decimal TimmarBeslut2, decimal TimmarBeslut3,
            Test.OB ObInställningar,string Anteckning, decimal SLP, decimal Semester)
        {
            sBudgetName = budgetnamn;
            PersonalList = personalList;
            BudgetDateFrom = datefrom;
            BudgetDateTo = dateto;
            sUpprättadAv = UpprättadAv;
            dAssistansBelopp = AssistansBelopp;
            dAntalTimmarBeslut1 = TimmarBeslut1;
            dAntalTimmarBeslut2 = TimmarBeslut2;
            dAntalTimmarBeslut3 = TimmarBeslut3;
            OBInställningar = ObInställningar;
            sAnteckningar = Anteckning;
            dSLP = SLP;
            dSemester = Semester;
        }

        

        /// <summary>
        /// Only the staff list and name are reset; dates, hours, amounts and cost/income rows keep
        /// their values.
        /// </summary>
        public void ClearRapport()
        {
            this.PersonalList.Clear();
            this.sBudgetName = null;

        }
        /// <summary>
        /// Example: 100 + 50 + 0 decided hours gives 150.
        /// </summary>
        public decimal CalcAntalTimmarFK()
        {
            return this.dAntalTimmarBeslut1 + this.dAntalTimmarBeslut2 +
                this.dAntalTimmarBeslut3;
        }
        /// <summary>
        /// Uses the uncapped decided hours, unlike CalcAssistansBelopp.
        /// </summary>
        public decimal CalcAssistansBeloppFK()
        {
            return CalcAntalTimmarFK() * this.dAssistansBelopp;
        }

        public decimal CalcAssistansBelopp()
        {
            return CalcAntalTimmar()*this.dAssistansBelopp;
        }

        /// <summary>
        /// Example: schedule 140 h, decided 150 h gives 140; schedule 160 h gives 150. When both
        /// are equal the else branch returns the same number.
        /// </summary>
        public decimal CalcAntalTimmar()
        {
            decimal Antal;
            Antal = 0;
            if (this.dTotSchemaAntalTimmar < CalcAntalTimmarFK())
                Antal = this.dTotSchemaAntalTimmar;
            else
                Antal = CalcAntalTimmarFK();
            return Antal;
        }
        /// <summary>
        /// Sums dAntal times dKostnad of the extra income rows that fall within the budget period;
        /// the assistance amount itself is not included here, unlike GetSummaIntäkter.
        /// </summary>
        public decimal CalcIntäktsLista( List<OB_Kostnad> OBList)
        {
            decimal d;
            d = 0;
            foreach (Intäkter i in IntäktsList)
            {
                if (i.KollaOmIntäktÄrPeriodiseradInnomBudgetPeriod(OBList))
                    d = d + i.dAntal * i.dKostnad;
            }
            return d;
        }
        /// <summary>
        /// Same figure as CalcAssistansBelopp: capped hours times the hourly amount.
        /// </summary>
        public decimal CalcAssistansIntäkt()
        {
            decimal TotIntäkter;
            TotIntäkter = 0;
            TotIntäkter = CalcAntalTimmar()
                * this.dAssistansBelopp;

            return TotIntäkter;
        }
        /// <summary>
        /// Builds the report list, with the assistance row first, and adds each row's dTotal. Every
        /// row, including the inserted assistance row, is filtered again by
        /// KollaOmIntäktÄrPeriodiseradInnomBudgetPeriod. The budget argument only supplies the
        /// period dates for the month split.
        /// </summary>
        public decimal GetSummaIntäkter(Budget budget, List<OB_Kostnad> OBKost, string RapportPeriod)
        {
            List<Intäkter> RapportIntäktsLista = GetRapportIntäktsLista( budget, OBKost, RapportPeriod);

            decimal dIntäkter;
            dIntäkter = 0;

            foreach (Intäkter i in RapportIntäktsLista)
            {
                if(i.KollaOmIntäktÄrPeriodiseradInnomBudgetPeriod(OBKost))
                    dIntäkter = dIntäkter +  i.dTotal;
            }

            return dIntäkter;
        }

       
        



        /// <summary>
        /// Picks one of three modes in priority order: a percentage of the assistance amount, a
        /// kr-per-hour rate on capped hours, or quantity times unit cost. Example: dPerTimme 5 with
        /// 140 h at 300 gives 42000 * 5 / 100 = 2100.
        /// </summary>
        public decimal CalcKostnadBrutto(Kostnader kost)
        {
            decimal dBrutto;
            if (kost.dPerTimme > 0)
                dBrutto = CalcAssistansBelopp() * kost.dPerTimme / 100;
            else if (kost.dKrTimme > 0)
                dBrutto = CalcAntalTimmar() * kost.dKrTimme;    //Blankett A ska ej in i calculationen enligt FK
            else
                dBrutto = kost.dAntal
                    * kost.dKostnad;
            return dBrutto;
        }

        /// <summary>
        /// For the whole period it adds CalcKostnad for every month entry. If an exception is
        /// thrown partway, it returns whatever was accumulated before it.
        /// </summary>
        public decimal CalcKostnadBrutto(Kostnader kost,List<OB_Kostnad> OB_KostMånad, string sMonth)
        {
            decimal dBrutto;
            dBrutto = 0;
            if(sMonth == null || sMonth.Contains("Hela"))
            {
                try
                {
                    foreach (OB_Kostnad i in OB_KostMånad)
                    {
                        dBrutto += CalcKostnad(kost, OB_KostMånad, i.sMonth);
                    }
                }
                catch(Exception ee)
                {
                    string test = ee.ToString();
                }
                
            }
            else
            dBrutto += CalcKostnad(kost, OB_KostMånad, sMonth);

            return dBrutto;
        }

        /// <summary>
        /// Cost of one row for one month, or 0 if the row is not flagged for that month. Percentage
        /// and per-hour rows prorate the full-period amount by days. Example: a budget from 15 Jan
        /// to 31 Mar (non-leap year) has 76 days, 17 of them in January, so 7600 becomes 1700.
        /// Fixed rows are split evenly over their flagged months.
        /// </summary>
        public decimal CalcKostnad(Kostnader kost, List<OB_Kostnad> OB_KostMånad, string sMonth)
        {
            decimal dKost;
            

            if(kost.KollaOmKostnaderÄrPeriodiserad(sMonth) == false)
            {
                dKost = 0;
            }
            else
            {
                if (kost.dPerTimme > 0)
                {
                    dKost = CalcAssistansBelopp() * kost.dPerTimme / 100;
                    // sMonth must equal some entry's sMonth; otherwise Find returns null and
                    // AntalBudgetDagarMånad throws on it.
                    OB_Kostnad OBMonth = OB_KostMånad.Find(x => x.sMonth == sMonth);
                    // The +1 counts both end dates, so a one-day budget has 1 day, not 0.
                    decimal dBudgetDays = (decimal)(BudgetDateTo - BudgetDateFrom).TotalDays + 1;
                    decimal dBudgetDaysMonth = AntalBudgetDagarMånad(OBMonth);
                    dKost = (dBudgetDaysMonth / dBudgetDays) * dKost;
                }
                else if (kost.dKrTimme > 0)
                {
                    dKost = CalcAntalTimmar() * kost.dKrTimme;    //Blankett A ska ej in i calculationen enligt FK
                    OB_Kostnad OBMonth = OB_KostMånad.Find(x => x.sMonth == sMonth);
                    decimal dBudgetDays = (decimal)(BudgetDateTo - BudgetDateFrom).TotalDays + 1;
                    decimal dBudgetDaysMonth = AntalBudgetDagarMånad(OBMonth);
                    dKost = (dBudgetDaysMonth / dBudgetDays) * dKost;
                }
                else
                {
                    int iAntalTotMonth = OB_KostMånad.Count;
                    int iAntalPeriodiserade = 0;
                    foreach (OB_Kostnad i in OB_KostMånad)
                    {
                        if (kost.KollaOmKostnaderÄrPeriodiserad(i.sMonth))
                            iAntalPeriodiserade += 1;
                    }
                    // Prevents division by zero when the row is flagged for none of the months.
                    // Example: 12000 over 4 flagged months gives 3000 each.
                    if (iAntalPeriodiserade == 0)
                    {
                        dKost = 0;
                    }
                    else
                    {
                        dKost = kost.dAntal
                        * kost.dKostnad / iAntalPeriodiserade;
                    }    
                }
            }
            return  dKost;
        }

        

        /// <summary>
        /// Adds on-costs by cost type. Wage rows with gross 1000, holiday 12, pension 5, social 30
        /// and SLP 20: 1000 * 1.12 * (1 + (5 + 30 + 5*20/100)/100) = 1000 * 1.12 * 1.36 = 1523.2.
        /// OB rows skip the holiday factor, giving 1360. Other types stay at gross.
        /// </summary>
        public decimal CalcKostnadTot(List<OB_Kostnad> OBList, Kostnader kost, string sRapportPeriod)
        {
            decimal dTot;
            dTot = 0;

            dTot = CalcKostnadBrutto(kost, OBList , sRapportPeriod);
            if (kost.sKostnadsTyp == "Lön (utom OB-tillägg) & lönebikostnader")
            {
                dTot = dTot
                    * (1 + kost.dSemester / 100)
                    * (1 + (kost.dPension + kost.dSociala + kost.dPension * kost.dSLP / 100) / 100);
            }
            else if (kost.sKostnadsTyp == "Lön i form av OB-tillägg")
            {
                dTot *= (1 + (kost.dPension + kost.dSociala
                    + kost.dPension * kost.dSLP / 100) / 100);
            }
            // Stores the result on the row as a side effect, so the last period computed is what
            // the row holds.
            kost.dKostTotal = dTot;
            return dTot;
        }

        /// <summary>
        /// Total cost of one cost type for the period. Wage types add staff wages plus on-call and
        /// standby costs. The OB type adds OB costs. Every type then adds its matching Kostnader
        /// rows; these receive the full OBList, not the narrowed one.
        /// </summary>
        public decimal CalcKostnadsTyp(List<OB_Kostnad> OBList, string sKostnadsTyp, Boolean bKommunal, string sRapportPeriod)
        {
            decimal dTot;
            dTot = 0;
            
            
            List<OB_Kostnad> OBList_Rapport;
            decimal dOrdArbetstidTimmar;
            dOrdArbetstidTimmar = 0;
            
            if (sRapportPeriod != null && sRapportPeriod.Contains("Hela") == false)
            {
                OBList_Rapport = new List<OB_Kostnad>();
                // The report month must exist in OBList; otherwise null is added and reading
                // fTotAntalTimmar on the next line throws.
                OBList_Rapport.Add(OBList.Find(x => x.sMonth == sRapportPeriod));
                dOrdArbetstidTimmar = (decimal)OBList_Rapport[0].fTotAntalTimmar;
            }
            else
            {
                OBList_Rapport = OBList; //hela budget perioden
                dOrdArbetstidTimmar = this.dOrdArbetsTidTimmar;
            }
            

            if (sKostnadsTyp == "Lön (utom OB-tillägg) & lönebikostnader")
            {
                decimal dJour;
                decimal dBered;
                
                // With individual schedules, each person's own OBKostnad months are used, and the
                // shared OBList_Rapport is ignored for on-call and standby.
                if(this.bIndividSchema)
                {
                    dJour = 0;
                    dBered = 0;
                    foreach(Personal p in this.PersonalList)
                    {
                        foreach (OB_Kostnad i in p.OBKostnad)
                        {
                            // Here a month matches when its sMonth contains the report period
                            // text, while the shared-list path matches by exact equality.
                            if (sRapportPeriod != null && sRapportPeriod.Contains("Hela") == false && i.sMonth.Contains(sRapportPeriod) == false)
                                continue;
                            dJour += i.GetJourKostnadIndividSchema(p);
                            dBered += i.GetBeredskapsKostnadIndividSchema(p);
                        }
                    }
                    dTot += CalcPersonalKostnadIndividSchema(bKommunal, sRapportPeriod) + dJour + dBered;
                }
                else
                {
                    dJour = 0;
                    dBered = 0;

                    
                    foreach (OB_Kostnad i in OBList_Rapport)
                    {
                        dJour += i.GetJourKostnad();
                        dBered += i.GetBeredskapsKostnad();
                    }
                    // CalcPersonalKostnad also writes dBeräknatBruttoKostnad on each person as a
                    // side effect.
                    dTot += CalcPersonalKostnad(dOrdArbetstidTimmar) + dJour + dBered;
                }              
                
            }
            else if (sKostnadsTyp == "Lön i form av OB-tillägg")
            {
                if(bIndividSchema)
                {
                    foreach (Personal p in this.PersonalList)
                    {
                        foreach (OB_Kostnad i in p.OBKostnad)
                        {
                            if (sRapportPeriod != null && sRapportPeriod.Contains("Hela") == false && i.sMonth.Contains(sRapportPeriod) == false)
                                continue;
                            dTot += i.GetOBKostIndividSchema(p);
                        }
                            
                    }
                        
                }
                else
                {
                    // For a single month, OBList_Rapport holds only that month's entry, so only
                    // its OB cost is added.
                    foreach (OB_Kostnad i in OBList_Rapport) //endast den rapportmånadens lista hanteras!
                    {
                        dTot += i.GetOBKost();
                    }
                }
            }
            // Rows of any type named in the call are added here, including types with no
            // staff-cost branch above.
            foreach (Kostnader i in KostnadsList)
            {
                if (i.sKostnadsTyp == sKostnadsTyp)
                    dTot += CalcKostnadTot(OBList, i, sRapportPeriod);
            }
            return dTot;
        }

        private static int count = 0;

        /// <summary>
        /// Subtracts each listed cost type from the income. Example: income 500000 with types
        /// costing 350000 and 40000 gives 110000. A type listed twice is subtracted twice.
        /// </summary>
        public decimal CalcResultat(Budget budget, List<OB_Kostnad> OB_KostMånad, string[] sKostnadsKonton, Boolean bKommunal, string RapportPeriod)
        {
            count++;
            decimal dResultat;
            dResultat = GetSummaIntäkter(budget, OB_KostMånad, RapportPeriod);
            foreach (String i in sKostnadsKonton)
                dResultat -= CalcKostnadsTyp(OB_KostMånad, i, bKommunal, RapportPeriod);

            return dResultat;
        }

        /// <summary>
        /// Returns the average hourly cost weighted by service grade and shares the hours out per
        /// person. Example: grades 1 and 0.5 with costs 200 and 260 give (200 + 130) / 1.5 = 220.
        /// With 1500 hours, ProcentTid is 1000, so the persons get 200000 and 130000, totalling
        /// 1500 * 220.
        /// </summary>
        public decimal CalcPersonalKostnadSnittTimLön(decimal dAntalTimmar)
        {
            decimal TjänsteGrad;
            TjänsteGrad = 0;
            decimal Kostnad;
            Kostnad = 0;
            decimal ProcentTid;
            ProcentTid = 0;

            decimal TimKostnad;
            TimKostnad = 0;
            foreach (Personal p in PersonalList)
            {
                TimKostnad = p.CalcSnittTimKostnad(BudgetDateFrom, BudgetDateTo);
                Kostnad = Kostnad + p.dTjänsteGrad * TimKostnad;
                TjänsteGrad = TjänsteGrad + p.dTjänsteGrad;
            }
            // With staff present, the total grade must be non-zero or the decimal division throws.
            if (PersonalList.Count > 0)
                Kostnad = Kostnad / TjänsteGrad;
            // If the total grade is below 1, ProcentTid stays 0 and every person's
            // dBeräknatBruttoKostnad becomes 0.
            if (TjänsteGrad >= 1)
                ProcentTid = dAntalTimmar / TjänsteGrad;
            foreach (Personal p in PersonalList)
            {
                p.dBeräknatBruttoKostnad = ProcentTid *  p.dTjänsteGrad * p.CalcSnittTimKostnad(BudgetDateFrom, BudgetDateTo);
            }
            return Kostnad;
        }

        /// <summary>
        /// Unweighted average of hourly wages. Monthly salaries are divided by 172, so 34400 counts
        /// as 200. An empty staff list gives 0.
        /// </summary>
        public decimal CalcPersonalSnittTimLönNetto()
        {
            decimal TimLön;
            TimLön = 0;
            foreach (Personal p in PersonalList)
            {
                if (p.sAnställningsForm == "Månadslön")
                    TimLön = TimLön + p.dLön / 172;
                else
                    TimLön = TimLön + p.dLön;
            }
            if (PersonalList.Count > 0)
                return TimLön / PersonalList.Count;
            else
                return 0;
        }
        /// <summary>
        /// Same average, with each person's raise added before the monthly conversion.
        /// </summary>
        public decimal CalcPersonalSnittTimLönNettoMedLöneFörhöjning()
        {
            decimal TimLön;
            TimLön = 0;
            foreach (Personal p in PersonalList)
            {
                if (p.sAnställningsForm == "Månadslön")
                    TimLön = TimLön + (p.dLön + p.dLöneFörhöjning) / 172;
                else
                    TimLön = TimLön + p.dLön + p.dLöneFörhöjning;
            }
            if (PersonalList.Count > 0)
                return TimLön / PersonalList.Count;
            else
                return 0;
        }

        /// <summary>
        /// Example: 1500 hours at a weighted 220 gives 330000.
        /// </summary>
        public decimal CalcPersonalKostnad(decimal dAntalTimmar)
        {
            return dAntalTimmar *
                CalcPersonalKostnadSnittTimLön(dAntalTimmar);
        }
        /// <summary>
        /// Sums each person's own schedule cost for the given period.
        /// </summary>
        public decimal CalcPersonalKostnadIndividSchema(Boolean bKommunal, string sBudgetPeriod)
        {
            decimal Kostnad;
            Kostnad = 0;
            foreach (Personal p in PersonalList)
            {
                Kostnad += p.CalcPersonalKostnadIndividSchema(BudgetDateFrom, BudgetDateTo, bKommunal, sBudgetPeriod);
            }
            return Kostnad;
        }

        

        /// <summary>
        /// For the whole period, it reuses the existing income rows that fall within the budget
        /// period. For one month, it builds new rows whose quantity is split evenly over the months
        /// they are flagged for. That count is at least 1 whenever the report month is flagged,
        /// since the month was found in OB_KostMånad.
        /// </summary>
        public List<Intäkter> GetRapportIntäktsLista(Budget budget, List<OB_Kostnad> OB_KostMånad, string RapportPeriod)
        {
            List<Intäkter> RapportIntäktsLista = new List<Intäkter>();

            decimal dAntalTimmar = CalcAntalTimmar();
            if (RapportPeriod == null || RapportPeriod.Contains("Hela"))
            {
                foreach(Intäkter i in IntäktsList)
                {
                    if (i.KollaOmIntäktÄrPeriodiseradInnomBudgetPeriod(OB_KostMånad))
                        RapportIntäktsLista.Add(i);
                }             
            }
            else
            {
                decimal dRapportPeriodDays = 0;
                OB_Kostnad indOB = OB_KostMånad.Find(x => x.sMonth == RapportPeriod);

                decimal dBudgetDays = (decimal)(budget.BudgetDateTo - budget.BudgetDateFrom).TotalDays + 1; 
                dRapportPeriodDays = AntalBudgetDagarMånad(indOB); 

                // Example: 1500 hours with 17 of 76 budget days in the month gives 1500 * 17 / 76
                // ≈ 335.53 hours.
                dAntalTimmar = (dRapportPeriodDays / dBudgetDays) * dAntalTimmar;
            
                foreach (Intäkter i in IntäktsList)
                {
                    if (i.KollaOmIntäktÄrPeriodiserad(RapportPeriod) == false) //Kolla om den tillkommande intäkten ska med i rapporten 
                        continue;


                    int iAntalTotMonth = OB_KostMånad.Count;
                    int iAntalPeriodiserade = 0;
                    foreach (OB_Kostnad j in OB_KostMånad)
                    {
                        if (i.KollaOmIntäktÄrPeriodiserad(j.sMonth))
                            iAntalPeriodiserade += 1;
                    }
                    RapportIntäktsLista.Add(new Intäkter(i.sNamn, i.dAntal / iAntalPeriodiserade, i.dKostnad, i.sKonto, i.ListBoolPerMånad));

                }
            }
            Intäkter assistans = new Intäkter("Assistansersättning",
                dAntalTimmar, this.dAssistansBelopp,"",null);

            // The assistance row is placed at index 0 so it leads the list before any extra income
            // rows.
            RapportIntäktsLista.Insert(0, assistans);
            return RapportIntäktsLista;
        }


        /// <summary>
        /// Pension on gross including holiday pay. Example: 1000 with holiday 12 and pension 5
        /// gives 56.
        /// </summary>
        public decimal CalcKostPension(decimal Brutto,
            decimal PensionProcent,decimal SLPProcent, decimal SemesterProcent)
        {
            return Brutto *
                (1 + SemesterProcent / 100) *
                (PensionProcent / 100);
        }

        /// <summary>
        /// Example: 1000 with holiday 12 and social 30 gives 336.
        /// </summary>
        public decimal CalcKostSociala(decimal Brutto,
            decimal SocialaProcent, decimal SemesterProcent)
        {
            return Brutto *
                (1 + SemesterProcent / 100) *
                (SocialaProcent / 100);
        }

        /// <summary>
        /// Example: 1000 at 12 gives 120. Together with pension 56, social 336 and SLP 11.2, this
        /// rebuilds CalcKostnadTot's 1523.2.
        /// </summary>
        public decimal CalcKostSemester(decimal Brutto,
            decimal SemesterProcent)
        {
            return Brutto *
                (SemesterProcent / 100);
        }

        /// <summary>
        /// SLP is taken as a percentage of the pension percentage. Example: 1000 * 1.12 * 5 * 20 /
        /// 10000 = 11.2.
        /// </summary>
        public decimal CalcKostSLP(decimal Brutto, decimal SemesterProcent,
            decimal PensionProcent, decimal SLPProcent)
        {
            return Brutto *
                (1 + SemesterProcent / 100) *
                (PensionProcent * SLPProcent / 100/100);
        }

        

        /// <summary>
        /// Age brackets: up to 39 gives 12, 40 to 49 gives 14.88, and 50 or more gives 15.36. Any
        /// age of 39 or below, negatives included, gets 12.
        /// </summary>
        public decimal GetSemesterProcentMånadsLön(int iÅlder)
        {
            decimal SemesterProcent;
            SemesterProcent = 0;
            if (iÅlder <= 39)
            {               
                SemesterProcent = 12;
            }
            else if (iÅlder <= 49)
            {                
                SemesterProcent = 14.88M;
            }
            else
            {               
                SemesterProcent = 15.36M;
            }
            return SemesterProcent;
        }

        /// <summary>
        /// Averages pension, SLP and social rates weighted by service grade. Example: pensions 4
        /// and 6 at grades 1 and 0.5 give (4 + 3) / 1.5 ≈ 4.67. With no staff, the defaults are
        /// returned; with staff whose grades sum to 0, the sums are 0 and stay 0.
        /// </summary>
        public void CalcSnittPensionSLPSociala(ref decimal dSnittPension, ref decimal dSnittSLP, ref decimal dSnittSociala,
            Test.SettingsValue DefaultValue)
        {
            decimal TjänsteGrad;
            TjänsteGrad = 0;
            dSnittPension = 0;
            dSnittSLP = 0;
            dSnittSociala = 0;
            foreach (Personal p in PersonalList)
            {
                dSnittPension = dSnittPension + p.dPension * p.dTjänsteGrad;
                dSnittSLP = dSnittSLP + p.dSLP * p.dTjänsteGrad;
                dSnittSociala = dSnittSociala + p.dSocialaAvg * p.dTjänsteGrad;
                TjänsteGrad = TjänsteGrad + p.dTjänsteGrad;
            }
            if (PersonalList.Count == 0)
            {
                dSnittPension = DefaultValue.dPension;
                dSnittSociala = DefaultValue.dSocialaAvgifter;
                dSnittSLP = DefaultValue.dSLP;
            }

            if (TjänsteGrad > 0)
            {
                dSnittPension = dSnittPension / TjänsteGrad;
                dSnittSociala = dSnittSociala / TjänsteGrad;
                dSnittSLP = dSnittSLP / TjänsteGrad;
            }
            else if (PersonalList.Count > 0)
            {
                dSnittPension = dSnittPension / PersonalList.Count;
                dSnittSociala = dSnittSociala / PersonalList.Count;
                dSnittSLP = dSnittSLP / PersonalList.Count;
            }
        }

        /// <summary>
        /// Weighted hourly wage on the given date, divided only when the total grade reaches 1.
        /// Below that, the weighted sum is returned as is, so one person at 0.5 with 200 gives 100.
        /// </summary>
        public decimal CalcSnittTimLönBasTjgrad(DateTime FromDate)
        {
            decimal dTimLön;
            dTimLön = 0;
            decimal TjänsteGrad;
            TjänsteGrad = 0;
            foreach (Personal p in PersonalList)
            {
                dTimLön = dTimLön + p.GetTimLön(FromDate) * p.dTjänsteGrad;
                TjänsteGrad = TjänsteGrad + p.dTjänsteGrad;
            }

            if (TjänsteGrad >= 1)
                dTimLön = dTimLön / TjänsteGrad;

            return dTimLön;
        }

        /// <summary>
        /// Counts the budget days in the month of the entry's FromDate. Example: for a budget from
        /// 15 Jan to 10 Mar, January gives 31 - 15 + 1 = 17, February gives all its days, and March
        /// gives 10. Within one month it gives To.Day - From.Day + 1. A null entry throws.
        /// </summary>
        public decimal AntalBudgetDagarMånad(OB_Kostnad OBKostBudgetPeriod)
        {
            decimal dRapportPeriodDays;
            dRapportPeriodDays = 0;
            if (OBKostBudgetPeriod.FromDate.Year == BudgetDateFrom.Year && OBKostBudgetPeriod.FromDate.Month == BudgetDateFrom.Month)
            {
                if (OBKostBudgetPeriod.FromDate.Year == BudgetDateTo.Year && OBKostBudgetPeriod.FromDate.Month == BudgetDateTo.Month)
                {
                    dRapportPeriodDays = BudgetDateTo.Day - BudgetDateFrom.Day + 1;
                }
                else
                {
                    dRapportPeriodDays = DateTime.DaysInMonth(OBKostBudgetPeriod.FromDate.Year, OBKostBudgetPeriod.FromDate.Month) - BudgetDateFrom.Day + 1;
                }
            }
            else if (OBKostBudgetPeriod.FromDate.Year == BudgetDateTo.Year && OBKostBudgetPeriod.FromDate.Month == BudgetDateTo.Month)
            {
                dRapportPeriodDays = BudgetDateTo.Day;
            }
            else
            {
                dRapportPeriodDays = DateTime.DaysInMonth(OBKostBudgetPeriod.FromDate.Year, OBKostBudgetPeriod.FromDate.Month);
            }
            return dRapportPeriodDays;
        }
    }
}
