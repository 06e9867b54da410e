/*
 * Stand-in for the third-party day-view control library (namespace Calendar) that frmMain uses:
 * the appointment and the event arguments the day view hands to the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Calendar
{
    /// <summary>
    /// Holds the appointment fields the day view draws, and the arguments it passes when it asks
    /// for a day's appointments or a typed title becomes an appointment.
    /// </summary>
    public class Appointment
    {
        public String Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Color BorderColor { get; set; }
        public Boolean Locked { get; set; }
    }

    public class NewAppointmentEventArgs : EventArgs
    {
        public NewAppointmentEventArgs(String title, DateTime start, DateTime end)
        {
            Title = title;
            StartDate = start;
            EndDate = end;
        }

        public String Title { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
    }

    public delegate void NewAppointmentEventHandler(object sender, NewAppointmentEventArgs args);

    public class ResolveAppointmentsEventArgs : EventArgs
    {
        public ResolveAppointmentsEventArgs(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
            Appointments = new List<Appointment>();
        }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public List<Appointment> Appointments { get; set; }
    }

    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);
}
