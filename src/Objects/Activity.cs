using System;
using System.Collections.Generic;
using System.Drawing;

namespace FreeScheduleMaker.Objects
{
    public class Activity
    {
        public string ID { get; set; }
        public String Name { get; set; }

        public List<AssignedShift> AssignedShifts { get; set; }

        public Activity()
        {
            ID = Utilities.Globals.GetNewGUID();
            Name = "";
            AssignedShifts = new List<AssignedShift>();
        }

        public void AddShift(DateTime ShiftDate, String ShiftName, String StartTime, String EndTime, Color ShiftColor)
        {
            AssignedShift objShift = GetAssignedShiftByDate(ShiftDate);

            if (objShift == null)
            {
                AssignedShifts.Add(new AssignedShift(ShiftDate, ShiftName, StartTime, EndTime, ShiftColor));
            }
            else
            {
                objShift.ShiftName = ShiftName;
                objShift.StartTime = StartTime;
                objShift.EndTime = EndTime;
                objShift.ShiftColor = ShiftColor;
            }
        }

        public AssignedShift GetAssignedShiftByDate(DateTime CheckDate)
        {
            foreach (AssignedShift objShift in AssignedShifts)
            {
                DateTime dt = objShift.AssignedDate;

                if (dt.ToShortDateString() == CheckDate.ToShortDateString())
                {
                    return objShift;
                }
            }
            return null;    //no match found
        }
    }
}
