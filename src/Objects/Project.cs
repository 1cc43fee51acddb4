/*
 * Holds the whole schedule: activities, employees, shift definitions, holidays, and a start and
 * end date. Each lookup scans its list in order and returns the first match or null. Each delete
 * uses the ID lookup and does nothing when no match is found. Each update method inserts or
 * replaces by ID: an object with an unknown ID is appended, otherwise it takes the place of the
 * stored object at the same list index. The constructor creates all four lists empty, so lookups
 * on a new project return null instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace FreeScheduleMaker.Objects
{
    public class Project
    {
        public List<Objects.Activity> Activities { get; set; }        
        public List<Objects.Employee> Employees { get; set; }
        public List<Objects.Shift> Shifts { get; set; }
        public List<Objects.Holiday> Holidays { get; set; }
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// String == is ordinal and case-sensitive, so IDs must match exactly.
        /// </summary>
        public Activity GetActivityByID(string ID)
        {
            foreach (Objects.Activity objActivity in Activities)
            {
                if (objActivity.ID == ID)
                    return objActivity;
            }
            return null;
        }



        /// <summary>
        /// Names are not kept unique, so when two activities share a name the earlier one in the
        /// list is returned.
        /// </summary>
        public Activity GetActivityByName(string Name)
        {
            foreach (Objects.Activity objActivity in Activities)
            {
                if (objActivity.Name == Name)
                    return objActivity;
            }
            return null;
        }

        public Employee GetEmployeeByID(string ID)
        {
            foreach (Objects.Employee objEmployee in Employees)
            {
                if (objEmployee.ID == ID)
                    return objEmployee;
            }
            return null;
        }
        /// <summary>
        /// Matches on first and last name joined by one space, ignoring MiddleName: "Ann Lee" finds
        /// FirstName "Ann", LastName "Lee" whatever the middle name is.
        /// </summary>
        public Employee GetEmployeeByName(string Name)
        {
            foreach (Objects.Employee objEmployee in Employees)
            {
                if (objEmployee.FirstName + " " + objEmployee.LastName == Name)
                    return objEmployee;
            }
            return null;
        }

        /// <summary>
        /// Removes the exact object found by ID; an unknown ID leaves the list unchanged.
        /// </summary>
        public void DeleteEmployeeByID(string ID)
        {
            Objects.Employee objEmployee = GetEmployeeByID(ID);

            if (objEmployee != null)
            {
                this.Employees.Remove(objEmployee);
            }

        }
        public void DeleteActivityByID(String ID)
        {
            Objects.Activity objActivity = GetActivityByID(ID);

            if (objActivity != null)
            {
                this.Activities.Remove(objActivity);
            }

        }

        public void DeleteShiftByID(String ID)
        {
            Objects.Shift objShift = GetShiftByID(ID);

            if (objShift != null)
            {
                this.Shifts.Remove(objShift);
            }
        }

        public void DeleteHolidayByID(String ID)
        {
            Objects.Holiday objHoliday = GetHolidayByID(ID);

            if (objHoliday != null)
            {
                this.Holidays.Remove(objHoliday);
            }
        }


        
        public Shift GetShiftByID(string ID)
        {
            foreach (Objects.Shift objShift in Shifts)
            {
                if (objShift.ID == ID)
                    return objShift;
            }
            return null;
        }


        /// <summary>
        /// Employee.AddShift uses this to pick the color of a newly assigned shift.
        /// </summary>
        public Shift GetShiftByName(string Name)
        {
            foreach (Objects.Shift objShift in Shifts)
            {
                if (objShift.Name== Name)
                    return objShift;
            }
            return null;
        }

        public Holiday GetHolidayByID(string ID)
        {
            foreach (Objects.Holiday objHoliday in Holidays)
            {
                if (objHoliday.ID == ID)
                    return objHoliday;
            }
            return null;
        }



        /// <summary>
        /// Replacing keeps the list position: with [A, B], passing B' with B's ID gives [A, B'],
        /// and a new ID gives [A, B, C].
        /// </summary>
        public void UpdateActivity(Activity objActivity)
        {
            Activity objCheckActivity = GetActivityByID(objActivity.ID);
            if (objCheckActivity == null)
                Activities.Add(objActivity);
            else
                Activities[Activities.IndexOf(objCheckActivity)] = objActivity;
        }

        /// <summary>
        /// The stored employee is swapped for the passed object as a whole, including its
        /// AssignedShifts list, rather than having its fields copied.
        /// </summary>
        public void UpdateEmployee(Employee objEmployee)
        {
            Employee objCheckEmployee = GetEmployeeByID(objEmployee.ID);

            if (objCheckEmployee == null)
            {
                Employees.Add(objEmployee);
            }
            else
            {
                Employees[Employees.IndexOf(objCheckEmployee)] = objEmployee;
            }

        }

        public void UpdateShift(Shift objShift)
        {
            Shift objCheckShift = GetShiftByID(objShift.ID);

            if (objCheckShift == null)
            {
                Shifts.Add(objShift);
            }
            else
            {
                Shifts[Shifts.IndexOf(objCheckShift)] = objShift;
            }
        }


        public void UpdateHoliday(Holiday objHoliday)
        {
            Holiday objCheckHoliday = GetHolidayByID(objHoliday.ID);

            if (objCheckHoliday == null)
            {
                Holidays.Add(objHoliday);
            }
            else
            {
                Holidays[Holidays.IndexOf(objCheckHoliday)] = objHoliday;
            }
        }

        /// <summary>
        /// StartDate and EndDate are not set and stay at default(DateTime).
        /// </summary>
        public Project()
        {
            Employees = new List<Objects.Employee>();
            Activities = new List<Objects.Activity>();
            Holidays = new List<Objects.Holiday>();
            Shifts = new List<Objects.Shift>();          
        }
    }

        
    
}
