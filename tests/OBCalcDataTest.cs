/*
 * Covers OB calculation in OBCalcData. One test checks that BeräkningAvOB splits a full day of
 * jour and of beredskap between weekday and holiday amounts without adding hours. The other calls
 * the private GetTypeOfDay for a set of dates and compares the day-type string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using KlientData;
using Test;
using Xunit;

namespace Tests
{
    public class OBCalcDataTest
    {
        [Fact]
        public void JourOchBeredskapDen5Juni2017DelasUtanAttTimmarTillkommer()
        {
            // Ett helt dygn jour och ett helt dygn beredskap, 00:00–24:00.
            TidsPerioder Tid = new TidsPerioder
            {
                fJourTot = 24, JourTo0600 = 6, JourTo0700 = 7, Jourfrom1600 = 8, Jourfrom1800 = 6, Jourfrom1900 = 5, Jourfrom2200 = 2,
                fBeredTot = 24, BeredTo0600 = 6, BeredTo0700 = 7, Beredfrom1600 = 8, Beredfrom1900 = 5, Beredfrom2200 = 2
            };
            // A single cost entry starting 1 June 2017 collects the results for 5 June 2017.
            List<OB_Kostnad> OB_Kostnader = new List<OB_Kostnad> { new OB_Kostnad(new DateTime(2017, 6, 1)) };

            OBCalcData.BeräkningAvOB(new DateTime(2017, 6, 5), 0, Tid, OB_Kostnader, OB.KFörb.PAN.ToString());

            // Only the sum of the weekday and holiday parts is asserted. The test therefore holds
            // however the day is classed, as long as the 24 hours are neither lost nor doubled.
            Assert.Equal(24, OB_Kostnader[0].fOBJourVardP1 + OB_Kostnader[0].fOBJourHelgP1);
            Assert.Equal(24, OB_Kostnader[0].fOBBeredVardP1 + OB_Kostnader[0].fOBBeredHelgP1);
        }

        [Theory]
        [InlineData(2017, 6, 21, "")]              // vanlig onsdag före midsommar
        [InlineData(2017, 6, 24, "SH_2")]          // midsommardagen
        [InlineData(2017, 6, 25, "SH_2")]
        [InlineData(2019, 6, 7, "SH_2_DF")]        // fredagen före pingst
        [InlineData(2019, 6, 9, "SH_2")]           // pingstdagen
        [InlineData(2019, 6, 10, "SH_2_DE")]
        [InlineData(2019, 6, 21, "SH_2")]          // midsommarafton
        [InlineData(2029, 11, 3, "HELG")]          // alla helgons dag
        [InlineData(2015, 1, 5, "HELG_SPEC_DF")]   // trettondagsafton
        public void HelgdagarnaHarRättDagtyp(int år, int månad, int dag, string sDagtyp)
        {
            // GetTypeOfDay is private and static, so it is found with NonPublic | Static and
            // invoked with a null target. An ordinary day is expected to give an empty string.
            MethodInfo GetTypeOfDay = typeof(OBCalcData).GetMethod("GetTypeOfDay", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(sDagtyp, GetTypeOfDay.Invoke(null, new object[] { new DateTime(år, månad, dag) }));
        }
    }
}
