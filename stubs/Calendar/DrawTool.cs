/*
 * Stand-in for the third-party day-view control library (namespace Calendar) that frmMain uses:
 * the tool that turns a mouse press and drag over the day view into its selection.
 */
using System;
using System.Windows.Forms;

namespace Calendar
{
    public class DrawTool
    {
        // The slot where the press started; a drag selects from here to the slot under the mouse.
        private DateTime anchor;

        public DayView DayView { get; set; }

        internal void MouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Appointment app = DayView.GetAppointmentAt(e.Location);
            if (app != null)
            {
                DayView.SetSelection(app, app.StartDate, app.EndDate);
                return;
            }

            anchor = DayView.GetTimeAt(e.Y);
            DayView.SetSelection(null, anchor, anchor.AddMinutes(60 / DayView.SlotsPerHour));
        }

        internal void MouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || DayView.SelectedAppointment != null)
                return;

            DateTime time = DayView.GetTimeAt(e.Y);
            DateTime start = (time < anchor) ? time : anchor;
            DateTime end = ((time < anchor) ? anchor : time).AddMinutes(60 / DayView.SlotsPerHour);

            if (start != DayView.SelectionStart || end != DayView.SelectionEnd)
                DayView.SetSelection(null, start, end);
        }
    }
}
