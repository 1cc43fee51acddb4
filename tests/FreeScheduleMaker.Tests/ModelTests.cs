/*
 * Tests the project model on its own and through the form. A saved schedule loaded into a fresh
 * project must give back the same IDs, order, slots, colours, flags and holidays. Unreadable files
 * must leave the current project in place, and New must empty it. Updates replace stored objects
 * by ID, and a second slot on an assigned day replaces the first.
 */
using System;
using System.Drawing;
using System.IO;
using FreeScheduleMaker.Objects;
using FreeScheduleMaker.Utilities;
using SourceGrid;
using Xunit;

namespace FreeScheduleMaker.Tests
{
    public class ModelTests : UiTest
    {
        [Fact]
        public void SavedScheduleOpensWithTheSameValuesAndNewScheduleStartsEmpty()
        {
            DateTime dtToday = DateTime.Now;
            DateTime dtDay1 = new DateTime(dtToday.Year, dtToday.Month, 1), dtDay2 = dtDay1.AddDays(1);
            Activity objFrontDesk = new Activity { Name = "Front Desk" };
            objFrontDesk.AddShift(dtDay1, "Early", "06:00", "14:00", Color.Orange);
            Activity objKitchen = new Activity { Name = "Kitchen" };
            // A colour with no name checks that arbitrary RGB values survive the save, not just
            // named ones.
            objKitchen.AddShift(dtDay2, "Late", "14:00", "22:00", Color.FromArgb(12, 34, 56));
            Globals.objProject.Activities.Add(objFrontDesk);
            Globals.objProject.Activities.Add(objKitchen);
            Globals.objProject.Shifts.Add(new Shift { Name = "Early", StartTime = "06:00", EndTime = "14:00", ShiftColor = Color.Orange, Saturday = true });
            // The holiday lies outside the current month and is checked only through the loaded
            // data.
            Globals.objProject.Holidays.Add(new Holiday { Name = "Founders Day", HolidayDate = new DateTime(2027, 3, 3) });
            string strFile = Path.Combine(strConfigFolder, "round-trip.fsm");

            SerializationHelper.SaveProject(strFile);
            // With a fresh project before loading, every assertion below reads values that came
            // from the file.
            Globals.objProject = new Project();
            SerializationHelper.LoadProject(strFile);

            Project objProject = Globals.objProject;
            // Both the IDs and the order of the activities must come back unchanged.
            Assert.Equal(new[] { objFrontDesk.ID, objKitchen.ID }, objProject.Activities.ConvertAll(objActivity => objActivity.ID));
            AssignedShift objEarly = Assert.Single(objProject.GetActivityByName("Front Desk").AssignedShifts);
            Assert.Equal(dtDay1, objEarly.AssignedDate);
            Assert.Equal("Early", objEarly.ShiftName);
            Assert.Equal("06:00", objEarly.StartTime);
            Assert.Equal("14:00", objEarly.EndTime);
            Assert.Equal(Color.Orange.ToArgb(), objEarly.ShiftColor.ToArgb());
            AssignedShift objLate = Assert.Single(objProject.GetActivityByName("Kitchen").AssignedShifts);
            Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), objLate.ShiftColor.ToArgb());
            Shift objShift = Assert.Single(objProject.Shifts);
            Assert.Equal(Color.Orange.ToArgb(), objShift.ShiftColor.ToArgb());
            Assert.True(objShift.Saturday);
            Holiday objHoliday = Assert.Single(objProject.Holidays);
            Assert.Equal("Founders Day", objHoliday.Name);
            Assert.Equal(new DateTime(2027, 3, 3), objHoliday.HolidayDate);

            // The form is built from the loaded project, so the grid shows what was read from the
            // file.
            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                // Row 4 is the second activity (Kitchen), and column 2 is day 2.
                Assert.Equal("Late", grid1[4, 2].DisplayText);
                Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), grid1[4, 2].View.BackColor.ToArgb());

                string strOther = Path.Combine(strConfigFolder, "other.fsm");
                File.WriteAllText(strOther, "<Schedule />");
                // The inner Answer picks the file in the Open dialog; the outer one answers the
                // error box and is true only if that box appeared.
                Assert.True(Answer(() => Answer(() => Call(frmMain, "btnOpen_Click", null, EventArgs.Empty), "DialogForm", dlgOpen => ChooseFile(dlgOpen, strOther, "Open")),
                    "MessageBoxForm", mbError => ClickButton(mbError, "OK")));
                // A failed open keeps the very same project object, and the grid keeps showing it.
                Assert.Same(objProject, Globals.objProject);
                Assert.Equal("Late", grid1[4, 2].DisplayText);

                // New gives an empty project, so the grid has no first activity row.
                Call(frmMain, "btnNew_Click", null, EventArgs.Empty);
                Assert.Empty(Globals.objProject.Activities);
                Assert.Empty(Globals.objProject.Shifts);
                Assert.Null(grid1[3, 0]);
            }
        }

        [Fact]
        public void AnUpdateWithAnotherObjectOfTheSameIdReplacesTheStoredOne()
        {
            Project objProject = Globals.objProject;
            Activity objActivity = new Activity { Name = "Kitchen" };
            Employee objEmployee = new Employee { FirstName = "Ann" };
            Shift objShift = new Shift { Name = "Early" };
            Holiday objHoliday = new Holiday { Name = "Founders Day" };
            // Each first update adds, since no stored object has that ID yet.
            objProject.UpdateActivity(objActivity);
            objProject.UpdateEmployee(objEmployee);
            objProject.UpdateShift(objShift);
            objProject.UpdateHoliday(objHoliday);

            // New objects that reuse the stored IDs make the next updates act as replacements.
            Activity objNewActivity = new Activity { ID = objActivity.ID, Name = "Bakery" };
            Employee objNewEmployee = new Employee { ID = objEmployee.ID, FirstName = "Anna" };
            Shift objNewShift = new Shift { ID = objShift.ID, Name = "Late" };
            Holiday objNewHoliday = new Holiday { ID = objHoliday.ID, Name = "Harvest Day" };
            objProject.UpdateActivity(objNewActivity);
            objProject.UpdateEmployee(objNewEmployee);
            objProject.UpdateShift(objNewShift);
            objProject.UpdateHoliday(objNewHoliday);

            // Same, not Equal: the stored item must be the new object, and each list still holds
            // one entry.
            Assert.Same(objNewActivity, Assert.Single(objProject.Activities));
            Assert.Same(objNewEmployee, Assert.Single(objProject.Employees));
            Assert.Same(objNewShift, Assert.Single(objProject.Shifts));
            Assert.Same(objNewHoliday, Assert.Single(objProject.Holidays));
        }

        [Fact]
        public void AnAssignedDayGivenAnotherSlotTakesItsNameTimesAndColour()
        {
            Activity objActivity = new Activity();
            DateTime dtDay = new DateTime(2027, 3, 1);
            objActivity.AddShift(dtDay, "Early", "06:00", "14:00", Color.Orange);
            // Nine hours later is the same date, so this replaces the Early slot instead of adding
            // a second entry.
            objActivity.AddShift(dtDay.AddHours(9), "Late", "14:00", "22:00", Color.Purple);
            objActivity.AddShift(dtDay.AddDays(1), "Early", "06:00", "14:00", Color.Orange);

            Assert.Equal(2, objActivity.AssignedShifts.Count);
            AssignedShift objAssigned = objActivity.GetAssignedShiftByDate(dtDay);
            Assert.Equal("Late", objAssigned.ShiftName);
            Assert.Equal("14:00", objAssigned.StartTime);
            Assert.Equal("22:00", objAssigned.EndTime);
            Assert.Equal(Color.Purple.ToArgb(), objAssigned.ShiftColor.ToArgb());
            // The next day's slot is unaffected by the replacement.
            Assert.Equal("Early", objActivity.GetAssignedShiftByDate(dtDay.AddDays(1)).ShiftName);
        }
    }
}
