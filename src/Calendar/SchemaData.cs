using System;
using System.Collections.Generic;
using System.Drawing;

namespace Calendar
{
    /// <summary>
    /// An interval of one day in the week of year 1 (0001-01-01 is a Monday): required time
    /// (iNrOfPersonal = staff needed) or a shift's data. iTypeOfTime: 0 normal, 1 jour,
    /// 2 beredskap. An end of 24:00 is held as 23:59 of the same day.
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

        // Minutes since 0001-01-01 on the x axis: IntersectsWith tells overlap (touching is none).
        public Rectangle Rec
        {
            get
            {
                long start = startTime.Ticks / TimeSpan.TicksPerMinute;
                long längd = Math.Max(0L, (Slut(endTime).Ticks - startTime.Ticks) / TimeSpan.TicksPerMinute);
                return new Rectangle((int)start, 0, (int)längd, 1);
            }
        }

        // 23:59 counts as 24:00, so 16:00-24:00 gives 8 h.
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

        // "07:00-16:00 Anna Svensson, Okänd Person"
        public override string ToString()
        {
            string s = startTime.ToString("HH:mm") + "-" + Klocka(endTime);
            for (int i = 0; i < PersonalSchemaList.Count; i++)
                s += (i == 0 ? " " : ", ") + PersonalSchemaList[i].sFörNamn + " " + PersonalSchemaList[i].sEfterNamn;
            return s;
        }

        // 00:00 of the next day (Pass makes "24:00" so) becomes 23:59 of the start day.
        public static DateTime Normalisera(DateTime start, DateTime end)
        {
            if (end.Ticks > start.Ticks && end == start.Date.AddDays(1))
                return end.AddMinutes(-1);
            return end;
        }

        // An end time as a point in time: 23:59 means midnight.
        public static DateTime Slut(DateTime end)
        {
            if (end.Hour == 23 && end.Minute == 59)
                return end.Date.AddDays(1);
            return end;
        }

        // An end time as text, 23:59 shown as 24:00.
        public static string Klocka(DateTime end)
        {
            if (end.Hour == 23 && end.Minute == 59)
                return "24:00";
            return end.ToString("HH:mm");
        }
    }
}
