using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FreeScheduleMaker.CustomControls;
using FreeScheduleMaker.Forms;
using FreeScheduleMaker.Objects;
using FreeScheduleMaker.Utilities;
using SourceGrid;
using Xunit;

namespace FreeScheduleMaker.Tests
{
    public class DialogTests : UiTest
    {
        private static readonly DateTime dtToday = DateTime.Now;

        private static void Fill(Form frmDialog, string strTextBox, string strText)
        {
            Get<TextBox>(frmDialog, strTextBox).Text = strText;
        }

        [Fact]
        public void ActivitiesAreAddedRenamedAndDeletedAfterAsking()
        {
            using (MainForm frmMain = StartMainForm())
            {
                ListView lstEmployees = Get<ListView>(frmMain, "lstEmployees");
                Grid grid1 = Get<Grid>(frmMain, "grid1");

                Assert.True(Answer<ActivityForm>(() => Call(frmMain, "toolStripButton1_Click", null, EventArgs.Empty), frmActivity =>
                {
                    Fill(frmActivity, "txtName", "Kitchen");
                    ClickButton(frmActivity, "OK");
                }));
                Assert.Equal("Kitchen", lstEmployees.Items[0].Text);
                Assert.Equal("Kitchen", grid1[3, 0].DisplayText);

                lstEmployees.Items[0].Selected = true;
                Assert.True(Answer<ActivityForm>(() => Call(frmMain, "editToolStripMenuItem_Click", null, EventArgs.Empty), frmActivity =>
                {
                    Assert.Equal("Kitchen", Get<TextBox>(frmActivity, "txtName").Text);
                    Fill(frmActivity, "txtName", "Bakery");
                    ClickButton(frmActivity, "OK");
                }));
                Assert.Equal("Bakery", Assert.Single(Globals.objProject.Activities).Name);
                Assert.Equal("Bakery", lstEmployees.Items[0].Text);
                Assert.Equal("Bakery", grid1[3, 0].DisplayText);

                lstEmployees.Items[0].Selected = true;
                Assert.True(Answer(() => Call(frmMain, "deleteToolStripMenuItem_Click", null, EventArgs.Empty), "MessageBoxForm", mbAsk => ClickButton(mbAsk, "No")));
                Assert.Single(Globals.objProject.Activities);

                Assert.True(Answer(() => Call(frmMain, "deleteToolStripMenuItem_Click", null, EventArgs.Empty), "MessageBoxForm", mbAsk => ClickButton(mbAsk, "Yes")));
                Assert.Empty(Globals.objProject.Activities);
                Assert.Empty(lstEmployees.Items);
                Assert.Null(grid1[3, 0]);
            }
        }

        [Fact]
        public void TimeSlotIsStoredAndOfferedInTimeSlotToAdd()
        {
            using (MainForm frmMain = StartMainForm())
            {
                Assert.True(Answer<ShiftForm>(() => Call(frmMain, "btnNewShift_Click", null, EventArgs.Empty), frmShift =>
                {
                    Fill(frmShift, "txtName", "Late");
                    Fill(frmShift, "txtStartTime", "14:00");
                    Fill(frmShift, "txtEndTime", "22:00");
                    Get<Button>(frmShift, "btnColor").BackColor = Color.Purple;
                    Get<CheckBox>(frmShift, "chkMonday").Checked = false;
                    Get<CheckBox>(frmShift, "chkSaturday").Checked = true;
                    ClickButton(frmShift, "OK");
                }));

                Shift objShift = Globals.objProject.GetShiftByName("Late");
                Assert.Equal("14:00", objShift.StartTime);
                Assert.Equal("22:00", objShift.EndTime);
                Assert.Equal(Color.Purple.ToArgb(), objShift.ShiftColor.ToArgb());
                Assert.False(objShift.Monday);
                Assert.True(objShift.Tuesday);
                Assert.True(objShift.Saturday);
                Assert.False(objShift.Sunday);
                Assert.Equal("Late", Get<ListView>(frmMain, "lstShift").Items[0].Text);
                Assert.Contains("Late", Get<ToolStripComboBox>(frmMain, "ddlShiftToAssign").Items.Cast<object>());
            }
        }

        [Fact]
        public void HolidayColoursItsDayLightCoral()
        {
            Globals.objProject.Activities.Add(new Activity { Name = "Front Desk" });
            DateTime dtHoliday = new DateTime(dtToday.Year, dtToday.Month, 2);

            using (MainForm frmMain = StartMainForm())
            {
                Assert.True(Answer<HolidayForm>(() => Call(frmMain, "btnAddHoliday_Click", null, EventArgs.Empty), frmHoliday =>
                {
                    Fill(frmHoliday, "txtName", "Founders Day");
                    Get<DateTimePicker>(frmHoliday, "dtpDate").Value = dtHoliday;
                    ClickButton(frmHoliday, "OK");
                }));

                Assert.Equal(dtHoliday, Assert.Single(Globals.objProject.Holidays).HolidayDate);
                Assert.Equal("Founders Day", Get<ListView>(frmMain, "lstHolidays").Items[0].Text);
                Assert.Equal(Color.LightCoral, Get<Grid>(frmMain, "grid1")[3, 2].View.BackColor);
            }
        }

        [Fact]
        public void DoubleClickingAnAssignedDayChangesItsSlotAndAnUnassignedDayOpensNothing()
        {
            Activity objActivity = new Activity { Name = "Front Desk" };
            objActivity.AddShift(new DateTime(dtToday.Year, dtToday.Month, 2), "Early", "06:00", "14:00", Color.Orange);
            Globals.objProject.Activities.Add(objActivity);
            Globals.objProject.Shifts.Add(new Shift { Name = "Early", StartTime = "06:00", EndTime = "14:00", ShiftColor = Color.Orange });
            Globals.objProject.Shifts.Add(new Shift { Name = "Late", StartTime = "14:00", EndTime = "22:00", ShiftColor = Color.Purple });

            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                grid1.Selection.Focus(new Position(3, 2), true);
                Assert.True(Answer<AssignedShiftForm>(() => Call(frmMain, "grid1_DoubleClick", grid1, EventArgs.Empty), frmDay =>
                {
                    Assert.Equal("Early", Get<ComboBox>(frmDay, "ddlShift").SelectedItem);
                    Get<ComboBox>(frmDay, "ddlShift").SelectedItem = "Late";
                    Assert.Equal("14:00", Get<TextBox>(frmDay, "txtStartTime").Text);
                    Fill(frmDay, "txtEndTime", "21:30");
                    ClickButton(frmDay, "OK");
                }));

                AssignedShift objAssigned = Assert.Single(objActivity.AssignedShifts);
                Assert.Equal("Late", objAssigned.ShiftName);
                Assert.Equal("14:00", objAssigned.StartTime);
                Assert.Equal("21:30", objAssigned.EndTime);
                Assert.Equal(Color.Purple.ToArgb(), objAssigned.ShiftColor.ToArgb());
                Assert.Equal("Late", grid1[3, 2].DisplayText);
                Assert.Equal(Color.Purple.ToArgb(), grid1[3, 2].View.BackColor.ToArgb());

                grid1.Selection.Focus(new Position(3, 3), true);
                Assert.False(Answer<AssignedShiftForm>(() => Call(frmMain, "grid1_DoubleClick", grid1, EventArgs.Empty), frmDay => frmDay.Close()));

                // the empty row below the last activity
                grid1.Selection.Focus(new Position(4, 2), true);
                Assert.False(Answer<AssignedShiftForm>(() => Call(frmMain, "grid1_DoubleClick", grid1, EventArgs.Empty), frmDay => frmDay.Close()));
            }
        }

        [Fact]
        public void EmployeeIsStoredAndFoundByName()
        {
            using (MainForm frmMain = StartMainForm())
            {
                Assert.True(Answer<EmployeeForm>(() => Call(frmMain, "NewEmployee"), frmEmployee =>
                {
                    Fill(frmEmployee, "txtFirstName", "Ann");
                    Fill(frmEmployee, "txtLastName", "Lee");
                    ClickButton(frmEmployee, "OK");
                }));
                Employee objEmployee = Globals.objProject.GetEmployeeByName("Ann Lee");
                Assert.NotNull(objEmployee);

                Assert.True(Answer<EmployeeForm>(() => frmMain.EditEmployee(objEmployee), frmEmployee =>
                {
                    Fill(frmEmployee, "txtLastName", "Park");
                    ClickButton(frmEmployee, "OK");
                }));
                Assert.Same(objEmployee, Globals.objProject.GetEmployeeByName("Ann Park"));
                Assert.Single(Globals.objProject.Employees);

                objEmployee.AddShift(new DateTime(2027, 3, 1), "Early", "06:00", "14:00");
                Assert.Equal("Early", objEmployee.GetAssignedShiftByDate(new DateTime(2027, 3, 1)).ShiftName);
            }
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndTheDialogStaysOpen()
        {
            Form[] arrDialogs = { new ActivityForm(new Activity()), new ShiftForm(new Shift()), new HolidayForm(new Holiday()), new EmployeeForm(new Employee()) };
            foreach (Form frmDialog in arrDialogs)
            {
                using (frmDialog)
                {
                    frmDialog.Show();
                    Assert.True(Answer(() => ClickButton(frmDialog, "OK"), "MessageBoxForm", mbRefusal => ClickButton(mbRefusal, "OK")));
                    Assert.True(frmDialog.Visible);
                    Assert.Equal(DialogResult.None, frmDialog.DialogResult);
                }
            }
            Assert.Empty(Globals.objProject.Activities);
            Assert.Empty(Globals.objProject.Shifts);
            Assert.Empty(Globals.objProject.Holidays);
            Assert.Empty(Globals.objProject.Employees);
        }

        [Fact]
        public void WizardFillsTheRangeFromTheSlotsWeekdaysAndSkipsHolidays()
        {
            Project objProject = Globals.objProject;
            objProject.Activities.Add(new Activity { Name = "Front Desk" });
            objProject.Activities.Add(new Activity { Name = "Kitchen" });
            objProject.Shifts.Add(new Shift { Name = "Early" });
            objProject.Shifts.Add(new Shift { Name = "Late", ShiftColor = Color.Purple });
            objProject.Shifts.Add(new Shift { Name = "Weekend", Monday = false, Tuesday = false, Wednesday = false, Thursday = false, Friday = false, Saturday = true, Sunday = true });
            objProject.Holidays.Add(new Holiday { Name = "Founders Day", HolidayDate = new DateTime(2027, 3, 3) });
            DateTime dtStart = new DateTime(2027, 3, 1), dtEnd = new DateTime(2027, 3, 14);   // Monday to Sunday two weeks on

            using (MainForm frmMain = StartMainForm())
            {
                Assert.True(Answer<ScheduleWizardForm>(() => Call(frmMain, "toolStripButton2_Click", null, EventArgs.Empty), frmWizard =>
                {
                    frmWizard.dtpStart.Value = dtStart;
                    frmWizard.dtpEnd.Value = dtEnd;
                    ClickButton(frmWizard, "OK");
                }));

                for (DateTime dtDay = dtStart.AddDays(-1); dtDay <= dtEnd.AddDays(1); dtDay = dtDay.AddDays(1))
                {
                    bool blnWeekend = dtDay.DayOfWeek == DayOfWeek.Saturday || dtDay.DayOfWeek == DayOfWeek.Sunday;
                    bool blnScheduled = dtDay >= dtStart && dtDay <= dtEnd && dtDay != new DateTime(2027, 3, 3);
                    string[] arrExpected = !blnScheduled ? new string[] { null, null } : blnWeekend ? new[] { "Weekend", "Weekend" } : new[] { "Early", "Late" };
                    for (int i = 0; i < 2; i++)
                    {
                        AssignedShift objAssigned = objProject.Activities[i].GetAssignedShiftByDate(dtDay);
                        Assert.Equal(arrExpected[i], objAssigned == null ? null : objAssigned.ShiftName);
                    }
                }
                Assert.Equal(Color.Purple.ToArgb(), objProject.Activities[1].GetAssignedShiftByDate(dtStart).ShiftColor.ToArgb());
                Assert.Equal("Schedule - March, 2027", Get<CustomGroupBox>(frmMain, "grpSchedule").Title);
                Assert.Equal("Late", Get<Grid>(frmMain, "grid1")[4, 1].DisplayText);
            }
        }
    }
}
