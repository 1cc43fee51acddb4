/*
 * Shows one month of a project as an editable grid, with activities in rows and the days of the
 * month in columns, plus side lists of activities, time slots and holidays. All data lives in
 * Utilities.Globals.objProject, which every method reads and changes directly. On load the default
 * project is read and FillData fills the lists and picks the month and year; changing the month or
 * year combo rebuilds the grid through FillSchedule. The add, edit and delete paths open a modal
 * form or make a change, then refresh the matching list and call FillSchedule again. Clicking a
 * day cell assigns the time slot chosen in ddlShiftToAssign, and closing the form saves the
 * default project.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;

using SourceGrid;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells;

namespace FreeScheduleMaker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Header cell used for every cell FillSchedule builds in rows 0 to 2, including the
        /// top-left cells. It has a bold 10-point sans-serif font, centred text and automatic
        /// sorting turned off.
        /// </summary>
        private class MyHeader : SourceGrid.Cells.ColumnHeader
        {
            public MyHeader(object value)
                : base(value)
            {
                // Each header instance gets its own view object, so its font and alignment are set
                // on that cell alone.
                SourceGrid.Cells.Views.ColumnHeader head = new SourceGrid.Cells.Views.ColumnHeader();
				
                head.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
                head.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

                View = head;

                // With automatic sort off, clicking a header does not reorder the activity rows.
                // The rows stay in the order FillSchedule builds them, even though the grid has
                // EnableSort set.
                AutomaticSortEnabled = false;
            } 
        }
        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first so the controls exist before the paint styles below
        /// are applied to the form.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Ex: if we goes up and down in a ScrollBar a lot of times, the drawing is flickering,
            // the ideal is to use these setters (could slow down the drawing):
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion
        /// <summary>
        /// Click handler for the CustomEvents controller that FillSchedule attaches to the
        /// activity-name cell and to each day cell. The sender is the CellContext of the clicked
        /// cell. A click in column 0 does nothing; a click in a day column writes the selected time
        /// slot name into the cell and records it on the activity named in column 0 of that row.
        /// </summary>
        void clickEvent_Click(object sender, EventArgs e)
        {
            CellContext context = (CellContext)sender;
            if (context.Position.Column == 0)
            {
                // dont put shifts in employee name
            }
            else
            {
                // RefreshShiftList puts an empty string first in the dropdown, so choosing that
                // entry, or having nothing selected, turns clicks on day cells into no-ops.
                if (ddlShiftToAssign.SelectedItem != null && ddlShiftToAssign.SelectedItem.ToString() != "")
                {
                    // The cell text changes before the lookups below, so the grid shows the name
                    // even when AddShift is skipped because a lookup returned null.
                    grid1[context.Position].Value = ddlShiftToAssign.SelectedItem.ToString();

                    // The activity is found by the display text in column 0 of the clicked row,
                    // not by ID, so activity names act as the key here.
                    Objects.Activity objActivity = Utilities.Globals.objProject.GetActivityByName(grid1[context.Position.Row, 0].Value.ToString());
                    // FillSchedule stores each day's ToShortDateString in its column Tag.
                    // Convert.ToDateTime parses it back under the same current culture.
                    string strDate = grid1.Columns[context.Position.Column].Tag.ToString();
                    Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByName(ddlShiftToAssign.SelectedItem.ToString());

                    // The assignment takes its slot name from the dropdown and its start time, end
                    // time and colour from the Shift found under that name.
                    if (objActivity != null && objShift != null)
                        objActivity.AddShift(Convert.ToDateTime(strDate), ddlShiftToAssign.SelectedItem.ToString(), objShift.StartTime, objShift.EndTime, objShift.ShiftColor);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole grid for month intSelectedMonth (1 to 12) of intSelectedYear. Row 0
        /// holds the month title, row 1 the week bands, row 2 the day numbers, and each activity
        /// fills one row from row 3 on. Column 0 holds names and columns 1 to the day count hold
        /// dates, so a 29-day month gives 30 columns.
        /// </summary>
        private void FillSchedule(int intSelectedMonth, int intSelectedYear)
        {
            // Holiday dates are kept as short date strings so they match the day cells by text;
            // any time of day on HolidayDate is dropped.
            List<string> lstHolidays = new List<string>();
            foreach (Objects.Holiday objHoliday in Utilities.Globals.objProject.Holidays)
            {
                lstHolidays.Add(objHoliday.HolidayDate.ToShortDateString());
            }

            // Clear the grid rows and columns
            grid1.Rows.Clear();
            // Clearing both collections also drops the old cells and column Tags before Redim
            // sizes the grid for the new month.
            grid1.Columns.Clear();

            // Create a CustomEventHandler for click event of the cell
            CustomEvents customEvents = new CustomEvents();
            // A single controller instance is shared by every cell created below, so one handler
            // serves the whole grid.
            customEvents.Click += new EventHandler(this.clickEvent_Click);

            // The first of the month is the base date; each day column's date is this value plus
            // the day number minus one.
            DateTime dtDate = new DateTime(intSelectedYear, intSelectedMonth, 1);

            // Set Schedule Title with the Month and Year name
            grpSchedule.Title = "Schedule - " + dtDate.ToString("MMMM, yyyy");

            // The day count sets the number of day columns and bounds the week-band loop.
            int intDaysInMonth = System.DateTime.DaysInMonth(dtDate.Year, dtDate.Month);
            // Counts days from the 1st up to the first Sunday. It stays 0 if the 1st is a Sunday;
            // for a month starting on a Friday the loop stops at 2, after the Friday and the
            // Saturday.
            int intFirstMonday = 0;
            // Each step recomputes checkDate from dtDate using the pre-incremented counter, so the
            // counter always equals the offset of checkDate.
            for (DateTime checkDate = dtDate; checkDate.DayOfWeek.ToString() != "Sunday"; checkDate = dtDate.AddDays(++intFirstMonday))
            { }

            // Set Grid Size
            grid1.Redim(System.Math.Max(20, Utilities.Globals.objProject.Activities.Count + 3), intDaysInMonth + 1);

            // Set Fixed Row
            grid1.FixedRows = 3;

            // Set Fixed Column
            grid1.FixedColumns = 1;

            // Fill Column 0 & 1, Row 0, which has been set as "Fixed", is an irreplaceable value
            grid1[0, 0] = new MyHeader("");
            // Spans rows 0 and 1, so the "Activity" label set later sits alone in row 2 of column
            // 0.
            grid1[0, 0].RowSpan = 2;

            // The month title spans every day column in row 0.
            grid1[0, 1] = new MyHeader(dtDate.ToString("MMMM, yyyy"));
            grid1[0, 1].ColumnSpan = intDaysInMonth;

            // intWeekCell is the first day column of the next band (column index equals day
            // number); intWeekNumber is the counter used for band labels.
            int intWeekCell = 1;
            int intWeekNumber = 0;

            // Sunday column header
            while (intWeekCell <= intDaysInMonth)
            {
                // A band normally covers 7 days or the days left, whichever is fewer. The first
                // band instead covers the days before the first Sunday. Tracing a 31-day month
                // starting on a Friday gives bands of 2, 7, 7, 7, 7 and 1 days, labelled "Week
                // 52", then "Week 1" to "Week 5".
                int intSpanCalc = System.Math.Min(7, ((intDaysInMonth - intWeekCell) + 1));
                if (intWeekCell == 1) // first monday not set
                    intSpanCalc = intFirstMonday;

                // intSpanCalc is 0 here only on the first pass, when the month starts on a Sunday;
                // later passes always leave at least one day.
                if (intSpanCalc > 0)
                {
                    // A partial first band is always labelled "Week 52"; later labels simply count
                    // bands within the month.
                    if (intWeekNumber == 0)
                        grid1[1, intWeekCell] = new MyHeader("Week 52");
                    else
                        grid1[1, intWeekCell] = new MyHeader("Week " + intWeekNumber.ToString());

                    grid1[1, intWeekCell].ColumnSpan = intSpanCalc;
                }
                else
                {
                    // Month starting on a Sunday: the counter moves from 0 to 1, so the first full
                    // band reads "Week 1" and the counter is at 2 for the next band.
                    intWeekNumber++;
                    intSpanCalc = 7;
                    grid1[1, intWeekCell] = new MyHeader("Week " + intWeekNumber.ToString());
                    grid1[1, intWeekCell].ColumnSpan = intSpanCalc;
                }

                // Moves to the first column after this band; the loop ends once it passes the last
                // day.
                intWeekCell = intWeekCell + intSpanCalc;
                intWeekNumber++;
            }


            // Column 0 of the day-number row labels the name column.
            grid1[2, 0] = new MyHeader("Activity");

            // Column Numbers Header
            for (int intDayNumber = 1; intDayNumber <= intDaysInMonth; intDayNumber++)
            {
                // Day n goes in column n; grid1_DoubleClick relies on this to rebuild the date
                // from the column index.
                grid1[2, intDayNumber] = new MyHeader(intDayNumber.ToString());
            }


            // Set top left cell with column width 100;
            grid1.Columns[0].Width = 100;

            // Fill schedule grid cells
            int intCurrentRow = 0;

            // One row per activity in collection order, starting at row 3; filler rows past the
            // last activity get no cells or controller.
            foreach (Objects.Activity objActivity in Utilities.Globals.objProject.Activities)
            {
                // Add Activity Name in first column
                grid1[intCurrentRow + 3, 0] = new SourceGrid.Cells.Cell(objActivity.Name);
                // The name cell gets the controller as well, but clickEvent_Click ignores column
                // 0.
                grid1[intCurrentRow + 3, 0].AddController(customEvents);

                // Add days in each row per employee
                for (int intDayNumber = 1; intDayNumber <= intDaysInMonth; intDayNumber++)
                {
                    // Day 1 maps to dtDate itself, so the date is dtDate plus intDayNumber minus
                    // 1.
                    DateTime dtCellDate = dtDate.AddDays(intDayNumber - 1);

                    // Each day cell gets a new Cell and its own view, so setting BackColor on one
                    // cell does not recolour the others.
                    SourceGrid.Cells.Cell objCell = new SourceGrid.Cells.Cell("");
    
                    SourceGrid.Cells.Views.Cell cellView = new SourceGrid.Cells.Views.Cell();

                    // Priority of background colours: holiday (LightCoral) first, then Saturday or
                    // Sunday (LightYellow), then AliceBlue. An existing assignment below overrides
                    // all three.
                    if (lstHolidays.Contains(dtCellDate.ToShortDateString()))
                    {
                        cellView.BackColor = System.Drawing.Color.LightCoral;
                    }
                    else if (dtCellDate.DayOfWeek.ToString() == "Sunday" || dtCellDate.DayOfWeek.ToString() == "Saturday")
                    {
                        cellView.BackColor = System.Drawing.Color.LightYellow;
                    }
                    else
                    {
                        cellView.BackColor = System.Drawing.Color.AliceBlue;
                    }
                    objCell.View = cellView;
                    
                    grid1[intCurrentRow + 3, intDayNumber] = objCell;
                    grid1[intCurrentRow + 3, intDayNumber].AddController(customEvents);

                    // An existing assignment for this activity and date is shown with its slot
                    // name and colour.
                    FreeScheduleMaker.Objects.AssignedShift objShiftAssign = objActivity.GetAssignedShiftByDate(dtCellDate);
                    if (objShiftAssign != null)
                    {
                        grid1[intCurrentRow + 3, intDayNumber].Value = objShiftAssign.ShiftName;
                        System.Drawing.Color objColor = System.Drawing.Color.AliceBlue;
                        FreeScheduleMaker.Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByName(objShiftAssign.ShiftName);

                        if (objShift != null)
                            objColor = objShift.ShiftColor;

                        // The cell shows the colour stored on the assignment itself.
                        objColor = objShiftAssign.ShiftColor;

                        cellView.BackColor = objColor;
                    }
                    
                    // Column Tags are written only while activity rows are filled. That is enough,
                    // because only those rows carry the click controller that reads the Tag.
                    grid1.Columns[intDayNumber].Tag = dtCellDate.ToShortDateString();
                }
                intCurrentRow++;
            }


            // When the current month is shown, today's cell in the first activity row (row 3,
            // column equal to today's day) is selected and focused.
            if (intSelectedMonth == DateTime.Now.Month && intSelectedYear == DateTime.Now.Year && grid1.Rows.Count > 3)
            {
                // A failure while selecting only shows its message; the grid built above stays in
                // place.
                try
                {
                    int intCurrentDay = DateTime.Now.Day;

                    grid1.Selection.SelectCell(new Position(3, intCurrentDay), true);
                    grid1.Selection.Focus(new Position(3, intCurrentDay), true);

                    grid1.Select();
                    grid1.Focus(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }    
            }
        }

        /// <summary>
        /// Fills the activities list with image index 3. Each item's Tag is the activity ID, which
        /// the double-click, edit and delete handlers use to look the activity up again. Items are
        /// then sorted by text.
        /// </summary>
        public void RefreshEmployeeList()
        {
            lstEmployees.Items.Clear();
            foreach (FreeScheduleMaker.Objects.Activity objActivity in Utilities.Globals.objProject.Activities)
            {
                ListViewItem objListItem = new ListViewItem(objActivity.Name, 3);
                objListItem.Tag = objActivity.ID;
                lstEmployees.Items.Add(objListItem);
            }
            lstEmployees.Sort();
        }

        /// <summary>
        /// Lists Employee objects as "LastName, FirstName" with image index 0, each tagged with its
        /// ID, in the same control the activity list uses.
        /// </summary>
        public void RefreshEmployeeList_Old()
        {
            lstEmployees.Items.Clear();
            foreach (FreeScheduleMaker.Objects.Employee objEmployee in Utilities.Globals.objProject.Employees)
            {
                ListViewItem objListItem = new ListViewItem(objEmployee.LastName + ", " + objEmployee.FirstName, 0);
                objListItem.Tag = objEmployee.ID;
                lstEmployees.Items.Add(objListItem);
            }
            lstEmployees.Sort();
        }

        /// <summary>
        /// Rebuilds both the time-slot list (image index 1, Tag = shift ID) and the assignment
        /// dropdown from the project's shifts.
        /// </summary>
        public void RefreshShiftList()
        {
            lstShift.Items.Clear();
            foreach (FreeScheduleMaker.Objects.Shift objShift in Utilities.Globals.objProject.Shifts)
            {
                ListViewItem objListItem = new ListViewItem(objShift.Name, 1);
                objListItem.Tag = objShift.ID;
                lstShift.Items.Add(objListItem);
            }
            lstShift.Sort();

            // The current selection is saved by name before Clear empties the dropdown. It is
            // restored only if a shift with that name still exists; otherwise nothing is selected
            // and day clicks do nothing.
            string syn = "";
            if (ddlShiftToAssign.SelectedItem != null)
                syn = ddlShiftToAssign.SelectedItem.ToString();

            ddlShiftToAssign.Items.Clear();
            // The leading empty entry gives the user a way to select no time slot.
            ddlShiftToAssign.Items.Add("");

            foreach (FreeScheduleMaker.Objects.Shift objShift in Utilities.Globals.objProject.Shifts)
            {
                ddlShiftToAssign.Items.Add(objShift.Name);
            }
            if (ddlShiftToAssign.Items.Contains(syn))
                ddlShiftToAssign.SelectedItem = syn;
        }

        /// <summary>
        /// Fills the holidays list with image index 2, tagging each item with the holiday ID for
        /// edit and delete.
        /// </summary>
        public void RefreshHolidayList()
        {
            lstHolidays.Items.Clear();
            foreach (FreeScheduleMaker.Objects.Holiday objHoliday in Utilities.Globals.objProject.Holidays)
            {
                ListViewItem objListItem = new ListViewItem(objHoliday.Name, 2);
                objListItem.Tag = objHoliday.ID;
                lstHolidays.Items.Add(objListItem);
            }
            lstHolidays.Sort();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Publishes this instance through Utilities.Globals.frmMain before any project loading
            // starts.
            Utilities.Globals.frmMain = this;
            try
            {
                // A failed default load only shows its message; FillData still runs on whatever
                // objProject then holds.
                FreeScheduleMaker.Utilities.SerializationHelper.LoadDefaultProject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
            // FillData sets the month and year combos, and their SelectedIndexChanged handler
            // builds the first grid.
            FillData();

            grid1.Select();
            grid1.Focus(true);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the default project.
            this.Close();
        }

        /// <summary>
        /// Works only on activity rows: row 3 or below, with a cell in column 0. Filler rows have
        /// none. Column 0 opens the activity editor. A day column rebuilds the date from the combos
        /// and the column index, and opens AssignedShiftForm when that day already has an
        /// assignment; on OK the grid is rebuilt.
        /// </summary>
        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            if (grid1.Selection.ActivePosition.Row >= 3 && grid1[grid1.Selection.ActivePosition.Row, 0] != null)
            {
                // Column 0 should be activity name
                string strActivityName = grid1[grid1.Selection.ActivePosition.Row, 0].DisplayText;

                // The activity is found by the display name in column 0, the same key
                // clickEvent_Click uses.
                Objects.Activity objActivity = Utilities.Globals.objProject.GetActivityByName(strActivityName);
                

                if (grid1.Selection.ActivePosition.Column == 0)
                {
                    EditActivity(objActivity);
                }
                else
                {
                    // Year comes from the combo's item text and month from its index (0 to 11)
                    // plus one; the column index is the day of the month.
                    int intSelectedYear = Convert.ToInt32(ddlSelectedYear.SelectedItem);
                    int intSelectedMonth = Convert.ToInt32(ddlSelectedMonth.SelectedIndex) + 1;

                    DateTime dtDate = new DateTime(intSelectedYear, intSelectedMonth, grid1.Selection.ActivePosition.Column);

                    Objects.AssignedShift objShiftAssign = objActivity.GetAssignedShiftByDate(dtDate);
                    if (objShiftAssign != null)
                    {
                        FreeScheduleMaker.Forms.AssignedShiftForm frmShiftEdit = new Forms.AssignedShiftForm(objShiftAssign);
                        frmShiftEdit.StartPosition = FormStartPosition.CenterScreen;

                        if (frmShiftEdit.ShowDialog() == DialogResult.OK)
                        {
                            FillSchedule(Convert.ToInt32(ddlSelectedMonth.SelectedIndex) + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both combos. It builds the grid only when both have a selection, so changes
        /// made while the year list is empty or cleared do not build a grid.
        /// </summary>
        private void ddlSelectedMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlSelectedMonth.SelectedIndex >= 0 && ddlSelectedYear.SelectedIndex >= 0)
            {
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void btnCurrent_Click(object sender, EventArgs e)
        {
            // Setting the combos triggers the SelectedIndexChanged handler only for values that
            // actually change. If neither changes, the grid is not rebuilt.
            ddlSelectedMonth.SelectedIndex = DateTime.Now.Month - 1;
            // Year items are strings, so the year is assigned as a string to match an existing
            // item.
            ddlSelectedYear.SelectedItem = DateTime.Now.Year.ToString();
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing the form, including Exit, goes through SaveDefaultProject.
            FreeScheduleMaker.Utilities.SerializationHelper.SaveDefaultProject();
        }

        /// <summary>
        /// Resets the side panel and combos after the project changes. It refreshes all three
        /// lists, shows the activity list and selects the first outlook button. The month and year
        /// assignments then trigger FillSchedule.
        /// </summary>
        private void FillData()
        {
            // All three lists are hidden and only the activity list is docked and shown. This
            // matches selecting outlook button 0 below.
            lstEmployees.Visible = false;
            lstShift.Visible = false;
            lstHolidays.Visible = false;
            
            lstEmployees.Dock = DockStyle.Fill;

            lstEmployees.Visible = true;


            RefreshEmployeeList();
            RefreshShiftList();
            RefreshHolidayList();
            
            outlookBar1.SelectedButton = outlookBar1.Buttons[0];

            ddlSelectedMonth.SelectedIndex = DateTime.Now.Month - 1;

            //Fill dropdowns with 100 years in the past and 100 years in the future
            ddlSelectedYear.Items.Clear();
            // From -100 to 100 inclusive gives 201 year strings, from Y-100 to Y+100 for current
            // year Y.
            for (int i = -100; i <= 100; i++)
                ddlSelectedYear.Items.Add(DateTime.Now.AddYears(i).Year.ToString());

            // Index 0 is the oldest listed year, so the handler first builds that year's grid, and
            // the next line then builds the current year's.
            ddlSelectedYear.SelectedIndex = 0;
            
            ddlSelectedYear.SelectedItem = DateTime.Now.Year.ToString();
        }

        private void NewSchedule()
        {
            // The previous project object is replaced without a save prompt; FillData then
            // rebuilds the lists and grid from the empty project.
            FreeScheduleMaker.Utilities.Globals.objProject = new Objects.Project();
            FillData();
        }

        private void OpenSchedule()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = "Open Schedule";
            dlgOpen.Filter = "Free Schedule Maker Files (*.fsm)|*.fsm";

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // On a load error the method returns before any refresh, so the screen keeps
                    // the lists and grid it had.
                    Utilities.SerializationHelper.LoadProject(dlgOpen.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // Builds the current month directly; FillData then sets the combos and may build
                // it again through their handler.
                FillSchedule(DateTime.Now.Month, DateTime.Now.Year);
                FillData();
            }
        }
        
        private void SaveSchedule()
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Title = "Save Schedule";
            dlgSave.Filter = "Free Schedule Maker Files (*.fsm)|*.fsm";

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Nothing is written if the dialog is cancelled.
                Utilities.SerializationHelper.SaveProject(dlgSave.FileName);
            }
        }

        private void NewActivity()
        {
            // A new Activity goes to ActivityForm; on OK the activity list and grid are refreshed
            // to show what the form changed in the project.
            FreeScheduleMaker.Forms.ActivityForm frmActivity = new FreeScheduleMaker.Forms.ActivityForm(new Objects.Activity());
            frmActivity.StartPosition = FormStartPosition.CenterScreen;
                        
            if (frmActivity.ShowDialog() == DialogResult.OK)
            {
                RefreshEmployeeList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void NewEmployee()
        {
            // Same dialog-then-refresh pattern as NewActivity, using EmployeeForm.
            FreeScheduleMaker.Forms.EmployeeForm frmEmployee = new FreeScheduleMaker.Forms.EmployeeForm(new Objects.Employee());
            frmEmployee.StartPosition = FormStartPosition.CenterScreen;
                        
            if (frmEmployee.ShowDialog() == DialogResult.OK)
            {
                RefreshEmployeeList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        public void EditEmployee(Objects.Employee objEmployee)
        {
            // Opens EmployeeForm on an existing employee; on OK it refreshes the activity list and
            // grid.
            FreeScheduleMaker.Forms.EmployeeForm frmEmployee = new FreeScheduleMaker.Forms.EmployeeForm(objEmployee);
            frmEmployee.StartPosition = FormStartPosition.CenterScreen;

            if (frmEmployee.ShowDialog() == DialogResult.OK)
            {
                RefreshEmployeeList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void NewShift()
        {
            // On OK, RefreshShiftList also rebuilds the assignment dropdown, keeping its selection
            // if the name still exists.
            FreeScheduleMaker.Forms.ShiftForm frmEmployee = new FreeScheduleMaker.Forms.ShiftForm(new Objects.Shift());
            frmEmployee.StartPosition = FormStartPosition.CenterScreen;

            if (frmEmployee.ShowDialog() == DialogResult.OK)
            {
                RefreshShiftList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void NewHoliday()
        {
            // On OK the holiday list is refreshed and the grid is rebuilt, so a new holiday's day
            // shows in LightCoral.
            FreeScheduleMaker.Forms.HolidayForm frmH = new FreeScheduleMaker.Forms.HolidayForm(new Objects.Holiday());
            frmH.StartPosition = FormStartPosition.CenterScreen;

            if (frmH.ShowDialog() == DialogResult.OK)
            {
                RefreshHolidayList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void EditActivity(FreeScheduleMaker.Objects.Activity objActivity)
        {
            // Renaming an activity matters beyond this list, because grid clicks and double-clicks
            // find activities by display name.
            FreeScheduleMaker.Forms.ActivityForm frmEmployee = new FreeScheduleMaker.Forms.ActivityForm(objActivity);
            frmEmployee.StartPosition = FormStartPosition.CenterScreen;

            if (frmEmployee.ShowDialog() == DialogResult.OK)
            {
                RefreshEmployeeList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void EditShift(FreeScheduleMaker.Objects.Shift objShift)
        {
            // On OK, the slot list and dropdown are rebuilt before the grid.
            FreeScheduleMaker.Forms.ShiftForm frmShift = new FreeScheduleMaker.Forms.ShiftForm(objShift);
            frmShift.StartPosition = FormStartPosition.CenterScreen;

            if (frmShift.ShowDialog() == DialogResult.OK)
            {
                RefreshShiftList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void EditHoliday(FreeScheduleMaker.Objects.Holiday objHoliday)
        {
            // On OK, the holiday list and the grid's holiday colouring are refreshed.
            FreeScheduleMaker.Forms.HolidayForm frmHoliday = new FreeScheduleMaker.Forms.HolidayForm(objHoliday);
            frmHoliday.StartPosition = FormStartPosition.CenterScreen;

            if (frmHoliday.ShowDialog() == DialogResult.OK)
            {
                RefreshHolidayList();
                FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewSchedule();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenSchedule();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveSchedule();
        }

        private void btnNewEmployee_Click(object sender, EventArgs e)
        {
            NewEmployee();
        }

        /// <summary>
        /// Shows the list that matches the clicked button: 0 activities, 1 time slots, 2 holidays.
        /// The add, edit and delete context-menu handlers pick their target from which list is
        /// visible, so this visibility doubles as the current mode.
        /// </summary>
        private void outlookBar1_Click(object sender, OutlookStyleControls.OutlookBar.ButtonClickEventArgs e)
        {
            lstEmployees.Visible = false;
            lstShift.Visible = false;
            lstHolidays.Visible = false;

            if (e.SelectedButton == outlookBar1.Buttons[0])
            {
                lstEmployees.Dock = DockStyle.Fill;
                lstEmployees.Visible = true;
            }
            else if (e.SelectedButton == outlookBar1.Buttons[1])
            {
                lstShift.Dock = DockStyle.Fill;
                lstShift.Visible = true;
            }
            else if (e.SelectedButton == outlookBar1.Buttons[2])
            {
                lstHolidays.Dock = DockStyle.Fill;
                lstHolidays.Visible = true;
            }
            // The group box title follows the clicked button's text.
            grpLeft.Title = e.SelectedButton.Text;
        }

        private void lstEmployees_DoubleClick(object sender, EventArgs e)
        {
            if (lstEmployees.SelectedItems.Count > 0)
            {
                // Tag holds the activity ID set in RefreshEmployeeList.
                string strActivityID = lstEmployees.SelectedItems[0].Tag.ToString();

                Objects.Activity objActivity = Utilities.Globals.objProject.GetActivityByID(strActivityID);
                EditActivity(objActivity);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the label text to Process.Start, which hands it to the shell to open.
            Process.Start(linkLabel1.Text);
        }

        private void btnNewShift_Click(object sender, EventArgs e)
        {
            NewShift();
        }

        private void outlookBar1_Load(object sender, EventArgs e)
        {

        }

        private void lstShift_DoubleClick(object sender, EventArgs e)
        {
            if (lstShift.SelectedItems.Count > 0)
            {
                // Tag holds the shift ID set in RefreshShiftList.
                string strShiftID = lstShift.SelectedItems[0].Tag.ToString();

                Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByID(strShiftID);
                EditShift(objShift);
            }
        }

        /// <summary>
        /// The target collection is chosen by which list is visible, and only the first selected
        /// item is deleted. After a Yes answer the item is removed by ID, its list is refreshed and
        /// the grid is rebuilt.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstEmployees.Visible)
            {
                if (lstEmployees.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to delete this activity?", "Delete Activity?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Utilities.Globals.objProject.DeleteActivityByID(lstEmployees.SelectedItems[0].Tag.ToString());
                        RefreshEmployeeList();
                        FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
                    }
                }
            }
            else if (lstShift.Visible)
            {
                if (lstShift.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to delete this time slot?", "Delete Time Slot?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        FreeScheduleMaker.Utilities.Globals.objProject.DeleteShiftByID(lstShift.SelectedItems[0].Tag.ToString());
                        // Rebuilding the slot list also removes the deleted name from the
                        // assignment dropdown.
                        RefreshShiftList();
                        FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
                    }
                }
            }
            else if (lstHolidays.Visible)
            {
                if (lstHolidays.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to delete this holiday?", "Delete Holiday?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        FreeScheduleMaker.Utilities.Globals.objProject.DeleteHolidayByID(lstHolidays.SelectedItems[0].Tag.ToString());
                        RefreshHolidayList();
                        FillSchedule(ddlSelectedMonth.SelectedIndex + 1, Convert.ToInt32(ddlSelectedYear.SelectedItem));
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the visible list like the delete handler and opens the editor for the
        /// first selected item.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstEmployees.Visible)
            {
                if (lstEmployees.SelectedItems.Count > 0)
                {
                    string strActivityID = lstEmployees.SelectedItems[0].Tag.ToString();

                    Objects.Activity objActivity = Utilities.Globals.objProject.GetActivityByID(strActivityID);
                    EditActivity(objActivity);
                }
            }
            else if (lstShift.Visible)
            {
                if (lstShift.SelectedItems.Count > 0)
                {
                    string strShiftID = lstShift.SelectedItems[0].Tag.ToString();

                    Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByID(strShiftID);
                    EditShift(objShift);
                }
            }
            else if (lstHolidays.Visible)
            {
                if (lstHolidays.SelectedItems.Count > 0)
                {
                    string strHolidayID = lstHolidays.SelectedItems[0].Tag.ToString();

                    Objects.Holiday objHoliday = Utilities.Globals.objProject.GetHolidayByID(strHolidayID);
                    EditHoliday(objHoliday);
                }
            }
        }

        private void btnAddHoliday_Click(object sender, EventArgs e)
        {
            NewHoliday();
        }

        /// <summary>
        /// Dispatches on the visible list like edit and delete, opening the matching "new" dialog.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstEmployees.Visible)
                NewActivity();
            else if (lstShift.Visible)
                NewShift();
            else if (lstHolidays.Visible)
                NewHoliday();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            NewActivity();
        }


        private void lstHolidays_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor for the first selected holiday, found by the ID stored in its Tag.
            string strHolidayID = lstHolidays.SelectedItems[0].Tag.ToString();

            Objects.Holiday objHoliday = Utilities.Globals.objProject.GetHolidayByID(strHolidayID);
            EditHoliday(objHoliday);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // After the wizard closes with OK, the grid jumps to the wizard's start month.
            FreeScheduleMaker.Forms.ScheduleWizardForm frmWizard = new FreeScheduleMaker.Forms.ScheduleWizardForm();
            frmWizard.StartPosition = FormStartPosition.CenterScreen;

            if (frmWizard.ShowDialog() == DialogResult.OK)
            {  
                // Setting the combos may already trigger a rebuild. The explicit FillSchedule
                // below still refreshes the grid when month and year were already selected and no
                // change event fires.
                ddlSelectedMonth.SelectedIndex = frmWizard.dtpStart.Value.Month - 1;
                ddlSelectedYear.SelectedItem = frmWizard.dtpStart.Value.Year.ToString();
                FillSchedule(frmWizard.dtpStart.Value.Month, frmWizard.dtpStart.Value.Year);
            }
        }

        private void newScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewSchedule();
        }

        private void openScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSchedule();
        }

        private void saveScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSchedule();
        }

        private void jalleTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address through the shell.
            Process.Start("http://www.brightfield.example");
        }

        private void addActivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewActivity();
        }

        private void addTimeSlotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewShift();
        }

        private void addHolidayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewHoliday();
        }

        /// <summary>
        /// Renders the grid to an image file. It hides the grid and widens it until every column is
        /// visible, then draws it into a bitmap of the grid's size. That bitmap is copied into one
        /// 16 pixels narrower, which is saved. Finally the grid's docking and visibility are
        /// restored.
        /// </summary>
        private void ExportSchedule()
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Title = "Export Schedule as Image";
            dlgSave.Filter = "Image Files (*.jpg)|*.jpg";

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                
                // The save dialog has already dealt with overwriting, so an existing file is
                // removed before the new one is written.
                if (System.IO.File.Exists(dlgSave.FileName))
                    System.IO.File.Delete(dlgSave.FileName);

                grid1.Visible = false;

                // Widens one pixel at a time until the visible column count equals the total; only
                // the width grows, the height stays as it is.
                while (grid1.GetVisibleColumns(false).Count != grid1.Columns.Count)
                {
                    grid1.Width = grid1.Width + 1;
                }

                Rectangle rectCalc = new Rectangle(0, 0, grid1.Width, grid1.Height);
                Bitmap bmpImage = new Bitmap(rectCalc.Width, rectCalc.Height);
                // Drawing the full render at (0, 0) onto this narrower bitmap keeps the left part
                // and drops the rightmost 16 pixels.
                Bitmap bmpImageFinal = new Bitmap(bmpImage.Width - 16, bmpImage.Height);
                
                Graphics g = Graphics.FromImage(bmpImageFinal);

                // Docking is cleared during the capture and set back to Fill afterwards, which
                // returns the grid to its panel's size.
                grid1.Dock = DockStyle.None;
                
                grid1.DrawToBitmap(bmpImage, rectCalc);

                g.DrawImage(bmpImage, new Point(0, 0));
                // Written to the path chosen in the dialog.
                bmpImageFinal.Save(dlgSave.FileName);

                grid1.Dock = DockStyle.Fill;

                // The grid is shown again only after it is docked back into its panel.
                grid1.Visible = true;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportSchedule();
        }

        private void exportScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportSchedule();
        }
    }
}
