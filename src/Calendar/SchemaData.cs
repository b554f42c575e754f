using System;
using System.Collections.Generic;
using System.Drawing;

namespace Calendar
{
    /// <summary>
    /// A time interval of one day in the week of year 1 (0001-01-01 is Monday). Used both for
    /// required time (iNrOfPersonal = staff needed, empty PersonalSchemaList) and for the data of
    /// a shift. iTypeOfTime: 0 = normal, 1 = jour, 2 = beredskap. An end of 24:00 is held as 23:59
    /// of the same day.
    /// </summary>
    [Serializable()]
    public class SchemaData : ICloneable
    {
        public DateTime startTime;
        public DateTime endTime;
        public int iTypeOfTime;
        public int iNrOfPersonal;
        public List<PersonalSchema> PersonalSchemaList;

        public SchemaData(DateTime startTime, DateTime endTime, int iTypeOfTime, int iNrOfPersonal, List<PersonalSchema> PersonalSchemaList)
        {
            this.startTime = startTime;
            this.endTime = Normalisera(startTime, endTime);
            this.iTypeOfTime = iTypeOfTime;
            this.iNrOfPersonal = iNrOfPersonal;
            this.PersonalSchemaList = PersonalSchemaList ?? new List<PersonalSchema>();
        }

        /// <summary>
        /// The interval as minutes since 0001-01-01 on the x axis (height 1), so IntersectsWith
        /// tells whether two intervals overlap. Touching intervals do not.
        /// </summary>
        public Rectangle Rec
        {
            get
            {
                long start = startTime.Ticks / TimeSpan.TicksPerMinute;
                long längd = Math.Max(0L, (Slut(endTime).Ticks - startTime.Ticks) / TimeSpan.TicksPerMinute);
                return new Rectangle((int)start, 0, (int)längd, 1);
            }
        }

        /// <summary>
        /// The length, with an end at 23:59 counted as 24:00, so 16:00-24:00 gives 8 h.
        /// </summary>
        public TimeSpan GetTimeLength()
        {
            return Slut(endTime) - startTime;
        }

        public bool HarOkänd()
        {
            return PersonalSchemaList.Exists(x => x.ÄrOkänd());
        }

        public object Clone()
        {
            SchemaData clone = (SchemaData)MemberwiseClone();
            clone.PersonalSchemaList = new List<PersonalSchema>();
            if (PersonalSchemaList != null)
            {
                foreach (PersonalSchema ps in PersonalSchemaList)
                    clone.PersonalSchemaList.Add((PersonalSchema)ps.Clone());
            }
            return clone;
        }

        /// <summary>
        /// "07:00-16:00 Anna Svensson, Okänd Person"
        /// </summary>
        public override string ToString()
        {
            string s = startTime.ToString("HH:mm") + "-" + Klocka(endTime);
            for (int i = 0; i < PersonalSchemaList.Count; i++)
                s += (i == 0 ? " " : ", ") + PersonalSchemaList[i].sFörNamn + " " + PersonalSchemaList[i].sEfterNamn;
            return s;
        }

        /// <summary>
        /// 00:00 of the next day (Pass turns "24:00" into that) becomes 23:59 of the start day.
        /// </summary>
        public static DateTime Normalisera(DateTime start, DateTime end)
        {
            if (end.Ticks > start.Ticks && end == start.Date.AddDays(1))
                return end.AddMinutes(-1);
            return end;
        }

        /// <summary>
        /// An end time as a real point in time: 23:59 means midnight.
        /// </summary>
        public static DateTime Slut(DateTime end)
        {
            if (end.Hour == 23 && end.Minute == 59)
                return end.Date.AddDays(1);
            return end;
        }

        /// <summary>
        /// An end time as text, 23:59 shown as 24:00.
        /// </summary>
        public static string Klocka(DateTime end)
        {
            if (end.Hour == 23 && end.Minute == 59)
                return "24:00";
            return end.ToString("HH:mm");
        }
    }
}
