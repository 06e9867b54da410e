/*
 * Stand-in for the third-party day-view control library (namespace Calendar) that frmMain uses:
 * one day in slots of HalfHourHeight pixels, hour labels on the left, a scroll bar over the 24
 * hours, the appointments the form resolves, a selection made with the mouse and a title typed on
 * an empty selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calendar
{
    /// <summary>
    /// Draws one day as a column of slots. Each slot is HalfHourHeight pixels high, with
    /// SlotsPerHour slots to the hour, and a scroll bar covers all 24 hours. GetY and GetTimeAt
    /// convert between times and pixel rows. Each paint and each hit test raises
    /// ResolveAppointments for the whole day, so the form's handler is the only source of
    /// appointments. Mouse input goes to ActiveTool, which calls SetSelection; that clears any
    /// typed title and raises SelectionChanged. Typing is collected only on an empty selection, and
    /// Enter raises NewAppointment with that title and the selected start and end.
    /// </summary>
    public class DayView : Control
    {
        public enum AppHeightDrawMode
        {
            TrueHeightAll
        }

        private const int hourLabelWidth = 50;
        private const int headerHeight = 20;

        private DateTime startDate;
        private int halfHourHeight = 18;
        private int slotsPerHour = 2;
        private VScrollBar vScrollBar;

        // The title typed on an empty selection, null while nothing is typed.
        private String editText;

        public DayView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            WorkingHourStart = 8;
            WorkingHourEnd = 18;

            vScrollBar = new VScrollBar();
            vScrollBar.Dock = DockStyle.Right;
            vScrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(vScrollBar);
        }

        public event NewAppointmentEventHandler NewAppointment;
        public event EventHandler SelectionChanged;
        public event ResolveAppointmentsEventHandler ResolveAppointments;

        public DrawTool ActiveTool { get; set; }
        public Boolean AmPmDisplay { get; set; }
        public AppHeightDrawMode AppHeightMode { get; set; }
        public Boolean DrawAllAppBorder { get; set; }
        public Boolean MinHalfHourApp { get; set; }
        public int WorkingHourStart { get; set; }
        public int WorkingHourEnd { get; set; }
        public DateTime SelectionStart { get; set; }
        public DateTime SelectionEnd { get; set; }
        public Appointment SelectedAppointment { get; private set; }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value.Date; Invalidate(); }
        }

        public int HalfHourHeight
        {
            get { return halfHourHeight; }
            set { halfHourHeight = value; AdjustScrollBar(); Invalidate(); }
        }

        public int SlotsPerHour
        {
            get { return slotsPerHour; }
            set { slotsPerHour = value; AdjustScrollBar(); Invalidate(); }
        }

        #region Layout
        private void AdjustScrollBar()
        {
            int visible = Math.Max(1, Height - headerHeight);
            vScrollBar.Maximum = 24 * slotsPerHour * halfHourHeight;
            vScrollBar.LargeChange = visible;
            vScrollBar.Value = Math.Max(0, Math.Min(vScrollBar.Value, vScrollBar.Maximum - visible));
        }

        protected override void OnResize(EventArgs e)
        {
            AdjustScrollBar();
            base.OnResize(e);
        }

        private int GetY(DateTime time)
        {
            return headerHeight - vScrollBar.Value + (int)((time - startDate).TotalMinutes * slotsPerHour * halfHourHeight / 60);
        }

        internal DateTime GetTimeAt(int y)
        {
            int slot = Math.Max(0, Math.Min(24 * slotsPerHour - 1, (y - headerHeight + vScrollBar.Value) / halfHourHeight));
            return startDate.AddMinutes(slot * 60 / slotsPerHour);
        }

        private Rectangle GetAppointmentRectangle(Appointment app)
        {
            int top = GetY(app.StartDate);
            int height = GetY(app.EndDate) - top;
            if (MinHalfHourApp && height < halfHourHeight)
                height = halfHourHeight;
            return new Rectangle(hourLabelWidth + 2, top, ClientSize.Width - vScrollBar.Width - hourLabelWidth - 4, height);
        }

        private List<Appointment> GetAppointments()
        {
            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs(startDate, startDate.AddDays(1).AddSeconds(-1));
            if (ResolveAppointments != null)
                ResolveAppointments(this, args);
            return args.Appointments;
        }

        internal Appointment GetAppointmentAt(Point p)
        {
            return GetAppointments().Find(app => GetAppointmentRectangle(app).Contains(p));
        }
        #endregion

        #region Selection and typing
        internal void SetSelection(Appointment app, DateTime start, DateTime end)
        {
            SelectedAppointment = app;
            SelectionStart = start;
            SelectionEnd = end;
            editText = null;
            Invalidate();

            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (ActiveTool != null)
                ActiveTool.MouseDown(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (ActiveTool != null)
                ActiveTool.MouseMove(e);
            base.OnMouseMove(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || keyData == Keys.Escape || base.IsInputKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only an empty selection takes a title; a selected appointment is not edited.
            if (SelectedAppointment == null && SelectionEnd > SelectionStart)
            {
                if (e.KeyChar == '\b' && !String.IsNullOrEmpty(editText))
                    editText = editText.Substring(0, editText.Length - 1);
                else if (!Char.IsControl(e.KeyChar))
                    editText += e.KeyChar;
                Invalidate();
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (editText != null && e.KeyCode == Keys.Enter)
            {
                NewAppointmentEventArgs args = new NewAppointmentEventArgs(editText, SelectionStart, SelectionEnd);
                editText = null;
                if (NewAppointment != null)
                    NewAppointment(this, args);
                Invalidate();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                editText = null;
                Invalidate();
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int right = ClientSize.Width - vScrollBar.Width;

            for (int i = 0; i < 24 * slotsPerHour; i++)
            {
                DateTime slot = startDate.AddMinutes(i * 60 / slotsPerHour);
                int y = GetY(slot);
                Boolean working = slot.Hour >= WorkingHourStart && slot.Hour < WorkingHourEnd;
                Boolean selected = SelectedAppointment == null && slot >= SelectionStart && slot < SelectionEnd;

                g.FillRectangle(selected ? SystemBrushes.Highlight : (working ? Brushes.White : Brushes.LightYellow), hourLabelWidth, y, right - hourLabelWidth, halfHourHeight);
                g.DrawLine(Pens.LightGray, hourLabelWidth, y, right, y);
                if (slot.Minute == 0)
                {
                    g.DrawLine(Pens.Gray, 0, y, right, y);
                    g.DrawString(slot.ToString(AmPmDisplay ? "h tt" : "HH:mm"), Font, Brushes.Black, 2, y + 1);
                }
            }

            foreach (Appointment app in GetAppointments())
            {
                Rectangle r = GetAppointmentRectangle(app);
                g.FillRectangle(app == SelectedAppointment ? Brushes.LightSteelBlue : Brushes.WhiteSmoke, r);
                using (Pen pen = new Pen(app.BorderColor.IsEmpty ? Color.Black : app.BorderColor, 2))
                    g.DrawRectangle(pen, r);
                g.DrawString(app.Title, Font, Brushes.Black, r);
            }

            if (editText != null)
                g.DrawString(editText + "|", Font, SystemBrushes.HighlightText, hourLabelWidth + 4, GetY(SelectionStart) + 1);

            g.FillRectangle(SystemBrushes.Control, 0, 0, right, headerHeight);
            g.DrawString(startDate.ToLongDateString(), Font, Brushes.Black, hourLabelWidth + 4, 3);
            base.OnPaint(e);
        }
        #endregion
    }
}
