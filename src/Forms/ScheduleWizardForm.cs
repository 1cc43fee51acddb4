using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class ScheduleWizardForm : Form
    {
        public ScheduleWizardForm()
        {
            InitializeComponent();
        }

        private static bool RunsOn(Objects.Shift objShift, DayOfWeek objDay)
        {
            switch (objDay)
            {
                case DayOfWeek.Monday: return objShift.Monday;
                case DayOfWeek.Tuesday: return objShift.Tuesday;
                case DayOfWeek.Wednesday: return objShift.Wednesday;
                case DayOfWeek.Thursday: return objShift.Thursday;
                case DayOfWeek.Friday: return objShift.Friday;
                case DayOfWeek.Saturday: return objShift.Saturday;
                default: return objShift.Sunday;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Objects.Project objProject = Utilities.Globals.objProject;

            List<string> lstHolidays = new List<string>();
            foreach (Objects.Holiday objHoliday in objProject.Holidays)
                lstHolidays.Add(objHoliday.HolidayDate.ToShortDateString());

            for (DateTime dtDate = dtpStart.Value.Date; dtDate <= dtpEnd.Value.Date; dtDate = dtDate.AddDays(1))
            {
                if (lstHolidays.Contains(dtDate.ToShortDateString()))
                    continue;

                List<Objects.Shift> lstShifts = objProject.Shifts.FindAll(objShift => RunsOn(objShift, dtDate.DayOfWeek));
                if (lstShifts.Count == 0)
                    continue;

                for (int i = 0; i < objProject.Activities.Count; i++)
                {
                    Objects.Shift objShift = lstShifts[i % lstShifts.Count];
                    objProject.Activities[i].AddShift(dtDate, objShift.Name, objShift.StartTime, objShift.EndTime, objShift.ShiftColor);
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
