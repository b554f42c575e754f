using System;

namespace Calendar
{
    /// <summary>
    /// A shift. StartDate and EndDate read and write m_Schemadata.startTime/endTime, so the two
    /// always agree; only while m_Schemadata is null do they use fields of their own.
    /// </summary>
    [Serializable()]
    public class Appointment : ICloneable
    {
        public SchemaData m_Schemadata;
        public string Title = "";
        private DateTime m_StartDate;
        private DateTime m_EndDate;

        public Appointment()
        {
        }

        public DateTime StartDate
        {
            get { return m_Schemadata != null ? m_Schemadata.startTime : m_StartDate; }
            set
            {
                m_StartDate = value;
                if (m_Schemadata != null)
                    m_Schemadata.startTime = value;
            }
        }

        // Set after StartDate: 00:00 of the next day is stored as 23:59.
        public DateTime EndDate
        {
            get { return m_Schemadata != null ? m_Schemadata.endTime : m_EndDate; }
            set
            {
                m_EndDate = SchemaData.Normalisera(StartDate, value);
                if (m_Schemadata != null)
                    m_Schemadata.endTime = m_EndDate;
            }
        }

        public object Clone()
        {
            Appointment clone = (Appointment)MemberwiseClone();
            if (m_Schemadata != null)
                clone.m_Schemadata = (SchemaData)m_Schemadata.Clone();
            return clone;
        }
    }
}
