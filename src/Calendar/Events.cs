using System;
using System.Collections.Generic;

namespace Calendar
{
    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);

    public delegate void NewAppointmentEventHandler(object sender, NewAppointmentEventArgs args);

    /// <summary>
    /// The view asks for the shifts of [StartDate, EndDate]; the handler puts them in Appointments.
    /// </summary>
    public class ResolveAppointmentsEventArgs : EventArgs
    {
        public ResolveAppointmentsEventArgs(DateTime StartDate, DateTime EndDate)
        {
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            // Appointments starts as an empty list, so a view with no handler, or a handler that
            // adds nothing, gets no shifts instead of null.
            Appointments = new List<Appointment>();
        }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public List<Appointment> Appointments { get; set; }
    }

    public class NewAppointmentEventArgs : EventArgs
    {
        /// <summary>
        /// Title and the dates are fixed when the event is raised; handlers can only read them.
        /// </summary>
        public NewAppointmentEventArgs(string Title, DateTime StartDate, DateTime EndDate)
        {
            this.Title = Title;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }

        public string Title { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
    }
}
