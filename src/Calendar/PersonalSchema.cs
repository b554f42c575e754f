using System;

namespace Calendar
{
    /// <summary>
    /// A person in a shift, matched to KlientData.Personal by first and last name. "Okänd Person"
    /// is the placeholder for a place nobody fills. OrdTid, JourTid and BeredTid are only used on
    /// the entries of DayView.PersList, where they hold the person's hours of that week.
    /// </summary>
    [Serializable()]
    public class PersonalSchema : ICloneable
    {
        public string sFörNamn;
        public string sEfterNamn;
        public TimeSpan OrdTid;
        public TimeSpan JourTid;
        public TimeSpan BeredTid;

        public PersonalSchema(string sFörNamn, string sEfterNamn)
        {
            this.sFörNamn = sFörNamn;
            this.sEfterNamn = sEfterNamn;
        }

        public bool ÄrOkänd()
        {
            return sFörNamn == "Okänd" && sEfterNamn == "Person";
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
