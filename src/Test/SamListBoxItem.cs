/*
 * Holds two strings and a KlientData.Budget, and joins them into one line of text through
 * ToString.
 */
namespace Test
{
    public class SamListBoxItem
    {
        public string sNamn;
        public string sREnhet;
        public KlientData.Budget budget;
        public SamListBoxItem(string sREnhet, string sNamn, KlientData.Budget budget)
        {
            this.sREnhet = sREnhet;
            this.budget = budget;
            this.sNamn = sNamn;
        }

        public override string ToString()
        {
            // For sREnhet "A", sNamn "B" and budget name "C" this gives "A,B - C"; a null budget
            // throws here.
            return sREnhet + "," + sNamn + " - " + budget.sBudgetName;
        }

    }
}
