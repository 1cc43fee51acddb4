/*
 * Tests drive the main window end to end: each test seeds the shared Globals.objProject, opens a
 * MainForm through the base class and reads its private controls by field name. Handlers are
 * invoked directly by name, and modal dialogs and message boxes are answered from a timer while
 * the handler waits. The grid is read as [row, column]: activities fill rows from 3 down, their
 * name sits in column 0, and day N of the shown month sits in column N. Some tests also write the
 * default project file and check that the next form start reads it back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FreeScheduleMaker.CustomControls;
using FreeScheduleMaker.Objects;
using FreeScheduleMaker.Utilities;
using OutlookStyleControls;
using SourceGrid;
using Xunit;

namespace FreeScheduleMaker.Tests
{
    public class MainFormTests : UiTest
    {
        /// <summary>
        /// Read once when the class is first used, so every test's expected month, column count and
        /// title come from the same moment.
        /// </summary>
        private static readonly DateTime dtToday = DateTime.Now;

        [Fact]
        public void StartShowsTheCurrentMonthWithTheDefaultProjectsActivities()
        {
            // These activities reach the form only through the saved default project, because the
            // in-memory project is replaced before the form starts.
            Globals.objProject.Activities.Add(new Activity { Name = "Front Desk" });
            Globals.objProject.Activities.Add(new Activity { Name = "Kitchen" });
            SerializationHelper.SaveDefaultProject();
            Globals.objProject = new Project();

            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                // One column per day plus column 0 for the names, so a 31-day month gives 32
                // columns.
                Assert.Equal(DateTime.DaysInMonth(dtToday.Year, dtToday.Month) + 1, grid1.Columns.Count);
                // Activities appear in the order they were added, starting at row 3; with just
                // two, row 5 has no cell at all.
                Assert.Equal("Front Desk", grid1[3, 0].DisplayText);
                Assert.Equal("Kitchen", grid1[4, 0].DisplayText);
                Assert.Null(grid1[5, 0]);
                Assert.Equal(2, Get<ListView>(frmMain, "lstEmployees").Items.Count);
                Assert.Equal("Schedule - " + dtToday.ToString("MMMM, yyyy"), Get<CustomGroupBox>(frmMain, "grpSchedule").Title);
            }
        }

        [Fact]
        public void ClosingSavesTheDefaultProjectAndTheNextStartLoadsIt()
        {
            using (MainForm frmMain = StartMainForm())
            {
                Globals.objProject.Activities.Add(new Activity { Name = "Night Watch" });
                // Closing the form is what writes the default project; the file check below
                // depends on it.
                frmMain.Close();
            }
            Assert.True(File.Exists(strDefaultProject));
            // A fresh project here means the "Night Watch" row can only come from the file the
            // second form loads.
            Globals.objProject = new Project();

            using (MainForm frmMain = StartMainForm())
                Assert.Equal("Night Watch", Get<Grid>(frmMain, "grid1")[3, 0].DisplayText);

            // a default project that is no schedule is reported, and the month still shows
            File.WriteAllText(strDefaultProject, "<Schedule />");
            Globals.objProject = new Project();
            MainForm frmUnreadable = null;
            // Answer returns true only if a MessageBoxForm appeared while the form was starting;
            // clicking OK lets the start finish so the month can still be checked.
            Assert.True(Answer(() => frmUnreadable = StartMainForm(), "MessageBoxForm", mbError => ClickButton(mbError, "OK")));
            using (frmUnreadable)
                Assert.Equal(DateTime.DaysInMonth(dtToday.Year, dtToday.Month) + 1, Get<Grid>(frmUnreadable, "grid1").Columns.Count);
        }

        [Fact]
        public void OutlookBarButtonsShowTheirListAndTitleTheLeftPanel()
        {
            using (MainForm frmMain = StartMainForm())
            {
                OutlookBar outlookBar1 = Get<OutlookBar>(frmMain, "outlookBar1");
                // Button 0 is selected at start, so the clicks run 2, 1, 0 and each one moves the
                // selection. The y of 5 pixels past the band's top puts the click inside that
                // button; with a ButtonHeight of 30, button 2 is hit at y = 65.
                Assert.Same(outlookBar1.Buttons[0], outlookBar1.SelectedButton);
                string[] arrLists = { "lstEmployees", "lstShift", "lstHolidays" };

                foreach (int intButton in new[] { 2, 1, 0 })
                {
                    // a click on the button's band, as the mouse gives it
                    Call(outlookBar1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, intButton * outlookBar1.ButtonHeight + 5, 0));

                    Assert.Same(outlookBar1.Buttons[intButton], outlookBar1.SelectedButton);
                    // Only the list belonging to the clicked button may be visible; the other two
                    // must be hidden.
                    for (int i = 0; i < arrLists.Length; i++)
                        Assert.Equal(i == intButton, Get<ListView>(frmMain, arrLists[i]).Visible);
                    Assert.Equal(outlookBar1.Buttons[intButton].Text, Get<CustomGroupBox>(frmMain, "grpLeft").Title);
                }
            }
        }

        [Fact]
        public void MonthAndYearBoxesShowThatMonthAndCurrentMonthComesBack()
        {
            Activity objActivity = new Activity { Name = "Front Desk" };
            objActivity.AddShift(new DateTime(2028, 2, 9), "Early", "06:00", "14:00", Color.Orange);
            Globals.objProject.Activities.Add(objActivity);

            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                Get<ToolStripComboBox>(frmMain, "ddlSelectedYear").SelectedItem = "2028";
                // The year is set first so that picking index 1 (February, counted from 0) shows
                // February 2028.
                Get<ToolStripComboBox>(frmMain, "ddlSelectedMonth").SelectedIndex = 1;

                // 2028 is a leap year: 29 day columns plus the name column.
                Assert.Equal(29 + 1, grid1.Columns.Count);
                Assert.Equal("Schedule - February, 2028", Get<CustomGroupBox>(frmMain, "grpSchedule").Title);
                // Columns here are days, so column 5 is 5 February and column 7 is 7 February.
                Assert.Equal(Color.LightYellow, grid1[3, 5].View.BackColor);   // Saturday 5 February 2028
                Assert.Equal(Color.AliceBlue, grid1[3, 7].View.BackColor);     // Monday
                // The shift added for 9 February shows its name and colour in column 9 of the
                // activity's row.
                Assert.Equal("Early", grid1[3, 9].DisplayText);
                Assert.Equal(Color.Orange, grid1[3, 9].View.BackColor);

                // The handler is called directly with no sender; it must bring back today's month
                // whatever month is shown.
                Call(frmMain, "btnCurrent_Click", null, EventArgs.Empty);
                Assert.Equal(DateTime.DaysInMonth(dtToday.Year, dtToday.Month) + 1, grid1.Columns.Count);
                Assert.Equal("Schedule - " + dtToday.ToString("MMMM, yyyy"), Get<CustomGroupBox>(frmMain, "grpSchedule").Title);
            }
        }

        [Fact]
        public void ClickingADayCellAssignsTheSlotToAddOnlyWhenOneIsPicked()
        {
            Activity objActivity = new Activity { Name = "Front Desk" };
            Globals.objProject.Activities.Add(objActivity);
            Globals.objProject.Shifts.Add(new Shift { Name = "Early", StartTime = "06:00", EndTime = "14:00", ShiftColor = Color.Orange });

            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                ToolStripComboBox ddlShiftToAssign = Get<ToolStripComboBox>(frmMain, "ddlShiftToAssign");
                // Row 3 is the first activity and column 2 is day 2 of the month on screen.
                CellContext objDay2 = new CellContext(new Position(3, 2));

                // With no slot picked, a click must change neither the activity nor the cell.
                ddlShiftToAssign.SelectedItem = "";
                Call(frmMain, "clickEvent_Click", objDay2, EventArgs.Empty);
                Assert.Empty(objActivity.AssignedShifts);
                Assert.Equal("", grid1[3, 2].DisplayText);

                ddlShiftToAssign.SelectedItem = "Early";
                Call(frmMain, "clickEvent_Click", objDay2, EventArgs.Empty);
                Assert.Equal("Early", grid1[3, 2].DisplayText);
                AssignedShift objAssigned = Assert.Single(objActivity.AssignedShifts);
                // The date is built from the shown month and the clicked column.
                Assert.Equal(new DateTime(dtToday.Year, dtToday.Month, 2), objAssigned.AssignedDate);
                Assert.Equal("06:00", objAssigned.StartTime);
                Assert.Equal("14:00", objAssigned.EndTime);
                // Colours are compared by ARGB value, since Color equality also compares the
                // colour's name.
                Assert.Equal(Color.Orange.ToArgb(), objAssigned.ShiftColor.ToArgb());

                // the activity's name is no day
                Call(frmMain, "clickEvent_Click", new CellContext(new Position(3, 0)), EventArgs.Empty);
                // Column 0 holds the activity's name; a click there must not replace it with a
                // slot.
                Assert.Equal("Front Desk", grid1[3, 0].DisplayText);
            }
        }

        [Fact]
        public void ExportWritesTheWholeMonthAsAnImage()
        {
            int intLastDay = DateTime.DaysInMonth(dtToday.Year, dtToday.Month);
            Activity objActivity = new Activity { Name = "Front Desk" };
            // The shift sits on the last day so that it lands in the right-most column of the
            // export.
            objActivity.AddShift(new DateTime(dtToday.Year, dtToday.Month, intLastDay), "Late", "14:00", "22:00", Color.Purple);
            Globals.objProject.Activities.Add(objActivity);
            string strFile = Path.Combine(strConfigFolder, "export.jpg");

            using (MainForm frmMain = StartMainForm())
            {
                Grid grid1 = Get<Grid>(frmMain, "grid1");
                // Answer is true only if the save dialog appeared; ChooseFile types the path and
                // presses Save.
                bool blnAsked = Answer(() => Call(frmMain, "btnExport_Click", null, EventArgs.Empty), "DialogForm", dlgSave => ChooseFile(dlgSave, strFile, "Save"));
                Assert.True(blnAsked);

                int intWidth = 0;
                // The summed column widths give the full grid width, which the exported image must
                // at least cover.
                foreach (ColumnInfo objColumn in grid1.Columns)
                    intWidth += objColumn.Width;
                using (Bitmap bmpExport = new Bitmap(strFile))
                {
                    Assert.True(bmpExport.Width >= intWidth);
                    // x is 5 pixels inside the last column; y = 3 * 20 + 3 = 63 is 3 pixels into
                    // row 3 if each row is 20 pixels high, so it hits the purple shift cell.
                    Color objLastDay = bmpExport.GetPixel(intWidth - 5, 3 * 20 + 3);
                    Assert.Equal(Color.Purple.ToArgb(), objLastDay.ToArgb());
                }
                // The grid must still be visible once the export is done.
                Assert.True(grid1.Visible);
            }
        }

        [Fact]
        public void MakersSiteIsHandedToProcessStart()
        {
            // Debian's Mono hands a URL to no browser: Process.Start runs it as a program relative to the
            // working directory, so programs of those names there record what Process.Start was given.
            string strSite = Path.Combine(strConfigFolder, "site");
            string strOpened = Path.Combine(strSite, "opened.txt");
            Directory.CreateDirectory(Path.Combine(strSite, "http:"));
            // Both names are relative paths: one placed in a folder named "http:", the other
            // ending in a space, matching the two strings the form is expected to hand over.
            foreach (string strProgram in new[] { Path.Combine(strSite, "http:", "www.brightfield.example"), Path.Combine(strSite, "www.brightfield.example ") })
            {
                File.WriteAllText(strProgram, "#!/bin/sh\necho \"$0\" >> '" + strOpened + "'\n");
                // The scripts need the executable bit, or Process.Start could not run them.
                Process.Start(new ProcessStartInfo("chmod", "+x \"" + strProgram + "\"") { UseShellExecute = false }).WaitForExit();
            }

            // each program runs apart: wait for the first to record before the second starts, so the order holds
            Action<int> WaitForRecords = intCount =>
            {
                // Polls at most 100 times, 50 ms apart, about 5 seconds, until the file holds
                // intCount lines.
                for (int i = 0; i < 100 && (!File.Exists(strOpened) || File.ReadAllLines(strOpened).Length < intCount); i++)
                    Thread.Sleep(50);
            };
            string strOldFolder = Environment.CurrentDirectory;
            // Relative program names resolve against the working directory; the finally block
            // restores it even if an assertion fails.
            Environment.CurrentDirectory = strSite;
            try
            {
                using (MainForm frmMain = StartMainForm())
                {
                    // The menu handler runs first, and its record is awaited so that its line
                    // comes first in the file.
                    Call(frmMain, "jalleTixToolStripMenuItem_Click", null, EventArgs.Empty);
                    WaitForRecords(1);
                    LinkLabel linkLabel1 = Get<LinkLabel>(frmMain, "linkLabel1");
                    // The link handler receives the label's first link, as a real click would pass
                    // it.
                    Call(frmMain, "linkLabel1_LinkClicked", linkLabel1, new LinkLabelLinkClickedEventArgs(linkLabel1.Links[0]));
                }
            }
            finally
            {
                Environment.CurrentDirectory = strOldFolder;
            }

            // The second program may still be running after the form is disposed, so its record is
            // awaited here.
            WaitForRecords(2);
            // $0 is the working directory joined with the relative name, in call order: menu item
            // first, then link.
            Assert.Equal(new[] { strSite + "/http://www.brightfield.example", strSite + "/www.brightfield.example " }, File.ReadAllLines(strOpened));
        }
    }
}
