/*
 * Computes, for a list of monthly entries, the ratio of all entries to those whose month is
 * flagged. It finds each entry's month by looking for a Swedish three-letter month abbreviation in
 * its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace KlientData
{
    public class ToolMethods
    {

        public ToolMethods()
        {
        }

        /// <summary>
        /// Flags is indexed by calendar month, 0 for January to 11 for December, and needs an
        /// element for each month that appears. Example: 12 entries with 3 of their months flagged
        /// gives 12 / 3 = 4.
        /// </summary>
        private decimal CalcMonthKvot(List<OB_Kostnad> OBList, List<Boolean> Flags)
        {
            int iAntalMånader = OBList.Count; int i = 0;

            foreach (OB_Kostnad ob in OBList)
            {
                // The first matching prefix wins, and names that match no prefix still count in
                // iAntalMånader.
                if (ob.sMonth.Contains("Jan"))
                {
                    // string.Contains is ordinal and case-sensitive, so a lower-case name such as
                    // "januari" matches none of these.
                    if (Flags[0])
                        i++;
                }
                else if (ob.sMonth.Contains("Feb"))
                {
                    if (Flags[1])
                        i++;
                }
                else if (ob.sMonth.Contains("Mar"))
                {
                    if (Flags[2])
                        i++;
                }
                else if (ob.sMonth.Contains("Apr"))
                {
                    if (Flags[3])
                        i++;
                }
                else if (ob.sMonth.Contains("Maj"))
                {
                    if (Flags[4])
                        i++;
                }
                else if (ob.sMonth.Contains("Jun"))
                {
                    if (Flags[5])
                        i++;
                }
                else if (ob.sMonth.Contains("Jul"))
                {
                    if (Flags[6])
                        i++;
                }
                else if (ob.sMonth.Contains("Aug"))
                {
                    if (Flags[7])
                        i++;
                }
                else if (ob.sMonth.Contains("Sep"))
                {
                    if (Flags[8])
                        i++;
                }
                else if (ob.sMonth.Contains("Okt"))
                {
                    if (Flags[9])
                        i++;
                }
                else if (ob.sMonth.Contains("Nov"))
                {
                    if (Flags[10])
                        i++;
                }
                else if (ob.sMonth.Contains("Dec"))
                {
                    if (Flags[11])
                        i++;
                }
            }


            // When no entry's month is flagged the method returns 0 rather than dividing by zero.
            // Otherwise the quotient is an exact decimal, so 12 / 5 gives 2.4.
            if (i == 0)
                return 0;
            else
                return (decimal)iAntalMånader / i;
        }   

    }
}
