namespace Test
{
    public partial class Huvudfönster
    {
        /// <summary>
        /// Visar den valda budgetens behov. Huvudfönstret sparar sedan kunderna och räknar om
        /// budgeten; beräkningen skriver in veckosummorna, som syns nästa gång fönstret öppnas.
        /// </summary>
        partial void VisaBehov()
        {
            using (Behov behov = new Behov(Budget))
                behov.ShowDialog(this);
        }
    }
}
