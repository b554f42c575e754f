/*
 * Builds and maintains a weekly staffing calendar and turns it into hour totals and per-person
 * time buckets for each day. The calendar is kept as a grid of string rows in blocks of eight per
 * week: first the Schema weeks, then the Jour weeks, then the Beredskap weeks. SetAntalVeckor
 * keeps a matching list of week entries in the same order. CalcKalenderTime walks a date range one
 * day at a time and picks a week for each type, either from a rotation or from a dated special
 * period. It sums the numeric cells of that week's day row into time buckets, passes them to
 * OBCalcData per day, and finally writes day and week totals back into the grid.
 */
using Test;
using System;
using System.Collections.Generic;

namespace KlientData
{
    /// <summary>
    /// Marked serializable so instances can go through BinaryFormatter, the same mechanism
    /// DeepClone uses; every object reached from a serialized object must be serializable too.
    /// </summary>
    [Serializable]
    public class KalenderData
    {
        /// <summary>
        /// Week counts per type; each counted week owns an 8-row block in ListRow, with Schema
        /// blocks first, then Jour, then Beredskap.
        /// </summary>
        public int iNormal, iJourRow, iBeredskapRow;
        /// <summary>
        /// One entry per week in Schema, Jour, Beredskap order; SetAntalVeckor keeps that order,
        /// and CalcKalenderTime reads week names from SpecialVeckor by running position under the
        /// same assumption.
        /// </summary>
        public List<SpecialPeriodVecka> ListSpecPeriodVeckor = new List<SpecialPeriodVecka>();
        /// <summary>
        /// Grid rows: within each 8-row week block, rows 0–6 are Monday–Sunday and row 7 is the
        /// summary row (column 0 label, column 1 total, column 2 week name). Columns from 2 on are
        /// time slots.
        /// </summary>
        public List<List<string>> ListRow = new List<List<string>>(); 

        /// <summary>
        /// The ListColumn argument is not read; rows and week entries are copied, so the new object
        /// holds no lists shared with the caller.
        /// </summary>
        public KalenderData(int NormalRow, int JourRow, int BeredskapRow, List<string> ListColumn, List<List<string>> ListRows, List<SpecialPeriodVecka> ListSpecPeriodVeckor)
        {
            // The field list is still empty at this point, so SetAntalVeckor takes its build
            // branch and creates exactly NormalRow + JourRow + BeredskapRow default entries.
            SetAntalVeckor(NormalRow, JourRow, BeredskapRow);

            foreach (List<string> row in ListRows)
            {
                // Each row becomes a new list, so later writes into ListRow (CalcKalenderTime
                // overwrites columns 0–2 and blanks summary rows) leave the caller's rows
                // unchanged.
                List<string> addRow = new List<string>();

                foreach (String cell in row)
                {
                    String clCN = String.Copy(cell);
                    addRow.Add(clCN);
                }
                ListRow.Add(addRow);
            }

            // Caller entries replace the defaults only when their count equals the default total.
            // Example: counts 2,1,0 give 3 defaults; a passed list of 3 replaces them, while a
            // list of 4 or a null list leaves the defaults in place.
            if (ListSpecPeriodVeckor != null && ListSpecPeriodVeckor.Count == this.ListSpecPeriodVeckor.Count)
            {
                this.ListSpecPeriodVeckor.Clear();

                foreach (var spel in ListSpecPeriodVeckor)
                    this.ListSpecPeriodVeckor.Add((SpecialPeriodVecka)DeepClone(spel));
            }
        }
        
        /// <summary>
        /// Stores the three counts and resizes ListSpecPeriodVeckor to match. The list is built
        /// from scratch when it is null or empty; otherwise surplus entries of each type are
        /// dropped and missing ones are inserted, and existing entries keep their contents.
        /// </summary>
        public void SetAntalVeckor(int iNormal, int iJour, int iBeredskap)
        {           
            this.iNormal = iNormal;
            this.iJourRow = iJour;
            this.iBeredskapRow = iBeredskap;

            if (ListSpecPeriodVeckor == null || ListSpecPeriodVeckor.Count == 0)
            {
                // Build branch: entries get a name of the type name plus "vecka " plus a 1-based
                // number, the type string, and a 0-based index within their type. Example: the
                // first Schema week is named "Schemavecka 1" with index 0.
                ListSpecPeriodVeckor = new List<SpecialPeriodVecka>();

                for (int i = 0; i < iNormal; i++)
                {
                    ListSpecPeriodVeckor.Add(new SpecialPeriodVecka(new List<SpecialPeriod>(), TypAvVecka.Schema.ToString() + "vecka " + (i + 1).ToString(), TypAvVecka.Schema.ToString(), i));
                }
                for (int i = 0; i < iJour; i++)
                {
                    ListSpecPeriodVeckor.Add(new SpecialPeriodVecka(new List<SpecialPeriod>(), TypAvVecka.Jour.ToString() + "vecka " + (i + 1).ToString(), TypAvVecka.Jour.ToString(), i));
                }
                for (int i = 0; i < iBeredskap; i++)
                {
                    ListSpecPeriodVeckor.Add(new SpecialPeriodVecka(new List<SpecialPeriod>(), TypAvVecka.Beredskaps.ToString() + "vecka " + (i + 1).ToString(), TypAvVecka.Beredskaps.ToString(), i));
                }
            }
            else
            {
                // Count how many entries of each type are kept. After the loop these counts are at
                // most the requested counts.
                int iScheman = 0, iJours = 0, iBeredskaps = 0;
                List<int> ListRemove = new List<int>();
                int localCount = 0;

                // Entries past the requested count of their type are marked by position. Entries
                // whose type string matches none of the three types are neither counted nor
                // removed.
                foreach (SpecialPeriodVecka spel in ListSpecPeriodVeckor)
                {                    
                    if (spel.sTypAvVecka == TypAvVecka.Schema.ToString())
                    {
                        if (iScheman >= iNormal)
                            ListRemove.Add(localCount);
                        else
                            iScheman++;
                    }
                    else if (spel.sTypAvVecka == TypAvVecka.Jour.ToString())
                    {
                        if (iJours >= iJour)
                            ListRemove.Add(localCount);
                        else
                            iJours++;
                    }
                    else if (spel.sTypAvVecka == TypAvVecka.Beredskaps.ToString())
                    {
                        if (iBeredskaps >= iBeredskap)
                            ListRemove.Add(localCount);
                        else
                            iBeredskaps++;
                    }

                    localCount++;
                }

                // Removing from the highest index first keeps the lower marked indices valid.
                // Example: with marks [3,5], removing 3 first would shift the item at 5 to 4.
                ListRemove.Reverse();
                foreach (var lr in ListRemove)
                {
                    ListSpecPeriodVeckor.RemoveAt(lr);
                }

                // Missing entries are inserted last group first, because the insert positions come
                // from the kept counts iScheman and iJours, which do not change as entries are
                // added. Example: kept 2 Schema, 1 Jour, 0 Beredskap, requested 3,1,1: Beredskap
                // goes in at 2+1+0=3 (the end), then Schema week 3 goes in at 2, giving S,S,S,J,B.
                for (int i = iBeredskaps; i < iBeredskap; i++)
                {                                              
                    // Position right after the kept Schema and Jour entries, on the assumption
                    // that the list is ordered Schema, Jour, Beredskap.
                    ListSpecPeriodVeckor.Insert((iScheman + iJours + i), new SpecialPeriodVecka(new List<SpecialPeriod>(),
                                                                                        TypAvVecka.Beredskaps.ToString() + "vecka " + (i + 1).ToString(),
                                                                                        TypAvVecka.Beredskaps.ToString(), i));                    
                }

                for (int i = iJours; i < iJour; i++)
                {                                              
                     // Jour entries go right after the kept Schema entries. Any Beredskap entries
                     // already inserted simply shift down.
                     ListSpecPeriodVeckor.Insert((iScheman + i), new SpecialPeriodVecka(new List<SpecialPeriod>(),
                                                                                        TypAvVecka.Jour.ToString() + "vecka " + (i + 1).ToString(),
                                                                                        TypAvVecka.Jour.ToString(), i));                     
                 }

                for (int i = iScheman; i < iNormal; i++)
                {                                              
                    // Schema entries lead the list, so a missing Schema week i goes straight to
                    // position i.
                    ListSpecPeriodVeckor.Insert(i, new SpecialPeriodVecka(new List<SpecialPeriod>(),
                                                                                       TypAvVecka.Schema.ToString() + "vecka " + (i + 1).ToString(),
                                                                                       TypAvVecka.Schema.ToString(), i));                    
                }
             }           
        }

        /// <summary>
        /// Copies an object graph by serializing it with BinaryFormatter into memory and reading it
        /// back. Every type in the graph must be serializable, or Serialize throws.
        /// </summary>
        public static object DeepClone(object source)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter itemFormatter 
                = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            itemFormatter.Serialize(ms, source);

            // Serialize leaves the stream at its end, so it must be rewound before Deserialize can
            // read.
            ms.Position = 0;
            return itemFormatter.Deserialize(ms);
        }

        /// <summary>
        /// Walks each day from FromDate to EndDate, sums the cells of the selected week rows into
        /// time buckets, and calls OBCalcData per day for the total and for each person. It
        /// rebuilds OB_Kostnader and each person's cost list, returns grand totals through the ref
        /// sums, and rewrites the grid's day and summary rows.
        /// </summary>
        public void CalcKalenderTime(ref float fSumNormal, ref float fSumJour, ref float fSumBeredskap, 
                                     DateTime FromDate, DateTime EndDate, List<OB_Kostnad> OB_Kostnader,
                                     string sFörbund, List<SpecialPeriodVecka> SpecialVeckor,
                                     List<Personal> ListPersonal, List<Test.SchemaVecka> ListSchemaVeckor,
                                     int iStartVeckoNamn,
                                     bool bIndividBudget)
        {
            // Returns before the ref sums are reset, so the caller's values stay as they were when
            // the grid is empty.
            if (ListRow.Count == 0)
                return;

            TidsPerioder tidperiod = new TidsPerioder();
            
            string sTemp = null;
            fSumNormal = 0; fSumJour = 0; fSumBeredskap = 0;
            int i;
            DateTime datum = FromDate;
            List<week> WeekListNormal = new List<week>();
            List<week> WeekListJour = new List<week>();
            List<week> WeekListBeredskap = new List<week>();
            for (int k = 0; k < iNormal; k++)
                WeekListNormal.Add(new week());

            // Returns after the sums are zeroed but before OB_Kostnader and the personnel cost
            // lists are reset, so those keep their earlier contents.
            if (iNormal == 0)
                return;
            for (int k = 0; k < iJourRow; k++)
                WeekListJour.Add(new week());

            for (int k = 0; k < iBeredskapRow; k++)
                WeekListBeredskap.Add(new week());

            // Each type has a rotation list of week indexes, a position in it (iOrdGenombör,
            // iJourGenombör, iWeekStartBered) and the week currently selected.
            int iWeekOrd = 0, iOrdGenombör = 0;
            List<int> ListWeekOrd = new List<int>();
            bool bOverlapOrd = false, bOverlapJour = false, bOverlapBered = false;
            int iWeekJour = 0, iJourGenombör = 0;
            List<int> ListWeekJour = new List<int>();
            int iWeekBered = 0, iWeekStartBered = 0;
            List<int> ListWeekBeredskap = new List<int>();
            // OB_Kostnader is rebuilt with an entry for the first month, and iMonthNow indexes its
            // last entry; each person's list is rebuilt the same way.
            OB_Kostnader.Clear();
            OB_Kostnader.Add(new OB_Kostnad(datum));
            foreach (var person in ListPersonal)
            {
                person.OBKostnad = new List<OB_Kostnad>();
                person.OBKostnad.Add(new OB_Kostnad(datum));
                person.dTimmarMedLöneRev = 0; person.dTimmarUtanLöneRev = 0;
            }         
            int iMonthNow = 0;
            // Weeks with no special periods form the rotation for their type, in SpecialVeckor
            // order. Weeks that have periods are used only on days that one of their periods
            // covers.
            foreach (var sp in SpecialVeckor)
            {
                if (sp.sTypAvVecka == TypAvVecka.Schema.ToString() && sp.SpecialPeriodLista.Count == 0)
                    ListWeekOrd.Add(sp.iVeckoNr);
                else if (sp.sTypAvVecka == TypAvVecka.Jour.ToString() && sp.SpecialPeriodLista.Count == 0)
                    ListWeekJour.Add(sp.iVeckoNr);
                else if (sp.sTypAvVecka == TypAvVecka.Beredskaps.ToString() && sp.SpecialPeriodLista.Count == 0)
                    ListWeekBeredskap.Add(sp.iVeckoNr);
            }
            if (ListWeekOrd.Count > 0)
                iWeekOrd = ListWeekOrd[0];
            if (ListWeekJour.Count > 0)
                iWeekJour = ListWeekJour[0];
            if (ListWeekBeredskap.Count > 0)
                iWeekBered = ListWeekBeredskap[0];

            // Om budgeten är individuell så startar alla scheman för respektive individ 
            if (bIndividBudget)
            {
                int iWeeksCalc = ListWeekOrd.Count - ListWeekJour.Count;

                // Lists are padded with -1 to equal length so all three rotations step together.
                // Example: Ord [0,1,2], Jour [0], Beredskap [] become Jour [0,-1,-1] and Beredskap
                // [-1,-1,-1]. A -1 selects no week, and every later use checks for it.
                while (ListWeekJour.Count < ListWeekOrd.Count)
                    ListWeekJour.Add(-1);
                while(ListWeekOrd.Count < ListWeekJour.Count)
                    ListWeekOrd.Add(-1);
                while (ListWeekBeredskap.Count < ListWeekOrd.Count)
                    ListWeekBeredskap.Add(-1);
                while(ListWeekOrd.Count < ListWeekBeredskap.Count)
                {
                    ListWeekOrd.Add(-1);
                    ListWeekJour.Add(-1);
                }

                // The start offset applies to all three rotations; an offset past the end falls
                // back to 0 rather than wrapping. Example: length 3, offset 4 gives position 0.
                if (iStartVeckoNamn > 0)
                {                    
                    if (ListWeekOrd.Count > 0)
                    {
                        iOrdGenombör = iStartVeckoNamn;
                        if (iOrdGenombör >= ListWeekOrd.Count)
                            iOrdGenombör = 0;
                        iWeekOrd = ListWeekOrd[iOrdGenombör];
                    }

                    if (ListWeekJour.Count > 0)
                    {
                        iJourGenombör = iStartVeckoNamn;
                        if (iJourGenombör >= ListWeekJour.Count)
                            iJourGenombör = 0;
                        iWeekJour = ListWeekJour[iJourGenombör];
                    }

                    if (ListWeekBeredskap.Count > 0)
                    {
                        iWeekStartBered = iStartVeckoNamn;
                        if (iWeekStartBered >= ListWeekBeredskap.Count)
                            iWeekStartBered = 0;
                        iWeekBered = ListWeekBeredskap[iWeekStartBered];
                    }
                }
            }           

            // EndDate is inclusive; one pass per day.
            while (DateTime.Compare(datum, EndDate) <= 0)
            {
                // A change of month against the last entry adds a cost entry for the new month,
                // for the total and for each person. iMonthNow then points at it for OBCalcData.
                if (OB_Kostnader[iMonthNow].FromDate.Month != datum.Month)
                {
                    OB_Kostnader.Add(new OB_Kostnad(datum));                    
                    foreach (var person in ListPersonal)
                        person.OBKostnad.Add(new OB_Kostnad(datum));
                    iMonthNow++;
                }

                bOverlapOrd = false; bOverlapJour = false; bOverlapBered = false;
                i = 0;
                {
                    // Buckets are cleared every day, so tidperiod and each person's OBTid hold
                    // only the current day's time when passed to OBCalcData.
                    tidperiod.Clear();
                    foreach (var person in ListPersonal)                    
                        person.OBTid = new TidsPerioder();                    

                    // i is the row offset of the day inside a week block, Monday = 0 through
                    // Sunday = 6.
                    if (datum.DayOfWeek == DayOfWeek.Monday)
                        i = 0;
                    if (datum.DayOfWeek == DayOfWeek.Tuesday)
                        i = 1;
                    if (datum.DayOfWeek == DayOfWeek.Wednesday)
                        i = 2;
                    if (datum.DayOfWeek == DayOfWeek.Thursday)
                        i = 3;
                    if (datum.DayOfWeek == DayOfWeek.Friday)
                        i = 4;
                    if (datum.DayOfWeek == DayOfWeek.Saturday)
                        i = 5;
                    if (datum.DayOfWeek == DayOfWeek.Sunday)
                        i = 6;

                    if (SpecialVeckor != null)
                    {
                        foreach (var sp in SpecialVeckor)
                        {
                            if (sp.sTypAvVecka == TypAvVecka.Schema.ToString() && bOverlapOrd == false)
                            {
                                foreach (var sper in sp.SpecialPeriodLista)
                                {
                                    // A period covers the day when StartDatum <= datum <=
                                    // SlutDatum, both ends inclusive. On a match, that entry's
                                    // week number replaces the rotation's week for the day, and
                                    // the flag stops any further entries of that type from being
                                    // checked.
                                    if (sper.StartDatum.CompareTo(datum) <= 0 && sper.SlutDatum.CompareTo(datum) >= 0)
                                    {                                        
                                        bOverlapOrd = true;
                                        iWeekOrd = sp.iVeckoNr;
                                        break;
                                    }
                                    else
                                    {
                                        // A period that does not cover the day puts the rotation's
                                        // current week back. A -1 is used when there is no
                                        // rotation at all.
                                        if (ListWeekOrd.Count > 0)
                                        {
                                            iWeekOrd = ListWeekOrd[iOrdGenombör];                                            
                                        }
                                        else
                                        {                                            
                                            iWeekOrd = -1;
                                        }                                        
                                    }
                                }
                            }
                            else if (sp.sTypAvVecka == TypAvVecka.Jour.ToString() && bOverlapJour == false)
                            {
                                foreach (var sper in sp.SpecialPeriodLista)
                                {
                                    if (sper.StartDatum.CompareTo(datum) <= 0 && sper.SlutDatum.CompareTo(datum) >= 0)
                                    {                                        
                                        bOverlapJour = true;
                                        iWeekJour = sp.iVeckoNr;
                                        break;
                                    }
                                    else
                                    {
                                        if (ListWeekJour.Count > 0)
                                        {
                                            iWeekJour = ListWeekJour[iJourGenombör];                                          
                                        }
                                        else
                                        {                                            
                                            iWeekJour = -1;
                                        }
                                    }
                                }
                            }
                            else if (sp.sTypAvVecka == TypAvVecka.Beredskaps.ToString() && bOverlapBered == false)
                            {
                                foreach (var sper in sp.SpecialPeriodLista)
                                {
                                    if (sper.StartDatum.CompareTo(datum) <= 0 && sper.SlutDatum.CompareTo(datum) >= 0)
                                    {
                                        bOverlapBered = true;
                                        iWeekBered = sp.iVeckoNr;
                                        break;
                                    }
                                    else
                                    {
                                        if (ListWeekBeredskap.Count > 0)
                                        {
                                            iWeekBered = ListWeekBeredskap[iWeekStartBered];
                                        }
                                        else
                                        {
                                            iWeekBered = -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Week names come from column 2 of each block's summary row (row 7). Jour
                    // blocks start after iNormal*8 rows, and Beredskap blocks after (iNormal +
                    // iJourRow)*8 rows.
                    string sOrdVeckoNamn = "";
                    if (iWeekOrd >= 0)
                    {
                        sOrdVeckoNamn = ListRow[7 + iWeekOrd * 8][2];
                    }

                    string sJourVeckoNamn = "";
                    if (iJourRow > 0 && iWeekJour >= 0)
                    {
                        sJourVeckoNamn = ListRow[7 + iWeekJour * 8 + (iNormal * 8)][2];
                    }

                    string sBeredskapVeckoNamn = "";
                    if (iBeredskapRow > 0 && iWeekBered >= 0)
                    {
                        sBeredskapVeckoNamn = ListRow[7 + iWeekBered * 8 + (iNormal * 8) + (iJourRow * 8)][2];
                    }

                    // Each matched person gets a quarter hour per filled slot, whatever the digit
                    // in the cell.
                    float fTypAvEnTimme = 0.25f;
                    // The bucket limits fit columns being 15-minute slots with column 2 starting
                    // at 00:00. Example: column 25 is 05:45–06:00 (the last slot counted before
                    // 06:00), column 66 starts 16:00, and column 90 starts 22:00.
                    for (int j = 2; j < ListRow[0].Count; j++)
                    {                        
                        if (iWeekOrd >= 0)
                        {
                            if (ListRow[i + iWeekOrd * 8][j] != null)
                            {
                                List<Personal> LP = new List<Personal>();
                                if (ListSchemaVeckor != null)
                                {
                                    foreach (var sv in ListSchemaVeckor)
                                    {
                                        // A Schema week matches a SchemaVecka if any of its sWeeks
                                        // entries contains the week name, or if the special week
                                        // name is non-empty and contained in the week name. The
                                        // first match supplies the staff.
                                        if (sv.sWeeks != null)
                                        if (sv.sWeeks.Find(x => x.Contains(sOrdVeckoNamn)) != null || (sv.sSpecialVeckaNamn.Length > 0 && sOrdVeckoNamn.Contains(sv.sSpecialVeckaNamn))) 
                                        {                                            
                                            // Arguments are the 1-based weekday, the slot column,
                                            // and 0 for the Schema type (1 for Jour and 2 for
                                            // Beredskap below).
                                            LP = sv.GetPersonal(ListPersonal, i + 1, j, 0);
                                            break;
                                        }                                            
                                    }
                                }

                                sTemp = ListRow[i + iWeekOrd * 8][j];
                                // Only single-character numeric cells count; any other text in a
                                // non-null cell adds nothing. The value is divided by 4, so "3"
                                // adds 0.75.
                                if (sTemp.Length == 1 && char.IsNumber(sTemp[0]))
                                {
                                    float ftemp = float.Parse(sTemp) / 4;
                                    // The buckets overlap: a slot before 06:00 also counts toward
                                    // to0700, and a slot from 22:00 also counts toward from1600,
                                    // from1800 and from1900.
                                    if (j <= 25)
                                    {
                                        tidperiod.to0600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.to0600 += fTypAvEnTimme;
                                    }                                        
                                    if (j <= 29)
                                    {
                                        tidperiod.to0700 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.to0700 += fTypAvEnTimme;
                                    }                                        
                                    if (j >= 66)
                                    {
                                        tidperiod.from1600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.from1600 += fTypAvEnTimme;
                                    }
                                    if (j >= 74)
                                    {
                                        tidperiod.from1800 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.from1800 += fTypAvEnTimme;
                                    }                                        
                                    if (j >= 78)
                                    {
                                        tidperiod.from1900 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.from1900 += fTypAvEnTimme;
                                    }
                                    if (j >= 90)
                                    {
                                        tidperiod.from2200 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.from2200 += fTypAvEnTimme;
                                    }

                                    tidperiod.fNorTot += ftemp;
                                    foreach (var per in LP)
                                    {
                                        per.OBTid.fNorTot += fTypAvEnTimme;

                                        // Each person's quarter hours are split on whether the day
                                        // falls on or after their LöneFörhöjningFrom date.
                                        if (datum >= per.LöneFörhöjningFrom)
                                            per.dTimmarMedLöneRev += (decimal)fTypAvEnTimme;
                                        else
                                            per.dTimmarUtanLöneRev += (decimal)fTypAvEnTimme;
                                    }
                                        
                                    // Accumulates across every occurrence of this week in the
                                    // range, so the final sum covers the whole period rather than
                                    // one week.
                                    WeekListNormal[iWeekOrd].Dagar[i].fSummaNormal += ftemp;
                                }
                            }
                        }

                        if (iJourRow > 0 && iWeekJour >= 0)
                        {                            
                            if (ListRow[i + (iWeekJour * 8) + (iNormal * 8)][j] != null)
                            {
                                List<Personal> LP = new List<Personal>();
                                if (ListSchemaVeckor != null)
                                {
                                    foreach (var sv in ListSchemaVeckor)
                                    {
                                        if (sv.sWeeks != null)
                                            if (sv.sWeeks.Find(x => x == sJourVeckoNamn) != null)
                                            {
                                                LP = sv.GetPersonal(ListPersonal, i + 1, j, 1);
                                                break;
                                            }
                                    }
                                }

                                sTemp = ListRow[i + (iWeekJour * 8) + (iNormal * 8)][j];
                                
                                if (sTemp.Length == 1 && char.IsNumber(sTemp[0]))
                                {
                                    float ftemp = float.Parse(sTemp) / 4;
                                    if (j <= 25)
                                    {
                                        tidperiod.JourTo0600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.JourTo0600 += fTypAvEnTimme;
                                    }
                                    if (j <= 29)
                                    {
                                        tidperiod.JourTo0700 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.JourTo0700 += fTypAvEnTimme;
                                    }
                                    if (j >= 66)
                                    {
                                        tidperiod.Jourfrom1600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Jourfrom1600 += fTypAvEnTimme;
                                    }
                                    if (j >= 74)
                                    {
                                        tidperiod.Jourfrom1800 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Jourfrom1800 += fTypAvEnTimme;
                                    }
                                    if (j >= 78)
                                    {
                                        tidperiod.Jourfrom1900 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Jourfrom1900 += fTypAvEnTimme;
                                    }
                                    if (j >= 90)
                                    {
                                        tidperiod.Jourfrom2200 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Jourfrom2200 += fTypAvEnTimme;
                                    }

                                    tidperiod.fJourTot += ftemp;
                                    foreach (var per in LP)
                                    {
                                        per.OBTid.fJourTot += fTypAvEnTimme;
                                    }
                                    // The Jour grand total gets the slot value divided by 4 again;
                                    // the bucket total does not.
                                    WeekListJour[iWeekJour].Dagar[i].fSummaJour += ftemp / 4;
                                }
                            }
                        }
                        if (iBeredskapRow > 0 && iWeekBered >= 0)
                        {
                            // The Beredskap row offset skips both the Schema and the Jour blocks.
                            if (ListRow[i + (iWeekBered * 8) + (iNormal * 8) + (iJourRow * 8)][j] != null)
                            {
                                List<Personal> LP = new List<Personal>();
                                if (ListSchemaVeckor != null)
                                {
                                    foreach (var sv in ListSchemaVeckor)
                                    {
                                        if (sv.sWeeks != null)
                                            if (sv.sWeeks.Find(x => x == sBeredskapVeckoNamn) != null)
                                            {
                                                LP = sv.GetPersonal(ListPersonal, i + 1, j, 2);
                                                break;
                                            }
                                    }
                                }

                                sTemp = ListRow[i + (iWeekBered * 8) + (iNormal * 8) + (iJourRow * 8)][j];
                                if (sTemp.Length == 1 && char.IsNumber(sTemp[0]))
                                {
                                    float ftemp = float.Parse(sTemp) / 4;
                                    if (j <= 25)
                                    {
                                        tidperiod.BeredTo0600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.BeredTo0600 += fTypAvEnTimme;
                                    }
                                    if (j <= 29)
                                    {
                                        tidperiod.BeredTo0700 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.BeredTo0700 += fTypAvEnTimme;
                                    }
                                    if (j >= 66)
                                    {
                                        tidperiod.Beredfrom1600 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Beredfrom1600 += fTypAvEnTimme;
                                    }
                                    if (j >= 78)
                                    {
                                        tidperiod.Beredfrom1900 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Beredfrom1900 += fTypAvEnTimme;
                                    }
                                    if (j >= 90)
                                    {
                                        tidperiod.Beredfrom2200 += ftemp;
                                        foreach (var per in LP)
                                            per.OBTid.Beredfrom2200 += fTypAvEnTimme;
                                    }

                                    tidperiod.fBeredTot += ftemp;
                                    foreach (var per in LP)
                                    {                                        
                                        per.OBTid.fBeredTot += fTypAvEnTimme;
                                    }
                                    // The Beredskap grand total gets the slot value divided by 7.
                                    WeekListBeredskap[iWeekBered].Dagar[i].fSummaBered += ftemp / 7;
                                }                                
                            }
                        }
                    }

                    // The day total is overwritten on each occurrence of the week, so the grid
                    // later shows the last occurrence in the range.
                    if (iNormal > 0 && iWeekOrd >= 0)
                        WeekListNormal[iWeekOrd].Dagar[i].fNormalWeek = tidperiod.fNorTot;
                    if (iJourRow > 0 && iWeekJour >= 0)
                        WeekListJour[iWeekJour].Dagar[i].fJourWeek = tidperiod.fJourTot;
                    if (iBeredskapRow > 0 && iWeekBered >= 0)                    
                        WeekListBeredskap[iWeekBered].Dagar[i].fBeredWeek = tidperiod.fBeredTot;

                    // On Sunday each rotation moves to its next week and wraps at the end. A type
                    // that was overridden by a special period that day keeps its position, unless
                    // the budget is individual. Example: rotation [0,2] at position 1 wraps to
                    // position 0, selecting week 0.
                    if (datum.DayOfWeek == DayOfWeek.Sunday)
                    {                        
                        if ((bOverlapOrd == false || bIndividBudget == true) && ListWeekOrd.Count > 0)
                        {
                            iOrdGenombör++;
                            if (iOrdGenombör >= ListWeekOrd.Count)
                                iOrdGenombör = 0;
                            iWeekOrd = ListWeekOrd[iOrdGenombör];
                        }

                        if ((bOverlapJour == false || bIndividBudget == true) && ListWeekJour.Count > 0)
                        {
                            iJourGenombör++;
                            if (iJourGenombör >= ListWeekJour.Count)
                                iJourGenombör = 0;
                            iWeekJour = ListWeekJour[iJourGenombör];
                        }

                        if ((bOverlapBered == false || bIndividBudget == true) && ListWeekBeredskap.Count > 0)
                        {
                            iWeekStartBered++;
                            if (iWeekStartBered >= ListWeekBeredskap.Count)
                                iWeekStartBered = 0;
                            iWeekBered = ListWeekBeredskap[iWeekStartBered];
                        }
                    }

                    // An empty agreement name is replaced by a fixed default before any cost is
                    // calculated.
                    if (sFörbund == "")
                        sFörbund = "HÖK";

                    // The day's total buckets go into the month entry at iMonthNow.
                    OBCalcData.BeräkningAvOB(datum, iMonthNow, tidperiod, OB_Kostnader, sFörbund);            
                    foreach (var per in ListPersonal)
                    {                        
                        // For the two agreement names listed, persons use the shared agreement;
                        // otherwise each person's own sAvtalKommun decides their calculation.
                        if (sFörbund == "KFO" || sFörbund == "Vårdföretagarna")
                            OBCalcData.BeräkningAvOB(datum, iMonthNow, per.OBTid, per.OBKostnad, sFörbund);
                        else
                            OBCalcData.BeräkningAvOB(datum, iMonthNow, per.OBTid, per.OBKostnad, per.sAvtalKommun);
                    }                    
                }                
                datum = datum.AddDays(1);
            }

            // Write-back: each 8-row block gets day labels and day totals in columns 0 and 1, and
            // its summary row gets the week total and name.
            i = 0;
            int iSpecialName = 0;
            foreach (var week in WeekListNormal)
            {                
                float sum = 0;
                int j = 0;
                foreach (var dag in week.Dagar)
                {
                    // GetDay(7) labels the summary row "Summa:". Column 1 there is written from
                    // the unused eighth dag (always 0) and then replaced by the sum below.
                    ListRow[i][0] = DagNamn.GetDay(j);
                    ListRow[i][1] = dag.fNormalWeek.ToString();
                    fSumNormal += dag.fSummaNormal;
                    sum += dag.fNormalWeek;
                    i++; j++;
                }

                ListRow[i - 1][1] = sum.ToString();
                // iSpecialName runs across the Schema, Jour and Beredskap groups in turn.
                // SpecialVeckor must therefore list at least iNormal + iJourRow + iBeredskapRow
                // weeks in that order, or the index runs past its end.
                ListRow[i - 1][2] = SpecialVeckor[iSpecialName].sVeckaOchPeriodNamn;                
                
                // Slot columns of the summary row are blanked so it holds only the label, total
                // and name.
                for (int j2 = 3; j2 < ListRow[i - 1].Count; j2++)
                {
                    ListRow[i - 1][j2] = "";
                }
                iSpecialName++;                
            }

            // Jour blocks start right after the Schema blocks.
            i = iNormal * 8;           
            foreach (var week in WeekListJour)
            {
                float sum = 0;
                int j = 0;
                foreach (var dag in week.Dagar)
                {
                    ListRow[i][0] = DagNamn.GetDay(j);
                    // Shown as the total with its quarter in brackets. Example: 12 displays as "12
                    // (3)".
                    ListRow[i][1] = dag.fJourWeek + " (" + (dag.fJourWeek / 4).ToString("0.##") + ")";
                    fSumJour += dag.fSummaJour;
                    sum += dag.fJourWeek;
                    i++; j++;
                }

                ListRow[i - 1][1] = sum + " (" + (sum / 4).ToString("0.##") + ")";
                ListRow[i - 1][2] = SpecialVeckor[iSpecialName].sVeckaOchPeriodNamn;
                
                for (int j2 = 3; j2 < ListRow[i - 1].Count; j2++)
                {
                    ListRow[i - 1][j2] = "";
                }
                iSpecialName++;
            }

            // Beredskap blocks follow the Schema and Jour blocks.
            i = iNormal * 8 + iJourRow * 8;            
            foreach (var week in WeekListBeredskap)
            {
                float sum = 0;
                int j = 0;
                foreach (var dag in week.Dagar)
                {
                    ListRow[i][0] = DagNamn.GetDay(j);                    
                    // Shown as the total with a seventh in brackets. Example: 14 displays as "14
                    // (2)".
                    ListRow[i][1] = dag.fBeredWeek + " (" + (dag.fBeredWeek / 7).ToString("0.##") + ")";
                    fSumBeredskap += dag.fSummaBered;
                    sum += dag.fBeredWeek;
                    i++; j++;
                }

                ListRow[i - 1][1] = sum + " (" + (sum / 7).ToString("0.##") + ")";
                ListRow[i - 1][2] = SpecialVeckor[iSpecialName].sVeckaOchPeriodNamn;
                
                for (int j2 = 3; j2 < ListRow[i - 1].Count; j2++)
                    ListRow[i - 1][j2] = "";
                
                iSpecialName++;
            }
        }

        /// <summary>
        /// Per-week accumulator with 8 days, matching the 8 rows of a grid block. Only indexes 0–6
        /// are ever filled.
        /// </summary>
        public class week
        {
            public List<dag> Dagar = new List<dag>();
            public week()
            {
                for (int i = 0; i < 8; i++)
                    Dagar.Add(new dag());                
            }
        }
        /// <summary>
        /// The fSumma fields accumulate across the whole range, while the Week fields hold the last
        /// day total written.
        /// </summary>
        public class dag
        {
            public float fSummaNormal, fSummaJour, fSummaBered, fNormalWeek, fJourWeek, fBeredWeek;
        }

        public static class DagNamn
        {
            /// <summary>
            /// Maps 0–6 to Monday–Sunday names and 7 to the summary label, matching the row order
            /// of a week block.
            /// </summary>
            public static string GetDay(int i)
            {
                switch(i)
                {
                    case 0: return "Måndag";
                    case 1: return "Tisdag";
                    case 2: return "Onsdag";
                    case 3: return "Torsdag";
                    case 4: return "Fredag";
                    case 5: return "Lördag";
                    case 6: return "Söndag";
                    case 7: return "Summa:";
                    default:
                        // Any index outside 0–7 gets an error text instead of throwing.
                        return "FEL!!!";
                }
            }
        }
    }
}
