/*
 * Checks that AddWeek inserts new schedule weeks ahead of an existing jour week. With 8 rows per
 * week, the marker in the jour Monday must move from row 16 to row 32.
 */
using MultiEditDataGridViewApplication;
using Xunit;

namespace Tests
{
    public class MultiEditDataGridViewTest
    {
        [Fact]
        public void NyaSchemaveckorHamnarFöreJourveckan()
        {
            MultiEditDataGridView Kalender = new MultiEditDataGridView();
            Kalender.Columns.Add("Dag", "Dag");
            Kalender.Columns.Add("Tid", "Tid");
            Kalender.AddWeek(2, 1, 0);
            Kalender.Rows[2 * 8].Cells[1].Value = "Jour";   // jourveckans måndag

            Kalender.AddWeek(4, 1, 0);

            Assert.Equal("Jour", Kalender.Rows[4 * 8].Cells[1].Value);
        }
    }
}
