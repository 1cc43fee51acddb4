/*
 * Keeps one employee's contact details, the settings of three availability rules, and the shifts
 * assigned to them on particular dates. The constructor gives each new employee a fresh GUID
 * string as ID, empty shift lists, and default rule values with all three rules switched off.
 * AddShift keeps one assigned shift per calendar date by calling GetAssignedShiftByDate first,
 * then either creating a new shift or renaming the existing one. A new shift takes its color from
 * the matching definition in Utilities.Globals.objProject, so that project should hold the shift
 * definitions before shifts are added.
 */
using System;
using System.Collections.Generic;

namespace FreeScheduleMaker.Objects
{
    public class Employee
    {
        /// <summary>
        /// Project.GetEmployeeByID, DeleteEmployeeByID and UpdateEmployee all match on this value.
        /// </summary>
        public string ID { get; set; }
        public String FirstName { get; set; }
        public String MiddleName { get; set; }
        public String LastName { get; set; }
        public String AddressStreet1 { get; set; }
        public String AddressStreet2 { get; set; }
        public String AddressCity { get; set; }
        public String AddressState { get; set; }
        public String AddressZip { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }
        public String Title { get; set; }

        /// <summary>
        /// AddShift keeps one entry per date only when additions go through it, since the list
        /// itself is publicly settable.
        /// </summary>
        public List<AssignedShift> AssignedShifts { get; set; }

        //availability rule sets
        public bool AvailabilityRule1Enabled { get; set; }
        /// <summary>
        /// Rule 1 stores its wording as phrases such as "a minimum of" and "each week", together
        /// with a low and high hour bound.
        /// </summary>
        public string AvailabilityRule1HoursWorkModifier { get; set; }
        public string AvailabilityRule1HoursLength { get; set; }
        public decimal AvailabilityRule1HoursLow { get; set; }
        public decimal AvailabilityRule1HoursHigh { get; set; }

        public bool AvailabilityRule2Enabled { get; set; }

        public string AvailabilityRule2Saturday { get; set; }

        public string AvailabilityRule2Sunday { get; set; }


        public bool AvailabilityRule3Enabled { get; set; }

        public string AvailabilityRule3Shift { get; set; }

        public string AvailabilityRule3Time { get; set; }



        /// <summary>
        /// A plain list of strings kept apart from AssignedShifts; AddShift and
        /// GetAssignedShiftByDate never read it.
        /// </summary>
        public List<String> Shifts { get; set; }


        public Employee()
        {
            ID = Utilities.Globals.GetNewGUID();
            Shifts = new List<string>();
            AssignedShifts = new List<AssignedShift>();
            //setup default rules
            AvailabilityRule1Enabled = false;
            AvailabilityRule1HoursWorkModifier = "a minimum of";
            AvailabilityRule1HoursLength = "each week";
            AvailabilityRule1HoursLow = 40;  //default employee to a 40 hour work week
            AvailabilityRule1HoursHigh = 40;  //default employee to a 40 hour work week

            AvailabilityRule2Enabled = false;
            AvailabilityRule2Saturday = "never";
            AvailabilityRule2Sunday = "never";

            AvailabilityRule3Enabled = false;
            AvailabilityRule3Shift = "night/day";
            AvailabilityRule3Time = "week";
        }



        /// <summary>
        /// If no shift is stored for that date, a new one is added in the color of the project's
        /// shift with the same name, or LightBlue if no such shift exists. For example, adding
        /// "Night" on a date that has no shift, with no "Night" definition in the project, gives a
        /// LightBlue entry.
        /// </summary>
        public void AddShift(DateTime ShiftDate, String ShiftName, String StartTime, String EndTime)
        {
            AssignedShift objShift = GetAssignedShiftByDate(ShiftDate);
            Objects.Shift objDefShift = Utilities.Globals.objProject.GetShiftByName(ShiftName);

            if (objShift == null)
            {
                if( objDefShift !=null )
                    objShift = new AssignedShift(ShiftDate, ShiftName, StartTime, EndTime, objDefShift.ShiftColor);
                else
                    objShift = new AssignedShift(ShiftDate, ShiftName, StartTime, EndTime, System.Drawing.Color.LightBlue);

                AssignedShifts.Add(objShift);
            }
            else
            {
                // Only the name changes; the existing start time, end time and color stay, so
                // turning a "Day" entry into "Night" keeps the Day hours.
                objShift.ShiftName = ShiftName;
            }
        }

        /// <summary>
        /// Compares both dates as current-culture short date strings, so the time of day is
        /// ignored: a shift stored at 09:00 matches a check value at midnight on the same day. The
        /// first match in list order wins.
        /// </summary>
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
