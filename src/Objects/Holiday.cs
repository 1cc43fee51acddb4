/*
 * Holds a named holiday on a single date; each new one starts with a fresh GUID ID, an empty name
 * and the current local date and time.
 */
using System;

namespace FreeScheduleMaker.Objects
{
    public class Holiday
    {
        public string ID { get; set; }
        public String Name { get; set; }

        public DateTime HolidayDate { get; set; }

        public Holiday()
        {
            ID = Utilities.Globals.GetNewGUID();
            Name = "";
            HolidayDate = DateTime.Now;
        }
    }
}
