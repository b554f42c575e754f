/*
 * Runs KalenderData directly on hand-built data. One test checks the order of the week names after
 * the week counts are raised. The other fills a row grid, runs CalcKalenderTime over a single
 * Monday and reads back the text that the calculation writes into the grid's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KlientData;
using Xunit;

namespace Tests
{
    public class KalenderDataTest
    {
        [Fact]
        public void NyaVeckorLäggsSistIVarjeGrupp()
        {
            KalenderData kalender = new KalenderData(1, 1, 1, new List<string>(), new List<List<string>>(), null);
            // The constructor starts with one week in each group. Raising the counts to 4, 3 and 3
            // must keep the groups in the order schedule, jour, beredskap, with the new weeks
            // numbered after the existing one in each group.
            kalender.SetAntalVeckor(4, 3, 3);

            Assert.Equal(new[] { "Schemavecka 1", "Schemavecka 2", "Schemavecka 3", "Schemavecka 4",
                                 "Jourvecka 1", "Jourvecka 2", "Jourvecka 3",
                                 "Beredskapsvecka 1", "Beredskapsvecka 2", "Beredskapsvecka 3" },
                         kalender.ListSpecPeriodVeckor.Select(v => v.sNamn));
        }

        [Fact]
        public void BeredskapsveckansSummaDelasMedSjuSomDagarna()
        {
            // En schemavecka och en beredskapsvecka, 8 rader var; beredskap 7 timmar på måndagen.
            List<List<string>> Rader = Enumerable.Range(0, 16).Select(r => Enumerable.Repeat("", 10).ToList()).ToList();
            // With counts 1, 0, 1 there are two weeks of 8 rows each, so row 8 is the first row of
            // the beredskap week. Only columns 2 to 8 of that row are filled.
            for (int j = 2; j < 9; j++)
                Rader[8][j] = "4";
            KalenderData kalender = new KalenderData(1, 0, 1, new List<string>(), Rader, null);

            float fNormal = 0, fJour = 0, fBeredskap = 0;
            DateTime Måndag = new DateTime(2024, 1, 8);
            kalender.CalcKalenderTime(ref fNormal, ref fJour, ref fBeredskap, Måndag, Måndag, new List<OB_Kostnad>(), "PAN",
                                      kalender.ListSpecPeriodVeckor, new List<Personal>(), null, 0, false);

            // Rows 8 and 15 are the first and last rows of the beredskap week. Both must show the
            // week's sum next to that sum divided by seven: 7 / 7 = 1.
            Assert.Equal("7 (1)", kalender.ListRow[8][1]);
            Assert.Equal("7 (1)", kalender.ListRow[15][1]);
        }
    }
}
