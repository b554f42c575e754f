/*
 * Checks two Budget and Personal rules without windows or files. A monthly cost report over
 * individual schedules counts only the requested month's jour and standby sums. A person keeps the
 * agreement that was passed to the constructor.
 */
using System;
using System.Collections.Generic;
using KlientData;
using Test;
using Xunit;

namespace Tests
{
    public class BudgetTest
    {
        [Fact]
        public void MånadsrapportMedIndividuellaSchemanTarBaraMånadensJourOchBeredskap()
        {
            Personal Person = new Personal("Svensson", "Anna", 0, "Timlön", 40, 100, 0, 0, 0, 0);
            Person.OBKostnad = new List<OB_Kostnad> { new OB_Kostnad(new DateTime(2024, 1, 1)), new OB_Kostnad(new DateTime(2024, 2, 1)) };
            foreach (OB_Kostnad Månad in Person.OBKostnad)
            {
                Månad.dOBJourVardSum = 100;
                Månad.dOBBeredHelgSum = 10;
            }
            Budget budget = new Budget("Budget", new List<Personal> { Person }, new DateTime(2024, 1, 1), new DateTime(2024, 2, 29),
                                       "", 0, 0, 0, 0, null, "", 0, 0);
            budget.bIndividSchema = true;

            string sJanuari = Person.OBKostnad[0].sMonth;
            // Each month holds 100 + 10, so 110 is January alone, while summing both months would
            // give 220.
            Assert.Equal(110m, budget.CalcKostnadsTyp(Person.OBKostnad, "Lön (utom OB-tillägg) & lönebikostnader", true, sJanuari));
        }

        [Fact]
        public void PersonalBehållerSittAvtal()
        {
            Personal Person = new Personal("Svensson", "Anna", 25000, "Månadslön", 40, 100, 0, 0, 0, 0, OB.KFörb.HÖK.ToString());
            // The enum name passed as the last constructor argument is expected back unchanged.
            Assert.Equal("HÖK", Person.sAvtalKommun);
        }
    }
}
