/*
 * Classifies a date by looking it up in fixed per-year date tables covering 2013 to 2030, then
 * adds the amounts held in a TidsPerioder value into one month's OB_Kostnad entry, splitting them
 * across many accumulator fields. BeräkningAvOB is the entry point. It calls GetTypeOfDay for the
 * start date and for the next day, picks one branch from the day-type string, and inside that
 * branch often branches again on DayOfWeek and on sFörbund. The tables are static and only read.
 * Every write uses +=, so repeated calls for the same month keep adding to the same entry.
 */
using System;
using System.Collections.Generic;
using KlientData;

namespace Test
{
    /// <summary>
    /// Holds the lookup tables and two methods. GetTypeOfDay is private and is called only from
    /// BeräkningAvOB, which is the single public member.
    /// </summary>
    static class OBCalcData
    {
        /// <summary>
        /// One date per year for 2013 to 2030, each the day before the first date of that year's
        /// four-day run in arrayofStorhelg_1. For example, 2013-03-28 precedes the run 2013-03-29
        /// to 2013-04-01. The C# compiler requires the initializer to hold exactly the declared 18
        /// elements.
        /// </summary>
        static DateTime[] arrayofStorhelg_1_DF = new DateTime[18] { 
            new DateTime(2013,3,28), new DateTime(2014,4,17), new DateTime(2015,4,2), new DateTime(2016,3,24), 
            new DateTime(2017,4,13), new DateTime(2018,3,29), new DateTime(2019,4,18), new DateTime(2020,4,9), 
            new DateTime(2021,4,1), new DateTime(2022,4,14), new DateTime(2023,4,6), 
            new DateTime(2024,3,28), new DateTime(2025,4,17), new DateTime(2026,4,2), 
            new DateTime(2027,3,25), new DateTime(2028,4,13), new DateTime(2029,3,29), 
            new DateTime(2030,4,18)
        };

        /// <summary>
        /// Eighteen runs of four consecutive dates, one run per year, giving the declared 72
        /// elements. Any date in a run resolves to SH_1, unless it is also listed in one of the
        /// three tables that GetTypeOfDay scans after this one.
        /// </summary>
        static DateTime[] arrayofStorhelg_1 = new DateTime[72]{
            new DateTime(2013,3,29), new DateTime(2013,3,30), new DateTime(2013,3,31), new DateTime(2013,4,1), 
            new DateTime(2014,4,18), new DateTime(2014,4,19), new DateTime(2014,4,20), new DateTime(2014,4,21), 
            new DateTime(2015,4,3), new DateTime(2015,4,4), new DateTime(2015,4,5), new DateTime(2015,4,6), 
            new DateTime(2016,3,25), new DateTime(2016,3,26), new DateTime(2016,3,27), new DateTime(2016,3,28), 
            new DateTime(2017,4,14), new DateTime(2017,4,15), new DateTime(2017,4,16), new DateTime(2017,4,17), 
            new DateTime(2018,3,30), new DateTime(2018,3,31), new DateTime(2018,4,1), new DateTime(2018,4,2), 
            new DateTime(2019,4,19), new DateTime(2019,4,20), new DateTime(2019,4,21), new DateTime(2019,4,22), 
            new DateTime(2020,4,10), new DateTime(2020,4,11), new DateTime(2020,4,12), new DateTime(2020,4,13), 
            new DateTime(2021,4,2), new DateTime(2021,4,3), new DateTime(2021,4,4), new DateTime(2021,4,5), 
            new DateTime(2022,4,15), new DateTime(2022,4,16), new DateTime(2022,4,17), new DateTime(2022,4,18), 
            new DateTime(2023,4,7), new DateTime(2023,4,8), new DateTime(2023,4,9), new DateTime(2023,4,10), 
            new DateTime(2024,3,29), new DateTime(2024,3,30), new DateTime(2024,3,31), new DateTime(2024,4,1), 
            new DateTime(2025,4,18), new DateTime(2025,4,19), new DateTime(2025,4,20), new DateTime(2025,4,21), 
            new DateTime(2026,4,3), new DateTime(2026,4,4), new DateTime(2026,4,5), new DateTime(2026,4,6), 
            new DateTime(2027,3,26), new DateTime(2027,3,27), new DateTime(2027,3,28), new DateTime(2027,3,29), 
            new DateTime(2028,4,14), new DateTime(2028,4,15), new DateTime(2028,4,16), new DateTime(2028,4,17), 
            new DateTime(2029,3,30), new DateTime(2029,3,31), new DateTime(2029,4,1), new DateTime(2029,4,2), 
            new DateTime(2030,4,19), new DateTime(2030,4,20), new DateTime(2030,4,21), new DateTime(2030,4,22)
        };

        /// <summary>
        /// One date per year, each the day after the last date of that year's run in
        /// arrayofStorhelg_1. For example, 2013-04-02 follows 2013-04-01. Dates here resolve to
        /// SH_1_DE.
        /// </summary>
        static DateTime[] arrayofStorhelg_1_DE = new DateTime[18]{
            new DateTime(2013,4,2), new DateTime(2014,4,22), new DateTime(2015,4,7), new DateTime(2016,3,29),
            new DateTime(2017,4,18), new DateTime(2018,4,3), new DateTime(2019,4,23), new DateTime(2020,4,14),
            new DateTime(2021,4,6), new DateTime(2022,4,19), new DateTime(2023,4,11), new DateTime(2024,4,2),
            new DateTime(2025,4,22), new DateTime(2026,4,7), new DateTime(2027,3,30), new DateTime(2028,4,18),
            new DateTime(2029,4,3), new DateTime(2030,4,23)
        };

        /// <summary>
        /// Four dates per year, each the day before a run of dates in arrayofStorhelg_2. For
        /// example, 2013-05-17 precedes 2013-05-18 and 2013-05-19. No size is declared, so the
        /// count follows the initializer.
        /// </summary>
        static DateTime[] arrayofStorhelg_2_DF = new DateTime[] {
            new DateTime(2013,5,17), new DateTime(2013,6,20), new DateTime(2013,12,23), new DateTime(2013,12,30),
            new DateTime(2014,6,6), new DateTime(2014,6,19), new DateTime(2014,12,23), new DateTime(2014,12,30),
            new DateTime(2015,5,22), new DateTime(2015,6,18), new DateTime(2015,12,23), new DateTime(2015,12,30),
            new DateTime(2016,5,13), new DateTime(2016,6,23), new DateTime(2016,12,23), new DateTime(2016,12,30),
            new DateTime(2017,6,2), new DateTime(2017,6,22), new DateTime(2017,12,23), new DateTime(2017,12,30),
            new DateTime(2018,5,18), new DateTime(2018,6,21), new DateTime(2018,12,23), new DateTime(2018,12,30),
            new DateTime(2019,6,7), new DateTime(2019,6,20), new DateTime(2019,12,23), new DateTime(2019,12,30),
            new DateTime(2020,5,29), new DateTime(2020,6,18), new DateTime(2020,12,23), new DateTime(2020,12,30),
            new DateTime(2021,5,21), new DateTime(2021,6,24), new DateTime(2021,12,23), new DateTime(2021,12,30), 
            new DateTime(2022,6,3), new DateTime(2022,6,23), new DateTime(2022,12,23), new DateTime(2022,12,30),
            new DateTime(2023,5,26), new DateTime(2023,6,22), new DateTime(2023,12,23), new DateTime(2023,12,30),
            new DateTime(2024,5,17), new DateTime(2024,6,20), new DateTime(2024,12,23), new DateTime(2024,12,30),
            new DateTime(2025,6,6), new DateTime(2025,6,19), new DateTime(2025,12,23), new DateTime(2025,12,30),
            new DateTime(2026,5,22), new DateTime(2026,6,18), new DateTime(2026,12,23), new DateTime(2026,12,30),
            new DateTime(2027,5,14), new DateTime(2027,6,24), new DateTime(2027,12,23), new DateTime(2027,12,30),
            new DateTime(2028,6,2), new DateTime(2028,6,22), new DateTime(2028,12,23), new DateTime(2028,12,30),
            new DateTime(2029,5,18), new DateTime(2029,6,21), new DateTime(2029,12,23), new DateTime(2029,12,30),
            new DateTime(2030,6,7), new DateTime(2030,6,20), new DateTime(2030,12,23), new DateTime(2030,12,30)
        };

        /// <summary>
        /// Runs of dates whose type becomes SH_2, with a varying number per year. Entries are not
        /// in date order, which has no effect because GetTypeOfDay compares against every element
        /// in turn.
        /// </summary>
        static DateTime[] arrayofStorhelg_2 = new DateTime[] {
            new DateTime(2013,5,18), new DateTime(2013,5,19), new DateTime(2013,6,21), new DateTime(2013,6,22),
            new DateTime(2013,6,23), new DateTime(2013,12,24), new DateTime(2013,12,25), new DateTime(2013,12,26),
            new DateTime(2013,12,31), new DateTime(2013,1,1), new DateTime(2014,6,7), new DateTime(2014,6,8),
            new DateTime(2014,6,20), new DateTime(2014,6,21), new DateTime(2014,6,22), new DateTime(2014,12,24),
            new DateTime(2014,12,25), new DateTime(2014,12,26), new DateTime(2014,12,27), new DateTime(2014,12,28),
            new DateTime(2014,12,31), new DateTime(2014,1,1), new DateTime(2015,5,23), new DateTime(2015,5,24),
            new DateTime(2015,6,19), new DateTime(2015,6,20), new DateTime(2015,6,21), new DateTime(2015,12,24),
            new DateTime(2015,12,25), new DateTime(2015,12,26), new DateTime(2015,12,31), new DateTime(2015,1,1),
            new DateTime(2015,12,27), new DateTime(2016,5,14), new DateTime(2016,5,15), new DateTime(2016,6,24),
            new DateTime(2016,6,25), new DateTime(2016,6,26), new DateTime(2016,12,24), new DateTime(2016,12,25),
            new DateTime(2016,12,26), new DateTime(2016,12,31), new DateTime(2016,1,1), new DateTime(2016,1,2),
            new DateTime(2016,1,3), new DateTime(2017,6,3), new DateTime(2017,6,4), new DateTime(2017,6,24),
            new DateTime(2017,6,25), new DateTime(2017,6,23), new DateTime(2017,12,24), new DateTime(2017,12,25),
            new DateTime(2017,12,26), new DateTime(2017,12,31), new DateTime(2017,1,1), new DateTime(2018,5,19),
            new DateTime(2018,5,20), new DateTime(2018,6,22), new DateTime(2018,6,23), new DateTime(2018,6,24),
            new DateTime(2018,12,24), new DateTime(2018,12,25), new DateTime(2018,12,26), new DateTime(2018,12,31),
            new DateTime(2018,1,1), new DateTime(2019,6,8), new DateTime(2019,6,9), new DateTime(2019,6,21),
            new DateTime(2019,6,22), new DateTime(2019,6,23), new DateTime(2019,12,24), new DateTime(2019,12,25),
            new DateTime(2019,12,26), new DateTime(2019,12,31), new DateTime(2019,1,1), new DateTime(2020,5,30),
            new DateTime(2020,5,31), new DateTime(2020,6,19), new DateTime(2020,6,20), new DateTime(2020,6,21),
            new DateTime(2020,12,24), new DateTime(2020,12,25), new DateTime(2020,12,26), new DateTime(2020,12,31),
            new DateTime(2020,1,1), new DateTime(2020,12,27), new DateTime(2021,5,22), new DateTime(2021,5,23),
            new DateTime(2021,6,25), new DateTime(2021,6,26), new DateTime(2021,6,27), new DateTime(2021,12,24),
            new DateTime(2021,12,25), new DateTime(2021,12,26), new DateTime(2021,12,31), new DateTime(2021,1,1),
            new DateTime(2021,1,2), new DateTime(2021,1,3), new DateTime(2022,6,4), new DateTime(2022,6,5),
            new DateTime(2022,6,24), new DateTime(2022,6,25), new DateTime(2022,6,26), new DateTime(2022,12,24),
            new DateTime(2022,12,25), new DateTime(2022,12,26), new DateTime(2022,12,31), new DateTime(2022,1,1),
            new DateTime(2022,1,2), new DateTime(2023,5,27), new DateTime(2023,5,28), new DateTime(2023,6,23),
            new DateTime(2023,6,24), new DateTime(2023,6,25), new DateTime(2023,12,24), new DateTime(2023,12,25),
            new DateTime(2023,12,26), new DateTime(2023,12,31), new DateTime(2023,1,1), new DateTime(2024,5,18),
            new DateTime(2024,5,19), new DateTime(2024,6,21), new DateTime(2024,6,22), new DateTime(2024,6,23),
            new DateTime(2024,12,24), new DateTime(2024,12,25), new DateTime(2024,12,26), new DateTime(2024,12,31),
            new DateTime(2024,1,1), new DateTime(2025,6,7), new DateTime(2025,6,8), new DateTime(2025,6,20),
            new DateTime(2025,6,21), new DateTime(2025,6,22), new DateTime(2025,12,24), new DateTime(2025,12,25),
            new DateTime(2025,12,26), new DateTime(2025,12,31), new DateTime(2025,1,1), new DateTime(2026,5,23),
            new DateTime(2026,5,24), new DateTime(2026,6,19), new DateTime(2026,6,20), new DateTime(2026,6,21),
            new DateTime(2026,12,24), new DateTime(2026,12,25), new DateTime(2026,12,26), new DateTime(2026,12,31),
            new DateTime(2026,1,1), new DateTime(2027,5,15), new DateTime(2027,5,16), new DateTime(2027,6,25),
            new DateTime(2027,6,26), new DateTime(2027,6,27), new DateTime(2027,12,24), new DateTime(2027,12,25),
            new DateTime(2027,12,26), new DateTime(2027,12,31), new DateTime(2027,1,1), new DateTime(2028,6,3),
            new DateTime(2028,6,4), new DateTime(2028,6,23), new DateTime(2028,6,24), new DateTime(2028,6,25),
            new DateTime(2028,12,24), new DateTime(2028,12,25), new DateTime(2028,12,26), new DateTime(2028,12,31),
            new DateTime(2028,1,1), new DateTime(2029,5,19), new DateTime(2029,5,20), new DateTime(2029,6,22),
            new DateTime(2029,6,23), new DateTime(2029,6,24), new DateTime(2029,12,24), new DateTime(2029,12,25),
            new DateTime(2029,12,26), new DateTime(2029,12,31), new DateTime(2029,1,1), new DateTime(2030,6,8),
            new DateTime(2030,6,9), new DateTime(2030,6,21), new DateTime(2030,6,22), new DateTime(2030,6,23),
            new DateTime(2030,12,24), new DateTime(2030,12,25), new DateTime(2030,12,26), new DateTime(2030,12,31),
            new DateTime(2030,1,1)
        };

        /// <summary>
        /// Four dates per year that resolve to SH_2_DE. Each is normally the day after a run in
        /// arrayofStorhelg_2; for example, 2013-05-20 follows 2013-05-19. This table is scanned
        /// last, so its entries override every other table.
        /// </summary>
        static DateTime[] arrayofStorhelg_2_DE = new DateTime[]
        {
            new DateTime(2013,5,20), new DateTime(2013,6,24), new DateTime(2013,12,27), new DateTime(2013,1,2),
            new DateTime(2014,6,9), new DateTime(2014,6,23), new DateTime(2014,12,29), new DateTime(2014,1,2),
            new DateTime(2015,5,25), new DateTime(2015,6,22), new DateTime(2015,12,28), new DateTime(2015,1,2),
            new DateTime(2016,5,16), new DateTime(2016,6,27), new DateTime(2016,12,27), new DateTime(2016,1,4),
            new DateTime(2017,6,5), new DateTime(2017,6,26), new DateTime(2017,12,27), new DateTime(2017,1,2),
            new DateTime(2018,5,21), new DateTime(2018,6,25), new DateTime(2018,12,27), new DateTime(2018,1,2),
            new DateTime(2019,6,10), new DateTime(2019,6,24), new DateTime(2019,12,27), new DateTime(2019,1,2),
            new DateTime(2020,6,1), new DateTime(2020,6,22), new DateTime(2020,12,28), new DateTime(2020,1,2),
            new DateTime(2021,5,24), new DateTime(2021,6,28), new DateTime(2021,12,27), new DateTime(2021,1,4),
            new DateTime(2022,6,6), new DateTime(2022,6,27), new DateTime(2022,12,27), new DateTime(2022,1,3),
            new DateTime(2023,5,29), new DateTime(2023,6,26), new DateTime(2023,12,27), new DateTime(2023,1,2),
            new DateTime(2024,5,20), new DateTime(2024,6,24), new DateTime(2024,12,27), new DateTime(2024,1,2),
            new DateTime(2025,6,9), new DateTime(2025,6,23), new DateTime(2025,12,29), new DateTime(2025,1,2),
            new DateTime(2026,5,25), new DateTime(2026,6,22), new DateTime(2026,12,28), new DateTime(2026,1,2),
            new DateTime(2027,5,17), new DateTime(2027,6,28), new DateTime(2027,12,27), new DateTime(2027,1,4),
            new DateTime(2028,6,5), new DateTime(2028,6,26), new DateTime(2028,12,27), new DateTime(2028,1,3),
            new DateTime(2029,5,21), new DateTime(2029,6,25), new DateTime(2029,12,27), new DateTime(2029,1,2),
            new DateTime(2030,6,10), new DateTime(2030,6,24), new DateTime(2030,12,27), new DateTime(2030,1,2)
        };

        /// <summary>
        /// Five dates per year that resolve to HELG unless a later-scanned table also lists them.
        /// For example, 2014-06-06 and 2022-06-06 are also in storhelg tables and end up with those
        /// types.
        /// </summary>
        static DateTime[] arrayofHelgdag = new DateTime[] {
            new DateTime(2013,5,1), new DateTime(2013,5,9), new DateTime(2013,6,6), new DateTime(2013,11,2), new DateTime(2013,1,6),
            new DateTime(2014,5,1), new DateTime(2014,5,29), new DateTime(2014,6,6), new DateTime(2014,11,1), new DateTime(2014,1,6),
            new DateTime(2015,5,1), new DateTime(2015,5,14), new DateTime(2015,6,6), new DateTime(2015,10,31), new DateTime(2015,1,6),
            new DateTime(2016,5,1), new DateTime(2016,5,5), new DateTime(2016,6,6), new DateTime(2016,11,5), new DateTime(2016,1,6),
            new DateTime(2017,5,1), new DateTime(2017,5,25), new DateTime(2017,6,6), new DateTime(2017,11,4), new DateTime(2017,1,6),
            new DateTime(2018,5,1), new DateTime(2018,5,10), new DateTime(2018,6,6), new DateTime(2018,11,3), new DateTime(2018,1,6),
            new DateTime(2019,5,1), new DateTime(2019,5,30), new DateTime(2019,6,6), new DateTime(2019,11,2), new DateTime(2019,1,6),
            new DateTime(2020,5,1), new DateTime(2020,5,21), new DateTime(2020,6,6), new DateTime(2020,10,31), new DateTime(2020,1,6),
            new DateTime(2021,5,1), new DateTime(2021,5,13), new DateTime(2021,6,6), new DateTime(2021,11,6), new DateTime(2021,1,6),
            new DateTime(2022,5,1), new DateTime(2022,5,26), new DateTime(2022,6,6), new DateTime(2022,11,5), new DateTime(2022,1,6),
            new DateTime(2023,5,1), new DateTime(2023,5,18), new DateTime(2023,6,6), new DateTime(2023,11,4), new DateTime(2023,1,6),
            new DateTime(2024,5,1), new DateTime(2024,5,9), new DateTime(2024,6,6), new DateTime(2024,11,2), new DateTime(2024,1,6),
            new DateTime(2025,5,1), new DateTime(2025,5,29), new DateTime(2025,6,6), new DateTime(2025,11,1), new DateTime(2025,1,6),
            new DateTime(2026,5,1), new DateTime(2026,5,14), new DateTime(2026,6,6), new DateTime(2026,10,31), new DateTime(2026,1,6),
            new DateTime(2027,5,1), new DateTime(2027,5,6), new DateTime(2027,6,6), new DateTime(2027,11,6), new DateTime(2027,1,6),
            new DateTime(2028,5,1), new DateTime(2028,5,25), new DateTime(2028,6,6), new DateTime(2028,11,4), new DateTime(2028,1,6),
            new DateTime(2029,5,1), new DateTime(2029,5,10), new DateTime(2029,6,6), new DateTime(2029,11,3), new DateTime(2029,1,6),
            new DateTime(2030,5,1), new DateTime(2030,5,30), new DateTime(2030,6,6), new DateTime(2030,11,2), new DateTime(2030,1,6)
        };

        /// <summary>
        /// Dates that resolve to HELG_DE, with a varying number per year. Many are the day after an
        /// arrayofHelgdag date, such as 2013-05-10 after 2013-05-09. This is the first table
        /// scanned, so any other table listing the same date replaces the result.
        /// </summary>
        static DateTime[] arrayofEfter_helg = new DateTime[] {
            new DateTime(2013,5,10), new DateTime(2013,6,7), new DateTime(2013,1,7), new DateTime(2013,5,2),
            new DateTime(2014,5,30), new DateTime(2014,1,7), new DateTime(2014,5,2), new DateTime(2015,5,15),
            new DateTime(2015,1,7), new DateTime(2016,5,6), new DateTime(2016,6,7), new DateTime(2016,1,7),
            new DateTime(2016,5,2), new DateTime(2017,5,26), new DateTime(2017,6,7), new DateTime(2017,5,2),
            new DateTime(2018,5,11), new DateTime(2018,6,7), new DateTime(2018,5,2), new DateTime(2019,5,31),
            new DateTime(2019,6,7), new DateTime(2019,1,7), new DateTime(2019,5,2), new DateTime(2020,5,22),
            new DateTime(2020,1,7), new DateTime(2021,5,14), new DateTime(2021,6,7), new DateTime(2021,1,7),
            new DateTime(2022,5,27), new DateTime(2022,6,7), new DateTime(2022,1,7), new DateTime(2022,5,2),
            new DateTime(2023,5,19), new DateTime(2023,6,7), new DateTime(2023,5,2), new DateTime(2024,5,10),
            new DateTime(2024,6,7), new DateTime(2024,5,2), new DateTime(2025,5,30), new DateTime(2025,1,7),
            new DateTime(2025,5,2), new DateTime(2026,5,15), new DateTime(2026,1,7), new DateTime(2027,5,7),
            new DateTime(2027,6,7), new DateTime(2027,1,7), new DateTime(2028,5,26), new DateTime(2028,6,7),
            new DateTime(2028,1,7), new DateTime(2028,5,2), new DateTime(2029,5,11), new DateTime(2029,6,7),
            new DateTime(2029,5,2), new DateTime(2030,5,31), new DateTime(2030,6,7), new DateTime(2030,1,7),
            new DateTime(2030,5,2)
        };

        /// <summary>
        /// Dates that resolve to HELG_SPEC_DF, many of them the day before an arrayofHelgdag date,
        /// such as 2013-05-08 before 2013-05-09. 2017-06-05 is also in arrayofStorhelg_2_DE and so
        /// ends up as SH_2_DE.
        /// </summary>
        static DateTime[] arrayofFöre_helg_special = new DateTime[] {
            new DateTime(2013,4,30), new DateTime(2013,5,8), new DateTime(2013,6,5), new DateTime(2013,11,1),
            new DateTime(2014,4,30), new DateTime(2014,5,28), new DateTime(2014,6,5), new DateTime(2014,10,31),
            new DateTime(2015,1,5), new DateTime(2015,4,30), new DateTime(2015,5,13), new DateTime(2015,6,5), new DateTime(2015,10,30),
            new DateTime(2016,1,5), new DateTime(2016,5,4), new DateTime(2016,11,4), new DateTime(2017,1,5),
            new DateTime(2017,5,24), new DateTime(2017,6,5), new DateTime(2017,11,3), new DateTime(2018,1,5),
            new DateTime(2018,4,30), new DateTime(2018,5,9), new DateTime(2018,6,5), new DateTime(2018,11,2),
            new DateTime(2019,4,30), new DateTime(2019,5,29), new DateTime(2019,6,5), new DateTime(2019,11,1),
            new DateTime(2020,4,30), new DateTime(2020,5,20), new DateTime(2020,6,5), new DateTime(2020,10,30),
            new DateTime(2021,1,5), new DateTime(2021,4,30), new DateTime(2021,5,12), new DateTime(2021,11,5),
            new DateTime(2022,1,5), new DateTime(2022,5,25), new DateTime(2022,11,4), new DateTime(2023,1,5),
            new DateTime(2023,5,17), new DateTime(2023,6,5), new DateTime(2023,11,3), new DateTime(2024,1,5),
            new DateTime(2024,4,30), new DateTime(2024,5,8), new DateTime(2024,6,5), new DateTime(2024,11,1),
            new DateTime(2025,4,30), new DateTime(2025,5,28), new DateTime(2025,6,5), new DateTime(2025,10,31),
            new DateTime(2026,1,5), new DateTime(2026,4,30), new DateTime(2026,5,13), new DateTime(2026,6,5),
            new DateTime(2026,10,30), new DateTime(2027,1,5), new DateTime(2027,4,30), new DateTime(2027,5,5),
            new DateTime(2027,11,5), new DateTime(2028,1,5), new DateTime(2028,5,24), new DateTime(2028,6,5),
            new DateTime(2028,11,3), new DateTime(2029,1,5), new DateTime(2029,4,30), new DateTime(2029,5,9),
            new DateTime(2029,6,5), new DateTime(2029,11,2), new DateTime(2030,4,30), new DateTime(2030,5,29),
            new DateTime(2030,6,5), new DateTime(2030,11,1)
        };

        /// <summary>
        /// Returns one of nine day-type strings by scanning the nine tables in a fixed order. A hit
        /// ends only that table's loop; the remaining tables are still scanned, and each later hit
        /// overwrites sDayType, so the table scanned last decides any overlap. Example: 2014-06-06
        /// gets HELG in the second loop, then SH_2_DF in the seventh, and SH_2_DF is returned.
        /// </summary>
        static string GetTypeOfDay(DateTime startDate)
        {
            // Stays unchanged when no table holds the date. That covers every date before 2013 or
            // after 2030, and any startDate that carries a time of day. BeräkningAvOB then matches
            // none of its named types and takes its final weekday-only branch.
            string sDayType = "";

            // Scanned first, so HELG_DE has the lowest precedence of the nine types.
            foreach (DateTime element in arrayofEfter_helg)
            {
                // DateTime.Compare returns 0 only when the tick counts are equal, so the match is
                // on the exact instant and Kind is ignored. Every table entry is a midnight value,
                // so a startDate with any nonzero time of day never matches.
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "HELG_DE";
                    break;
                }
            }

            // A later hit in arrayofFöre_helg_special or any storhelg table replaces HELG. For
            // example, 2022-06-06 is listed here and in arrayofStorhelg_2_DE, so it ends as
            // SH_2_DE.
            foreach (DateTime element in arrayofHelgdag)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "HELG";
                    break;
                }
            }

            // 2017-06-05 matches here and again in the arrayofStorhelg_2_DE loop, which turns its
            // HELG_SPEC_DF into SH_2_DE.
            foreach (DateTime element in arrayofFöre_helg_special)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "HELG_SPEC_DF";
                    break;
                }
            }

            // The six storhelg loops all run after the three HELG loops, so any storhelg type
            // outranks any HELG type for a date present in both.
            foreach (DateTime element in arrayofStorhelg_1_DF)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_1_DF";
                    break;
                }
            }

            foreach (DateTime element in arrayofStorhelg_1)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_1";
                    break;
                }
            }

            foreach (DateTime element in arrayofStorhelg_1_DE)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_1_DE";
                    break;
                }
            }

            foreach (DateTime element in arrayofStorhelg_2_DF)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_2_DF";
                    break;
                }
            }

            foreach (DateTime element in arrayofStorhelg_2)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_2";
                    break;
                }
            }

            // Scanned last, so SH_2_DE always wins. BeräkningAvOB relies on this for the
            // 2017-06-05 and 2022-06-06 special cases inside its SH_2_DE branch.
            foreach (DateTime element in arrayofStorhelg_2_DE)
            {
                if (DateTime.Compare(startDate, element) == 0)
                {
                    sDayType = "SH_2_DE";
                    break;
                }
            }

            // BeräkningAvOB compares the returned string by exact, case-sensitive equality.
            // Renaming a literal here requires the same change in every branch condition there,
            // otherwise those dates silently fall into the default branch.
            return sDayType;
        }

        /// <summary>
        /// Adds one period's amounts from Tid into OB_Kostnader[iMånad]. Target fields are chosen
        /// by the start date's day type, sometimes the next day's type, the weekday and sFörbund.
        /// Nothing is returned, and calling twice with the same arguments doubles every addition.
        /// iMånad must be a valid index, or the List indexer throws ArgumentOutOfRangeException; a
        /// null list throws NullReferenceException.
        /// </summary>
        public static void BeräkningAvOB(DateTime startDate, int iMånad, TidsPerioder Tid, List<OB_Kostnad> OB_Kostnader, string sFörbund)
        {

            // Both variables are assigned on the following lines before any read, so these empty
            // initial values are never used.
            string type = "";
            string typeOfDateafter = "";

            // Selects one top-level branch. The if-chain tests nine literals in order, and
            // anything else, including the no-match result, reaches the final weekday-only branch.
            type = GetTypeOfDay(startDate);

            // Computed on every call but read only in the SH_1, SH_2 and HELG branches. AddDays(1)
            // throws ArgumentOutOfRangeException when startDate is the last representable day.
            typeOfDateafter = GetTypeOfDay(startDate.AddDays(1));
            // For every sFörbund value, the to0600 share is booked as ordinary night and only the
            // evening goes to storhelg fields. The KFörb group splits the evening at from2200:
            // with from1800 = 6 and from2200 = 2, 4 goes to fOBStorHelgP1 and fSovandeOBStorHelg
            // and 2 to fOBStorHelgNattMot. Other values put all 6 into fOBStorHelgP1 and add no
            // sleeping share.
            if (type == "SH_1_DF")
            {
                OB_Kostnader[iMånad].fOBNattP1 += Tid.to0600;
                OB_Kostnader[iMånad].fJourOBNatt += Tid.JourTo0600;

                // This group test recurs throughout the method. It is an exact, case-sensitive
                // comparison with the member names of OB.KFörb.HÖK, PAN and PAN_Anhörig. Any other
                // spelling, or a null sFörbund, compares false without throwing and takes the else
                // arm.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    //DF + storhelg
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.from1800 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.from1800 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.from2200;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.Jourfrom1800 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.Jourfrom2200;
                }
                else
                {
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.from1800;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.Jourfrom1800;
                }


                // The jour and bered totals are split between Vard and Helg at a boundary set by
                // sFörbund: the group moves the from1900 share to Helg, others only the from2200
                // share. Example: fJourTot = 10, Jourfrom1900 = 5 and Jourfrom2200 = 2 gives the
                // group Vard 5 / Helg 5, and others Vard 8 / Helg 2.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom1900;
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom1900;

                    // The sleeping-jour split is the same in both arms: the JourTo0700 share
                    // counts as Vard sleep and the Jourfrom2200 share as Helg sleep.
                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1900;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1900;
                }
                else
                {
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200;
                }

            }

            else if (type == "SH_1")
            {
                // For the group, the to0600 share always goes to the night-storhelg fields. The
                // from2200 share joins them only when the next day is also SH_1 or SH_2; otherwise
                // the rest of fNorTot stays in fOBStorHelgP1. Other sFörbund values put all of
                // fNorTot and fJourTot into the plain storhelg fields with no night split.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    //storhelg
                    OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.JourTo0600;

                    //Ändring 150218
                    // Måste koll att senare från 00.00-06.00 i fall helgen som tillhör förra startdatum är följd
                    // av 5-7 natt och följd av familjedags.
                    if (typeOfDateafter == "SH_1" || typeOfDateafter == "SH_2")
                    {
                        // Example: fNorTot = 24, to0600 = 6, from2200 = 2 and the next day also
                        // SH_1 gives NattMot 6 + 2 = 8 and fOBStorHelgP1 24 − 6 − 2 = 16. On a
                        // run's last day, such as 2013-04-01, the next day is SH_1_DE. The else
                        // arm then gives NattMot 6 and fOBStorHelgP1 18.
                        OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot - Tid.to0600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot - Tid.to0600;
                        OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot - Tid.JourTo0600;
                    }
                }
                else
                {
                    // fSovandeOBStorHelg uses the same formula in all three arms of this branch.
                    // With fNorTot = 10, to0700 = 3 and from2200 = 2, it adds 5.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot;
                }

                // Added for every sFörbund value. The whole jour and bered totals go to the Helg
                // fields with no Vard share, and sleeping jour is the JourTo0700 share plus the
                // Jourfrom2200 share.
                OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
            }

            else if (type == "SH_1_DE")
            {
                //storhelg + efterfilgande arbetsdas natt i början
                OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                // The to0700 share booked just above is this day's only storhelg part. The evening
                // is split as on a weekday: the from1900 share minus from2200 goes to kväll, and
                // from2200 goes to natt. With from1900 = 3 and from2200 = 2, that is kväll 1 and
                // natt 2. Only the bered split below depends on sFörbund.
                OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;

                // Jour is split at the JourTo0600 share: that part is Helg and the rest is Vard.
                // Sleeping jour moves the slice between JourTo0600 and JourTo0700, plus
                // Jourfrom2200, to Vard.
                OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;
                OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;

                OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;


                // The group and the one literal string tested here split bered at BeredTo0600;
                // every other value splits at BeredTo0700. Example: fBeredTot = 12, BeredTo0600 =
                // 5 and BeredTo0700 = 6 gives Helg 5 / Vard 7 versus Helg 6 / Vard 6.
                if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                }
                else
                {
                    OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                }
            }

            else if (type == "SH_2_DF")
            {
                // The evening storhelg split works as in SH_1_DF, except that non-group values
                // also get the from1800 − from2200 sleeping share here. The weekday tests below
                // then decide how the rest of the day, jour and bered are booked, with 2014-06-06
                // handled first.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    //DF + storhelg
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.from1800 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.from1800 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.Jourfrom1800 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.Jourfrom2200;
                }
                else
                {
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.from1800;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.from1800 - Tid.from2200;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.Jourfrom1800;
                }

                // 2014-06-06 resolves to SH_2_DF because that table is scanned after
                // arrayofHelgdag. It falls on a Friday, so without this test it would take the
                // Friday arm. Here the part of fNorTot before the from1800 share is weekend OB,
                // and all jour and bered go to Helg.
                if (startDate.Year == 2014 && startDate.Month == 6 && startDate.Day == 6)
                {
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.from1800;//OK 170717
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot; //OK 170717
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot; //OK 170717
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.Jourfrom1800;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    // On a Saturday, the part of fNorTot before the from1800 share is weekend OB,
                    // since the evening was booked as storhelg above. Sleeping OB subtracts to0700
                    // and from1800. With fNorTot = 24, from1800 = 6 and to0700 = 7, fOBHelgP1 gets
                    // 18 and fSovandeOBHelg gets 11.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.from1800;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from1800; //from1800, to0700(mailändring 2020.02.03
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.Jourfrom1800;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // Makes exactly the same additions as the Saturday arm.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.from1800;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from1800; //from1800, to0700(mailändring 2020.02.03
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.Jourfrom1800;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // The to0700 share is weekend OB. Jour and bered put both the early morning
                    // and the evening on the Helg side, with the evening starting at the from1900
                    // share for the group and at from2200 otherwise. Example: fJourTot = 12,
                    // JourTo0600 = 5, Jourfrom1900 = 4 and Jourfrom2200 = 2 gives the group Helg 9
                    // / Vard 3, and others Helg 7 / Vard 5.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700;
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom1900;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom1900;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom1900;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;


                        // Among non-group values, the literal string tested here splits bered
                        // mornings at BeredTo0600, and all others at BeredTo0700.
                        if (sFörbund == "Vårdföretagarna")
                        {
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom2200;
                        }
                        else
                        {
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700 - Tid.Beredfrom2200;
                        }

                    }
                }
                else if (startDate.DayOfWeek == DayOfWeek.Friday)
                {
                    // The to0600 share is ordinary night OB. No further normal OB is booked beyond
                    // the storhelg evening above. Jour and bered move only their evening to Helg,
                    // at the from1900 share for the group and from2200 otherwise.
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.JourTo0600;
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom1900;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1900;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1900;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200;
                    }



                }
                else
                {
                    // Reached on Tuesday to Thursday, and makes the same additions as the Friday
                    // arm.
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.JourTo0600;
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom1900;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1900;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1900;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200;
                    }

                }
            }
            else if (type == "SH_2")
            {
                // Follows the SH_1 distribution, including the next-day test for SH_1 or SH_2 that
                // decides whether the from2200 share counts as NattMot.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    //storhelg ob
                    OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.JourTo0600;

                    //Ändring 180618
                    // Måste koll att senare från 00.00-06.00 i fall helgen som tillhör förra startdatum är följd
                    // av 5-7 natt och följd av familjedags.
                    if (typeOfDateafter == "SH_1" || typeOfDateafter == "SH_2")
                    {
                        // With fNorTot = 24, to0600 = 6 and from2200 = 2, this arm gives NattMot 8
                        // and fOBStorHelgP1 16. For 2013-05-19, whose next day 2013-05-20 is
                        // SH_2_DE, the else arm runs instead and gives NattMot 6 and fOBStorHelgP1
                        // 18.
                        OB_Kostnader[iMånad].fOBStorHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot - Tid.to0600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBStorHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot - Tid.to0600;
                        OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot - Tid.JourTo0600;
                    }
                }
                else
                {
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot;
                }
                //Ändring 180618
                OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                // For every sFörbund value, jour and bered are wholly Helg, as in the SH_1 branch.
                OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
            }

            else if (type == "SH_2_DE")
            {
                // 2017-06-05 is a Monday, so without this test it would take the Monday arm. Here
                // the from1800 share becomes weekend OB instead of the Monday arm's kväll and natt
                // split, while the to0700 share stays storhelg.
                if (startDate.Year == 2017 && startDate.Month == 6 && startDate.Day == 5)
                {
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1800;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1800 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1800;

                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        // The group's jour and bered evening boundary here is the from1600 share,
                        // earlier than the from1900 share used elsewhere. Others use from2200, and
                        // the literal string again chooses BeredTo0600 over BeredTo0700.
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom1600;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom1600;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom1600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom1600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        if (sFörbund == "Vårdföretagarna")
                        {
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom2200;
                        }
                        else
                        {
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700 - Tid.Beredfrom2200;
                        }
                    }
                }
                else if (startDate.Year == 2022 && startDate.Month == 6 && startDate.Day == 6)
                {
                    // 2022-06-06 is a Monday that resolves to SH_2_DE. Only the to0700 share stays
                    // storhelg; the rest of fNorTot and fJourTot becomes weekend OB, and all jour
                    // and bered go to Helg. The plain Monday arm would use a weekday split
                    // instead.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0700;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0700;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    // The to0700 share is storhelg and the rest of fNorTot is weekend OB. With
                    // fNorTot = 24 and to0700 = 7, that is 7 and 17. The sleeping share goes to
                    // fSovandeOBStorHelg, and no sFörbund test applies.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0700;
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;

                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0700;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // The whole day remains storhelg, as in the non-group arm of the SH_2 branch,
                    // with all jour and bered on the Helg side.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fSovandeOBStorHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.fJourTot;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // Makes exactly the same additions as the SH_1_DE branch: morning storhelg, an
                    // evening kväll and natt split, jour split at JourTo0600, and a bered boundary
                    // chosen by sFörbund.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    }
                }
                else if (startDate.DayOfWeek == DayOfWeek.Friday)
                {
                    // For every sFörbund value, the to0700 share is storhelg and the from1900
                    // share is weekend OB. Only the jour and bered splits below depend on
                    // sFörbund.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1900;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1900;

                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom1900;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        // Bered morning and evening both go to Helg. With fBeredTot = 12,
                        // Beredfrom1900 = 4 and BeredTo0600 = 5, the group gets Helg 9 and Vard 3.
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1900 - Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1900 + Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        if (sFörbund == "Vårdföretagarna")
                        {
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200 - Tid.BeredTo0600;
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom2200;
                        }
                        else
                        {
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200 - Tid.BeredTo0700;
                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700 + Tid.Beredfrom2200;
                        }

                    }


                }

                else
                {
                    // Reached on Tuesday to Thursday, and makes the same additions as the Monday
                    // arm above.
                    OB_Kostnader[iMånad].fOBStorHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBStorHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    }
                }


            }
            else if (type == "HELG_SPEC_DF")
            {
                //Någon form av helg utan efterföljande arbetsdag
                if (startDate.DayOfWeek == DayOfWeek.Saturday || startDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // On a weekend, the group sends the to0600 and from2200 shares to
                    // fOBHelgNattMot and the rest to fOBHelgP1; with fNorTot = 24, to0600 = 6 and
                    // from2200 = 2, that is 8 and 16. Other values book all of fNorTot as
                    // fOBHelgP1. Jour and bered are wholly Helg for everyone.
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.to0600 + Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.JourTo0600 + Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;
                    }
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // The to0700 share is weekend OB. Evening weekend OB then starts at the
                    // from1600 share for the group and for the literal string tested below, and at
                    // from1800 for other values.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700;
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        // Group example: from1600 = 8 and from2200 = 2 gives fOBHelgNattMot 2 and
                        // fOBHelgP1 6, on top of the morning share added just above.
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1600 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1600 - Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom1600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom1600;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom1600;

                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom1600;
                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                        if (sFörbund == "Vårdföretagarna")
                        {
                            OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1600;
                            OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1600 - Tid.from2200;

                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600 - Tid.Beredfrom2200;
                        }
                        else
                        {
                            OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1800;
                            OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1800 - Tid.from2200;

                            OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700 + Tid.Beredfrom2200;
                            OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700 - Tid.Beredfrom2200;
                        }
                    }
                }
                else
                {
                    // Reached on Tuesday to Friday. The to0600 share is ordinary night, and the
                    // evening is weekend OB as on Monday. The jour and bered Helg side starts at
                    // the from1600 share for the group and at from2200 for others.
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.JourTo0600;
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1600 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1600 - Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom1600;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom1600;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1600;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200;

                        // Non-group evening OB starts at the from1600 share for the literal string
                        // tested here and at from1800 otherwise. Evening jour uses the same
                        // boundary.
                        if (sFörbund == "Vårdföretagarna")
                        {
                            OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1600;
                            OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1600 - Tid.from2200;

                            OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1600;
                        }
                        else
                        {
                            OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1800;
                            OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1800 - Tid.from2200;

                            OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1800;
                        }
                    }

                }

            }

            else if (type == "HELG")
            {
                // Unlike the storhelg branches, no weekday test applies. The group's to0600 share
                // goes to fOBHelgNattMot, and from2200 joins it only when the next day is also
                // HELG. Example: fNorTot = 24, to0600 = 6 and from2200 = 2 gives NattMot 8 / P1
                // 16, or NattMot 6 / P1 18. Other values book all of fNorTot as fOBHelgP1.
                if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                {
                    OB_Kostnader[iMånad].fOBHelgNattMot += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.JourTo0600;

                    // Only the exact HELG type counts here. A next day that is a storhelg, HELG_DE
                    // or HELG_SPEC_DF date takes the else arm.
                    if (typeOfDateafter == "HELG")
                    {
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0600 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0600;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0600;
                    }
                }
                else
                {
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;
                }

                // Added for every sFörbund value. Sleeping OB excludes the to0700 and from2200
                // shares, and jour and bered are wholly Helg.
                OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
            }

            else if (type == "HELG_DE")
            {
                // On a Saturday this is treated as a full weekend day for every sFörbund value,
                // and the Sunday arm below makes the same additions.
                if (startDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // The to0700 share is weekend OB. The evening is split into kväll (from1900
                    // minus from2200) and natt (from2200), and jour is split at JourTo0600. This
                    // matches the SH_2_DE Monday arm, with Helg fields in place of storhelg
                    // fields.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;


                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    }

                }
                else if (startDate.DayOfWeek == DayOfWeek.Friday)
                {
                    // The to0700 share and the from1900 share are weekend OB, and sleeping OB
                    // covers only the from1900 − from2200 slice. Jour is split the same way for
                    // all sFörbund values; only the bered morning boundary depends on sFörbund.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700 + Tid.from1900;
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1900 - Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700 + Tid.Jourfrom1900;

                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200 - Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600 + Tid.Jourfrom2200;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200 - Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200 + Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200 - Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200 + Tid.BeredTo0700;
                    }

                }
                else
                {
                    // Reached on Tuesday to Thursday, and makes the same additions as the Monday
                    // arm.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;


                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    }
                }


            }

            else
            {

                // This branch also catches every date found in no table. Saturday makes exactly
                // the same additions as the weekend arm of HELG_SPEC_DF.
                if (startDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    //Vardag som infaller på lördag

                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.to0600 + Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0600 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.JourTo0600 + Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0600 - Tid.Jourfrom2200;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;
                    }
                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // Differs from Saturday in that the group books only the to0600 share as
                    // NattMot; the from2200 share stays in fOBHelgP1. With fNorTot = 24 and to0600
                    // = 6, that gives NattMot 6 and P1 18.
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                       
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.to0600;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot - Tid.to0600;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.JourTo0600;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot - Tid.JourTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.fNorTot;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.fJourTot;
                    }
                    OB_Kostnader[iMånad].fSovandeOBHelg += Tid.fNorTot - Tid.to0700 - Tid.from2200;

                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0700 + Tid.Jourfrom2200;

                    OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.fBeredTot;
                }
                else if (startDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // Makes the same additions as the HELG_DE Monday arm.
                    OB_Kostnader[iMånad].fOBHelgP1 += Tid.to0700;
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200;

                    OB_Kostnader[iMånad].fJourOBHelg += Tid.JourTo0700;
                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200;


                    OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.JourTo0600;
                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.JourTo0600;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 - Tid.JourTo0600 + Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fSovandeJourHelg += Tid.JourTo0600;

                    if (sFörbund == "Vårdföretagarna" || sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0600;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0600;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.BeredTo0700;
                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.BeredTo0700;
                    }
                }
                else if (startDate.DayOfWeek == DayOfWeek.Friday)
                {
                    // The evening from the from1900 share is weekend OB. The group splits it at
                    // from2200: from1900 = 5 and from2200 = 2 gives P1 3 and NattMot 2, and jour
                    // and bered Helg start at the from1900 share. Others keep the whole evening in
                    // fOBHelgP1 and move only the from2200 jour and bered shares to Helg.
                    if (sFörbund == OB.KFörb.HÖK.ToString() || sFörbund == OB.KFörb.PAN.ToString() || sFörbund == OB.KFörb.PAN_Anhörig.ToString())
                    {
                        OB_Kostnader[iMånad].fOBHelgNattMot += Tid.from2200;
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1900 - Tid.from2200;
                        OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelgNattMot += Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1900 - Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom1900;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom1900;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom1900;
                    }
                    else
                    {
                        OB_Kostnader[iMånad].fOBHelgP1 += Tid.from1900;
                        OB_Kostnader[iMånad].fSovandeOBHelg += Tid.from1900 - Tid.from2200;

                        OB_Kostnader[iMånad].fJourOBHelg += Tid.Jourfrom1900;

                        OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot - Tid.Jourfrom2200;
                        OB_Kostnader[iMånad].fOBJourHelgP1 += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700;
                        OB_Kostnader[iMånad].fSovandeJourHelg += Tid.Jourfrom2200;

                        OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot - Tid.Beredfrom2200;
                        OB_Kostnader[iMånad].fOBBeredHelgP1 += Tid.Beredfrom2200;
                    }
                    // After either sFörbund arm, the Friday to0600 share is booked as ordinary
                    // night OB.
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.to0600;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.JourTo0600;
                }
                else
                {
                    // Reached on Tuesday to Thursday, and adds to no Helg or StorHelg field. With
                    // from1900 = 3, from2200 = 2 and to0600 = 6, kväll gets 1 and natt gets 2 + 6
                    // = 8. All jour and bered go to Vard.
                    OB_Kostnader[iMånad].fOBkvällP1 += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fSovandeOBkväll += Tid.from1900 - Tid.from2200;
                    OB_Kostnader[iMånad].fOBNattP1 += Tid.from2200 + Tid.to0600;

                    OB_Kostnader[iMånad].fJourOBkväll += Tid.Jourfrom1900 - Tid.Jourfrom2200;
                    OB_Kostnader[iMånad].fJourOBNatt += Tid.Jourfrom2200 + Tid.JourTo0600;

                    OB_Kostnader[iMånad].fOBJourVardP1 += Tid.fJourTot;
                    OB_Kostnader[iMånad].fOBBeredVardP1 += Tid.fBeredTot;

                    OB_Kostnader[iMånad].fSovandeJourVard += Tid.JourTo0700 + Tid.Jourfrom2200;
                }

            }


            // Runs after every branch, including the no-match case, so the month total grows by
            // fNorTot on every call whatever the day type.
            OB_Kostnader[iMånad].fTotAntalTimmar += Tid.fNorTot;
        }
    }
}
