/*
 * Holds a named true/false condition whose name is fixed at construction and whose value stays
 * settable.
 */
namespace KlientData
{
    public class VilkorNyBudget
    {
        public string sNyckelNamn { get; private set; }
        public bool bValue { get; set; }

        public VilkorNyBudget(string sNyckelNamn, bool bValue)
        {
           this.bValue = bValue;
           this.sNyckelNamn = sNyckelNamn;
        }

    }
}
